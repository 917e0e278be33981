/*
 * Reads the rows of one Excel worksheet through ClosedXML and turns each row into a new T. The nth
 * column of a row is written, as the cell's text, to the nth entry of sortedProperties. By default
 * those entries are T's FieldAttribute properties sorted by Order. Any error, including a missing
 * sheet or more columns than properties, is rethrown as a plain Exception with the message "Import
 * Failed".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;
using System.Reflection;
using SydaRen.CommonComponents.Helpers;

namespace SydaRen.CommonComponents.FileAccess
{
    public class ExcelManger
    {
        public static T[] ExcelImport<T>(string filePath, string worksheetName = "", ExtendedPropertyInfo[] sortedProperties = null)
        {
            List<T> importedData = new List<T>();

            try
            {
                if (sortedProperties == null) { sortedProperties = Reflection.GetSortedProperties<T>(); }

                XLWorkbook workBook = new XLWorkbook(filePath);

                worksheetName = worksheetName.Trim();
                IXLWorksheet workSheet = null;

                if (!string.IsNullOrEmpty(worksheetName))
                {
                    // With a name given, the sheet is matched by exact name; an empty or
                    // whitespace-only name selects the first sheet.
                    workSheet = workBook.Worksheets.FirstOrDefault(c => c.Name == worksheetName);
                }
                else
                {
                    workSheet = workBook.Worksheets.FirstOrDefault();
                }



                int rowCount = 1;
                int columnCount = 1;

                // Cells are read through counters that start at row 1 and column 1 and advance
                // once per enumerated row and column, so a header row is imported like any data
                // row.
                foreach (IXLRow row in workSheet.Rows())
                {
                    T importedEntity = Activator.CreateInstance<T>();
                    columnCount = 1;
                    foreach (IXLColumn column in workSheet.Columns())
                    {
                        IXLCell cell = workSheet.Cell(rowCount, columnCount);
                        // Every value is assigned as a string, so the target properties must be
                        // string-typed or SetValue throws.
                        sortedProperties[columnCount-1].PropertyInfo.SetValue(importedEntity, cell.Value.ToString(), null);
                        columnCount++;
                    }

                    importedData.Add(importedEntity);
                    rowCount++;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Import Failed");
            }

            T[] rValue = importedData.ToArray();

            return rValue;
        }
    }
}
