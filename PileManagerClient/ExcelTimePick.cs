/*
 * Exports one report image for each pile whose start time falls in a chosen date range. The
 * constructor flattens the piles of every given file into PileList and presets the pickers to the
 * earliest and latest pile dates. BtnPrint_Click filters that list through GetPilesInRange and
 * reloads each pile's print data from its own file. It builds a landscape or portrait report with
 * the stored page and language and passes its LocalReport to BillPrint.Run2, which writes the PNG.
 * A failure on one pile is reported and the loop moves on.
 */
using PileManagerClient.DataAccess;
using PileManagerClient.Enum;
using PileManagerClient.Tool;
using PileManagerClient.ViewModel;
using PileTool.Tool;
using RDLCPrinter;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PileManagerClient
{
    /// <summary>
    /// 多桩打印：选择日期范围，将范围内每根桩的报表输出为图片，保存到Curves文件夹
    /// </summary>
    public partial class ExcelTimePick : Form
    {
        /// <summary>
        /// Piles from every file passed in, flattened once; the picker defaults and the range
        /// filter both read this list.
        /// </summary>
        private readonly List<PileViewModel> PileList;
        private readonly bool ChineseLanguage;
        private readonly bool Landscape;
        private readonly Enums.ReportPageEnum ReportPage;

        public ExcelTimePick(List<ExcelFileInfoViewModel> sqliteFileList, bool chineseLanguage, bool landscape, Enums.ReportPageEnum reportPage, ShapeParaConfig shapeParaConfig)
        {
            InitializeComponent();
            // PileInfoView collects the piles of all opened files into the first entry's list.
            PileList = sqliteFileList.SelectMany(c => c.PileList).ToList();
            ChineseLanguage = chineseLanguage;
            Landscape = landscape;
            ReportPage = reportPage;
            if (PileList.Count > 0)
            {
                // The pickers start at the dates of the earliest and latest pile, so pressing
                // Print straight away covers every pile; with no piles they keep the designer
                // values.
                DateTimePickerFrom.Value = PileList.Min(c => c.CreateTime).Date;
                DateTimePickerTo.Value = PileList.Max(c => c.CreateTime).Date;
            }
            // The designer texts are Chinese, so only the English case needs overriding.
            if (!ChineseLanguage)
            {
                this.Text = "Multiple Pile Print";
                LabelFrom.Text = "From";
                LabelTo.Text = "To";
                BtnPrint.Text = "Print";
            }
        }

        /// <summary>
        /// 开始时间在所选日期范围内(含首尾两天)的桩
        /// </summary>
        public List<PileViewModel> GetPilesInRange(DateTime from, DateTime to)
        {
            // The upper bound is midnight after the To day and is exclusive, so the whole last day
            // counts: From 3 May, To 5 May keeps times from 3 May 00:00 up to, but not including,
            // 6 May 00:00. A From after To gives an empty list.
            return PileList.Where(c => c.CreateTime >= from.Date && c.CreateTime < to.Date.AddDays(1)).OrderBy(c => c.CreateTime).ToList();
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            List<PileViewModel> piles = GetPilesInRange(DateTimePickerFrom.Value, DateTimePickerTo.Value);
            // Returns before the progress bar is touched when nothing matches.
            if (piles.Count == 0)
            {
                UITool.MsgShow("所选日期范围内没有桩数据。", "No pile was built in the selected date range.", ChineseLanguage);
                return;
            }
            // The Maximum equals the pile count, so the bar is full after the last pile whether
            // each pile succeeded or failed.
            progressBar1.Maximum = piles.Count;
            progressBar1.Value = 0;
            foreach (PileViewModel pile in piles)
            {
                try
                {
                    // Print data is reloaded by name from the pile's own file rather than taken
                    // from the list entry.
                    PileViewModel printData = new GatherDataDataAccess(pile.PileFilePath).GetPrintAllData(pile.PileName);
                    if (Landscape)
                    {
                        // Each report form lives only for its render and is disposed before the
                        // next pile.
                        using (ReportForm form = new ReportForm(printData, ReportPage, ChineseLanguage, ReportSuffix()))
                        {
                            // The PNG takes the pile name as its file name, so a later pile with
                            // the same name replaces the earlier file.
                            BillPrint.Run2(form.LocalReport, printData.PileName);
                        }
                    }
                    else
                    {
                        using (ReportFormVertical form = new ReportFormVertical(printData, ReportPage, "", ChineseLanguage, ReportSuffix()))
                        {
                            BillPrint.Run2(form.LocalReport, printData.PileName);
                        }
                    }
                }
                catch
                {
                    // Any exception for this pile shows a message naming it; the loop continues
                    // and the bar still advances.
                    UITool.MsgShow("桩 " + pile.PileName + " 输出过程遇到异常，请检查后再输出", "Pile '" + pile.PileName + "' could not be printed, check the record please.", ChineseLanguage);
                }
                // Refresh repaints at once, because this loop runs on the UI thread and would
                // otherwise hold off painting until it ends.
                progressBar1.Value++;
                progressBar1.Refresh();
            }
            // Shown even if some piles failed; the folder named here is the one BillPrint.Run2
            // writes to.
            UITool.MsgShow("曲线图片已保存至 " + Path.Combine(Environment.CurrentDirectory, "Curves"), "The curve pictures are saved in " + Path.Combine(Environment.CurrentDirectory, "Curves"), ChineseLanguage);
        }

        /// <summary>
        /// 报表名称后缀，与单桩打印菜单所用的相同
        /// </summary>
        private string ReportSuffix()
        {
            // The suffix follows page and language; any value other than the first four, 综合曲线
            // included, gives the combined-curve name.
            switch (ReportPage)
            {
                case Enums.ReportPageEnum.深度曲线: return ChineseLanguage ? "深度" : "Depth";
                case Enums.ReportPageEnum.电流曲线: return ChineseLanguage ? "电流" : "Current";
                case Enums.ReportPageEnum.填料曲线: return ChineseLanguage ? "填料量" : "Fillings";
                case Enums.ReportPageEnum.深度电流: return ChineseLanguage ? "深度和电流" : "Depth&Current";
                default: return ChineseLanguage ? "综合曲线" : "AllInOne";
            }
        }
    }
}
