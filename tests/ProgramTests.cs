/*
 * Builds a temporary two-sheet workbook with formulas in E4 and F4, runs the ConsoleApp1 entry
 * point on it with fixed arguments, and checks the end of its console output.
 */
using System;
using System.IO;
using System.Reflection;
using ClosedXML.Excel;
using Xunit;

public class ProgramTests
{
    /// <summary>
    /// The expected 12.25 is the argument 11.25 plus one; an empty F4 expects an empty field.
    /// </summary>
    [Theory, InlineData("C3+1", "12.25"), InlineData("", "")]
    public void WritesArgumentsAndPrintsComputedResults(string f4, string result)
    {
        var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
        using (var book = new XLWorkbook())
        {
            // The empty first sheet puts the data on the second.
            book.AddWorksheet();
            var sheet = book.AddWorksheet();
            sheet.Cell("A1").Value = "Title";
            sheet.Cell("E4").FormulaA1 = "C2*2";
            sheet.Cell("F4").FormulaA1 = f4;
            book.SaveAs(path);
        }
        var output = new StringWriter();
        Console.SetOut(output);
        string[] args = [path, "1.0", "2026-12-13 10:00", "On lat", "48.5", "Lat", "11.25", "OK"];
        Assembly.Load("ConsoleApp1").EntryPoint.Invoke(null, [args]);
        File.Delete(path);
        Assert.EndsWith($"LAT_LON: 97\t{result}\t", output.ToString());
    }
}
