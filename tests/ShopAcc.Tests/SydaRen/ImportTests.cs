/*
 * Tests the import helpers: TextManager reads delimited text into objects, ExcelManger reads one
 * named worksheet, and EFException classes a database error. Both importers map columns by the
 * Field attribute's number, not by the order in which properties are declared.
 */
using System;
using System.IO;
using ClosedXML.Excel;
using SydaRen.CommonComponents.Attributes;
using SydaRen.CommonComponents.DataAccess;
using SydaRen.CommonComponents.FileAccess;
using SydaRen.CommonComponents.Helpers;
using Xunit;

namespace ShopAcc.Tests.SydaRen
{
    public class ImportTests
    {
        public class Line
        {
            /// <summary>
            /// Field numbers set the column order, so Name is column 1, Qty 2 and Price 3, although
            /// Qty is declared first.
            /// </summary>
            [Field(2)] public int Qty { get; set; }
            [Field(1)] public string Name { get; set; }
            [Field(3)] public decimal Price { get; set; }
        }

        public class Sheet
        {
            [Field(1)] public string Code { get; set; }
            [Field(2)] public string Title { get; set; }
        }

        [Fact]
        public void DelimitedTextIsReadUpToTheFirstBlankLine()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "Ali;12;3.5\nReza;7;1.25\n\nLost;1;1\n");
                // GetSortedProperties supplies the properties in Field order, so the line
                // Ali;12;3.5 gives Name Ali, Qty 12 and Price 3.5.
                var rows = TextManager.Import<Line>(file, Reflection.GetSortedProperties<Line>(), delimiter: TextManager.DelimiterCharachter.SemiColon);
                Assert.Equal(2, rows.Length); // the blank line ends the read and gives no entry
                Assert.Equal("Ali", rows[0].Name);
                Assert.Equal(12, rows[0].Qty);
                Assert.Equal(1.25m, rows[1].Price);
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void ExcelSheetIsReadByColumnOrder()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            try
            {
                using (var book = new XLWorkbook())
                {
                    // A sheet placed before Data checks that the import picks its sheet by name,
                    // not by position.
                    book.AddWorksheet("Other").Cell(1, 1).Value = "x";
                    var sheet = book.AddWorksheet("Data");
                    // Row 1 holds data rather than headers and is read as the first entry.
                    sheet.Cell(1, 1).Value = "C1"; sheet.Cell(1, 2).Value = "شیر";
                    sheet.Cell(2, 1).Value = "C2"; sheet.Cell(2, 2).Value = "نان";
                    book.SaveAs(file);
                }
                var rows = ExcelManger.ExcelImport<Sheet>(file, "Data");
                Assert.Equal(2, rows.Length);
                Assert.Equal("C1", rows[0].Code);
                Assert.Equal("نان", rows[1].Title);

                // Assert.Throws requires the exact type Exception, not a subclass of it.
                var ex = Assert.Throws<Exception>(() => ExcelManger.ExcelImport<Sheet>(file, "NoSuchSheet"));
                Assert.Equal("Import Failed", ex.Message);
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void DatabaseErrorIsClassedByItsInnerMessage()
        {
            var inner = new Exception("The INSERT statement conflicted with the FOREIGN KEY constraint");
            // The outer message says nothing about keys, so the FOREIGN KEY text of the inner
            // exception decides the type. With no inner exception and an unmatched message, the
            // type is Unknown.
            Assert.Equal(EFException.ExceptionType.ForeignKey, new EFException(new Exception("update failed", inner)).Type);
            Assert.Equal(EFException.ExceptionType.Unknown, new EFException(new Exception("timeout")).Type);
        }
    }
}
