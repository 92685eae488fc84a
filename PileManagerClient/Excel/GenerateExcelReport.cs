/*
 * Builds pile-construction exports from recorded gather data: Excel workbooks filled from copied
 * templates through the Open XML SDK, comma-separated text files, and a binary .xls summary
 * written with NPOI. Each export first creates today's dated folder under a configured path, then
 * copies a template there or deletes the earlier output, fills it, and closes it. Most exports
 * then raise ProcessCompleteEvent and open the result. Before the Open XML exports open a copied
 * file, it is passed through UriFixer with FixUri. Cells are then located with GetCell, which
 * relies on GetRowIndex, GetRow and CreateCell to create missing rows and cells, and are filled
 * through UpdateValue or UpdateCellFormula. ProcessEvent reports per-record progress while the
 * longer loops run.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using PileTool.DataModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;
using PileManagerClient.ViewModel;
using NPOI.HSSF.UserModel;
using PublicTool;
using PileManagerClient.Properties;
using PileManagerClient.DataModel;
using PileManagerClient.DataAccess;

namespace PileManagerClient.Excel
{
    /// <summary>
    /// Holds no state besides its events: each export method opens, fills and closes its own files,
    /// so one instance can run several exports one after another. Handlers must be attached before
    /// an export is called, because the events are checked for null and invoked directly on the
    /// calling thread, which blocks until every handler returns.
    /// </summary>
    public class GenerateExcelReport
    {
        /// <summary>
        /// Raised once per processed record, carrying a running ProcessIndex and a DataCount. Each
        /// loop sets DataCount from GatherDataList.Count. Whether the index starts at 0 or at 1
        /// depends on where each loop increments it.
        /// </summary>
        public event EventHandler<ProcessEventArg> ProcessEvent;
        public event EventHandler<ProcessEventArg> ProcessEvent2;
        /// <summary>
        /// Raised after the output file has been written and closed, just before it is opened.
        /// Paths that show an error message and return early skip it.
        /// </summary>
        public event EventHandler<EventArgs> ProcessCompleteEvent;

        /// <summary>
        /// Joins the report path setting with the current local date in yyyy-MM-dd form. The
        /// hyphens are literal, so the folder name does not depend on culture. The two template
        /// reports and the statistics report use this folder.
        /// </summary>
        private string GetExportFilePath()
        {
            return Path.Combine(Settings.Default.ExportReportFilePath, DateTime.Now.ToString("yyyy-MM-dd"));
        }
        /// <summary>
        /// Same dated folder scheme under the Excel path setting. The gather-data workbooks, the
        /// CSV files and the statistic workbook go here.
        /// </summary>
        private string GetExportExcelFilePath()
        {
            return Path.Combine(Settings.Default.ExportExcelFilePath, DateTime.Now.ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// Fills a copy of recTemplate.xlsx named after the pile. Detail rows go to the last
        /// worksheet part from row 12, one for each OutputInterval-th record of
        /// SourceGatherDataList. Summary formulas go to rows 1 to 12 of the same part, and header
        /// values to the second part. Only the first item of PointDesignInfosList supplies design
        /// levels, and with an empty list those cells get 0. SourceGatherDataList needs at least
        /// one record, because the summary reads its first and last items.
        /// </summary>
        public void ExportGatherData(PileViewModel pileViewModel,int OutputInterval, List<PointInfoDataModel> PointDesignInfosList)
        {
            string tempPath = GetExportExcelFilePath();

            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            // The copy below overwrites an existing file of the same name, so re-exporting a pile
            // replaces the earlier workbook. Nothing here catches a failed copy, for example when
            // that file is held open by another program.
            string rangFilePath = Path.Combine(tempPath, pileViewModel.PileName + ".xlsx");

            // The template is looked up in the process's current directory, not in the
            // executable's folder.
            File.Copy(Path.Combine(Directory.GetCurrentDirectory(), "recTemplate.xlsx"), rangFilePath, true);

            // The stream is disposed before SpreadsheetDocument.Open so the SDK can open the same
            // file for writing.
            using (FileStream fs=new FileStream(rangFilePath,FileMode.OpenOrCreate, FileAccess.ReadWrite))
            {
                UriFixer.FixInvalidUri(fs, brokenUri => FixUri(brokenUri));
            }

            SpreadsheetDocument document = SpreadsheetDocument.Open(rangFilePath, true);
            WorkbookPart workbookPart = document.WorkbookPart;
            // The last worksheet part receives the detail rows and summary formulas. The second
            // part, Skip(1), receives the header values. The template therefore needs at least two
            // worksheet parts.
            WorksheetPart workSheetPart = document.WorkbookPart.WorksheetParts.Last();

            // GetFirstChild returns the template sheet's existing SheetData element, and every
            // GetCell call below works inside it.
            SheetData sheetData = workSheetPart.Worksheet.GetFirstChild<SheetData>();
            Worksheet workSheet = workSheetPart.Worksheet;

            WorksheetPart workSheetPart2 = document.WorkbookPart.WorksheetParts.Skip(1).First();
            Worksheet workSheet2 = workSheetPart2.Worksheet;
            SheetData sheetData2 = workSheetPart2.Worksheet.GetFirstChild<DocumentFormat.OpenXml.Spreadsheet.SheetData>();
            // Next detail row to write. Row 12 is the base row: later rows measure elapsed time
            // from S12 and copy Y and Z down from it.
            uint iAggreInitRow = 12; //总体开始行
            int processIndex = 1;
            // Starting the counter at OutputInterval means the first record is always written.
            // After that, a record is written each time the counter climbs back to OutputInterval.
            // With 3, records 0, 3, 6 and so on are written. With 1, every record is written. With
            // 0 or less, only the first record matches, because the counter then restarts at 1 and
            // only grows.
            int TmpCount = OutputInterval;

            foreach (GatherDataViewModel item in pileViewModel.SourceGatherDataList)
            {
                if (TmpCount == OutputInterval)
                {
                    TmpCount = 1;
                    // Only the time of day is kept. A DateTime on day one converts through
                    // ToOADate to a fraction of a day: 06:00:00 gives 0.25 and 18:00:00 gives
                    // 0.75. The time-difference formulas below rely on this.
                    DateTime tm = new DateTime(1,1,1,item.recTime.Hours,item.recTime.Minutes,item.recTime.Seconds);
                    // Column A gets the date as text, not as a serial number. The '/' in the
                    // format is the culture's date separator.
                    UpdateValue(workSheet, GetCell(sheetData, string.Format("A{0}", iAggreInitRow)), item.recDate.ToString("dd/MM/yyyy"));
                    UpdateValue(workSheet, GetCell(sheetData, string.Format("B{0}", iAggreInitRow)), tm.ToOADate());
                    UpdateValue(workSheet, GetCell(sheetData, string.Format("C{0}", iAggreInitRow)), PointDesignInfosList.Count>0 ? PointDesignInfosList[0].DesTopLevel : 0);
                    UpdateValue(workSheet, GetCell(sheetData, string.Format("D{0}", iAggreInitRow)), item.current);
                    // Column E is the elevation, design TopElevation minus the record's depth. For
                    // example, top 10.5 and depth 3.2 give 7.3. Without design data it is the
                    // negated depth, so depth 3.2 gives -3.2.
                    UpdateValue(workSheet, GetCell(sheetData, string.Format("E{0}", iAggreInitRow)), PointDesignInfosList.Count > 0 ? PointDesignInfosList[0].TopElevation - item.depth : 0 - item.depth);
                    UpdateValue(workSheet, GetCell(sheetData, string.Format("G{0}", iAggreInitRow)), item.pointNo);
                    UpdateValue(workSheet, GetCell(sheetData, string.Format("H{0}", iAggreInitRow)), item.zoneNo);
                    UpdateCellFormula(GetCell(sheetData, string.Format("I{0}", iAggreInitRow)), string.Format("B{0}", iAggreInitRow));
                    UpdateCellFormula(GetCell(sheetData, string.Format("U{0}", iAggreInitRow)), string.Format("D{0}", iAggreInitRow));
                    UpdateValue(workSheet, GetCell(sheetData, string.Format("V{0}", iAggreInitRow)), PointDesignInfosList.Count > 0 ? PointDesignInfosList[0].TopElevation : 0);
                    UpdateCellFormula(GetCell(sheetData, string.Format("W{0}", iAggreInitRow)), string.Format("U{0}", iAggreInitRow));
                    UpdateValue(workSheet, GetCell(sheetData, string.Format("X{0}", iAggreInitRow)), PointDesignInfosList.Count > 0 ? PointDesignInfosList[0].BottomElevation : 0);

                    // Row 12 has no previous row, so the difference formulas J to T and the copied
                    // Y and Z are written only from row 13 on. Row 12 gets only S, pointing at its
                    // own time.
                    if (iAggreInitRow > 12)
                    {
                        UpdateCellFormula(GetCell(sheetData, string.Format("J{0}", iAggreInitRow)), string.Format("(D{0})*(I{1}-I{2})*24", iAggreInitRow, iAggreInitRow, iAggreInitRow - 1));
                        // K compares this row's elevation with the previous one: 1 when it rose, 0
                        // when equal, 2 when it fell. Excel evaluates the innermost IF only when
                        // the other two tests fail, so for numeric E it is always true there.
                        UpdateCellFormula(GetCell(sheetData, string.Format("K{0}", iAggreInitRow)), string.Format("IF(E{0}-E{1}>0,1,IF(E{2}-E{3}=0,0,IF(E{4}-E{5}<0,2)))", iAggreInitRow, iAggreInitRow - 1, iAggreInitRow, iAggreInitRow - 1, iAggreInitRow, iAggreInitRow - 1));
                        // L replaces K with 3 when E falls below L11×100−50 or rises above
                        // L12×100−200. L11 and L12 are formula cells written after the loop from
                        // M3 and N3. For example, L11 = 10 gives a lower bound of 950.
                        UpdateCellFormula(GetCell(sheetData, string.Format("L{0}", iAggreInitRow)), string.Format("IF(E{0}-($L$11*100-50)<0,3,IF(E{1}-($L$12*100-200)>0,3,K{2}))", iAggreInitRow, iAggreInitRow, iAggreInitRow));
                        // M and N split J by direction code: M keeps J only where L is 1, and N
                        // only where L is 2. Every other row contributes 0 to their totals.
                        UpdateCellFormula(GetCell(sheetData, string.Format("M{0}", iAggreInitRow)), string.Format("IF(L{0}=1,J{1},0)", iAggreInitRow, iAggreInitRow));
                        UpdateCellFormula(GetCell(sheetData, string.Format("N{0}", iAggreInitRow)), string.Format("IF(L{0}=2,J{1},0)", iAggreInitRow, iAggreInitRow));
                        // O scales J by √3 × 380 / 1000 × 3600. P and Q are O and J with rows
                        // coded 3 set to zero. Q is the column that C6 and Q9 sum.
                        UpdateCellFormula(GetCell(sheetData, string.Format("O{0}", iAggreInitRow)), string.Format("J{0}*SQRT(3)*380/1000*3600", iAggreInitRow));
                        UpdateCellFormula(GetCell(sheetData, string.Format("P{0}", iAggreInitRow)), string.Format("IF(L{0}=3,0,O{1})", iAggreInitRow, iAggreInitRow));
                        UpdateCellFormula(GetCell(sheetData, string.Format("Q{0}", iAggreInitRow)), string.Format("IF(L{0}=3,0,J{1})", iAggreInitRow, iAggreInitRow));
                        // S is the time elapsed since the first detail row, because S12 holds B12.
                        // T turns it into minutes: an S of 00:02:30 gives 0×60 + 2 + 30/60 = 2.5.
                        UpdateCellFormula(GetCell(sheetData, string.Format("S{0}", iAggreInitRow)), string.Format("B{0}-$S$12", iAggreInitRow));
                        UpdateCellFormula(GetCell(sheetData, string.Format("T{0}", iAggreInitRow)), string.Format("HOUR(S{0})*60+MINUTE(S{1})+SECOND(S{2})/60", iAggreInitRow, iAggreInitRow, iAggreInitRow));
                        // Y and Z copy the row above, so every detail row repeats Y12 and Z12.
                        // After the loop, Y12 and Z12 are set to Q3 and D3.
                        UpdateCellFormula(GetCell(sheetData, string.Format("Y{0}", iAggreInitRow)), string.Format("Y{0}", iAggreInitRow - 1));
                        UpdateCellFormula(GetCell(sheetData, string.Format("Z{0}", iAggreInitRow)), string.Format("Z{0}", iAggreInitRow - 1));
                    }
                    else {
                        UpdateCellFormula(GetCell(sheetData, string.Format("S{0}", iAggreInitRow)), string.Format("B{0}", iAggreInitRow));
                    }
                    // After the loop this value is one past the last written row. For example, 50
                    // written records leave it at 62.
                    iAggreInitRow++;

                    //发送进度
                    if (this.ProcessEvent != null)
                    {
                        // ProcessIndex counts only written rows and starts at 1. DataCount is read
                        // from GatherDataList.
                        ProcessEvent(this, new ProcessEventArg { ProcessIndex = processIndex, DataCount = pileViewModel.GatherDataList.Count });
                    }
                    processIndex++;
                }
                else {
                    TmpCount++;
                }
            }
            //更新第一个sheet表数据来源数据的起始行数据
            if(PointDesignInfosList.Count>0)
            {
                // Design levels reach M3, L3 and Q3 only when design info exists. Otherwise those
                // cells keep the template's contents, and the formulas that read them (G3, N3,
                // L11, L12, Y12) use those contents.
                UpdateValue(workSheetPart.Worksheet, GetCell(sheetData, "M3"), PointDesignInfosList[0].TopElevation );
                UpdateValue(workSheetPart.Worksheet, GetCell(sheetData, "L3"), PointDesignInfosList[0].BottomElevation );
                UpdateValue(workSheetPart.Worksheet, GetCell(sheetData, "Q3"), PointDesignInfosList[0].TopElevation - PointDesignInfosList[0].BottomElevation);

            }
            Random _r = new Random(DateTime.Now.Millisecond);
            UpdateValue(workSheet, GetCell(sheetData, "L6"), pileViewModel.K6Para * _r.Next(98, 102) / 100);
            UpdateCellFormula(GetCell(sheetData, "K6"), "R3*L6");
            // J6 is the WflowTotal gained between the first and last source records, written as
            // text with two decimals. For example, 12.5 to 40.25 gives "27.75".
            UpdateValue(workSheet, GetCell(sheetData, "J6"), string.Format("{0}",(pileViewModel.SourceGatherDataList[pileViewModel.SourceGatherDataList.Count-1].WflowTotal - pileViewModel.SourceGatherDataList[0].WflowTotal).ToString("F2")));
            // These range ends use iAggreInitRow, one row past the last written row, so each range
            // also covers that empty row. S3 uses iAggreInitRow−1 to point at the last written
            // time.
            UpdateCellFormula(GetCell(sheetData, "R1"), string.Format("MAX(E12:E{0})", iAggreInitRow));
            // B3 is the span of recorded times: the latest B minus B12, as a fraction of a day.
            UpdateCellFormula(GetCell(sheetData, "B3"), string.Format("MAX(B12: B{0}) - B12",iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "D3"), string.Format("MIN(D12:D{0})", iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "E3"), string.Format("MAX(E12:E{0})",iAggreInitRow));
            // F3 squares the template's B6, and H3 = F3 × (2.0 − L3). H3 is the divisor in I3, J3
            // and K3, so when H3 works out to 0 those three cells show a division error.
            UpdateCellFormula(GetCell(sheetData, "F3"), "B6*B6/2*SQRT(3)");
            UpdateCellFormula(GetCell(sheetData, "G3"), "2.0-L3");
            UpdateCellFormula(GetCell(sheetData, "H3"), "F3*G3");

            UpdateCellFormula(GetCell(sheetData, "S3"), string.Format("B{0}", iAggreInitRow-1));
            // C6, D6 and E6 total Q, M and N over the detail rows. F6 = C6−D6−E6 is the part of C6
            // that belongs to neither code 1 nor code 2.
            UpdateCellFormula(GetCell(sheetData, "C6"), string.Format("SUM(Q12:Q{0})", iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "D6"), string.Format("SUM(M12:M{0})", iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "E6"), string.Format("SUM(N12:N{0})", iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "J9"), string.Format("SUM(J12:J{0})", iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "I6"), "J9*380*SQRT(3)/1000");
            UpdateCellFormula(GetCell(sheetData, "M9"), string.Format("SUM(M12:M{0})",iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "N9"), string.Format("SUM(N12:N{0})", iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "O9"), string.Format("SUM(O12:O{0})", iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "P9"), string.Format("SUM(P12:P{0})", iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "Q9"), string.Format("SUM(Q12:Q{0})", iAggreInitRow));
            // N3 = M3−L3+2. L11 and L12 feed the absolute references $L$11 and $L$12 in every L
            // formula, so these addresses must not move.
            UpdateCellFormula(GetCell(sheetData, "N3"), "M3-L3+2");
            UpdateCellFormula(GetCell(sheetData, "L11"), "M3");
            UpdateCellFormula(GetCell(sheetData, "L12"), "N3");
            UpdateCellFormula(GetCell(sheetData, "S12"), "B12");
            UpdateCellFormula(GetCell(sheetData, "Y12"), "Q3");
            UpdateCellFormula(GetCell(sheetData, "Z12"), "D3");
            // I3, J3 and K3 scale D6, E6 and F6 by 380 × √3 / 1000 × 3600 and divide by H3.
            UpdateCellFormula(GetCell(sheetData, "I3"), "D6*380*SQRT(3)/1000*3600/H3");
            UpdateCellFormula(GetCell(sheetData, "J3"), "E6*380*SQRT(3)/1000*3600/H3");
            UpdateCellFormula(GetCell(sheetData, "K3"), "F6*380*SQRT(3)/1000*3600/H3");
            // R3 is R1, the highest E, divided by 100. K6 multiplies it by L6.
            UpdateCellFormula(GetCell(sheetData, "R3"), "R1/100");
            UpdateCellFormula(GetCell(sheetData, "F6"), "C6-D6-E6");
            UpdateCellFormula(GetCell(sheetData, "G6"), "C6*SQRT(3)*380/1000");
            UpdateCellFormula(GetCell(sheetData, "H6"), "G6*3600");
            //更新第二个sheet表数据来源数据的起始行数据
            UpdateValue(workSheet2, GetCell(sheetData2, "J6"), pileViewModel.SourceGatherDataList.First().recDate.ToString("yyyy/MM/dd"));
            // D9 joins zone and point number with a hyphen; for example, zone 3 and point 17 give
            // "3-17".
            UpdateValue(workSheet2, GetCell(sheetData2, "D9"), pileViewModel.SourceGatherDataList.First().zoneNo + "-" + pileViewModel.SourceGatherDataList.First().pointNo);
            // Penetration start and compaction end come from the view model here.
            // ExportGatherDataAll takes these times from the first and last records' recDate
            // instead.
            UpdateValue(workSheet2, GetCell(sheetData2, "I9"),pileViewModel.PenetrationStartTime.ToString("HH:mm:ss"));
            UpdateValue(workSheet2, GetCell(sheetData2, "J9"), pileViewModel.CompactionEndTime.ToString("HH:mm:ss"));
            // D10 shows ECoordinate, then a slash, then NCoordinate, each in its default string
            // form.
            UpdateValue(workSheet2, GetCell(sheetData2, "D10"), pileViewModel.SourceGatherDataList.First().ECoordinate.ToString() + "/" + pileViewModel.SourceGatherDataList.First().NCoordinate.ToString());
            UpdateValue(workSheet2, GetCell(sheetData2, "I10"), PointDesignInfosList.Count > 0 ? PointDesignInfosList[0].TopElevation : 0);
            UpdateValue(workSheet2, GetCell(sheetData2, "I11"), pileViewModel.SourceGatherDataList.Last().WflowTotal);
            // D11 is the last record's Energy multiplied by 3600.
            UpdateValue(workSheet2, GetCell(sheetData2, "D11"), pileViewModel.SourceGatherDataList.Last().Energy * 3600);
            UpdateValue(workSheet2, GetCell(sheetData2, "D12"),PointDesignInfosList.Count > 0 ? PointDesignInfosList[0].DesTopLevel : 0);
            UpdateValue(workSheet2, GetCell(sheetData2, "G12"), PointDesignInfosList.Count > 0 ? PointDesignInfosList[0].BottomElevation: 0);
            UpdateValue(workSheet2, GetCell(sheetData2, "J12"), PointDesignInfosList.Count > 0 ? (PointDesignInfosList[0].DesTopLevel - PointDesignInfosList[0].BottomElevation) : 0);
            // Saves the workbook part. Close then releases the file so Process.Start below can
            // pass it to another program.
            workbookPart.Workbook.Save();
            document.Close();

            if (this.ProcessCompleteEvent != null)
            {
                ProcessCompleteEvent(this, new EventArgs());
            }
            // Opens the file in the program associated with .xlsx. This call returns without
            // waiting for that program.
            Process.Start(rangFilePath);
        }
        /// <summary>
        /// Produces the same workbook as ExportGatherData, for use without interaction. It reports
        /// the dated folder through ExportFilePath, raises no events, and does not open the file.
        /// Its second-sheet times come from the first and last records. D12, G12 and J12 are
        /// written only when design data exists.
        /// </summary>
        public void ExportGatherDataAll(PileViewModel pileViewModel, int OutputInterval, List<PointInfoDataModel> PointDesignInfosList, ref string ExportFilePath)
        {
            string tempPath = GetExportExcelFilePath();
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            // Set before the copy, so the caller receives the folder even if a later step throws.
            ExportFilePath = tempPath;
            string rangFilePath = Path.Combine(tempPath, pileViewModel.PileName + ".xlsx");

            File.Copy(Path.Combine(Directory.GetCurrentDirectory(), "recTemplate.xlsx"), rangFilePath, true);

            using (FileStream fs = new FileStream(rangFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
            {
                UriFixer.FixInvalidUri(fs, brokenUri => FixUri(brokenUri));
            }
            SpreadsheetDocument document = SpreadsheetDocument.Open(rangFilePath, true);
            WorkbookPart workbookPart = document.WorkbookPart;

            WorksheetPart workSheetPart = document.WorkbookPart.WorksheetParts.Last();

            SheetData sheetData = workSheetPart.Worksheet.GetFirstChild<SheetData>();
            Worksheet workSheet = workSheetPart.Worksheet;

            WorksheetPart workSheetPart2 = document.WorkbookPart.WorksheetParts.Skip(1).First();

            Worksheet workSheet2 = workSheetPart2.Worksheet;
            SheetData sheetData2 = workSheetPart2.Worksheet.GetFirstChild<DocumentFormat.OpenXml.Spreadsheet.SheetData>();
            uint iAggreInitRow = 12; //总体开始行
            int TmpCount = OutputInterval;

            // Same sampling by OutputInterval and the same cells as ExportGatherData, though a few
            // cells in each row are written in a different order.
            foreach (GatherDataViewModel item in pileViewModel.SourceGatherDataList)
            {
                if (TmpCount == OutputInterval)
                {
                    TmpCount = 1;
                    DateTime tm = new DateTime(1, 1, 1, item.recTime.Hours, item.recTime.Minutes, item.recTime.Seconds);
                    UpdateValue(workSheet, GetCell(sheetData, string.Format("A{0}", iAggreInitRow)), item.recDate.ToString("dd/MM/yyyy"));
                    UpdateValue(workSheet, GetCell(sheetData, string.Format("B{0}", iAggreInitRow)), tm.ToOADate());
                    UpdateValue(workSheet, GetCell(sheetData, string.Format("C{0}", iAggreInitRow)), PointDesignInfosList.Count > 0 ? PointDesignInfosList[0].DesTopLevel : 0);
                    UpdateValue(workSheet, GetCell(sheetData, string.Format("D{0}", iAggreInitRow)), item.current);
                    UpdateValue(workSheet, GetCell(sheetData, string.Format("E{0}", iAggreInitRow)), PointDesignInfosList.Count > 0 ? PointDesignInfosList[0].TopElevation - item.depth : 0 - item.depth);
                    UpdateValue(workSheet, GetCell(sheetData, string.Format("G{0}", iAggreInitRow)), item.pointNo);
                    UpdateValue(workSheet, GetCell(sheetData, string.Format("H{0}", iAggreInitRow)), item.zoneNo);

                    UpdateCellFormula(GetCell(sheetData, string.Format("I{0}", iAggreInitRow)), string.Format("B{0}", iAggreInitRow));
                    UpdateValue(workSheet, GetCell(sheetData, string.Format("V{0}", iAggreInitRow)), PointDesignInfosList.Count > 0 ? PointDesignInfosList[0].TopElevation : 0);
                    UpdateValue(workSheet, GetCell(sheetData, string.Format("X{0}", iAggreInitRow)), PointDesignInfosList.Count > 0 ? PointDesignInfosList[0].BottomElevation : 0);
                    UpdateCellFormula(GetCell(sheetData, string.Format("U{0}", iAggreInitRow)), string.Format("D{0}", iAggreInitRow));
                    UpdateCellFormula(GetCell(sheetData, string.Format("W{0}", iAggreInitRow)), string.Format("U{0}", iAggreInitRow));
                    if (iAggreInitRow > 12)
                    {
                        UpdateCellFormula(GetCell(sheetData, string.Format("J{0}", iAggreInitRow)), string.Format("(D{0})*(I{1}-I{2})*24", iAggreInitRow, iAggreInitRow, iAggreInitRow - 1));
                        UpdateCellFormula(GetCell(sheetData, string.Format("K{0}", iAggreInitRow)), string.Format("IF(E{0}-E{1}>0,1,IF(E{2}-E{3}=0,0,IF(E{4}-E{5}<0,2)))", iAggreInitRow, iAggreInitRow - 1, iAggreInitRow, iAggreInitRow - 1, iAggreInitRow, iAggreInitRow - 1));
                        UpdateCellFormula(GetCell(sheetData, string.Format("L{0}", iAggreInitRow)), string.Format("IF(E{0}-($L$11*100-50)<0,3,IF(E{1}-($L$12*100-200)>0,3,K{2}))", iAggreInitRow, iAggreInitRow, iAggreInitRow));
                        UpdateCellFormula(GetCell(sheetData, string.Format("M{0}", iAggreInitRow)), string.Format("IF(L{0}=1,J{1},0)", iAggreInitRow, iAggreInitRow));
                        UpdateCellFormula(GetCell(sheetData, string.Format("N{0}", iAggreInitRow)), string.Format("IF(L{0}=2,J{1},0)", iAggreInitRow, iAggreInitRow));
                        UpdateCellFormula(GetCell(sheetData, string.Format("O{0}", iAggreInitRow)), string.Format("J{0}*SQRT(3)*380/1000*3600", iAggreInitRow));
                        UpdateCellFormula(GetCell(sheetData, string.Format("P{0}", iAggreInitRow)), string.Format("IF(L{0}=3,0,O{1})", iAggreInitRow, iAggreInitRow));
                        UpdateCellFormula(GetCell(sheetData, string.Format("Q{0}", iAggreInitRow)), string.Format("IF(L{0}=3,0,J{1})", iAggreInitRow, iAggreInitRow));
                        UpdateCellFormula(GetCell(sheetData, string.Format("S{0}", iAggreInitRow)), string.Format("B{0}-$S$12", iAggreInitRow));
                        UpdateCellFormula(GetCell(sheetData, string.Format("T{0}", iAggreInitRow)), string.Format("HOUR(S{0})*60+MINUTE(S{1})+SECOND(S{2})/60", iAggreInitRow, iAggreInitRow, iAggreInitRow));
                        UpdateCellFormula(GetCell(sheetData, string.Format("Y{0}", iAggreInitRow)), string.Format("Y{0}", iAggreInitRow - 1));
                        UpdateCellFormula(GetCell(sheetData, string.Format("Z{0}", iAggreInitRow)), string.Format("Z{0}", iAggreInitRow - 1));
                    }
                    else
                    {
                        UpdateCellFormula(GetCell(sheetData, string.Format("S{0}", iAggreInitRow)), string.Format("B{0}", iAggreInitRow));
                    }
                    iAggreInitRow++;
                }
                else {
                    TmpCount++;
                }
            }
            //更新第一个sheet表数据来源数据的起始行数据
            if (PointDesignInfosList.Count > 0)
            {
                UpdateValue(workSheetPart.Worksheet, GetCell(sheetData, "M3"), PointDesignInfosList[0].TopElevation);
                UpdateValue(workSheetPart.Worksheet, GetCell(sheetData, "L3"), PointDesignInfosList[0].BottomElevation);
                UpdateValue(workSheetPart.Worksheet, GetCell(sheetData, "Q3"), PointDesignInfosList[0].TopElevation - PointDesignInfosList[0].BottomElevation);
            }
            Random _r = new Random(DateTime.Now.Millisecond);
            UpdateValue(workSheet, GetCell(sheetData, "L6"), pileViewModel.K6Para * _r.Next(98, 102) / 100);
            UpdateCellFormula(GetCell(sheetData, "K6"), "R3*L6");
            UpdateValue(workSheet, GetCell(sheetData, "J6"), string.Format("{0}", (pileViewModel.SourceGatherDataList[pileViewModel.SourceGatherDataList.Count - 1].WflowTotal - pileViewModel.SourceGatherDataList[0].WflowTotal).ToString("F2")));
            UpdateCellFormula(GetCell(sheetData, "R1"), string.Format("MAX(E12:E{0})", iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "B3"), string.Format("MAX(B12: B{0}) - B12", iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "D3"), string.Format("MIN(D12:D{0})", iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "E3"), string.Format("MAX(E12:E{0})", iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "F3"), "B6*B6/2*SQRT(3)");
            UpdateCellFormula(GetCell(sheetData, "G3"), "2.0-L3");
            UpdateCellFormula(GetCell(sheetData, "H3"), "F3*G3");

            UpdateCellFormula(GetCell(sheetData, "S3"), string.Format("B{0}", iAggreInitRow - 1));
            UpdateCellFormula(GetCell(sheetData, "C6"), string.Format("SUM(Q12:Q{0})", iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "D6"), string.Format("SUM(M12:M{0})", iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "E6"), string.Format("SUM(N12:N{0})", iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "J9"), string.Format("SUM(J12:J{0})", iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "I6"), "J9*380*SQRT(3)/1000");
            UpdateCellFormula(GetCell(sheetData, "M9"), string.Format("SUM(M12:M{0})", iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "N9"), string.Format("SUM(N12:N{0})", iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "O9"), string.Format("SUM(O12:O{0})", iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "P9"), string.Format("SUM(P12:P{0})", iAggreInitRow));
            UpdateCellFormula(GetCell(sheetData, "Q9"), string.Format("SUM(Q12:Q{0})", iAggreInitRow));

            UpdateCellFormula(GetCell(sheetData, "N3"), "M3-L3+2");
            UpdateCellFormula(GetCell(sheetData, "L11"), "M3");
            UpdateCellFormula(GetCell(sheetData, "L12"), "N3");
            UpdateCellFormula(GetCell(sheetData, "S12"), "B12");
            UpdateCellFormula(GetCell(sheetData, "Y12"), "Q3");
            UpdateCellFormula(GetCell(sheetData, "Z12"), "D3");
            

            UpdateCellFormula(GetCell(sheetData, "I3"), "D6*380*SQRT(3)/1000*3600/H3");
            UpdateCellFormula(GetCell(sheetData, "J3"), "E6*380*SQRT(3)/1000*3600/H3");
            UpdateCellFormula(GetCell(sheetData, "K3"), "F6*380*SQRT(3)/1000*3600/H3");

            UpdateCellFormula(GetCell(sheetData, "R3"), "R1/100");
            UpdateCellFormula(GetCell(sheetData, "F6"), "C6-D6-E6");
            UpdateCellFormula(GetCell(sheetData, "G6"), "C6*SQRT(3)*380/1000");
            UpdateCellFormula(GetCell(sheetData, "H6"), "G6*3600");
            //更新第二个sheet表数据来源数据的起始行数据
            UpdateValue(workSheet2, GetCell(sheetData2, "J6"), pileViewModel.SourceGatherDataList.First().recDate.ToString("yyyy/MM/dd"));
            UpdateValue(workSheet2, GetCell(sheetData2, "D9"), pileViewModel.SourceGatherDataList.First().zoneNo + "-" + pileViewModel.SourceGatherDataList.First().pointNo);
            // I9 and J9 use the time part of the first and last records' recDate.
            UpdateValue(workSheet2, GetCell(sheetData2, "I9"), pileViewModel.SourceGatherDataList.First().recDate.ToString("HH:mm:ss"));
             UpdateValue(workSheet2, GetCell(sheetData2, "J9"), pileViewModel.SourceGatherDataList.Last().recDate.ToString("HH:mm:ss"));
            UpdateValue(workSheet2, GetCell(sheetData2, "D10"), pileViewModel.SourceGatherDataList.First().ECoordinate.ToString() + "/" + pileViewModel.SourceGatherDataList.First().NCoordinate.ToString());
            UpdateValue(workSheet2, GetCell(sheetData2, "I10"), PointDesignInfosList.Count > 0 ? PointDesignInfosList[0].TopElevation : 0);
            UpdateValue(workSheet2, GetCell(sheetData2, "I11"), pileViewModel.SourceGatherDataList.Last().WflowTotal);
            UpdateValue(workSheet2, GetCell(sheetData2, "D11"), pileViewModel.SourceGatherDataList.Last().Energy * 3600);
            // Without design data, D12, G12 and J12 keep the template's contents rather than 0.
            if (PointDesignInfosList.Count > 0)
            {
                UpdateValue(workSheet2, GetCell(sheetData2, "D12"), PointDesignInfosList.Count > 0 ? PointDesignInfosList[0].DesTopLevel : 0);
                UpdateValue(workSheet2, GetCell(sheetData2, "G12"), PointDesignInfosList.Count > 0 ? PointDesignInfosList[0].BottomElevation : 0);
                UpdateValue(workSheet2, GetCell(sheetData2, "J12"), PointDesignInfosList.Count > 0 ? (PointDesignInfosList[0].DesTopLevel - PointDesignInfosList[0].BottomElevation) : 0);
            }
            workbookPart.Workbook.Save();
            document.Close();
        }
        /// <summary>
        /// Writes every source record, with all forty fields, to the pile's All.csv file in GB2312
        /// text. The two other CSV exports use the same file name, so the export that runs last
        /// replaces the file.
        /// </summary>
        public void ExportGatherData2CSV(PileViewModel pileViewModel)
        {
            string tempPath = GetExportExcelFilePath();

            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            string rangFilePath = Path.Combine(tempPath, pileViewModel.PileName + "All.csv");

            // The earlier file is deleted first because FileMode.CreateNew, used below, throws
            // when the file already exists.
            if (File.Exists(rangFilePath))
            {
                File.Delete(rangFilePath);
            }
            StringBuilder sbHeader = new StringBuilder();
            StringBuilder sbData = new StringBuilder();

            System.IO.StreamWriter filewriters= new StreamWriter(new FileStream(rangFilePath, FileMode.CreateNew), Encoding.GetEncoding("GB2312"));

            // ProcessI is incremented before ProcessEvent is raised, so progress here runs from 1
            // to the record count.
            int ProcessI = 0;
            // One label for each data column appended below, in the same order.
            sbHeader.Append("rowID" + ",");
            sbHeader.Append("日期" + ",");
            sbHeader.Append("时间" + ",");
            sbHeader.Append("电流" + ",");
            sbHeader.Append("深度" + ",");
            sbHeader.Append("桩号" + ",");
            sbHeader.Append("区域号" + ",");
            sbHeader.Append("填料量" + ",");
            sbHeader.Append("时间戳" + ",");
            sbHeader.Append("状态" + ",");
            sbHeader.Append("msCurrent" + ",");
            sbHeader.Append("设计坐标Y" + ",");
            sbHeader.Append("设计坐标X" + ",");
            sbHeader.Append("设计深度" + ",");
            sbHeader.Append("水流量" + ",");
            sbHeader.Append("累计水量" + ",");
            sbHeader.Append("WPressure" + ",");
            sbHeader.Append("气量" + ",");
            sbHeader.Append("累计气量" + ",");
            sbHeader.Append("addCount" + ",");
            sbHeader.Append("CompactionDepth" + ",");
            sbHeader.Append("TotalTimes" + ",");
            sbHeader.Append("RemainTimes" + ",");
            sbHeader.Append("最大深度" + ",");
            sbHeader.Append("LZType" + ",");
            sbHeader.Append("LZSTART" + ",");
            sbHeader.Append("lzts" + ",");
            sbHeader.Append("功耗" + ",");
            sbHeader.Append("能耗" + ",");
            sbHeader.Append("拉力" + ",");
            sbHeader.Append("速度" + ",");
            sbHeader.Append("风速" + ",");
            sbHeader.Append("电压" + ",");
            sbHeader.Append("实时X" + ",");
            sbHeader.Append("实时Y" + ",");
            sbHeader.Append("机器序号" + ",");
            sbHeader.Append("桩头" + ",");
            sbHeader.Append("PileCode" + ",");
            sbHeader.Append("碎石密度" + ",");
            sbHeader.Append("压实后的碎石密度");

            // The last header label has no trailing comma, and neither does the last data field,
            // so header and rows have the same field count.
            filewriters.WriteLine(sbHeader);

            foreach (GatherDataViewModel item in pileViewModel.SourceGatherDataList)
            {
                ProcessI++;
                //发送进度
                if (this.ProcessEvent != null)
                {
                    ProcessEvent(this, new ProcessEventArg { ProcessIndex = ProcessI, DataCount = pileViewModel.GatherDataList.Count });
                }

               
                // One StringBuilder is reused: clearing it for each record keeps each line to a
                // single record.
                sbData.Remove(0,sbData.Length);
                sbData.Append(Convert.ToString(item.rowId) + ",");
                // Date and time both come from recDate, not recTime. The '-' is literal, while ':'
                // is the culture's time separator.
                sbData.Append(item.recDate.ToString("yyyy-MM-dd") + ",");
                sbData.Append(Convert.ToString(item.recDate.ToString("HH:mm:ss")) + ",");
                sbData.Append(Convert.ToString(item.current) + ",");
                sbData.Append(Convert.ToString(item.depth) + ",");
                sbData.Append(Convert.ToString(item.pointNo) + ",");
                sbData.Append(Convert.ToString(item.zoneNo) + ",");
                sbData.Append(Convert.ToString(item.sandFlow) + ",");
                sbData.Append(Convert.ToString(item.CurrentTime)+ ",");
                sbData.Append(Convert.ToString(item.msState) + ",");
                sbData.Append(Convert.ToString(item.msCurrent) + ",");
                // The column labelled Y receives NCoordinate and the column labelled X receives
                // ECoordinate.
                sbData.Append(Convert.ToString(item.NCoordinate) + ",");
                sbData.Append(Convert.ToString(item.ECoordinate) + ",");
                sbData.Append(Convert.ToString(item.designDepth) + ",");
                sbData.Append(Convert.ToString(item.Wflow) + ",");
                sbData.Append(Convert.ToString(item.WflowTotal) + ",");
                sbData.Append(Convert.ToString(item.WPressure) + ",");
                sbData.Append(Convert.ToString(item.Aflow) + ",");
                sbData.Append(Convert.ToString(item.AflowTotal) + ",");
                sbData.Append(Convert.ToString(item.addCount) + ",");
                sbData.Append(Convert.ToString(item.CompactionDepth) + ",");
                sbData.Append(Convert.ToString(item.TotalTimes) + ",");
                sbData.Append(Convert.ToString(item.RemainTimes) + ",");
                sbData.Append(Convert.ToString(item.DepthMax) + ",");
                sbData.Append(Convert.ToString(item.LZType) + ",");
                sbData.Append(Convert.ToString(item.LZSTART) + ",");
                sbData.Append(Convert.ToString(item.lzts) + ",");
                sbData.Append(Convert.ToString(item.Power) + ",");
                sbData.Append(Convert.ToString(item.Energy) + ",");
                sbData.Append(Convert.ToString(item.MainForce) + ",");
                sbData.Append(Convert.ToString(item.VibroSpeed) + ",");
                sbData.Append(Convert.ToString(item.WindSpeed) + ",");
                sbData.Append(Convert.ToString(item.Voltage) + ",");
                sbData.Append(Convert.ToString(item.BDSX) + ",");
                sbData.Append(Convert.ToString(item.BDSY) + ",");
                sbData.Append(Convert.ToString(item.MachineNo) + ",");
                sbData.Append(Convert.ToString(item.PileHead) + ",");
                sbData.Append(Convert.ToString(item.PileCode) + ",");
                sbData.Append(Convert.ToString(item.StoneDensity) + ",");
                sbData.Append(Convert.ToString(item.CompactedDensity));

                filewriters.WriteLine(sbData);
            }
            // Close flushes the buffered lines, so the file is complete before the event fires and
            // the file is opened.
            filewriters.Close();

            if (this.ProcessCompleteEvent != null)
            {
                ProcessCompleteEvent(this, new EventArgs());
            }
            Process.Start(rangFilePath);
        }
        /// <summary>
        /// Writes about one record per 30 seconds of CurrentTime. A record is written when
        /// CurrentTime has advanced exactly 30 since the last written record. If no exact 30-second
        /// step appears, a record is written once the gap exceeds 30 and at least 29 records have
        /// passed since the last write.
        /// </summary>
        public void ExportGatherData2CSV30(PileViewModel pileViewModel)
        {
            // Shares the file name, folder handling and encoding with ExportGatherData2CSV, but
            // writes only date, time, sandFlow, depth and current.
            string tempPath = GetExportExcelFilePath();

            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            string rangFilePath = Path.Combine(tempPath, pileViewModel.PileName + "All.csv");

            if (File.Exists(rangFilePath))
            {
                File.Delete(rangFilePath);
            }
            StringBuilder sbHeader = new StringBuilder();
            StringBuilder sbData = new StringBuilder();

            System.IO.StreamWriter filewriters = new StreamWriter(new FileStream(rangFilePath, FileMode.CreateNew), Encoding.GetEncoding("GB2312"));

            int ProcessI = 0;
            sbHeader.Append("日期" + ",");
            sbHeader.Append("时间" + ",");
            sbHeader.Append("填料量" + ",");
            sbHeader.Append("深度" + ",");
            sbHeader.Append("电流");

            filewriters.WriteLine(sbHeader);
            // boolTmp starts true, so the first record is always written. The baseline time and
            // index start at that record.
            var boolTmp = true;
            int currenttime = pileViewModel.SourceGatherDataList.First().CurrentTime;
            int currentIndex = 0;
            foreach (GatherDataViewModel item in pileViewModel.SourceGatherDataList)
            {
                // With one record every 10 seconds from 0, records at 0, 30, 60 and so on are
                // written. With a 7-second step an exact 30 never occurs. The next write then
                // waits until the gap exceeds 30 and 29 records have passed, which first happens
                // at index 29, CurrentTime 203.
                if (item.CurrentTime - currenttime == 30)
                {
                    boolTmp = true;
                    currenttime = item.CurrentTime;
                    currentIndex = ProcessI;

                }
                else if (item.CurrentTime - currenttime > 30&& (ProcessI-currentIndex)>=29)
                {
                    boolTmp = true;
                    currenttime = item.CurrentTime;
                    currentIndex = ProcessI;
                }
                //发送进度
                if (this.ProcessEvent != null)
                {
                    // ProcessI is reported before it is incremented, so progress here starts at 0.
                    ProcessEvent(this, new ProcessEventArg { ProcessIndex = ProcessI, DataCount = pileViewModel.GatherDataList.Count });
                }
              
                if (boolTmp)
                {
                    sbData.Remove(0, sbData.Length);
                    sbData.Append(item.recDate.ToString("yyyy-MM-dd") + ",");
                    sbData.Append(Convert.ToString(item.recDate.ToString("HH:mm:ss")) + ",");

                    sbData.Append(Convert.ToString(item.sandFlow) + ",");
                    // Concatenating depth formats it with the current culture, the same as the
                    // Convert.ToString calls around it.
                    sbData.Append(item.depth + ",");
                    sbData.Append(Convert.ToString(item.current));
                    filewriters.WriteLine(sbData);
                    boolTmp = false;
                
                }
                ProcessI++;
            }
            filewriters.Close();

            if (this.ProcessCompleteEvent != null)
            {
                ProcessCompleteEvent(this, new EventArgs());
            }
            Process.Start(rangFilePath);
        }
        /// <summary>
        /// Writes the same five columns as ExportGatherData2CSV30, with one line for every source
        /// record and no sampling. Progress starts at 0.
        /// </summary>
        public void ExportGatherData2CSV1(PileViewModel pileViewModel)
        {
            string tempPath = GetExportExcelFilePath();

            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            string rangFilePath = Path.Combine(tempPath, pileViewModel.PileName + "All.csv");

            if (File.Exists(rangFilePath))
            {
                File.Delete(rangFilePath);
            }
            StringBuilder sbHeader = new StringBuilder();
            StringBuilder sbData = new StringBuilder();

            System.IO.StreamWriter filewriters = new StreamWriter(new FileStream(rangFilePath, FileMode.CreateNew), Encoding.GetEncoding("GB2312"));

            int ProcessI = 0;
            sbHeader.Append("日期" + ",");
            sbHeader.Append("时间" + ",");
            sbHeader.Append("填料量" + ",");
            sbHeader.Append("深度" + ",");
            sbHeader.Append("电流");

            filewriters.WriteLine(sbHeader);

            foreach (GatherDataViewModel item in pileViewModel.SourceGatherDataList)
            {
                //发送进度
                if (this.ProcessEvent != null)
                {
                    ProcessEvent(this, new ProcessEventArg { ProcessIndex = ProcessI, DataCount = pileViewModel.GatherDataList.Count });
                }


                sbData.Remove(0, sbData.Length);
                sbData.Append(item.recDate.ToString("yyyy-MM-dd") + ",");
                sbData.Append(Convert.ToString(item.recDate.ToString("HH:mm:ss")) + ",");

                sbData.Append(Convert.ToString(item.sandFlow) + ",");
                sbData.Append(item.depth + ",");
                sbData.Append(Convert.ToString(item.current));
                filewriters.WriteLine(sbData);
                ProcessI++;
            }
            filewriters.Close();

            if (this.ProcessCompleteEvent != null)
            {
                ProcessCompleteEvent(this, new EventArgs());
            }
            Process.Start(rangFilePath);
        }
        /// <summary>
        /// Fills template.xlsx in the report folder. Time, current and depth of each GatherDataList
        /// record go to rows 2 onward of the third worksheet part. Pile header values go to the
        /// last part.
        /// </summary>
        public void ExportExcelDataReport(PileViewModel pileViewModel)
        {
            string tempPath = GetExportFilePath();

            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            string rangFilePath = Path.Combine(tempPath, pileViewModel.PileName+".xlsx");
            // A failed copy is reported and ends the export, so no stale file is filled.
            try
            {
                // template.xlsx is read from the process's current directory, and an existing
                // export of the same pile is overwritten.
                File.Copy(Path.Combine(Directory.GetCurrentDirectory(), "template.xlsx"), rangFilePath, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return;
            }

            
            using (FileStream fs = new FileStream(rangFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
            {
                UriFixer.FixInvalidUri(fs, brokenUri => FixUri(brokenUri));
            }
            SpreadsheetDocument document = SpreadsheetDocument.Open(rangFilePath, true);
            WorkbookPart workbookPart = document.WorkbookPart;

            // The template must hold at least three worksheet parts, or Skip(2).First() throws.
            WorksheetPart workSheetPart = document.WorkbookPart.WorksheetParts.Skip(2).First();

            SheetData sheetData = workSheetPart.Worksheet.GetFirstChild<SheetData>();
            WorksheetPart workSheetPart2 = document.WorkbookPart.WorksheetParts.Skip(1).First();
            SheetData sheetData2 = workSheetPart2.Worksheet.GetFirstChild<SheetData>();

            WorksheetPart workSheetPartSummary = document.WorkbookPart.WorksheetParts.First();
            SheetData sheetDataSummary = workSheetPartSummary.Worksheet.GetFirstChild<SheetData>();

            WorksheetPart workSheetPartCollect = document.WorkbookPart.WorksheetParts.Last();
            SheetData sheetDataCollect = workSheetPartCollect.Worksheet.GetFirstChild<SheetData>();

            uint iInitRow = 2; //数据采集开始行
            int ProcessIndex = 0;
            Worksheet ws=null;
            Row worksheetInitRow = null;
            foreach (GatherDataViewModel item in pileViewModel.GatherDataList)
            {
                 ws = workSheetPart.Worksheet;
                // GetRow makes sure row iInitRow exists before its cells are looked up; GetCell
                // would also create it.
                worksheetInitRow = GetRow(sheetData, iInitRow);
                // Each value goes through the UpdateValue overload that matches its type, for
                // example the TimeSpan overload for a time of day.
                UpdateValue(ws, GetCell(sheetData, string.Format("A{0}", iInitRow)), item.Time);
                UpdateValue(ws, GetCell(sheetData, string.Format("B{0}", iInitRow)), item.current);
                UpdateValue(ws, GetCell(sheetData, string.Format("C{0}", iInitRow)), item.depth);

                iInitRow++;
                if (this.ProcessEvent != null)
                {
                    // ProcessIndex starts at 0 and is incremented after the event.
                    ProcessEvent(this, new ProcessEventArg { DataCount = pileViewModel.GatherDataList.Count, ProcessIndex = ProcessIndex });
                }
                ProcessIndex++;
            }

            iInitRow = 2;
             ws = workSheetPartCollect.Worksheet;

            // The header block on the last part. K2 and D5 both receive BeginTime.
            UpdateValue(ws, GetCell(sheetDataCollect, "K2"), pileViewModel.BeginTime);
            UpdateValue(ws, GetCell(sheetDataCollect, "J3"), pileViewModel.machineNo);
            UpdateValue(ws, GetCell(sheetDataCollect, "D4"), pileViewModel.PileName);
            UpdateValue(ws, GetCell(sheetDataCollect, "D5"), pileViewModel.BeginTime);
            UpdateValue(ws, GetCell(sheetDataCollect, "D6"), pileViewModel.EndTime);
            UpdateValue(ws, GetCell(sheetDataCollect, "J6"), pileViewModel.MaxDepth);
            UpdateValue(ws, GetCell(sheetDataCollect, "D8"), pileViewModel.PenetrationTime);
            UpdateValue(ws, GetCell(sheetDataCollect, "J8"), pileViewModel.CompactionTime);

            workbookPart.Workbook.Save();
            document.Close();
            if (this.ProcessCompleteEvent != null)
            {
                ProcessCompleteEvent(this, new EventArgs());
            }
            Process.Start(rangFilePath);
        }
        /// <summary>
        /// Copies StatisticTemplate.xlsx to Statistic.xlsx in the dated Excel folder and writes
        /// into the last worksheet part, starting at row 4. The first item's PileName goes to C4.
        /// </summary>
        public void ExportExcelDataReport(List<StatisticDataModel> MyStatisticDatas)
        {
            string tempPath = GetExportExcelFilePath();

            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            string rangFilePath = Path.Combine(tempPath, "Statistic.xlsx");

            File.Copy(Path.Combine(Directory.GetCurrentDirectory(), "StatisticTemplate.xlsx"), rangFilePath, true);

            using (FileStream fs = new FileStream(rangFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
            {
                UriFixer.FixInvalidUri(fs, brokenUri => FixUri(brokenUri));
            }
            SpreadsheetDocument document = SpreadsheetDocument.Open(rangFilePath, true);
            WorkbookPart workbookPart = document.WorkbookPart;
            WorksheetPart workSheetPart = document.WorkbookPart.WorksheetParts.Last();
            SheetData sheetData = workSheetPart.Worksheet.GetFirstChild<SheetData>();
            Worksheet workSheet = workSheetPart.Worksheet;

            uint iAggreInitRow = 4; //总体开始行
            foreach (StatisticDataModel tmp in MyStatisticDatas)
            {
                if (iAggreInitRow == 4)
                {
                    UpdateValue(workSheet, GetCell(sheetData, string.Format("C{0}", iAggreInitRow)), tmp.PileName);
                }
                else
                {

                    Row r = new Row();
                    Cell c1 = new Cell() { DataType = CellValues.String };
                    c1.CellValue = new CellValue("aa");
                    r.AppendChild(c1);
                    sheetData.Append(r);
                }
                iAggreInitRow++;
            }
            
            workbookPart.Workbook.Save();
            document.Close();
            if (this.ProcessCompleteEvent != null)
            {
                ProcessCompleteEvent(this, new EventArgs());
            }
            Process.Start(rangFilePath);
        }
        private string DateTime2String(int TotalSecs)
        {
            DateTime dtbase = new DateTime(1970, 1, 1, 8, 0, 0);
            dtbase = dtbase.AddSeconds(TotalSecs);
            return dtbase.ToString("HH:mm:ss");
        }
        /// <summary>
        /// Turns a count of seconds into a date by adding it to the fixed base moment in the code,
        /// which is at 08:00. So 57600 seconds reaches midnight and gives the day after the base
        /// day. The '/' is the culture's date separator.
        /// </summary>
        private string Date2String(int TotalSecs)
        {
            DateTime dtbase = new DateTime(1970, 1, 1, 8, 0, 0);
            dtbase = dtbase.AddSeconds(TotalSecs);
            return dtbase.ToString("yyyy/MM/dd");
        }
        private string DateTimeDiff(int Seconds1, int Seconds2)
        {
            TimeSpan ts = new TimeSpan(0, 0, 0, Seconds2 - Seconds1-2);

            int i = (int)ts.TotalMinutes;
            int j = Seconds2 - Seconds1 - (i * 60);
            if (j == 60)
            {
                i++;
                j = 0;
            }
            return i.ToString() + "分" + j.ToString() + "秒";
        }
        /// <summary>
        /// Fills the first worksheet part of template.xlsx with the pile name in I4, the first
        /// record's date in C6, and four label texts in row 10. An MsStartRowId of 0 takes all
        /// records. Any other value keeps only records whose rowId is at most MsStartRowId, and the
        /// export stops with a message when none remain. An exception shows a single message
        /// instead of raising the completion event and opening the file.
        /// </summary>
        public void ExportExcelDataReport(PileViewModel pileViewModel, int MsStartRowId)
        {
            
            // Stays empty unless the try block runs to its end. The check after the catch uses it
            // to decide whether to raise the event and open the file.
            string rangFilePath = "";
            string tempPath = GetExportFilePath();
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            try
            {
                rangFilePath = Path.Combine(tempPath, pileViewModel.PileName + ".xlsx");

                File.Copy(Path.Combine(Directory.GetCurrentDirectory(), "template.xlsx"), rangFilePath, true);

                using (FileStream fs = new FileStream(rangFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                {
                    UriFixer.FixInvalidUri(fs, brokenUri => FixUri(brokenUri));
                }
                SpreadsheetDocument document = SpreadsheetDocument.Open(rangFilePath, true);
                WorkbookPart workbookPart = document.WorkbookPart;
                WorksheetPart workSheetPart = document.WorkbookPart.WorksheetParts.First();
                SheetData sheetData = workSheetPart.Worksheet.GetFirstChild<SheetData>();

                // Row 9 is the base row; the labels are written one row below it.
                uint iInitRow = 9; //数据采集开始行

                Row worksheetInitRow;
                worksheetInitRow = GetRow(sheetData, iInitRow);
                

                //更新Excel文件右上角的单元格数据
                UpdateValue(workSheetPart.Worksheet, GetCell(sheetData, "I4"), pileViewModel.PileName);
                // Date2String reads CurrentTime as seconds from its base moment. With an empty
                // GatherDataList, First() throws here and the catch below shows its message.
                UpdateValue(workSheetPart.Worksheet, GetCell(sheetData, "C6"), Date2String(pileViewModel.GatherDataList.First().CurrentTime));

                List<GatherDataViewModel> msGatherDatatmp = new List<GatherDataViewModel>();
                
                bool iszk = false;
                if (pileViewModel.GatherDataList.Count > 0)
                {
                    if (MsStartRowId == 0)
                    {
                        // The ordered list is only tested for being non-empty before the labels
                        // are written.
                        msGatherDatatmp = (pileViewModel.GatherDataList.OrderBy(c => c.CurrentTime)).ToList();
                        if (msGatherDatatmp.Count > 0) iszk = true;
                    }
                    else {
                        msGatherDatatmp = (pileViewModel.GatherDataList.Where(c => c.rowId <= MsStartRowId).OrderBy(c => c.CurrentTime)).ToList();
                        if (msGatherDatatmp.Count > 0) iszk = true;
                    }
                }
                else {
                    // Both messages close the document and return from inside the try block, so
                    // no completion event is raised and the file is not opened.
                    document.Close();
                    System.Windows.Forms.MessageBox.Show("无可用数据，无法输出。请关闭输出进度提示窗，检查数据。");
                    return;
                }

                if (!iszk)
                {
                    document.Close();
                    System.Windows.Forms.MessageBox.Show("无造孔数据，无法输出信息。请关闭输出进度提示窗，检查数据。");
                    return;
                }

                // Moves to row 10, the row just after the base row, for the four labels.
                iInitRow++;
                UpdateValue(workSheetPart.Worksheet, GetCell(sheetData, string.Format("A{0}", iInitRow)), "现场监理：");
                UpdateValue(workSheetPart.Worksheet, GetCell(sheetData, string.Format("F{0}", iInitRow)), "值班终检：");
                UpdateValue(workSheetPart.Worksheet, GetCell(sheetData, string.Format("K{0}", iInitRow)), "班长：");
                UpdateValue(workSheetPart.Worksheet, GetCell(sheetData, string.Format("N{0}", iInitRow)), "记录员：");
                workbookPart.Workbook.Save();
                document.Close();
            }
            catch (Exception)
            {
                // As with the messages above, a failed export raises no completion event and
                // opens no file.
                rangFilePath = "";
                System.Windows.Forms.MessageBox.Show("请关闭打开的统计表或尝试点击该桩号后，再执行导出操作。");
            }
            if (rangFilePath != "")
            {
                if (this.ProcessCompleteEvent != null)
                {
                    ProcessCompleteEvent(this, new EventArgs());
                }
                Process.Start(rangFilePath);
            }
            
        }
        /// <summary>
        /// Writes one row per pile name into pileStatistics.xls, a copy of report.xls, using NPOI's
        /// HSSF model for the binary .xls format. Each pile's records are loaded from FilePath
        /// through GatherDataDataAccess. The row holds a serial number, date, name, coordinates,
        /// the start and end times and current statistics of the msState 0 and 1 phases, the
        /// greatest depth, and the machine number. The workbook is written back over the same file
        /// and is not opened afterwards.
        /// </summary>
        public void ExportGatherDataStatistic(List<string> pileNames, string FilePath, bool DataFixTag)
        {
            string tempPath = GetExportFilePath();

            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            string rangFilePath = Path.Combine(tempPath, "pileStatistics.xls");
            try
            {
                File.Copy(Path.Combine(Directory.GetCurrentDirectory(), "report.xls"), rangFilePath, true);
                //打开需要修改的excel文档
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return;
            }




            HSSFWorkbook wk;
            // The workbook is read fully into memory and the stream closed, so the same path can
            // be recreated for writing at the end.
            using (System.IO.FileStream fsa = System.IO.File.Open(rangFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                wk = new HSSFWorkbook(fsa); //把xls文件读入workbook变量，二进制的xls才能这样读，2007的xlsx用另外一种方法

                fsa.Close();
            }


            // Only the first sheet is filled.
            HSSFSheet worksheet = (HSSFSheet)wk.GetSheetAt(0); //EXCEL工作表

            // NPOI row indexes are zero-based, so 3 is the fourth sheet row, the template's styled
            // data row. dtNum is the one-based serial number written into column 0.
            int GatherDataIndex = 3;
            int dtNum = 1;
            foreach (string pileName in pileNames)
            {
                // A new data-access object is created for each pile, and each one reads from the
                // same FilePath.
                GatherDataDataAccess RecGatherDtatAccess = new GatherDataDataAccess(FilePath);
                List<GatherDataDataModel> GatherDatas = RecGatherDtatAccess.GetTableData(pileName, DataFixTag);
                List<GatherDataDataModel> msGatherDatatmp = new List<GatherDataDataModel>();
                List<GatherDataDataModel> zkGatherDatatmp = new List<GatherDataDataModel>();
                if (GatherDatas.Count > 0)
                {
                    HSSFRow SourceRow = null;
                    HSSFCell SourceCell = null;

                    // Row 3 already exists in the template. Each later pile gets a new row whose
                    // first 20 cells take the style of cell 0 in row 3, which covers every index
                    // from 0 to 19 written below.
                    if (GatherDataIndex > 3)
                    {
                        worksheet.CreateRow(GatherDataIndex);
                        SourceRow = (HSSFRow)worksheet.GetRow(GatherDataIndex);
                        HSSFRow FirstDataRow = (HSSFRow)worksheet.GetRow(3);
                        HSSFCell FirstDataCell = (HSSFCell)FirstDataRow.GetCell(0);//取第一行第一行列作为创建新行的参照样式，也就是从第一行复制的样式
                        for (int j = 0; j < 20; j++)
                        {//根据实际中情况修改20这个数字，20代表一次创建几列的数据
                            SourceCell = (HSSFCell)SourceRow.CreateCell(j);
                            SourceCell.CellStyle = FirstDataCell.CellStyle;
                        }
                    }

                    SourceRow = (HSSFRow)worksheet.GetRow(GatherDataIndex);

                    // The cells written here must exist: for row 3 they come from the template,
                    // and otherwise GetCell returns null. The serial number is written as text.
                    SourceRow.GetCell(0).SetCellValue(Convert.ToString(dtNum));
                    SourceRow.GetCell(1).SetCellValue(GatherDatas.Last().recDate.ToShortDateString());
                    // Underscores in the pile name are shown as hyphens, so A_12 becomes A-12.
                    SourceRow.GetCell(2).SetCellValue(pileName.Replace('_', '-'));
                    SourceRow.GetCell(3).SetCellValue(GatherDatas.Last().NCoordinate);
                    SourceRow.GetCell(4).SetCellValue(GatherDatas.Last().ECoordinate);
                    // Records are split by msState into phase 0 and phase 1, each kept in rowId
                    // order, so First and Last give the phase's first and last recorded times. A
                    // phase with no records leaves its five cells as the template has them.
                    msGatherDatatmp = GatherDatas.OrderBy(c => c.rowId).Where(c => c.msState == 0).ToList();
                    zkGatherDatatmp = GatherDatas.OrderBy(c => c.rowId).Where(c => c.msState == 1).ToList();
                    if (msGatherDatatmp.Count > 0)
                    {
                        SourceRow.GetCell(6).SetCellValue(msGatherDatatmp.First().recTime.ToString());
                        SourceRow.GetCell(7).SetCellValue(msGatherDatatmp.Last().recTime.ToString());
                        // Min, Max and Average use only records with a positive current. A phase
                        // with no such record gets 0 for each.
                        SourceRow.GetCell(8).SetCellValue(msGatherDatatmp.Where(c => c.current > 0).Select(c => c.current).DefaultIfEmpty().Min().ToString("n2"));
                        SourceRow.GetCell(9).SetCellValue(msGatherDatatmp.Where(c => c.current > 0).Select(c => c.current).DefaultIfEmpty().Max().ToString("n2"));
                        SourceRow.GetCell(10).SetCellValue(msGatherDatatmp.Where(c => c.current > 0).Select(c => c.current).DefaultIfEmpty().Average().ToString("n2"));
                    }
                    if (zkGatherDatatmp.Count > 0)
                    {
                        SourceRow.GetCell(11).SetCellValue(zkGatherDatatmp.First().recTime.ToString());
                        SourceRow.GetCell(12).SetCellValue(zkGatherDatatmp.Last().recTime.ToString());
                        SourceRow.GetCell(13).SetCellValue(zkGatherDatatmp.Where(c => c.current > 0).Select(c => c.current).DefaultIfEmpty().Min().ToString("n2"));
                        SourceRow.GetCell(14).SetCellValue(zkGatherDatatmp.Where(c => c.current > 0).Select(c => c.current).DefaultIfEmpty().Max().ToString("n2"));
                        SourceRow.GetCell(15).SetCellValue(zkGatherDatatmp.Where(c => c.current > 0).Select(c => c.current).DefaultIfEmpty().Average().ToString("n2"));
                    }

                    // The greatest depth is taken over all of the pile's records, whatever their
                    // phase, and formatted with two decimals.
                    SourceRow.GetCell(18).SetCellValue(GatherDatas.Max(c => c.depth).ToString("n2"));

                    SourceRow.GetCell(19).SetCellValue(GatherDatas.Last().machineNo);

                    int bjnum = 0;
                    SourceRow.GetCell(16).SetCellValue(Convert.ToString(bjnum));
                }
                else
                {
                    // A message is shown for each pile with no data. The loop still advances
                    // GatherDataIndex and dtNum, so that pile leaves an unfilled row and a gap in
                    // the numbering.
                    MessageBox.Show("无对应数据");
                }
                GatherDataIndex++;
                dtNum++;
            }
            // FileMode.Create truncates the copied file and the whole workbook is written out
            // again. The completion event is raised inside the using block, before the stream is
            // closed.
            using (System.IO.FileStream fs = new System.IO.FileStream(rangFilePath, System.IO.FileMode.Create))
            {
                wk.Write(fs);
                if (this.ProcessCompleteEvent != null)
                {
                    ProcessCompleteEvent(this, new EventArgs());
                }
            }
        }

        #region 修改文件命名空间URL

        /// <summary>
        /// Ignores the broken text and returns the same absolute Uri each time. Every address that
        /// cannot be parsed is therefore replaced by one valid value.
        /// </summary>
        private static Uri FixUri(String brokenUri)

        {

            return new Uri("http://broken-link/");

        }
        #endregion

        public void SetExcelFormController()
        {

        }

        /// <summary>
        /// Replaces any formula on the cell and sets the calculate-cell flag. No cached result is
        /// written, so the value appears when the spreadsheet program recalculates. Formula text is
        /// stored without a leading '='.
        /// </summary>
        private void UpdateCellFormula(Cell cell, string value)
        {
            cell.CellFormula = new CellFormula(value);
            cell.CellFormula.CalculateCell = true;
        }
        /// <summary>
        /// 更新格式中的值
        /// </summary>
        /// <param name="workSheet"></param>
        /// <param name="cell"></param>
        private void UpdateValue(Worksheet workSheet, Cell cell, string value)
        {
            // Stores the text with the String data type, so a number passed as text, like J6,
            // stays text in the sheet.
            cell.CellValue = new CellValue(value);
            cell.DataType = new EnumValue<CellValues>(CellValues.String);
        }
        private void UpdateValue(Worksheet workSheet, Cell cell, DateTime value)
        {
            // Stores the value with the Date data type.
            cell.CellValue = new CellValue(DateTimeValue.FromDateTime(value).Value);
            cell.DataType = new EnumValue<CellValues>(CellValues.Date);
        }
        private void UpdateValue(Worksheet workSheet, Cell cell, TimeSpan value)
        {
            // Keeps only the hours, minutes and seconds, placed on the fixed base date in the
            // code, with the Date data type. The Days part is dropped, so 1.02:03:04 becomes
            // 02:03:04.
            cell.CellValue = new CellValue(DateTimeValue.FromDateTime(new DateTime(1900, 1, 1, value.Hours, value.Minutes, value.Seconds)).Value);
            cell.DataType = new EnumValue<CellValues>(CellValues.Date);
        }
        private void UpdateValue(Worksheet workSheet, Cell cell, double value)
        {
            // Stores the value with the Number data type, so the sheet can calculate with it.
            cell.CellValue = new CellValue(value);
            cell.DataType = new EnumValue<CellValues>(CellValues.Number);
        }

        /// <summary>
        /// 根据单元格地址获取单元格对象
        /// </summary>
        /// <param name="sheetData"></param>
        /// <param name="addressName"></param>
        /// <returns></returns>
        private Cell GetCell(SheetData sheetData, string addressName)
        {
            //转换单元格地址
            uint colIndex = GetRowIndex(addressName);

            //获取行对象
            Row row = GetRow(sheetData, colIndex);

            //获取结果的对象
            Cell result = row.Elements<Cell>().Where(c => c.CellReference.Value == addressName).FirstOrDefault();
            // The lookup matches the exact, case-sensitive reference, for example "B12", and every
            // existing cell in the row needs a CellReference. When no cell matches, a new one is
            // inserted into the row.
            if (result == null)
            {
                return CreateCell(row, addressName);
            }
            else
            {
                return result;

            }
        }

        /// <summary>
        /// 根据单元格地址创建单元格
        /// </summary>
        /// <param name="row"></param>
        /// <param name="address"></param>
        /// <returns></returns>
        private Cell CreateCell(Row row, String address)
        {
            // Keeps cells in order by inserting before the first existing cell whose reference
            // compares greater, ignoring case. For example, adding C12 to a row holding A12 and
            // D12 puts it before D12. When no cell compares greater, refCell stays null and
            // InsertBefore appends the new cell at the end.
            Cell refCell = null;

            /////对单元格进行排序
            foreach (Cell cell in row.Elements<Cell>())
            {
                if (string.Compare(cell.CellReference.Value, address, true) > 0)
                {
                    refCell = cell;
                    break;
                }
            }

            Cell newCell = new Cell();
            newCell.CellReference = address;

            row.InsertBefore(newCell, refCell);
            return newCell;
        }

        private Row InsertRow(SheetData wsData, uint rowIndex)
        {
            Row row = wsData.Elements<Row>().Where(r => r.RowIndex.Value == rowIndex).FirstOrDefault();
            IEnumerable<Row> rows = wsData.Descendants<Row>().Where(r => r.RowIndex.Value >= rowIndex);
            Row newRow = (Row)row.Clone();
            foreach (Row r in rows)
            {
                uint newRowIndex = Convert.ToUInt32(r.RowIndex.Value + 1);

                foreach (Cell c in r.Elements<Cell>())
                {
                    string cellReference = c.CellReference.Value;
                    c.CellReference = new StringValue(cellReference.Replace(r.RowIndex.Value.ToString(), newRowIndex.ToString()));
                }
                r.RowIndex = new UInt32Value(newRowIndex);
            }
            wsData.InsertBefore(newRow, row);
            return newRow;
        }

        /// <summary>
        /// Returns the row with this RowIndex, or appends a new empty one after all existing rows.
        /// The new row is not placed by its index.
        /// </summary>
        private Row GetRow(SheetData wsData, uint rowIndex)
        {
            Row row = wsData.Elements<Row>().Where(r => r.RowIndex.Value == rowIndex).FirstOrDefault();
            if (row == null)
            {
                row = new Row();
                row.RowIndex = rowIndex;
                wsData.Append(row);
            }
            return row;
        }

        /// <summary>
        /// 从单元格地址中提取数字部分
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        private uint GetRowIndex(string address)
        {
            // Looks for the first position where a digit begins a tail that is all digits. In
            // "AB12", the tails starting at A and B fail, then "12" parses and 12 is returned. A
            // reference without digits returns 0.
            uint rowIndex = 0;
            for (int i = 0; i < address.Length; i++)
            {
                uint m = 0;
                string rindex = address.Substring(i, 1);
                if (uint.TryParse(rindex, out m))
                {
                    //如果当前位置截断剩下的部分能转换成数字则说明是行数
                    string s = address.Substring(i, address.Length - i);
                    if (uint.TryParse(s, out m))
                    {
                        //转换成功，则直接返回
                        rowIndex = m;
                        break;
                    }
                }
            }
            return rowIndex;
        }
    }
}
