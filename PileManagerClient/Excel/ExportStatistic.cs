/*
 * Fills a copy of StatisticTemplate.xlsx from the working directory with one row per
 * StatisticDataModel, saves it under a dated export folder and launches it. Both overloads create
 * the folder, copy the template over any same-day file, load it with NPOI and stamp a title cell.
 * They then clone a template row per record, close the read stream and write the workbook back to
 * the same path. The date-string overload fills an 18-column layout from Excel row 8 and moves a
 * footer row; the other fills seven columns from row 3.
 */
namespace PileManagerClient.Excel
{
    using NPOI.SS.UserModel;
    using NPOI.XSSF.UserModel;
    using PileTool.DataModel;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;

    internal class ExportStatistic
    {
        /// <summary>
        /// Today's date as a yyyy-MM-dd subfolder of the configured export root.
        /// </summary>
        private string GetExportExcelFilePath()
        {
            return Path.Combine(Properties.Settings.Default.ExportExcelFilePath, DateTime.Now.ToString("yyyy-MM-dd"));
        }

        public void GenerateStatisticData(List<StatisticDataModel> MyStatisticDatas, string DateString)
        {
            string exportExcelFilePath = this.GetExportExcelFilePath();
            if (!Directory.Exists(exportExcelFilePath))
            {
                Directory.CreateDirectory(exportExcelFilePath);
            }
            string exportFile = Path.Combine(exportExcelFilePath, "VC Daily Summary " + DateTime.Now.ToString("yyyMMdd") + ".xlsx");
            File.Copy(Path.Combine(Directory.GetCurrentDirectory(), "StatisticTemplate.xlsx"), exportFile, true);
            // rowIndex is the 1-based Excel row number of the row being filled; the template row
            // is 0-based index 7, i.e. Excel row 8.
            int rowIndex = 8;
            XSSFWorkbook workbook = null;
            using (FileStream file = File.Open(exportFile, FileMode.Open))
            {
                workbook = new XSSFWorkbook(file);
                ISheet sheet = workbook.GetSheetAt(0);
                IRow row = sheet.GetRow(5);
                ICell cell = row.GetCell(0);
                cell.SetCellValue(string.Format("Summary of VC Record {0}", DateTime.Now.ToString("yyyy-MM-dd")));

                int totalCounts = 1;
                foreach (StatisticDataModel model in MyStatisticDatas)
                {
                    // The first record fills the template row itself; later ones clone it to
                    // 0-based rowIndex - 1, so for the second record row 7 is copied to index 8,
                    // Excel row 9.
                    row = rowIndex != 8 ? sheet.CopyRow(7, rowIndex - 1) : sheet.GetRow(7);
                    row.GetCell(0).SetCellValue(totalCounts);
                    // For DateString "X" and the third record this gives "X--ON-VC-003"; d3 pads
                    // the counter to three digits.
                    row.GetCell(1).SetCellValue(DateString + "--ON-VC-"+ string.Format("{0:d3}", totalCounts));
                    row.GetCell(2).SetCellValue(model.PileName);
                    string[] pileNameParts = model.PileName.Split(new char[] { '-' });
                    // Takes the text before the first '-', or the whole name if it has none.
                    row.GetCell(4).SetCellValue(pileNameParts[0]);
                    row.GetCell(5).SetCellValue("E1");
                    row.GetCell(6).SetCellValue(model.StartTime);
                    row.GetCell(7).SetCellValue(model.EndTime);
                    // double.Parse uses the current culture and throws on empty or non-numeric
                    // text, aborting the export before the workbook is written.
                    row.GetCell(8).SetCellValue(double.Parse(model.DesignY));
                    row.GetCell(9).SetCellValue(double.Parse(model.DesignX));
                    row.GetCell(10).SetCellValue(4d);
                    row.GetCell(11).SetCellValue(double.Parse(model.TopElevation));
                    row.GetCell(12).SetCellValue(double.Parse(model.DesBottomLevel));
                    row.GetCell(13).SetCellValue(double.Parse(model.DesTopLevel));
                    // Formulas reference the same Excel row, e.g. "N9 - M9" for the second record.
                    row.GetCell(14).SetCellFormula(string.Format("N{0} - M{1}", rowIndex, rowIndex));
                    row.GetCell(15).SetCellValue(double.Parse(model.ActualLength));
                    row.GetCell(16).SetCellFormula(string.Format("L{0} - P{1}", rowIndex, rowIndex));
                    row.GetCell(17).SetCellValue(double.Parse(model.TotalEneergySpend));
                    rowIndex++;
                    totalCounts++;
                }
                // After three records rowIndex is 11; decrementing gives 10, the 0-based index
                // just below the last data row, where row 990 is copied before the original is
                // removed.
                rowIndex--;
                sheet.CopyRow(990, rowIndex);
                sheet.RemoveRow(sheet.GetRow(990));
            }
            using (FileStream stream = new FileStream(exportFile, FileMode.Create))
            {
                workbook.Write(stream);
            }
            Process.Start(exportFile);
        }

        public void GenerateStatisticData(List<StatisticDataModel> MyStatisticDatas)
        {
            string exportExcelFilePath = this.GetExportExcelFilePath();
            if (!Directory.Exists(exportExcelFilePath))
            {
                Directory.CreateDirectory(exportExcelFilePath);
            }
            string exportFile = Path.Combine(exportExcelFilePath, "Daily Summary " + DateTime.Now.ToString("yyyMMdd") + ".xlsx");
            File.Copy(Path.Combine(Directory.GetCurrentDirectory(), "StatisticTemplate.xlsx"), exportFile, true);
            int rowIndex = 3;
            XSSFWorkbook workbook = null;
            using (FileStream file = File.Open(exportFile, FileMode.Open))
            {
                workbook = new XSSFWorkbook(file);
                ISheet sheet = workbook.GetSheetAt(0);
                IRow row = sheet.GetRow(0);
                ICell cell = row.GetCell(0);
                cell.SetCellValue(string.Format("Summary of Record {0}", DateTime.Now.ToString("yyyy-MM-dd")));
                int totalCounts = 1;
                foreach (StatisticDataModel model in MyStatisticDatas)
                {
                    // Same cloning scheme as the other overload, with 0-based row 2 (Excel row 3)
                    // as the template row and no footer row to move.
                    row = rowIndex != 3 ? sheet.CopyRow(2, rowIndex - 1) : sheet.GetRow(2);
                    row.GetCell(0).SetCellValue(totalCounts);                                                       //编号
                    row.GetCell(1).SetCellValue(model.PileName);                                                            //桩名称
                    // DateTime.Parse throws on unparsable text; StartTime and EndTime are each
                    // split into a date column and a time column.
                    row.GetCell(2).SetCellValue(DateTime.Parse(model.StartTime).ToString("yyyy/MM/dd"));                    //施工日期
                    row.GetCell(3).SetCellValue(DateTime.Parse(model.EndTime).ToString("yyyy/MM/dd"));
                    row.GetCell(4).SetCellValue(DateTime.Parse(model.StartTime).ToString("HH:mm:ss"));                      //施工开始时间
                    row.GetCell(5).SetCellValue(DateTime.Parse(model.EndTime).ToString("HH:mm:ss"));                        //施工结束时间
                    row.GetCell(6).SetCellValue(double.Parse(model.ActualLength));                                          //实际打桩长度

                    rowIndex++;
                    totalCounts++;
                }
            }
            using (FileStream stream = new FileStream(exportFile, FileMode.Create))
            {
                workbook.Write(stream);
            }
            Process.Start(exportFile);
        }

    }
}
