// Plain stand-in for the Microsoft.Office.Interop.Excel primary interop assembly (Excel is a host program
// and is not rebuilt): the interfaces and enums ExportPhones_Click names, so its .xlsx branch compiles.
// As in the interop assembly, these are COM interfaces; nothing here implements them.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlOpenXMLWorkbook = 51 }

    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    public enum XlSaveConflictResolution { xlUserResolution = 1 }

    public interface Application
    {
        Workbooks Workbooks { get; }
        bool Visible { get; set; }
        void Quit();
    }

    public interface Workbooks
    {
        Workbook Add(object template);
    }

    public interface _Workbook
    {
        bool Saved { get; set; }
        void SaveAs(object fileName, object fileFormat, object password, object writeResPassword, object readOnlyRecommended, object createBackup, XlSaveAsAccessMode accessMode, object conflictResolution, object addToMru, object textCodepage, object textVisualLayout, object local);
        void Close(object saveChanges, object fileName, object routeWorkbook);
    }

    public interface Workbook : _Workbook
    {
        Worksheet ActiveSheet { get; }
    }

    public interface _Worksheet
    {
        Range Range { get; }
    }

    public interface Worksheet : _Worksheet
    {
        string Name { get; set; }
        Range Cells { get; }
        Range Rows { get; }
    }

    public interface Range
    {
        object this[int row, int column] { get; set; }
        Range this[int row] { get; }
        Range this[object cell1, object cell2] { get; }
        object NumberFormat { get; set; }
        Font Font { get; }
        Range EntireColumn { get; }
        object ColumnWidth { get; set; }
    }

    public interface Font
    {
        object Bold { get; set; }
    }
}
