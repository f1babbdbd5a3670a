/*
 * Writes seven command-line values into the second sheet of the workbook at args[0] through Excel
 * interop, prints two cells from row 4, then closes the workbook and quits Excel.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;


namespace ConsoleApp1
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("This is a console write test", args.Length);
            for (int i = 0; i < args.Length; i++)
            {
                Console.Write(" \n {0}", args[i]);
            }
            // Arguments are positional, and fewer than eight throw IndexOutOfRangeException on
            // these reads.
            var PATH = args[0];
            var APP_ver = args[1];
            var Curr_Date_Time = args[2];
            var On_Lat_title = args[3];
            var On_Lat_value = args[4];
            var Lat_Title = args[5];
            var Lat_Value = args[6];
            var On_Lat_Lon_Own_Status = args[7];
            Excel.Application xlApp = new Excel.Application();
            Excel.Workbook excelWorkbook = xlApp.Workbooks.Open(PATH);
            // Sheets is 1-based, so index 2 is the second sheet in tab order.
            Excel._Worksheet excelSheet = excelWorkbook.Sheets[2];
            Excel.Range excelRange = excelSheet.UsedRange;

            // UsedRange cells are relative to its top-left cell, row then column, so if it starts
            // at A1, [2, 2] is B2.
            excelRange.Cells[2, 2].Value2 = APP_ver;
            excelRange.Cells[2, 3].Value2 = On_Lat_value;
            excelRange.Cells[2, 4].Value2 = Lat_Title;
            excelRange.Cells[3, 2].Value2 = Curr_Date_Time;
            excelRange.Cells[3, 3].Value2 = Lat_Value;
            excelRange.Cells[3, 4].Value2 = On_Lat_Lon_Own_Status;
            excelRange.Cells[4, 2].Value2 = On_Lat_title;
            Console.Write("LAT_LON: ");
            // Value2 of an empty cell is null, which prints as nothing.
            Console.Write(excelRange.Cells[4, 5].Value2?.ToString() + "\t");
            Console.Write(excelRange.Cells[4, 6].Value2?.ToString() + "\t");
            // Turning alerts off before Close keeps Excel from showing a save prompt for the
            // edited workbook.
            xlApp.DisplayAlerts = false;
            excelWorkbook.Close();

            xlApp.Quit();
        }
    }
}
