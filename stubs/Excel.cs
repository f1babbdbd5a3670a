// Stand-in for Excel and its interop assembly, which need Windows and COM: the members that
// Program.cs uses, doing the workbook work through ClosedXML.
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public bool DisplayAlerts { get; set; } = true;
        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Open(string path) => new Workbook(new XLWorkbook(path));
    }

    public class Workbook(XLWorkbook book)
    {
        public Sheets Sheets { get; } = new Sheets(book);
        // Lets the workbook go without saving it.
        public void Close() => book.Dispose();
    }

    public class Sheets(XLWorkbook book)
    {
        public _Worksheet this[int index] => new _Worksheet(book.Worksheet(index));
    }

    public class _Worksheet(IXLWorksheet sheet)
    {
        public Range UsedRange => new Range(sheet.RangeUsed().FirstCell());
    }

    // A range is kept as its top-left cell; Cells[1, 1] is that cell.
    public class Range(IXLCell corner)
    {
        public Range Cells => this;
        public Range this[int row, int column] => new Range(corner.CellBelow(row - 1).CellRight(column - 1));

        public object Value2
        {
            get
            {
                var value = corner.Value;
                return value.IsBlank ? null : value.IsUnifiedNumber ? value.GetUnifiedNumber() : value.ToString();
            }
            // A string that reads as a number is stored as the number, as Excel does with typed values.
            set => corner.Value = double.TryParse(value as string, out var number) ? number : XLCellValue.FromObject(value);
        }
    }
}
