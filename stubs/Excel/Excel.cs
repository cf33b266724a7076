// Stand-in for Excel's interop assembly (Microsoft.Office.Interop.Excel): that assembly is not
// served here and there is no COM. It has only the members frmTDSPan calls. SaveAs writes a real
// .xlsx through ClosedXML.
using System;
using System.Collections.Generic;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlExclusive = 3
    }

    public interface _Application
    {
        Workbooks Workbooks { get; }
        bool Visible { get; set; }
        void Quit();
    }

    public class Application : _Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public bool Visible { get; set; }

        /// <summary>
        /// Quit does nothing here, while Excel's Quit ends the Excel application.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public _Workbook Add(object Template)
        {
            return new _Workbook();
        }
    }

    public class _Workbook
    {
        private readonly XLWorkbook book = new XLWorkbook();
        private readonly List<_Worksheet> sheets = new List<_Worksheet>();

        public _Workbook()
        {
            sheets.Add(new _Worksheet(book.Worksheets.Add("Sheet1")));
        }

        public Sheets Sheets
        {
            get { return new Sheets(sheets); }
        }

        public object ActiveSheet
        {
            get { return sheets[0]; }
        }

        /// <summary>
        /// Only Filename is used. Excel also applies FileFormat, the passwords and the other
        /// arguments, which this code ignores.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout,
            object Local)
        {
            book.SaveAs((string)Filename);
        }
    }

    public class Sheets
    {
        private readonly List<_Worksheet> sheets;

        internal Sheets(List<_Worksheet> sheets)
        {
            this.sheets = sheets;
        }

        /// <summary>
        /// A sheet name that is not found gives null here, whereas Excel throws.
        /// </summary>
        public object this[string name]
        {
            get { return sheets.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }
    }

    public class _Worksheet
    {
        private readonly IXLWorksheet sheet;

        internal _Worksheet(IXLWorksheet sheet)
        {
            this.sheet = sheet;
            Cells = new Range(sheet);
        }

        public string Name
        {
            get { return sheet.Name; }
            set { sheet.Name = value; }
        }

        public Range Cells { get; }
    }

    public class Range
    {
        private readonly IXLWorksheet sheet;

        internal Range(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        public object this[int row, int column]
        {
            set { sheet.Cell(row, column).SetValue(value); }
        }
    }
}
