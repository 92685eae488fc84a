/*
 * Tests each export path. These are the daily statistics workbook from main's menu handler, the
 * single-pile xlsx and the two CSV files from GenerateExcelReport, and the xls pile statistics.
 * They also include the export of every pile from the menu, the progress dialog when the design
 * plan can't be read, the design plan reader, and the repair of a package with a broken
 * relationship target. Record files come from RecordFile in its working directory, and Exported
 * looks for results under out and today's date. MainWith and Click use reflection to set main's
 * private fields and call its handlers, leaving main as File > Open and a menu click would.
 */
using DocumentFormat.OpenXml.Packaging;
using ExcelToAccess.Excel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using PileManagerClient.DataAccess;
using PileManagerClient.DataModel;
using PileManagerClient.Excel;
using PileManagerClient.Tool;
using PileManagerClient.ViewModel;
using PublicTool;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PileManagerClient.Tests
{
    public class ExportTests
    {
        /// <summary>
        /// Every record file uses the same start, so times in the results can be compared as text.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 12, 1, 8, 0, 0);

        [Fact]
        public void StatisticsExportWritesOneRowPerPileOfEveryOpenedFile()
        {
            string dir = RecordFile.WorkingDirectory();
            RecordFile.Write(Path.Combine(dir, "site1.db"), "A1_P12", RecordFile.Pile(Day, 40, 5));
            RecordFile.Write(Path.Combine(dir, "site2.db"), "B2_P7", RecordFile.Pile(Day.AddDays(1), 30, 4));
            List<ExcelFileInfoViewModel> files = new[] { "site1.db", "site2.db" }
                .Select(n => new ExcelFileInfoViewModel { FilePath = Path.Combine(dir, n), FileName = n }).ToList();
            // Building the view reads the opened files into their view models, as PileViewTests
            // shows with each file's pile list; the handler then gets those filled models through
            // sqliteFileList.
            new PileInfoView(files, 1, new ShapeParaConfig(), false).Dispose();
            main mainForm = new main();
            // The handler reads this private field, which File > Open sets.
            typeof(main).GetField("sqliteFileList", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(mainForm, files);

            typeof(main).GetMethod("MenuItemEnStatistic_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mainForm, new object[] { null, EventArgs.Empty });

            // The yyy pattern pads the year to at least three digits, so a four-digit year prints
            // in full.
            string workbook = Exported(dir, "Daily Summary " + DateTime.Now.ToString("yyyMMdd") + ".xlsx");
            ISheet sheet = null;
            // The test can't tell when the workbook is complete, so it reopens it every 100 ms, up
            // to 100 times, until row 3 names A1_P12. FileShare.ReadWrite lets it read while the
            // writer still holds the file, and an IOException from a half-written file is simply
            // retried.
            for (int i = 0; i < 100 && (sheet == null || sheet.GetRow(3)?.GetCell(1)?.StringCellValue != "A1_P12"); i++)
            {
                Thread.Sleep(100);
                try
                {
                    using (FileStream fs = new FileStream(workbook, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        sheet = new XSSFWorkbook(fs).GetSheetAt(0);
                }
                catch (IOException) { }
            }
            // Rows 2 and 3 are numbered 1 and 2; the later pile, B2_P7 one day on, comes first.
            Assert.Equal(new[] { 1.0, 2.0 }, new[] { 2, 3 }.Select(r => sheet.GetRow(r).GetCell(0).NumericCellValue));
            Assert.Equal("B2_P7", sheet.GetRow(2).GetCell(1).StringCellValue);
            Assert.Equal("A1_P12", sheet.GetRow(3).GetCell(1).StringCellValue);
            Assert.Equal("2026/12/02", sheet.GetRow(2).GetCell(2).StringCellValue);
            // Forty rows one second apart run from 08:00:00 to 08:00:39.
            Assert.Equal("08:00:00", sheet.GetRow(3).GetCell(4).StringCellValue);
            Assert.Equal("08:00:39", sheet.GetRow(3).GetCell(5).StringCellValue);
            double length = new GatherDataDataAccess(Path.Combine(dir, "site1.db")).GetTableData("A1_P12", true).Max(r => r.depth);
            // Column 6 holds the pile length: the greatest depth after the data fix, rounded to
            // two places.
            Assert.Equal(Math.Round(length, 2), sheet.GetRow(3).GetCell(6).NumericCellValue, 6);
        }

        [Fact]
        public void PileWorkbookHoldsTheRecordRowsAndTheDesignPlan()
        {
            string dir = RecordFile.WorkingDirectory();
            string db = Path.Combine(dir, "site1.db");
            RecordFile.Write(db, "A1_P12", RecordFile.Pile(Day, 20, 5));
            GatherDataDataAccess access = new GatherDataDataAccess(db);
            PileViewModel pile = new PileViewModel { PileName = "A1_P12" };
            access.GatherData2ViewData(pile, access.GetTableData("A1_P12", true), 2);
            // One plan row, with top elevation 3.5 and bottom −8; the bottom appears again in the
            // header sheet's G12.
            List<PointInfoDataModel> plan = new List<PointInfoDataModel> { new PointInfoDataModel { TopElevation = 3.5, BottomElevation = -8, DesTopLevel = 2 } };

            IgnoringTheOpenOfTheResult(() => new GenerateExcelReport().ExportGatherData(pile, 2, plan));

            using (SpreadsheetDocument document = SpreadsheetDocument.Open(Exported(dir, "A1_P12.xlsx"), false))
            {
                // The last worksheet part holds the record rows. Row 13 holds
                // SourceGatherDataList[2], and column E is the plan's top elevation minus that
                // row's depth.
                var data = document.WorkbookPart.WorksheetParts.Last().Worksheet.Descendants<DocumentFormat.OpenXml.Spreadsheet.Cell>().ToDictionary(c => c.CellReference.Value);
                Assert.Equal("01/12/2026", data["A12"].CellValue.Text);
                Assert.Equal(pile.SourceGatherDataList[2].current, double.Parse(data["D13"].CellValue.Text), 6);
                Assert.Equal(3.5 - pile.SourceGatherDataList[2].depth, double.Parse(data["E13"].CellValue.Text), 6);
                Assert.Equal("2", data["C12"].CellValue.Text);
                Assert.Equal("B12", data["S12"].CellFormula.Text);
                Assert.False(data.ContainsKey("A22"));
                // The second worksheet part holds the header, where the pile name shows a hyphen
                // in place of the underscore.
                var header = document.WorkbookPart.WorksheetParts.Skip(1).First().Worksheet.Descendants<DocumentFormat.OpenXml.Spreadsheet.Cell>().ToDictionary(c => c.CellReference.Value);
                Assert.Equal("A1-P12", header["D9"].CellValue.Text);
                Assert.Equal("-8", header["G12"].CellValue.Text);
            }
        }

        private static string Exported(string dir, string name) => Path.Combine(dir, "out", DateTime.Now.ToString("yyyy-MM-dd"), name);

        /// <summary>
        /// Only a Win32Exception is swallowed; any other failure of the export still fails the
        /// test.
        /// </summary>
        private static void IgnoringTheOpenOfTheResult(Action export)
        {
            try
            {
                export();
            }
            catch (Win32Exception)
            {
                // Opening the written file with the desktop's application; Mono has none.
            }
        }

        [Fact]
        public void CsvExportsLabelEveryColumnAndKeepTheThirtySecondRows()
        {
            string dir = RecordFile.WorkingDirectory();
            PileViewModel pile = new PileViewModel { PileName = "A1_P12" };
            // One record a second for 100 s; the one at +30 s is missing.
            for (int i = 0; i < 100; i++)
            {
                // From i = 30 on, each record is one second later, so the seconds run 0–29 and
                // then 31–100.
                int second = i < 30 ? i : i + 1;
                pile.SourceGatherDataList.Add(new GatherDataViewModel { rowId = i + 1, recDate = Day.AddSeconds(second), CurrentTime = 1796112000 + second, depth = 0.1 * i, current = 100 + i, sandFlow = 0.5 * i, PileCode = "P12" });
            }
            Encoding gb2312 = Encoding.GetEncoding("GB2312");

            // The 30-second export keeps the first row, then each first row at least 30 s after
            // the last kept one. That gives 0, 31, 61 and 91; the next, 121, is past the last
            // record at 100.
            IgnoringTheOpenOfTheResult(() => new GenerateExcelReport().ExportGatherData2CSV30(pile));
            string[] lines = File.ReadAllLines(Exported(dir, "A1_P12All.csv"), gb2312);
            Assert.Equal(new[] { "08:00:00", "08:00:31", "08:01:01", "08:01:31" }, lines.Skip(1).Select(l => l.Split(',')[1]));
            Assert.Equal("日期,时间,填料量,深度,电流", lines[0]);
            // The row at +31 s is i = 30: fill 0.5 × 30 = 15, depth 0.1 × 30 = 3, current 100 + 30
            // = 130.
            Assert.Equal("2026-12-01,08:00:31,15,3,130", lines[2]);

            // Both exports write the same file name, so this read sees the full export's output.
            IgnoringTheOpenOfTheResult(() => new GenerateExcelReport().ExportGatherData2CSV(pile));
            lines = File.ReadAllLines(Exported(dir, "A1_P12All.csv"), gb2312);
            string[] header = lines[0].Split(',');
            string[] row = lines[1].Split(',');
            Assert.Equal(header.Length, row.Length);
            // The column is found by its header label, so the check holds wherever the full export
            // puts it. Row 1 is i = 0, whose fill is 0.
            Assert.Equal("0", row[Array.IndexOf(header, "填料量")]);
            Assert.Equal("2026-12-01", row[Array.IndexOf(header, "日期")]);
        }

        [Fact]
        public void PileStatisticsSheetTakesAPhaseWithoutCurrent()
        {
            string dir = RecordFile.WorkingDirectory();
            string db = Path.Combine(dir, "site1.db");
            List<RecordFile.Row> rows = RecordFile.Pile(Day, 20, 5);
            // Rows with MsState 1 get zero current, so the compaction phase has none.
            rows.Where(r => r.MsState == 1).ToList().ForEach(r => r.Current = 0);
            RecordFile.Write(db, "A1_P12", rows);

            // This writes pileStatistics.xls in the older binary format, which is why HSSF reads
            // it below.
            new GenerateExcelReport().ExportGatherDataStatistic(new List<string> { "A1_P12" }, db, false);

            using (FileStream fs = File.OpenRead(Exported(dir, "pileStatistics.xls")))
            {
                IRow row = new NPOI.HSSF.UserModel.HSSFWorkbook(fs).GetSheetAt(0).GetRow(3);
                Assert.Equal("A1-P12", row.GetCell(2).StringCellValue);
                // Row 3 is the first pile row; column 13 reads 0.00 because that phase's current
                // was zeroed.
                Assert.Equal("120.00", row.GetCell(8).StringCellValue);
                Assert.Equal("0.00", row.GetCell(13).StringCellValue);
            }
        }

        /// <summary>
        /// The main window as File > Open leaves it, with the given files open and, where given,
        /// a pile selected.
        /// </summary>
        internal static main MainWith(List<ExcelFileInfoViewModel> files, PileViewModel selected)
        {
            // Same order as the statistics test: the view fills the file models first, then main
            // is made and given the fields File > Open would set.
            new PileInfoView(files, 1, new ShapeParaConfig(), false).Dispose();
            main mainForm = new main();
            typeof(main).GetField("sqliteFileList", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(mainForm, files);
            // DbFilenames holds just the paths of the same files.
            typeof(main).GetField("DbFilenames", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(mainForm, files.Select(f => f.FilePath).ToArray());
            typeof(main).GetField("mainFormPileViewModel", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(mainForm, selected);
            // The form is shown, as it is after File > Open, before any handler runs.
            mainForm.Show();
            return mainForm;
        }

        internal static void Click(main mainForm, string handler)
        {
            try
            {
                // Invoke wraps whatever the handler throws in a TargetInvocationException; only
                // one whose inner exception is a Win32Exception is swallowed.
                typeof(main).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mainForm, new object[] { null, EventArgs.Empty });
            }
            catch (TargetInvocationException e) when (e.InnerException is Win32Exception)
            {
                // Opening the result folder with explorer.exe; Mono has none.
            }
        }

        [Fact]
        public void AllSinglePileExportWithoutAPlanWritesEveryPile()
        {
            string dir = RecordFile.WorkingDirectory();
            // The record file sits in a data folder with no plan workbook beside it.
            string db = Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "data")).FullName, "site1.db");
            RecordFile.Write(db, "A1_P12", RecordFile.Pile(Day, 20, 5));
            RecordFile.Write(db, "A1_P13", RecordFile.Pile(Day.AddHours(1), 20, 5));
            // No pile is selected, so the handler exports every pile of the open files.
            main mainForm = MainWith(new List<ExcelFileInfoViewModel> { new ExcelFileInfoViewModel { FilePath = db, FileName = "site1.db" } }, null);

            List<string> messages = RecordFile.AnsweringMessageBoxes(() =>
            {
                Click(mainForm, "MenuItemPrintAllData_Click");
                // Pumps messages for up to 200 × 50 ms, about 10 s, until both workbooks exist,
                // then waits half a second more for the writing to finish.
                for (int i = 0; i < 200 && !new[] { "A1_P12.xlsx", "A1_P13.xlsx" }.All(n => File.Exists(Exported(dir, n))); i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Thread.Sleep(500);
            });

            Assert.True(File.Exists(Exported(dir, "A1_P12.xlsx")));
            Assert.True(File.Exists(Exported(dir, "A1_P13.xlsx")));
            // Every message shown must be the missing-plan notice; an empty list also passes.
            Assert.All(messages, m => Assert.StartsWith("未找到excel的施工计划表文件", m));
        }

        [Fact]
        public void SinglePileExportEndsItsProgressDialogWhenThePlanCannotBeRead()
        {
            string dir = RecordFile.WorkingDirectory();
            string db = Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "data")).FullName, "site1.db");
            RecordFile.Write(db, "A1_P12", RecordFile.Pile(Day, 20, 5));
            // The plan file holds text in place of a workbook, so reading it fails.
            File.WriteAllText(Path.Combine(dir, "data", "plan.xlsx"), "not a workbook");
            GatherDataDataAccess access = new GatherDataDataAccess(db);
            PileViewModel pile = new PileViewModel { PileName = "A1_P12", PileFilePath = db };
            access.GatherData2ViewData(pile, access.GetTableData("A1_P12", true), 1);
            main mainForm = MainWith(new List<ExcelFileInfoViewModel> { new ExcelFileInfoViewModel { FilePath = db, FileName = "site1.db" } }, pile);
            bool stillOpen = false;
            // A WinForms timer ticks only while messages are pumped, as they are under a modal
            // dialog. After 15 s it closes any FinishShow still open and records that it had to.
            System.Windows.Forms.Timer guard = new System.Windows.Forms.Timer { Interval = 15000 };
            guard.Tick += (s, e) =>
            {
                stillOpen = true;
                Application.OpenForms.OfType<FinishShow>().ToList().ForEach(f => f.Close());
            };
            guard.Start();

            List<string> messages = RecordFile.AnsweringMessageBoxes(() => Click(mainForm, "MenuItemExportAllData_Click"));
            guard.Stop();

            // The dialog must have closed on its own, and exactly one message must have been
            // shown.
            Assert.False(stillOpen);
            Assert.Single(messages);
        }

        [Fact]
        public void DesignPlanReaderSkipsRowsWithoutAPoint()
        {
            string dir = RecordFile.WorkingDirectory();
            string path = Path.Combine(dir, "plan.xlsx");
            // A header row, then an empty-named row between two full rows; only the empty-named
            // row is dropped.
            RecordFile.Plan(path,
                new[] { "PointFull", "NCoordinate", "ECoordinate", "TopElevation", "BottomElevation", "Remark" },
                new[] { "A1-P12", "3456789.12", "512345.67", "3.5", "-8" },
                new[] { "", "1", "2", "3", "4" },
                new[] { "A1-P13", "3456790.5", "512346", "3.4", "-7.5" });

            List<PointInfoDataModel> points = new ExcelTool().ReadExcelFile(path);

            Assert.Equal(new[] { "A1-P12", "A1-P13" }, points.Select(p => p.PointFull));
            // Coordinates are kept as the text written; elevations are parsed as numbers.
            Assert.Equal("3456789.12", points[0].NCoordinate);
            Assert.Equal(-7.5, points[1].BottomElevation);
            Assert.Equal(3.4, points[1].TopElevation);
        }

        [Fact]
        public void BrokenRelationshipTargetIsRewrittenSoThePackageOpens()
        {
            string dir = RecordFile.WorkingDirectory();
            string path = Path.Combine(dir, "broken.xlsx");
            File.Copy(Path.Combine(dir, "recTemplate.xlsx"), path);
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Update))
            {
                // Replaces the sheet's relationship part if it exists, or adds it if not, with a
                // single external hyperlink whose target is not a valid URI.
                ZipArchiveEntry rels = zip.GetEntry("xl/worksheets/_rels/sheet1.xml.rels") ?? zip.CreateEntry("xl/worksheets/_rels/sheet1.xml.rels");
                using (StreamWriter writer = new StreamWriter(rels.Open()))
                    writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId9\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/hyperlink\" Target=\"http://[broken\" TargetMode=\"External\"/></Relationships>");
            }
            // With that target in place, the package fails to open.
            Assert.ThrowsAny<Exception>(() => SpreadsheetDocument.Open(path, false).Dispose());

            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.ReadWrite))
                UriFixer.FixInvalidUri(fs, broken => new Uri("http://broken-link/"));

            using (SpreadsheetDocument document = SpreadsheetDocument.Open(path, false))
                Assert.Equal(3, document.WorkbookPart.WorksheetParts.Count());
        }
    }
}
