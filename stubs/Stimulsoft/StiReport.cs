// Stand-in for Stimulsoft Reports.Net (Stimulsoft.Report.StiReport), a report renderer not to be had here.
// It keeps the template path and the tables registered; Show and Design open a plain window listing that
// data; Print sends the same text to the named (else the default) printer through PrintDocument, or, when
// that printer is not installed, writes it to %TEMP%\StiReport\<template name>_<time>.txt.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Stimulsoft.Report
{
    public class StiPrinterSettings
    {
        public string PrinterName { get; set; }
    }

    public class StiReport
    {
        private string fileName = "";
        private readonly List<DataTable> tables = new List<DataTable>();

        public StiPrinterSettings PrinterSettings { get; } = new StiPrinterSettings();

        /// <summary>
        /// Only the path is kept, for the window caption, the printed heading and the fallback file
        /// name. The template itself is never read, whereas Stimulsoft's Load reads the report
        /// template from that file.
        /// </summary>
        public void Load(string path) { fileName = path ?? ""; }

        public void RegData(DataTable table) { tables.Add(table); }

        public void Show() { ViewerForm().Show(); }

        public void Design() { ViewerForm().ShowDialog(); }

        /// <summary>
        /// A print dialog comes up only when a printer was found. When the text goes to the
        /// fallback file, no dialog is shown, even with showPrintDialog set, whereas Stimulsoft
        /// offers its dialog before printing.
        /// </summary>
        public void Print(bool showPrintDialog)
        {
            string text = Text();
            string name = PrinterSettings.PrinterName;
            List<string> installed = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>().ToList();
            if (string.IsNullOrEmpty(name) ? installed.Count == 0 : !installed.Contains(name))
            {
                string dir = Path.Combine(Path.GetTempPath(), "StiReport");
                Directory.CreateDirectory(dir);
                File.WriteAllText(Path.Combine(dir, Path.GetFileNameWithoutExtension(fileName) + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt"), text, Encoding.UTF8);
                return;
            }
            using (PrintDocument doc = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(name))
                    doc.PrinterSettings.PrinterName = name;
                if (showPrintDialog)
                    using (PrintDialog dialog = new PrintDialog { Document = doc })
                        if (dialog.ShowDialog() != DialogResult.OK)
                            return;
                string[] lines = text.Split('\n');
                int next = 0;
                using (Font font = new Font(FontFamily.GenericMonospace, 9))
                {
                    doc.PrintPage += (s, e) =>
                    {
                        float y = e.MarginBounds.Top;
                        while (next < lines.Length && y + font.Height <= e.MarginBounds.Bottom)
                        {
                            e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                            y += font.Height;
                        }
                        e.HasMorePages = next < lines.Length;
                    };
                    doc.Print();
                }
            }
        }

        // The registered tables as text: the template name, then per table its name, columns and rows.
        private string Text()
        {
            StringBuilder sb = new StringBuilder(Path.GetFileName(fileName)).Append('\n');
            foreach (DataTable t in tables.Where(t => t != null))
            {
                sb.Append('\n').Append(t.TableName).Append('\n');
                sb.Append(string.Join("\t", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName))).Append('\n');
                foreach (DataRow r in t.Rows)
                    sb.Append(string.Join("\t", r.ItemArray.Select(v => Convert.ToString(v)))).Append('\n');
            }
            return sb.ToString();
        }

        private Form ViewerForm()
        {
            Form form = new Form { Text = Path.GetFileName(fileName), Width = 800, Height = 600 };
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (DataTable t in tables.Where(t => t != null))
            {
                TabPage page = new TabPage(t.TableName);
                page.Controls.Add(new DataGridView { DataSource = t, Dock = DockStyle.Fill, ReadOnly = true });
                tabs.TabPages.Add(page);
            }
            form.Controls.Add(tabs);
            return form;
        }
    }
}
