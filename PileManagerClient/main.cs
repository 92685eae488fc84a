/*
 * Serves as the main MDI window for reading pile record databases and producing reports, Excel
 * exports and statistics from them. Open fills DbFilenames and sqliteFileList and docks a
 * PileInfoView child; the child's SelectedPileInfo event then sets mainFormPileViewModel, which
 * the single-pile print and export handlers read. The multi-pile items hand sqliteFileList to
 * ExcelTimePick, while the bulk export and statistic items walk the opened files themselves.
 * Several handlers look for .xlsx plan files in the folder of the first opened database and match
 * their rows to a pile by PointFull, using a row of zeros when nothing matches. Long exports run
 * on Task.Run and report progress to a FinishShow or FinishShow2 form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using PileManagerClient.ViewModel;
using PileManagerClient.Excel;
using RDLCPrinter;
using PileManagerClient.Enum;
using PileManagerClient.DataModel;
using PileManagerClient.DataAccess;
using PileManagerClient.Tool;
using PileTool.Tool;
using PileTool.DataModel;

namespace PileManagerClient
{
    public partial class main : Form
    {
        /// <summary>
        /// Paths picked in the Open dialog, replaced on each confirmed Open; the folder of the
        /// first path is where every handler looks for the .xlsx plan files.
        /// </summary>
        private string[] DbFilenames;
        /// <summary>
        /// One entry per opened file, holding its full path and file name; it is handed to
        /// PileInfoView and ExcelTimePick, and its PileList is read by the picture and statistic
        /// handlers.
        /// </summary>
        private List<ExcelFileInfoViewModel> sqliteFileList;
        /// <summary>
        /// The pile most recently reported by the list view with a non-null PileInfo; it stays null
        /// until then, and each single-pile handler checks it before printing.
        /// </summary>
        private PileViewModel mainFormPileViewModel;
        /// <summary>
        /// Loaded once in the constructor; this same instance is passed to PileInfoView,
        /// ExcelTimePick and ShapePara, and its DataOutputInterval drives the exports.
        /// </summary>
        private ShapeParaConfig shapeParaConfig;
        /// <summary>
        /// True only when the Language setting reads "CN" in any letter case; any other value
        /// leaves it false, so the menus and reports fall back to English.
        /// </summary>
        private bool ChineseLanguage;//界面使用的语言

        /// <summary>
        /// Progress dialog for the single-pile Excel export, created anew on each export and closed
        /// through GenerateExcelReport1_ProcessCompleteEvent; the bulk exports use locals of the
        /// same name instead.
        /// </summary>
        private FinishShow FinishShowTag;
        /// <summary>
        /// Point-info access for the file being processed in the plan-based statistic export,
        /// reassigned once per opened file.
        /// </summary>
        private IPointInfoDataAccess gatherDataDataAccess;
        /// <summary>
        /// Progress form created by the two statistic handlers after their work has started;
        /// GenerateExcelReport_ProcessEvent and GenerateExcelReport_ProcessCompleteEvent update and
        /// close it.
        /// </summary>
        private ProcessShow ProcessShowTag;

        public main()
        {
            // Must run first, because the language and visibility settings below change menu items
            // that InitializeComponent creates.
            InitializeComponent();

            // Loaded before ConstructionType is read, since that flag decides which menu items
            // stay visible.
            shapeParaConfig = ConfigTool.LoadConfig();

            var language = PileManagerClient.Properties.Settings.Default.Language;
            // ToUpper makes the comparison ignore case, so "cn" or "Cn" also selects Chinese.
            if (language.ToUpper() == "CN")
            {
                ChineseLanguage = true;
            }
            else if (language.ToUpper() == "EN")
            {
                ChineseLanguage = false;
            }

            // When ConstructionType is true, the fill and combined-curve entries are hidden in
            // both the single-pile and the multi-pile menus; nothing in this form makes them
            // visible again.
            if (shapeParaConfig.ConstructionType)
            {
                MenuItemPrintFills.Visible = false;
                MenuItemPrintAll.Visible = false;
                MenuItemMulPrintFills.Visible = false;
                MenuItemMulPrintAll.Visible = false;
            }

            // The designer already sets Chinese text, but MenuSet2Cn still runs, because some of
            // its wording differs, for example the exit item becomes 退出 rather than 关闭.
            if (ChineseLanguage)
            {
                MenuSet2Cn();
            }
            else
            {
                MenuSet2En();
            }
        }

        /// <summary>
        /// Gives the menu items their English text. The ampersand marks the access key, so
        /// "File(&amp;F)" opens with Alt+F. The date statistic, PDF-all, picture-all and
        /// combined-picture items keep their designer text, which is Chinese.
        /// </summary>
        private void MenuSet2En()
        {
            MenuItemFile.Text = "File(&F)";
            MenuItemOpen.Text = "Open(&O)";
            MenuItemImport.Text = "Import(&I)";
            MenuItemExport.Text = "Export(&E)";
            MenuItemExportAllData.Text = "Single Pile Data";
            MenuItemExportStatisticData.Text = "Statistic Data";
            MenuItemPrintAllData.Text = "All Single Pile";
            MenuItemEnStatistic.Text = "Statistic Data";

            MenuItemPrint.Text = "Single Pile Print(&P)";
            MenuItemMulpilePrint.Text = "Multiple Pile Print(&M)";
            MenuItemPrintDepth.Text = "Depth Trend";
            MenuItemPrintCurrent.Text = "Current Trend";
            MenuItemPrintFills.Text = "Fillings Trend";
            MenuItemDepthCurrent.Text = "Depth-Current Trends";
            MenuItemPrintAll.Text = "Trends all in one";

            MenuItemMulPrintDepth.Text = "Depth Trend";
            MenuItemMulPrintCurrent.Text = "Current Trend";
            MenuItemMulPrintFills.Text = "Fillings Trend";
            MenuItemMulDepthCurrent.Text = "Depth-Current Trends";
            MenuItemMulPrintAll.Text = "Trends all in one";

            MenuItemExit.Text = "Exit(&X)";

            MenuItemParaSet.Text = "Parameters Set";
        }


        /// <summary>
        /// Gives the menu items their Chinese text, with the same access keys as the English set,
        /// so switching languages never changes a shortcut.
        /// </summary>
        private void MenuSet2Cn()
        {
            MenuItemFile.Text = "文件(&F)";
            MenuItemOpen.Text = "打开(&O)";
            MenuItemImport.Text = "导入(&I)";
            MenuItemExport.Text = "导出(&E)";
            MenuItemExportAllData.Text = "单桩数据";
            MenuItemExportStatisticData.Text = "统计数据";
            MenuItemPrintAllData.Text = "全部单桩数据";
            MenuItemEnStatistic.Text = "施工统计";

            MenuItemPrint.Text = "单桩打印(&P)";
            MenuItemMulpilePrint.Text = "多桩打印(&M)";
            MenuItemPrintDepth.Text = "深度曲线";
            MenuItemPrintCurrent.Text = "电流曲线";
            MenuItemPrintFills.Text = "填料曲线";
            MenuItemDepthCurrent.Text = "深度电流曲线";
            MenuItemPrintAll.Text = "综合曲线";

            MenuItemMulPrintDepth.Text = "深度曲线";
            MenuItemMulPrintCurrent.Text = "电流曲线";
            MenuItemMulPrintFills.Text = "填料曲线";
            MenuItemMulDepthCurrent.Text = "深度电流曲线";
            MenuItemMulPrintAll.Text = "综合曲线";

            MenuItemExit.Text = "退出(&X)";

            MenuItemParaSet.Text = "参数设置";
        }
        private void MenuItemExit_Click(object sender, EventArgs e)
        {
            // Closing the MDI container also closes every child form docked inside it.
            this.Close();
        }

        private void MenuItemOpen_Click(object sender, EventArgs e)
        {
            // Any exception from the dialog, the file reads or the child form is caught below and
            // only shown; fields assigned before the failure keep their new values.
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                // Several databases can be chosen at once; only .db files are offered, even though
                // the title asks for a folder.
                ofd.Multiselect = true;
                ofd.Title = "请选择包含数据库的文件夹";
                ofd.Filter = "数据文件(*.db)|*.db";
                // A cancelled dialog leaves the earlier file list, child view and menu states
                // untouched.
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    DbFilenames = ofd.FileNames;

                    // The list is rebuilt from scratch, so files from an earlier Open never carry
                    // over into a new one.
                    sqliteFileList = new List<ExcelFileInfoViewModel>();
                    foreach (var filename in DbFilenames)
                    {
                        FileInfo fileInfo = new FileInfo(filename);
                        ExcelFileInfoViewModel fileInfoModel = new ExcelFileInfoViewModel();
                        fileInfoModel.FilePath = fileInfo.FullName;
                        fileInfoModel.FileName = fileInfo.Name;
                        sqliteFileList.Add(fileInfoModel);
                    }

                    // Any PileInfoView left from an earlier Open is closed, found by its Name, so
                    // only the list view for the new files remains.
                    for (int i = 0; i < MdiChildren.Length; i++)
                    {
                        if (MdiChildren[i].Name.Equals("PileInfoView"))
                        {
                            MdiChildren[i].Close();
                        }

                    }
                    PileInfoView MyPileInfoView = new PileInfoView(sqliteFileList, 1, shapeParaConfig, ChineseLanguage);
                    // After an Open, Export and multi-pile printing are enabled, but single-pile
                    // Print stays disabled until the list view reports a selected pile.
                    MenuItemImport.Enabled = false;
                    MenuItemExport.Enabled = true;
                    MenuItemMulpilePrint.Enabled = true;
                    // This subscription keeps mainFormPileViewModel in step with whatever pile is
                    // picked in the new child view.
                    MyPileInfoView.SelectedPileInfo += MyPileInfoViewSubForm_SelectedPileInfo;
                    MyPileInfoView.MdiParent = this;
                    // With no border and Dock set to Fill, the child covers the whole MDI client
                    // area beneath the menu.
                    MyPileInfoView.FormBorderStyle = FormBorderStyle.None;
                    MyPileInfoView.Dock = DockStyle.Fill;
                    MyPileInfoView.Show();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Runs whenever the list view reports a selection. A null PileInfo is ignored, so the
        /// previous pile and the menus it enabled stay as they were.
        /// </summary>
        private void MyPileInfoViewSubForm_SelectedPileInfo(object sender, SelectedPileInfoViewModelEventArg e)
        {
            if (e.PileInfo != null)
            {
                mainFormPileViewModel = e.PileInfo;
                // Enabling these here means single-pile printing only becomes reachable once a
                // pile has been chosen.
                MenuItemPrint.Enabled = true;
                MenuItemExportAllData.Enabled = true;
            }

        }

        private void MenuItemImport_Click(object sender, EventArgs e)
        {
            // Shown modally, so the main window is blocked until the import dialog closes.
            Form form = new importExcel();
            form.ShowDialog();
        }

        /// <summary>
        /// Opens a depth-curve report for the selected pile. The last ReportForm argument is a
        /// depth label in the chosen language; with no selection, a message in both languages is
        /// passed along with the language flag instead.
        /// </summary>
        private void MenuItemPrintDepth_Click(object sender, EventArgs e)
        {
            if (mainFormPileViewModel == null)
            {
                UITool.MsgShow("未选择有效桩数据。请选定后再执行打印。", "No valid pile data was selected. Please select and then print.", ChineseLanguage);
            }
            else
            {
                ReportForm form;
                if (ChineseLanguage)
                {
                    form = new ReportForm(mainFormPileViewModel, Enum.Enums.ReportPageEnum.深度曲线, ChineseLanguage, "深度");
                }
                else
                {
                    form = new ReportForm(mainFormPileViewModel, Enum.Enums.ReportPageEnum.深度曲线, ChineseLanguage, "Depth");
                }

                // The report is shown without blocking, so several report windows can be open at
                // once.
                form.Show();
            }

        }

        /// <summary>
        /// Same flow as the depth report, but for the current curve, with "电流" or "Current" as the
        /// label.
        /// </summary>
        private void MenuItemPrintCurrent_Click(object sender, EventArgs e)
        {
            if (mainFormPileViewModel == null)
            {
                UITool.MsgShow("未选择有效桩数据。请选定后再执行打印。", "No valid pile data was selected. Please select and then print.", ChineseLanguage);
            }
            else
            {
                ReportForm form;
                if (ChineseLanguage)
                {
                    form = new ReportForm(mainFormPileViewModel, Enum.Enums.ReportPageEnum.电流曲线, ChineseLanguage, "电流");
                }
                else
                {
                    form = new ReportForm(mainFormPileViewModel, Enum.Enums.ReportPageEnum.电流曲线, ChineseLanguage, "Current");
                }
                form.Show();
            }
        }

        /// <summary>
        /// Same flow for the fill curve, labelled "填料量" or "Fillings"; this item is hidden when
        /// ConstructionType is set.
        /// </summary>
        private void MenuItemPrintFills_Click(object sender, EventArgs e)
        {
            if (mainFormPileViewModel == null)
            {
                UITool.MsgShow("未选择有效桩数据。请选定后再执行打印。", "No valid pile data was selected. Please select and then print.", ChineseLanguage);
            }
            else
            {
                ReportForm form;
                if (ChineseLanguage)
                {
                    form = new ReportForm(mainFormPileViewModel, Enum.Enums.ReportPageEnum.填料曲线, ChineseLanguage, "填料量");
                }
                else
                {
                    form = new ReportForm(mainFormPileViewModel, Enum.Enums.ReportPageEnum.填料曲线, ChineseLanguage, "Fillings");
                }
                form.Show();
            }

        }

        /// <summary>
        /// Same flow for the combined depth and current page, labelled "深度和电流" or
        /// "Depth&amp;Current".
        /// </summary>
        private void MenuItemDepthCurrent_Click(object sender, EventArgs e)
        {
            if (mainFormPileViewModel == null)
            {
                UITool.MsgShow("未选择有效桩数据。请选定后再执行打印。", "No valid pile data was selected. Please select and then print.", ChineseLanguage);
            }
            else
            {
                ReportForm form;
                if (ChineseLanguage)
                {
                    form = new ReportForm(mainFormPileViewModel, Enum.Enums.ReportPageEnum.深度电流, ChineseLanguage, "深度和电流");
                }
                else
                {
                    form = new ReportForm(mainFormPileViewModel, Enum.Enums.ReportPageEnum.深度电流, ChineseLanguage, "Depth&Current");
                }
                form.Show();
            }
        }

        /// <summary>
        /// Opens the vertical combined-curve report for the selected pile, with "综合曲线" or
        /// "AllInOne" as its name and an empty string for the third argument.
        /// </summary>
        private void MenuItemPrintAll_Click(object sender, EventArgs e)
        {
            if (mainFormPileViewModel == null)
            {
                UITool.MsgShow("未选择有效桩数据。请选定后再执行打印。", "No valid pile data was selected. Please select and then print.", ChineseLanguage);
            }
            else
            {
                var t = mainFormPileViewModel.SourceGatherDataList.Last().Time;
                string CombineFileName = "";
                if (ChineseLanguage)
                {
                    CombineFileName = "综合曲线";
                }
                else
                {
                    CombineFileName = "AllInOne";
                }
                ReportFormVertical form = new ReportFormVertical(mainFormPileViewModel, Enum.Enums.ReportPageEnum.综合曲线, "", ChineseLanguage, CombineFileName);
                form.Show();

            }
        }

        /// <summary>
        /// Exports the selected pile to Excel with the design values from the plan files. The work
        /// runs on a worker task while the UI thread waits in a modal progress dialog.
        /// </summary>
        private void MenuItemExportAllData_Click(object sender, EventArgs e)
        {
            if (mainFormPileViewModel == null)
            {
                return;
            }
            FinishShowTag = new FinishShow();
            GenerateExcelReport ExportReport = new GenerateExcelReport();
            // The handlers are attached before the task starts, so no progress or completion event
            // raised by the export can be missed.
            ExportReport.ProcessEvent += GenerateExcelReport1_ProcessEvent;
            ExportReport.ProcessCompleteEvent += GenerateExcelReport1_ProcessCompleteEvent;

            Task.Run(() =>
            {
              try
              {
                // The half-second pause runs on the worker thread, not the UI thread, which
                // meanwhile goes on to open the dialog below.
                Thread.Sleep(500);
                // GetFiles with no pattern lists only the top folder of the first database, so
                // plan files in subfolders are not found.
                DirectoryInfo root = new DirectoryInfo(Path.GetDirectoryName(DbFilenames[0]));

                FileInfo[] files = root.GetFiles();
                List<string> curveFilePaths = new List<string>();
                List<PointInfoDataModel> MethodParametersAll = new List<PointInfoDataModel>();
                foreach (var file in files)
                {
                    // The extension is lowercased before comparing, so ".XLSX" also counts as a
                    // plan file.
                    if (file.Extension.ToLower().Equals(".xlsx"))
                    {
                        curveFilePaths.Add(file.FullName);
                    }
                }

                // With no plan file, the export still gets exactly one design row, all zeros, so
                // code reading its first element has a row to use.
                if (curveFilePaths.Count == 0)
                {
                    MessageBox.Show("未找到excel的施工计划表文件，请将Excel版本的施工计划表文件复制至本文件夹。本次输出无法包含设计信息。");
                    MethodParametersAll.Add(new PointInfoDataModel()
                    {
                        NCoordinate = "0",
                        ECoordinate = "0",
                        SeabedLevel = 0,
                        DesBottomLevel = 0,
                        GroundLevel = 0,
                        DesTopLevel = 0
                    });

                }
                else
                {
                    List<PointInfoDataModel> TotalMethodParameters = new List<PointInfoDataModel>();
                    ExcelToAccess.Excel.ExcelTool ExcelTool = new ExcelToAccess.Excel.ExcelTool();

                    // The rows from every plan file in the folder are pooled, so a pile can match
                    // a row from any of them.
                    foreach (var path in curveFilePaths)
                    {
                        List<PointInfoDataModel> points = ExcelTool.ReadExcelFile(path);
                        TotalMethodParameters.AddRange(points);

                    }
                    // Record names use '_' where the plan uses '-', so "A_12" is looked up as
                    // "A-12"; the PointFull comparison is otherwise exact and case-sensitive.
                    string SelectedPileName = mainFormPileViewModel.PileName.Replace('_', '-');
                    MethodParametersAll = TotalMethodParameters.Where(c => c.PointFull == SelectedPileName).ToList();
                    if (MethodParametersAll.Count == 0)
                    {
                        MessageBox.Show("选定桩未匹配到施工计划表信息。本次输出无法包含设计信息。");
                        MethodParametersAll.Add(new PointInfoDataModel()
                        {
                            NCoordinate = "0",
                            ECoordinate = "0",
                            SeabedLevel = 0,
                            DesBottomLevel = 0,
                            GroundLevel = 0,
                            DesTopLevel = 0
                        });
                    }
                }

                // The output interval comes from the shared configuration, so a change made in
                // ShapePara applies to the next export.
                ExportReport.ExportGatherData(mainFormPileViewModel, shapeParaConfig.DataOutputInterval, MethodParametersAll);
              }
              catch (Exception exception)
              {
                  // A failure is shown, and then the completion handler is called directly so the
                  // modal dialog does not stay open.
                  MessageBox.Show(exception.Message);
                  GenerateExcelReport1_ProcessCompleteEvent(ExportReport, EventArgs.Empty);
              }
            });

            // ShowDialog blocks this handler until the completion event closes the dialog, so the
            // export raises that event, or a failure closes the dialog the same way.
            FinishShowTag.ShowDialog();
        }

        /// <summary>
        /// Passes each progress report from the single-pile export to the progress dialog as the
        /// current index and total count.
        /// </summary>
        private void GenerateExcelReport1_ProcessEvent(object sender, ProcessEventArg e)
        {
            FinishShowTag.SetPageProcess(e.ProcessIndex, e.DataCount);
        }

        /// <summary>
        /// Forwards progress to the same dialog in the same way as the handler above.
        /// </summary>
        private void GenerateExcelReport1_ProcessEvent2(object sender, PileManagerClient.Excel.ProcessEventArg e)
        {
            FinishShowTag.SetPageProcess(e.ProcessIndex, e.DataCount);
        }

        private void GenerateExcelReport1_ProcessCompleteEvent(object sender, EventArgs e)
        {

            // Completion is raised on the worker task, so Close is marshalled onto the UI thread
            // with Invoke; closing the dialog also ends the ShowDialog call in the export handler.
            this.Invoke(new EventHandler(delegate { FinishShowTag.Close(); }));
        }

        /// <summary>
        /// Builds a statistics workbook for every pile in every opened database, combining design
        /// values from the plan files with figures computed from each pile's records.
        /// </summary>
        private void MenuItemExportStatisticData_Click(object sender, EventArgs e)
        {

            ExportStatistic ExportStatisticReport = new ExportStatistic();

            // DbFilenames is set only by Open, so this handler relies on a database having been
            // opened first; before that, DbFilenames is null.
            DirectoryInfo root = new DirectoryInfo(Path.GetDirectoryName(DbFilenames[0]));

            FileInfo[] files = root.GetFiles();
            List<string> curveFilePaths = new List<string>();
            foreach (var file in files)
            {
                if (file.Extension.ToLower().Equals(".xlsx"))
                {
                    curveFilePaths.Add(file.FullName);
                }
            }

            // Unlike the single-pile export, this report stops entirely when no plan file exists,
            // because every row needs design data.
            if (curveFilePaths.Count == 0)
            {
                MessageBox.Show("未找到excel的施工计划表文件，请将Excel版本的施工计划表文件复制至本文件夹。本次无法输出。");
                return;
            }
            else
            {
                // An empty or cancelled input box, or its prompt text left as it is, falls back to
                // today's date as yyyyMMdd, e.g. 20240315; any other text is passed through
                // unchanged.
                string DateString = Microsoft.VisualBasic.Interaction.InputBox("请输入日期前缀", "统计信息日期前缀获取", "请在这里输入日期值", -1, -1);
                if (string.IsNullOrEmpty(DateString) || DateString == "请在这里输入日期值")
                {
                    DateString = DateTime.Now.ToString("yyyyMMdd");
                }

                List<StatisticDataModel> MyStatisticDatas = new List<StatisticDataModel>();

                // Each opened file is read twice: once through GatherDataDataAccess for
                // statistics, and once through the factory with type "db" for the pile names.
                foreach (var sqliteFile in this.sqliteFileList)
                {
                    GatherDataDataAccess PrintAllDataAccess = new GatherDataDataAccess(sqliteFile.FilePath);
                    List<string> pileNames = new List<string>();
                    this.gatherDataDataAccess = PointInfoDataAccessFactory.GetPointInfoDataAccess("db", sqliteFile.FilePath);
                    pileNames.AddRange(this.gatherDataDataAccess.GetPointNameList());
    
                    // The plan files are read again for every database file, so adding more
                    // databases repeats this work.
                    List<PointInfoDataModel> TotalMethodParameters = new List<PointInfoDataModel>();
                    ExcelToAccess.Excel.ExcelTool ExcelTool = new ExcelToAccess.Excel.ExcelTool();
                    string SelectedPileName;

                    foreach (var path in curveFilePaths)
                    {
                        List<PointInfoDataModel> points = ExcelTool.ReadExcelFile(path);
                        TotalMethodParameters.AddRange(points);

                    }
                    // A folder whose plan files yield no rows skips all of that database's piles,
                    // with a single message box.
                    if (TotalMethodParameters.Count > 0)
                    {
                        foreach (var dataName in pileNames)
                        {
                            SelectedPileName = dataName.Replace('_', '-');
                            List<PointInfoDataModel> MethodParametersAll = TotalMethodParameters.Where(c => c.PointFull == SelectedPileName).ToList();
                            // A message box appears for every pile with no plan row, so a database
                            // with many unmatched piles shows the box many times.
                            if (MethodParametersAll.Count == 0)
                            {
                                MessageBox.Show("选定桩未匹配到施工计划表信息。本次输出无法包含设计信息。");
                                MethodParametersAll.Add(new PointInfoDataModel()
                                {
                                    NCoordinate = "0",
                                    ECoordinate = "0",
                                    SeabedLevel = 0,
                                    DesBottomLevel = 0,
                                    GroundLevel = 0,
                                    DesTopLevel = 0
                                });
                            }

                            // Only the first matching plan row is used when several share a name.
                            // DesignX takes ECoordinate and DesignY takes NCoordinate, and the
                            // design bottom is filled from BottomElevation.
                            MyStatisticDatas.Add(new StatisticDataModel()
                            {
                                PileName = SelectedPileName,
                                DesignX = MethodParametersAll[0].ECoordinate,
                                DesignY = MethodParametersAll[0].NCoordinate,
                                GroundLevel = MethodParametersAll[0].GroundLevel.ToString(),
                                DesBottomLevel = MethodParametersAll[0].BottomElevation.ToString(),
                                DesTopLevel = MethodParametersAll[0].DesTopLevel.ToString(),
                                TopElevation = MethodParametersAll[0].TopElevation.ToString(),
                                IslandId = MethodParametersAll[0].IslandId

                            });

                            // The statistics are computed between the plan row's top and bottom
                            // elevations and then copied onto the record just added, found through
                            // Last.
                            StatisticPileDataModel dataStatistic = PrintAllDataAccess.GetTableStatisticData(dataName, true, shapeParaConfig.DataOutputInterval, MethodParametersAll[0].TopElevation, MethodParametersAll[0].BottomElevation);
                            MyStatisticDatas.Last().StartTime = dataStatistic.StartTime;
                            MyStatisticDatas.Last().EndTime = dataStatistic.EndTime;
                            MyStatisticDatas.Last().ActualLength = dataStatistic.ActualLength;
                            MyStatisticDatas.Last().TotalEneergySpend = dataStatistic.TotalJ.ToString();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Excel版施工计划表文件，无有效数据。");
                    }
                }
                // The workbook is written on a worker task, and this handler returns without
                // waiting for it; DateString becomes the report's date prefix.
                Task.Run(() =>
              {
                  ExportStatisticReport.GenerateStatisticData(MyStatisticDatas, DateString);
              });

                ProcessShowTag = new ProcessShow();

            }

        }

        /// <summary>
        /// Forwards progress reports to the statistic progress form.
        /// </summary>
        private void GenerateExcelReport_ProcessEvent(object sender, ProcessEventArg e)
        {
            ProcessShowTag.SetPageProcess(e.ProcessIndex, e.DataCount);
        }

        private void GenerateExcelReport_ProcessCompleteEvent(object sender, EventArgs e)
        {
            // Invoked onto the UI thread for the same reason as the single-pile completion
            // handler, because the event comes from a worker thread.
            this.Invoke(new EventHandler(delegate { ProcessShowTag.Close(); }));
        }


        private void MenuItemDateStatistic_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Exports every pile in every opened database to Excel, one at a time on a worker task,
        /// then opens Explorer at the path the export reports.
        /// </summary>
        private void MenuItemPrintAllData_Click(object sender, EventArgs e)
        {
            GatherDataDataAccess PrintAllDataAccess;
            List<PileDataExportAllInfo> PileDataExportList = new List<PileDataExportAllInfo>();
            // The database type is taken from the first file's extension and used for every file.
            string DatabaseType = Path.GetExtension(sqliteFileList[0].FileName).TrimStart('.');
            foreach (var sqliteFile in this.sqliteFileList)
            {
                // Each file gets its own accessor of the type taken from the first file; a file
                // with no pile names adds nothing to the list.
                IPointInfoDataAccess gatherDataDataAccess = PointInfoDataAccessFactory.GetPointInfoDataAccess(DatabaseType, sqliteFile.FilePath);
     
                List<string> pileNames =  gatherDataDataAccess.GetPointNameList();
                if (pileNames.Count > 0)
                {
                    foreach (string pn in pileNames)
                    {
                        PileDataExportList.Add(new PileDataExportAllInfo()
                        {
                            PileName = pn,
                            PileFilePath = sqliteFile.FilePath
                        });
                    }
                }
            }

            // index starts at 1, so the first progress update reads "1 of N" before any pile has
            // been written.
            int index = 1;
            if (PileDataExportList.Count > 0)
            {
                string ExportFilePath = "";

                // This local dialog hides the field of the same name and is shown without
                // blocking, so the UI stays usable while the worker runs.
                FinishShow FinishShowTag = new FinishShow();
                FinishShowTag.Show();
                FinishShowTag.SetPageProcess(index, PileDataExportList.Count);
                // One GenerateExcelReport instance is shared across all piles, along with
                // ExportFilePath.
                GenerateExcelReport ExportReport = new GenerateExcelReport();

                Task.Run(() =>
                {
                    foreach (PileDataExportAllInfo item in PileDataExportList)
                    {
                        try
                        {
                            // Each pile gets a model of its own on this worker thread, so another
                            // export or print running at the same time never reads it.
                            PileViewModel PileViewModel4PrintAll = new PileViewModel();
                            PrintAllDataAccess = new GatherDataDataAccess(item.PileFilePath);
                            List<GatherDataDataModel> gatherDataList = PrintAllDataAccess.GetTableData(item.PileName, true);
                            // The new model is filled from the pile's raw records at the
                            // configured output interval.
                            PrintAllDataAccess.GatherData2ViewData(PileViewModel4PrintAll, gatherDataList, shapeParaConfig.DataOutputInterval);

                            if (PileViewModel4PrintAll == null)
                            { return; }

                            // The name is set after the conversion step, so the export always sees
                            // the name from the record list.
                            PileViewModel4PrintAll.PileName = item.PileName;
                            Thread.Sleep(500);
                            // The plan folder is scanned again for every pile, so plan files added
                            // during a long export are picked up by later piles.
                            DirectoryInfo root = new DirectoryInfo(Path.GetDirectoryName(DbFilenames[0]));
                            
                            FileInfo[] files = root.GetFiles();
                            List<string> curveFilePaths = new List<string>();
                            foreach (var file in files)
                            {
                                if (file.Extension.ToLower().Equals(".xlsx"))
                                {
                                    curveFilePaths.Add(file.FullName);
                                }
                            }

                            List<PointInfoDataModel> MethodParametersAll = new List<PointInfoDataModel>();
                            if (curveFilePaths.Count == 0)
                            {
                                MessageBox.Show("未找到excel的施工计划表文件，请将Excel版本的施工计划表文件复制至本文件夹。本次输出无法包含设计信息。");
                                // Without plan files the pile is exported with a zero design row,
                                // as the single pile export does.
                                MethodParametersAll.Add(new PointInfoDataModel()
                                {
                                    NCoordinate = "0",
                                    ECoordinate = "0",
                                    SeabedLevel = 0,
                                    DesBottomLevel = 0,
                                    GroundLevel = 0,
                                    DesTopLevel = 0
                                });
                            }
                            else
                            {
                                List<PointInfoDataModel> TotalMethodParameters = new List<PointInfoDataModel>();
                                ExcelToAccess.Excel.ExcelTool ExcelTool = new ExcelToAccess.Excel.ExcelTool();

                                foreach (var path in curveFilePaths)
                                {
                                    List<PointInfoDataModel> points = ExcelTool.ReadExcelFile(path);
                                    TotalMethodParameters.AddRange(points);

                                }
                                string SelectedPileName = item.PileName.Replace('_', '-');

                                MethodParametersAll = TotalMethodParameters.Where(c => c.PointFull == SelectedPileName).ToList();
                                if (MethodParametersAll.Count == 0)
                                {
                                    MessageBox.Show("选定桩未匹配到施工计划表信息。本次输出无法包含设计信息。");
                                    MethodParametersAll.Add(new PointInfoDataModel()
                                    {
                                        NCoordinate = "0",
                                        ECoordinate = "0",
                                        SeabedLevel = 0,
                                        DesBottomLevel = 0,
                                        GroundLevel = 0,
                                        DesTopLevel = 0
                                    });
                                }
                            }

                            // This update reports the pile about to be written, before its export
                            // runs.
                            FinishShowTag.SetPageProcess(index, PileDataExportList.Count);

                            // ExportFilePath is passed by ref, so the value left by the last
                            // export is the one handed to Explorer after the loop. This call uses
                            // the model's own DataOutputInterval, not the configuration's.
                            ExportReport.ExportGatherDataAll(PileViewModel4PrintAll, PileViewModel4PrintAll.DataOutputInterval, MethodParametersAll, ref ExportFilePath);

                            // index only advances on a successful export, so failed piles
                            // leave the progress count short of the total.
                            index++;

                        }
                        catch
                        {
                            MessageBox.Show("记录文件打开失败，请检查后重试");
                        }
                    }
                    // Runs once all piles have been tried, from the worker thread.
                    System.Diagnostics.Process.Start("explorer.exe", ExportFilePath);
                });
            }
            else
            {
                // Reached when none of the opened files lists any pile; no dialog or task is
                // started.
                MessageBox.Show("No pile data in the selected file.Try again.");
                return;
            }


        
        }

        /// <summary>
        /// Opens the time picker for combined-curve PDF output across all opened files. It passes
        /// false for the flag that the depth, current and fill multi-prints pass as true.
        /// </summary>
        private void MenuItemPDFAll_Click(object sender, EventArgs e)
        {
            var TimePickForm = new ExcelTimePick(sqliteFileList, ChineseLanguage,false,Enums.ReportPageEnum.综合曲线,shapeParaConfig);
            TimePickForm.Show();
        }

        /// <summary>
        /// Renders a combined-curve picture for each pile listed for the first opened file, on a
        /// worker task, then opens the Curves folder.
        /// </summary>
        private void MenuItemPICAll_Click(object sender, EventArgs e)
        {
            GatherDataDataAccess PrintAllDataAccess;
            List<PileViewModel> SelectedPileInfos = sqliteFileList[0].PileList;

            // The plan files are checked once on the UI thread before the task starts; the task
            // then relies on this flag and on ExcelFilesPath.
            bool DesignFileExist = true;
            DirectoryInfo root = new DirectoryInfo(Path.GetDirectoryName(DbFilenames[0]));

            FileInfo[] files = root.GetFiles();
            List<string> ExcelFilesPath = new List<string>();
            foreach (var file in files)
            {
                if (file.Extension.ToLower().Equals(".xlsx"))
                {
                    ExcelFilesPath.Add(file.FullName);
                }
            }

            if (ExcelFilesPath.Count == 0)
            {
                MessageBox.Show("未找到excel的施工计划表文件，请将Excel版本的施工计划表文件复制至本文件夹。本次输出无法包含设计信息。");
                DesignFileExist = false;
            }

            // Reassigned inside the task for each pile; it holds the dashed form of the current
            // pile's name.
            string CurrentPileName="";
            int index = 1;
            // FinishShow2 is shown without blocking; FinishedSet marks it done after the loop.
            FinishShow2 FinishShowTag = new FinishShow2();

            FinishShowTag.Show();
            FinishShowTag.SetPageProcess(index, SelectedPileInfos.Count);
            Task.Run(() =>
            {             
                foreach (PileViewModel item in SelectedPileInfos)
                {
                    try
                    {                      
                        PrintAllDataAccess = new GatherDataDataAccess(item.PileFilePath);
                        // Each pile's full data comes from its own record file as a fresh model,
                        // so the changes made below do not touch the list view's models.
                        PileViewModel PileViewModel4PrintAll = PrintAllDataAccess.GetPrintAllData(item.PileName);

                        List<PointInfoDataModel> MethodParametersAll = new List<PointInfoDataModel>();
                        CurrentPileName = item.PileName.Replace("_", "-");
                        if (DesignFileExist)
                        {
                            List<PointInfoDataModel> TotalMethodParameters = new List<PointInfoDataModel>();
                            ExcelToAccess.Excel.ExcelTool ExcelTool = new ExcelToAccess.Excel.ExcelTool();

                            foreach (var path in ExcelFilesPath)
                            {
                                List<PointInfoDataModel> points = ExcelTool.ReadExcelFile(path);
                                TotalMethodParameters.AddRange(points);

                            }

                            // The plan files are read again for every pile in the loop.
                            MethodParametersAll = TotalMethodParameters.Where(c => c.PointFull == CurrentPileName).ToList();
                            if (MethodParametersAll.Count == 0)
                            {
                                MessageBox.Show("选定桩未匹配到施工计划表信息。本次输出无法包含设计信息。");
                                MethodParametersAll.Add(new PointInfoDataModel()
                                {
                                    NCoordinate = "0",
                                    ECoordinate = "0",
                                    SeabedLevel = 0,
                                    DesBottomLevel = 0,
                                    GroundLevel = 0,
                                    DesTopLevel = 0
                                });
                            }
                        }
                        else
                        {
                            MethodParametersAll.Add(new PointInfoDataModel()
                            {
                                NCoordinate = "0",
                                ECoordinate = "0",
                                SeabedLevel = 0,
                                DesBottomLevel = 0,
                                GroundLevel = 0,
                                DesTopLevel = 0
                            });
                        }

                        PileViewModel4PrintAll.ExcelPrintPileName = CurrentPileName;
          
                        // Elevations are negated into depths. For example, BottomElevation 12.5
                        // and DesTopLevel 2.0 give DesignBottom -12.5, DesignTop -2.0 and
                        // CalDesignDepth -12.5 - (-2.0) = -10.5.
                        PileViewModel4PrintAll.DesignBottom = -1 * MethodParametersAll.First().BottomElevation;
                        PileViewModel4PrintAll.DesignTop = -1 * MethodParametersAll.First().DesTopLevel;
                        PileViewModel4PrintAll.ActualTop = -1 * MethodParametersAll.First().TopElevation;
                        // Here DesignX takes NCoordinate and DesignY takes ECoordinate.
                        PileViewModel4PrintAll.DesignX = MethodParametersAll.First().NCoordinate;
                        PileViewModel4PrintAll.DesignY = MethodParametersAll.First().ECoordinate;
                        PileViewModel4PrintAll.CalDesignDepth = PileViewModel4PrintAll.DesignBottom - PileViewModel4PrintAll.DesignTop;

                        // Both totals come from the last record; Energy is multiplied by 3600, so
                        // an Energy of 2.5 gives 9000.
                        PileViewModel4PrintAll.WaterConsumption = PileViewModel4PrintAll.SourceGatherDataList.Last().WflowTotal;
                        PileViewModel4PrintAll.EnergyConsumption = PileViewModel4PrintAll.SourceGatherDataList.Last().Energy * 3600;

                        // Each depth is shifted by ActualTop. With TopElevation 3, ActualTop is -3
                        // and a depth of 10 becomes 7; the model is thrown away afterwards, so the
                        // shift is never undone.
                        foreach (var dataItem in PileViewModel4PrintAll.SourceGatherDataList)
                        {
                            dataItem.depth = PileViewModel4PrintAll.ActualTop + dataItem.depth;
                        }

                        string CombineFileName = "";
                        if (ChineseLanguage)
                        {
                            CombineFileName = "综合曲线";
                        }
                        else
                        {
                            CombineFileName = "AllInOne";
                        }

                        ReportFormVertical TempReportForm = new ReportFormVertical(PileViewModel4PrintAll, Enum.Enums.ReportPageEnum.综合曲线, "", ChineseLanguage, CombineFileName);
                        // The report is built only to get its LocalReport, which BillPrint.Run2
                        // renders under the pile name.
                        BillPrint.Run2(TempReportForm.LocalReport, PileViewModel4PrintAll.PileName);
                        FinishShowTag.SetPageProcess(index, SelectedPileInfos.Count);
                        // index only advances for piles that render, so failed piles leave the
                        // progress count short of the total.
                        index++;
                    }

                    catch
                    {
                        MessageBox.Show("输出过程遇到异常，请检查后在输出");
                    }
                }
                FinishShowTag.FinishedSet();
                // The Curves folder is resolved against the process working directory, not the
                // program's own folder.
                string PictureCurvePath = Path.Combine(Environment.CurrentDirectory, "Curves");
                System.Diagnostics.Process.Start("explorer.exe", PictureCurvePath);

            });
        }

        /// <summary>
        /// Writes a combined-curve picture for the selected pile on the UI thread, using the same
        /// plan lookup as the single-pile Excel export.
        /// </summary>
        private void MenuItemPrintAllPIC_Click(object sender, EventArgs e)
        {
            if (mainFormPileViewModel == null)
            {
                MessageBox.Show("未选择有效桩数据。请选定后再执行打印。");
            }
            else
            {
                // Looks for plan files in the folder of the first opened database, not the folder
                // of the selected pile.
                DirectoryInfo root = new DirectoryInfo(Path.GetDirectoryName(DbFilenames[0]));

                FileInfo[] files = root.GetFiles();
                List<string> curveFilePaths = new List<string>();
                List<PointInfoDataModel> MethodParametersAll = new List<PointInfoDataModel>();
                foreach (var file in files)
                {
                    if (file.Extension.ToLower().Equals(".xlsx"))
                    {
                        curveFilePaths.Add(file.FullName);
                    }
                }

                // Missing plan files or an unmatched pile fall back to a row of zeros, so the
                // picture is still written, only without design values.
                if (curveFilePaths.Count == 0)
                {
                    MessageBox.Show("未找到excel的施工计划表文件，请将Excel版本的施工计划表文件复制至本文件夹。本次输出无法包含设计信息。");
                    MethodParametersAll.Add(new PointInfoDataModel()
                    {
                        NCoordinate = "0",
                        ECoordinate = "0",
                        SeabedLevel = 0,
                        DesBottomLevel = 0,
                        GroundLevel = 0,
                        DesTopLevel = 0
                    });
                }
                else
                {
                    List<PointInfoDataModel> TotalMethodParameters = new List<PointInfoDataModel>();
                    ExcelToAccess.Excel.ExcelTool ExcelTool = new ExcelToAccess.Excel.ExcelTool();

                    foreach (var path in curveFilePaths)
                    {
                        List<PointInfoDataModel> points = ExcelTool.ReadExcelFile(path);
                        TotalMethodParameters.AddRange(points);

                    }
                    string SelectedPileName = mainFormPileViewModel.PileName.Replace('_', '-');
                    MethodParametersAll = TotalMethodParameters.Where(c => c.PointFull == SelectedPileName).ToList();
                    if (MethodParametersAll.Count == 0)
                    {
                        MessageBox.Show("选定桩未匹配到施工计划表信息。本次输出无法包含设计信息。");
                        MethodParametersAll.Add(new PointInfoDataModel()
                        {
                            NCoordinate = "0",
                            ECoordinate = "0",
                            SeabedLevel = 0,
                            DesBottomLevel = 0,
                            GroundLevel = 0,
                            DesTopLevel = 0
                        });
                    }
                }

                // This and the lines below mutate the selected pile's model itself, so the changed
                // design values remain for any later print of the same selection.
                mainFormPileViewModel.ExcelPrintPileName = mainFormPileViewModel.PileName.Replace("_", "-");

                // Negated as in the batch picture. For example, TopElevation 3 gives ActualTop -3,
                // which the depth shift below relies on.
                mainFormPileViewModel.DesignBottom = -1 * MethodParametersAll.First().BottomElevation;
                mainFormPileViewModel.DesignTop = -1 * MethodParametersAll.First().DesTopLevel;
                mainFormPileViewModel.ActualTop = -1 * MethodParametersAll.First().TopElevation;
                mainFormPileViewModel.DesignX = MethodParametersAll.First().NCoordinate;
                mainFormPileViewModel.DesignY = MethodParametersAll.First().ECoordinate;
                // The start and end times and the construction date are all formatted from the
                // model's penetration start and compaction end times.
                mainFormPileViewModel.PileStartTime = mainFormPileViewModel.PenetrationStartTime.ToString("HH:mm:ss");
                mainFormPileViewModel.PileEndTime = mainFormPileViewModel.CompactionEndTime.ToString("HH:mm:ss");
                mainFormPileViewModel.ConstructDate = mainFormPileViewModel.PenetrationStartTime.ToString("yyyy/MM/dd");
                mainFormPileViewModel.CalDesignDepth = mainFormPileViewModel.DesignBottom - mainFormPileViewModel.DesignTop;

                // Taken from the last record; Energy is multiplied by 3600 in the same way as in
                // the batch picture export.
                mainFormPileViewModel.WaterConsumption = mainFormPileViewModel.SourceGatherDataList.Last().WflowTotal;
                mainFormPileViewModel.EnergyConsumption = mainFormPileViewModel.SourceGatherDataList.Last().Energy * 3600;

                // Depths are offset in place on the selected model for the picture only, and put
                // back once it is written, so a later print of the same pile starts from the
                // recorded depths.
                foreach (var item in mainFormPileViewModel.SourceGatherDataList)
                {
                    item.depth = mainFormPileViewModel.ActualTop + item.depth;
                }

                string CombineFileName = "";
                if (ChineseLanguage)
                {
                    CombineFileName = "综合曲线";
                }
                else
                {
                    CombineFileName = "AllInOne";
                }

                ReportFormVertical form = new ReportFormVertical(mainFormPileViewModel, Enum.Enums.ReportPageEnum.综合曲线, "", ChineseLanguage, CombineFileName);
                // The shifted depths must still be in place when Run2 renders, so the restore loop
                // comes only after this call.
                BillPrint.Run2(form.LocalReport, mainFormPileViewModel.PileName);
                foreach (var item in mainFormPileViewModel.SourceGatherDataList)
                {
                    // This subtracts the same ActualTop that was added. With ActualTop -3, a shown
                    // depth of 7 goes back to the recorded 10.
                    item.depth = item.depth - mainFormPileViewModel.ActualTop;
                }
                string PictureCurvePath = Path.Combine(Environment.CurrentDirectory, "Curves");
                System.Diagnostics.Process.Start("explorer.exe", PictureCurvePath);

            }
        }

        /// <summary>
        /// Builds a statistics workbook from the PileList of every opened file, with no plan files
        /// and no date prefix. Each row carries only the name, start, end and length.
        /// </summary>
        private void MenuItemEnStatistic_Click(object sender, EventArgs e)
        {
            ExportStatistic ExportStatisticReport = new ExportStatistic();
            List<StatisticDataModel> MyStatisticDatas = new List<StatisticDataModel>();
            foreach (var sqliteFile in this.sqliteFileList)
            {
                foreach (var pv in sqliteFile.PileList)
                {
                    string dataName = pv.PileName;
                    // Each pile is read from its own record file.
                    GatherDataDataAccess PrintAllDataAccess = new GatherDataDataAccess(pv.PileFilePath);

                    // This overload takes no design elevations, unlike the plan-based statistic
                    // export.
                    StatisticPileDataModel dataStatistic = PrintAllDataAccess.GetTableStatisticData(dataName, true,shapeParaConfig.DataOutputInterval);

                    MyStatisticDatas.Add(new StatisticDataModel()
                    {
                        PileName = dataName,
                        StartTime = dataStatistic.StartTime,
                        EndTime = dataStatistic.EndTime,
                        ActualLength = dataStatistic.ActualLength

                    });
                }
            }

            // The workbook is written on a worker task, and the handler returns at once.
            Task.Run(() =>
            {
                ExportStatisticReport.GenerateStatisticData(MyStatisticDatas);
            });

            ProcessShowTag = new ProcessShow();
        }

        /// <summary>
        /// Each multi-pile item opens a time picker over all opened files for one report page;
        /// these run without blocking, so several pickers can be open together.
        /// </summary>
        private void MenuItemMulPrintDepth_Click(object sender, EventArgs e)
        {
            var TimePickForm = new ExcelTimePick(sqliteFileList, ChineseLanguage,true,Enums.ReportPageEnum.深度曲线,shapeParaConfig);
            TimePickForm.Show();
        }

        /// <summary>
        /// Same as the depth multi-print, for the current page.
        /// </summary>
        private void MenuItemMulPrintCurrent_Click(object sender, EventArgs e)
        {
            var TimePickForm = new ExcelTimePick(sqliteFileList, ChineseLanguage,true,Enums.ReportPageEnum.电流曲线,shapeParaConfig);
            TimePickForm.Show(); 
        }

        /// <summary>
        /// Same as the depth multi-print, for the fill page; this item is hidden when
        /// ConstructionType is set.
        /// </summary>
        private void MenuItemMulPrintFills_Click(object sender, EventArgs e)
        {
            ExcelTimePick TimePickForm = new ExcelTimePick(sqliteFileList, ChineseLanguage,true,Enums.ReportPageEnum.填料曲线,shapeParaConfig);
            TimePickForm.Show();
        }

        /// <summary>
        /// Same as the depth multi-print, for the combined depth and current page.
        /// </summary>
        private void MenuItemMulDepthCurrent_Click(object sender, EventArgs e)
        {
            var TimePickForm = new ExcelTimePick(sqliteFileList, ChineseLanguage,true,Enums.ReportPageEnum.深度电流,shapeParaConfig);
            TimePickForm.Show();
        }

        /// <summary>
        /// The combined page passes false for the flag, as the PDF-all item does.
        /// </summary>
        private void MenuItemMulPrintAll_Click(object sender, EventArgs e)
        {
            ExcelTimePick TimePickForm = new ExcelTimePick(sqliteFileList,ChineseLanguage,false,Enums.ReportPageEnum.综合曲线,shapeParaConfig);
            TimePickForm.Show();

        }

        /// <summary>
        /// Keeps a single parameter window open. An existing form named "ShapePara" is brought to
        /// the front; otherwise a new one is created on the same shapeParaConfig instance this form
        /// uses.
        /// </summary>
        private void MenuItemParaSet_Click(object sender, EventArgs e)
        {
            FormCollection openedForms = Application.OpenForms;
            bool ExistTag = false;
            foreach (Form item in openedForms)
            {
                if (item.Name.Equals("ShapePara"))
                {
                    ExistTag = true;
                    item.Activate();
                    break;
                }
            }
            if (ExistTag == false)
            {
                var formTemp = new ShapePara(shapeParaConfig);
                formTemp.Show();
            }
        }
    }
}
