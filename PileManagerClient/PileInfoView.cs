/*
 * Builds a list of piles from one or more record files and, when one is selected, loads its rows,
 * splits them into the penetration phase (msState 0 or 2) and the compaction phase (msState 1 or
 * 3), and binds both phases to the time charts. The constructor collects every pile into the first
 * file's PileList, newest first. Each processed selection runs RefreshSelectExcelFile, which reads
 * the rows and fills the pile view model. It then copies and trims the rows for plotting, fills
 * the summary labels, binds the shape chart when ShapeShowEnable allows, and raises
 * SelectedPileInfo. Fields written during loading are read later: TotalMinutes by the zoom
 * buttons, PileCasingLen by BindChartData, and ShapeShowEnable by the selection handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PileManagerClient.Tool;
using PileManagerClient.ViewModel;
using PileTool.Tool;
using System.IO;
using PileManagerClient.DataAccess;
using PileManagerClient.DataModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using Application = System.Windows.Forms.Application;



using System.Threading;

using NLog;
namespace PileManagerClient
{
    public partial class PileInfoView : Form
    {
        /// <summary>
        /// Reassigned once per file inside the constructor loop; selection loading opens its own
        /// accessor from the pile's file path instead.
        /// </summary>
        IPointInfoDataAccess gatherDataDataAccess;
        /// <summary>
        /// Extension without the leading dot, for example "db", taken from the first file. It is
        /// passed to the accessor factory for every read, including the casing-table files found by
        /// directory scan.
        /// </summary>
        string FileSuffix;
        /// <summary>
        /// Every pile found in any file is added to the PileList of element 0, and only that list
        /// is bound to the list box.
        /// </summary>
        List<ExcelFileInfoViewModel> SqliteFileList;

        List<GatherDataDataModel> gatherDataDataModelList = new List<GatherDataDataModel>();
        /// <summary>
        /// Pile currently selected in PileListBox; replaced on every processed selection change.
        /// </summary>
        PileViewModel pileViewModel;

        /// <summary>
        /// Selection gate counter. Changes are ignored and counted until it equals 3. For example,
        /// starting at 1, the first two changes only raise it to 2 and then 3, and the third change
        /// is the first one loaded.
        /// </summary>
        int FirstOpen;
        /// <summary>
        /// Time of the last loaded row in minutes, as set by GatherData2ViewData. The zoom buttons
        /// divide it, and BtnTimeZone clamps to it.
        /// </summary>
        double TotalMinutes;
        /// <summary>
        /// PileHead value of the last sorted row. It is written by RefreshSelectExcelFile and then
        /// used for MabeR, for cutting the casing length from the shape data, and as the head row
        /// depth in BindChartData.
        /// </summary>
        double PileCasingLen;
        double compactDuration;     // 振密总时长（单位：S）
        double idleCurrent;         // 空载电流
        int DataOutputInterval;
        /// <summary>
        /// Assigned in the constructor only after the pile list has been built.
        /// </summary>
        Logger logger ;
        /// <summary>
        /// Picks the Chinese or English text of each MsgShow pair, and forces the "zh-CN" culture
        /// when true.
        /// </summary>
        bool ChineseLanguage ;
        /// <summary>
        /// Culture name from the application settings, used when ChineseLanguage is false.
        /// </summary>
        string LanguageStr;
        /// <summary>
        /// Shape settings read throughout: ConstructionType hides tabs, CasingUsed enables the
        /// casing-table merge, PileType chooses the surface-row rule, and K6Para and
        /// DataOutputInterval are copied onto each pile.
        /// </summary>
        ShapeParaConfig ParaDatas;
        /// <summary>
        /// Set by RefreshSelectExcelFile from the fill check and Cal.GetTheoryRadius. If loading
        /// stops earlier (read error or no rows), it keeps the value from the previous pile.
        /// </summary>
        bool ShapeShowEnable = true;
        /// <summary>
        /// Passed to GetTableData on every read. Toggling it through BtnDataFix only affects the
        /// next pile loaded.
        /// </summary>
        bool DataFixTag = true;

        /// <summary>
        /// Raised at the end of each processed selection with the pile and the row id where its
        /// compaction phase began.
        /// </summary>
        public event EventHandler<SelectedPileInfoViewModelEventArg> SelectedPileInfo;

        /// <summary>
        /// Only builds the controls; no files are read and no pile list is bound.
        /// </summary>
        public PileInfoView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads every file's pile names, keeps piles whose first record yields a date string,
        /// sorts them newest first, and binds them to the list box. OpenTimes seeds the selection
        /// gate counter.
        /// </summary>
        public PileInfoView(List<ExcelFileInfoViewModel> sqliteFileList, int OpenTimes, ShapeParaConfig shapeParaConfig, bool ChineseLanguage)
        {
            InitializeComponent();
            // Settings culture, applied below only when ChineseLanguage is false.
            LanguageStr = PileManagerClient.Properties.Settings.Default.Language;

            SqliteFileList = sqliteFileList;
            FirstOpen = OpenTimes;
            ParaDatas = shapeParaConfig;
            this.ChineseLanguage = ChineseLanguage;

            // The file type is taken from the first file's extension. All files are read with that
            // access type.
            this.FileSuffix = Path.GetExtension(SqliteFileList[0].FileName).TrimStart('.');
            // Piles from all files are merged into one list; each entry keeps its own file path
            // for later reads.
            foreach (var item in SqliteFileList)
            {

                // Fresh per file, so names from one file are never re-checked against another
                // file's accessor.
                List<string> pilelist = new List<string>();
                // Each file replaces the shared accessor. After the loop it points at the last
                // file; a pile's table is read from the pile's own file.
                gatherDataDataAccess = PointInfoDataAccessFactory.GetPointInfoDataAccess(FileSuffix, item.FilePath);
                pilelist.AddRange(gatherDataDataAccess.GetPointNameList());
                if (pilelist.Count > 0)
                {
                    foreach (var pile in pilelist)
                    {
                        // The returned string becomes both the display suffix and the sort key
                        // below. An empty result means the pile has no rows.
                        String DateStr = gatherDataDataAccess.GetOneRecordData(pile);
                        if (string.IsNullOrEmpty(DateStr))
                        {

                            // The pile is left out of the list, and the loop moves on to the next
                            // name.
                            PileTool.Tool.UITool.MsgShow("桩号: " + pile + " 内无数据,该桩不在本次列表中显示", "No data in pile '" + pile + "',the pile name will not shown in the list",ChineseLanguage);
                        }
                        else
                        {
                            // ShowPileName is the list box DisplayMember, for example
                            // "P12(…date…)". DateTime.Parse throws for a non-empty string it
                            // cannot read, which ends the constructor.
                            SqliteFileList[0].PileList.Add(new PileViewModel { PileName = pile, ShowPileName = pile + "(" + DateStr + ")", CreateTime = DateTime.Parse(DateStr), PileFilePath = item.FilePath });
                        }


                    }
                }
                else
                {
                    // A file with no pile names shows this message. Application.Exit returns to
                    // this code, so the remaining files and the rest of the constructor still run.
                    PileTool.Tool.UITool.MsgShow("数据记录文件为空白，请检查。程序会自动关闭。", "The recorded file is blank,check please and the application will exit automatically.",ChineseLanguage);
                    Application.Exit();
                }
            }

            // Newest pile first, by the parsed first-record date.
            SqliteFileList[0].PileList = SqliteFileList[0].PileList.OrderByDescending(c => c.CreateTime).ToList();
            logger = LogManager.GetCurrentClassLogger();
            // Needs the controls from InitializeComponent, because it detaches tab pages from the
            // tab control.
            TagPageShowHide(ParaDatas);



            // Fills PileListBox through the binding source. Any selection change this causes
            // passes through the FirstOpen gate.
            pileViewModelBindingSource.DataSource = SqliteFileList[0].PileList;

            PileTool.Tool.UITool uitool = new PileTool.Tool.UITool();

            // The culture is switched before resources are applied, so the text follows the
            // configured language ("CN" names no culture of its own).
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(ChineseLanguage ? "zh-CN" : LanguageStr);

            uitool.ApplyResource(this);
        }

        /// <summary>
        /// When ConstructionType is true, the fill tab and the combined tab are removed by clearing
        /// their Parent; otherwise every tab stays. The selection handler also removes the combined
        /// tab on every load.
        /// </summary>
        private void TagPageShowHide(ShapeParaConfig ParaDatas)
        {

            if (ParaDatas.ConstructionType)
            {
                TabSandFlow.Parent = null;
                TabAllinOne.Parent = null;
                
            }
        }

        /// <summary>
        /// Loads the selected pile and redraws every chart and label from it, in this order:
        /// RefreshSelectExcelFile, copy, clean-up, phase split, chart binding, labels, shape chart,
        /// event.
        /// </summary>
        private void PileListBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Early changes are counted, not loaded; once the counter reaches 3 it stays there,
            // and every later change is processed.
            if (FirstOpen != 3)
            {
                FirstOpen += 1;
                return;
            }



            // The as-cast yields null when nothing or a non-pile item is selected, and the handler
            // then does nothing.
            pileViewModel = PileListBox.SelectedItem as PileViewModel;
            if (pileViewModel == null)
            {
                return;
            }
            // These three are filled by RefreshSelectExcelFile through ref and stay 0 when the
            // read fails or returns no rows.
            int MsStartRowId = 0;
            double PenetrationEnergyConsumption = 0;
            double LiftUpEnergyConsumption = 0;
            // Clears and refills the pile's lists. After a failed read, SourceGatherDataList is
            // empty and the chart block below is skipped, so the charts keep the previous pile's
            // points.
            RefreshSelectExcelFile(pileViewModel, FileSuffix, DataFixTag, ParaDatas, ChineseLanguage, ref MsStartRowId, ref PenetrationEnergyConsumption, ref LiftUpEnergyConsumption);

            // From now on, RefreshSelectExcelFile first sets NumericUpDownTime2 from this pile's
            // MaxTime when the pile is reloaded.
            pileViewModel.IsLoad = true;
            if (pileViewModel.SourceGatherDataList.Count > 0)
            {
                // New objects are built so that the clean-up step, which removes rows and rewrites
                // Time, leaves SourceGatherDataList untouched. The labels below still read the
                // uncleaned source.
                List<GatherDataViewModel> gatherDataViewModelList = new List<GatherDataViewModel>();
                foreach (var item in pileViewModel.SourceGatherDataList)
                {
                    GatherDataViewModel gatherDataViewModel = new GatherDataViewModel();

                        gatherDataViewModel.current = item.current;

                        // Zero or negative currents are plotted as 0.001 instead.
                        if (gatherDataViewModel.current <= 0)
                        {
                            gatherDataViewModel.current = 0.001;
                        }
                        gatherDataViewModel.depth = item.depth;
                        gatherDataViewModel.Energy = item.Energy;
                        gatherDataViewModel.Power = item.Power;
                        gatherDataViewModel.Aflow = item.Aflow;
                        gatherDataViewModel.AflowTotal = item.AflowTotal;
                        gatherDataViewModel.Wflow = item.Wflow;
                        gatherDataViewModel.WflowTotal = item.WflowTotal;
                        gatherDataViewModel.WPressure = item.WPressure;
                        gatherDataViewModel.MainForce = item.MainForce;
                        gatherDataViewModel.Time = item.Time;
                        gatherDataViewModel.recDate = item.recDate;
                        gatherDataViewModel.VibroSpeed = item.VibroSpeed;
                        gatherDataViewModel.msState = item.msState;
                        gatherDataViewModel.sandFlow = item.sandFlow;

                        gatherDataViewModelList.Add(gatherDataViewModel);

                }

                // Removes leading rows before the first steady descent and rebases Time so the
                // first kept row is at 0 minutes.
                GatherDataViewModelCleanUp(gatherDataViewModelList);

                List<GatherDataViewModel> PenetrationgatherDataViewModelList;
                List<GatherDataViewModel> CompactiongatherDataViewModelList;
                // Only the leading run of state 0 or 2 rows; any penetration rows after the first
                // compaction row are not in this list.
                PenetrationgatherDataViewModelList = GetPenetrationData(gatherDataViewModelList);
                // If the data does not start in penetration, every row, whatever its state, is
                // drawn as compaction.
                if (PenetrationgatherDataViewModelList.Count > 0)
                {
                    CompactiongatherDataViewModelList = GetCompactionData(gatherDataViewModelList);
                }
                else
                {
                    CompactiongatherDataViewModelList = gatherDataViewModelList;
                }

  

                // X is Time in minutes and Y is depth. The extra mapping binds each point's
                // ToolTip to the row's DepthToolTipString property.
                depthChart2.Series["Penetration"].Points.DataBind(PenetrationgatherDataViewModelList, "Time", "depth", "ToolTip=DepthToolTipString");

                depthChart2.Series["Compaction"].Points.DataBind(CompactiongatherDataViewModelList, "Time", "depth", "ToolTip=DepthToolTipString");
                // Rounds the last time down to a multiple of 5 and adds 5. For example, 23.4 min
                // gives (int)4.68 = 4, so 4*5+5 = 25; exactly 25.0 gives 30. Every time chart
                // below uses the same rule.
                depthChart2.ChartAreas[0].AxisX.Maximum = (int)(gatherDataViewModelList.Last().Time / 5) * 5 + 5;

                ampereChart2.Series["Penetration"].Points.DataBind(PenetrationgatherDataViewModelList, "Time", "current", "ToolTip=AmpereToolTipString");
                ampereChart2.Series["Compaction"].Points.DataBind(CompactiongatherDataViewModelList, "Time", "current", "ToolTip=AmpereToolTipString");
                ampereChart2.ChartAreas[0].AxisX.Maximum = (int)(gatherDataViewModelList.Last().Time / 5) * 5 + 5;

                // depth And current
                ChartDepthAndCurrent.Series["Penetration"].Points.DataBind(PenetrationgatherDataViewModelList, "Time", "depth", "ToolTip=DepthToolTipString");
                ChartDepthAndCurrent.Series["Compaction"].Points.DataBind(CompactiongatherDataViewModelList, "Time", "depth", "ToolTip=DepthToolTipString");

                ChartDepthAndCurrent.Series["P-Current"].Points.DataBind(PenetrationgatherDataViewModelList, "Time", "current", "ToolTip=AmpereToolTipString");
                ChartDepthAndCurrent.Series["C-Current"].Points.DataBind(CompactiongatherDataViewModelList, "Time", "current", "ToolTip=AmpereToolTipString");
                ChartDepthAndCurrent.ChartAreas[0].AxisX.Maximum = (int)(gatherDataViewModelList.Last().Time / 5) * 5 + 5;

                // sandFlowChart2
                SandFlowChart2.Series["Penetration"].Points.DataBind(PenetrationgatherDataViewModelList, "Time", "sandFlow", "ToolTip=SandFlowToolTipString");
                SandFlowChart2.Series["Compaction"].Points.DataBind(CompactiongatherDataViewModelList, "Time", "sandFlow", "ToolTip=SandFlowToolTipString");
                SandFlowChart2.ChartAreas[0].AxisX.Maximum = (int)(gatherDataViewModelList.Last().Time / 5) * 5 + 5;

                ForceChart.Series["Penetration"].Points.DataBind(PenetrationgatherDataViewModelList, "Time", "MainForce", "ToolTip=MainForceToolTipString");
                ForceChart.Series["Compaction"].Points.DataBind(CompactiongatherDataViewModelList, "Time", "MainForce", "ToolTip=MainForceToolTipString");
                ForceChart.ChartAreas[0].AxisX.Maximum = (int)(gatherDataViewModelList.Last().Time / 5) * 5 + 5;


                // Speed series are named Series1 and Series2 in the designer, so they are
                // addressed by index here.
                SpeedChart.Series[0].Points.DataBind(PenetrationgatherDataViewModelList, "Time", "VibroSpeed", "ToolTip=SpeedToolTipString");
                SpeedChart.Series[1].Points.DataBind(CompactiongatherDataViewModelList, "Time", "VibroSpeed", "ToolTip=SpeedToolTipString");
                SpeedChart.ChartAreas[0].AxisX.Maximum = (int)(gatherDataViewModelList.Last().Time / 5) * 5 + 5;

                EnergyChart2.Series["PenetratePower"].Points.DataBind(PenetrationgatherDataViewModelList, "Time", "Power", "ToolTip=vibroPowerToolTipString");
                EnergyChart2.Series["CompactPower"].Points.DataBind(CompactiongatherDataViewModelList, "Time", "Power", "ToolTip=vibroPowerToolTipString");
                EnergyChart2.Series["PenetrateEnergy"].Points.DataBind(PenetrationgatherDataViewModelList, "Time", "Energy", "ToolTip=EnergyToolTipString");
                EnergyChart2.Series["CompactEnergy"].Points.DataBind(CompactiongatherDataViewModelList, "Time", "Energy", "ToolTip=EnergyToolTipString");
                EnergyChart2.ChartAreas[0].AxisX.Maximum = (int)(gatherDataViewModelList.Last().Time / 5) * 5 + 5;

                AirChart2.Series["PenetrateAirFlow"].Points.DataBind(PenetrationgatherDataViewModelList, "Time", "Aflow", "ToolTip=AirFlowToolTipString");
                AirChart2.Series["CompactAirFlow"].Points.DataBind(CompactiongatherDataViewModelList, "Time", "Aflow", "ToolTip=AirFlowToolTipString");
                AirChart2.Series["PenetrateAirConsumption"].Points.DataBind(PenetrationgatherDataViewModelList, "Time", "AflowTotal", "ToolTip=AirFlowTotalToolTipString");
                AirChart2.Series["CompactAirConsumption"].Points.DataBind(CompactiongatherDataViewModelList, "Time", "AflowTotal", "ToolTip=AirFlowTotalToolTipString");
                AirChart2.ChartAreas[0].AxisX.Maximum = (int)(gatherDataViewModelList.Last().Time / 5) * 5 + 5;

                WaterChart2.Series["PenetrateWaterFlow"].Points.DataBind(PenetrationgatherDataViewModelList, "Time", "Wflow", "ToolTip=WaterFlowToolTipString");
                WaterChart2.Series["CompactWaterFlow"].Points.DataBind(CompactiongatherDataViewModelList, "Time", "Wflow", "ToolTip=WaterFlowToolTipString");
                WaterChart2.Series["PenetrateWaterConsumption"].Points.DataBind(PenetrationgatherDataViewModelList, "Time", "WflowTotal", "ToolTip=WaterFlowTotalToolTipString");
                WaterChart2.Series["CompactWaterConsumption"].Points.DataBind(CompactiongatherDataViewModelList, "Time", "WflowTotal", "ToolTip=WaterFlowTotalToolTipString");
                WaterChart2.ChartAreas[0].AxisX.Maximum = (int)(gatherDataViewModelList.Last().Time / 5) * 5 + 5;

                // The narrow combined charts swap the axes: X is the measured value and Y is Time.
                // The designer reverses Y so time runs downward, and the same rounding rule sets
                // AxisY.Maximum.
                depthChart.Series[0].Points.DataBind(gatherDataViewModelList, "depth", "Time", "ToolTip=DepthToolTipString");


                depthChart.ChartAreas[0].AxisY.Maximum = (int)(gatherDataViewModelList.Last().Time / 5) * 5 + 5;

                ampereChart.Series[0].Points.DataBind(gatherDataViewModelList, "current", "Time", "ToolTip=AmpereToolTipString");
                ampereChart.ChartAreas[0].AxisY.Maximum = (int)(gatherDataViewModelList.Last().Time / 5) * 5 + 5;

                sandFlowChart.Series[0].Points.DataBind(gatherDataViewModelList, "sandFlow", "Time", "ToolTip=SandFlowToolTipString");
                sandFlowChart.ChartAreas[0].AxisY.Maximum = (int)(gatherDataViewModelList.Last().Time / 5) * 5 + 5;

                // Phase times come from GatherData2ViewData, which takes them from the sorted
                // rows' recDate values.
                PenetrationStartTimeLabel.Text = pileViewModel.PenetrationStartTime.ToString("yyyy-MM-dd HH:mm");
                PenetrationEndTimeLabel.Text = pileViewModel.PenetrationEndTime.ToString("yyyy-MM-dd HH:mm");
                CompactionStartTimeLabel.Text = pileViewModel.CompactionStartTime.ToString("yyyy-MM-dd HH:mm");
                CompactionEndTimeLabel.Text = pileViewModel.CompactionEndTime.ToString("yyyy-MM-dd HH:mm");
                LatitudeLabel.Text = pileViewModel.NCoordinate.ToString();
                LongitudeLabel.Text = pileViewModel.ECoordinate.ToString();
                // MaxDepth is a running maximum kept on the pile view model, shown with two
                // decimals.
                DepthLabel.Text = pileViewModel.MaxDepth.ToString("f2") + "m";
                // These are the raw Energy values of the last penetration row and the last
                // compaction row, not the PenetrationEnergy or CompactionEnergy computed in
                // StaticDataSet.
                PenetrationEnergyLabel.Text = PenetrationEnergyConsumption.ToString("f2") + "KW.h";
                CompactionEnergyLabel.Text = LiftUpEnergyConsumption.ToString("f2") + "KW.h";
                LabelMachine.Text = pileViewModel.machineNo;
                // Gas and water use come from the difference between the last and first cumulative
                // totals of the uncleaned rows. Rows trimmed from the chart still count here, and
                // casing rows carry on from the pile's totals.
                LabelGasConsumption.Text = (pileViewModel.SourceGatherDataList.Last().AflowTotal - pileViewModel.SourceGatherDataList.First().AflowTotal).ToString("f2") + "m³";
                LabelWaterConsumption.Text = (pileViewModel.SourceGatherDataList.Last().WflowTotal - pileViewModel.SourceGatherDataList.First().WflowTotal).ToString("f2") + "m³";
            }

            // Runs whether or not rows were loaded, using the flag from the latest
            // RefreshSelectExcelFile.
            if (ShapeShowEnable)
            {
                Charts.Visible = true;
                BindChartData(pileViewModel);
            }
            else
            {
                Charts.Visible = false;
            }

            // The combined tab is removed on every processed selection, regardless of
            // ConstructionType.
            TabAllinOne.Parent = null;

            // Subscribers receive the pile and MsStartRowId, the row id of the last entry into
            // compaction, or 0 if none was found.
            if (SelectedPileInfo != null)
            {
                SelectedPileInfo(this, new SelectedPileInfoViewModelEventArg(pileViewModel, MsStartRowId));
            }

        }

        /// <summary>
        /// Rebuilds the head row and binds the shape chart. Series 0 and 1 draw LeftR and RightR
        /// against depth, series 2 and 3 draw MabeLeftR and MabeRightR, and series 4 draws the zero
        /// line. The head row spreads seven points over -MabeR..MabeR. For example, MabeR = 0.6
        /// gives -0.6, -0.2, -0.4, 0, 0.2, 0.4, 0.6.
        /// </summary>
        private void BindChartData(PileViewModel pileViewModel)
        {
            pileViewModel.PileHeadDataList.Clear();
            pileViewModel.PileHeadDataList.Add(new PilePileHeadDataViewModel
            {
                Depth = PileCasingLen,
                Point1 = -pileViewModel.MabeR,
                Point2 = -pileViewModel.MabeR + pileViewModel.MabeR * 2 / 3,
                Point3 = -pileViewModel.MabeR + pileViewModel.MabeR * 1 / 3,
                Point4 = 0,
                Point5 = pileViewModel.MabeR - pileViewModel.MabeR * 2 / 3,
                Point6 = pileViewModel.MabeR - pileViewModel.MabeR * 1 / 3,
                Point7 = pileViewModel.MabeR
            });

            // The designer fixes this chart's X axis to -1.4..1.4 and sets the chart Enabled
            // false, so the user cannot zoom or scroll it.
            Charts.Series[0].Points.DataBind(pileViewModel.PileDataList, "LeftR", "Depth", "");
            Charts.Series[1].Points.DataBind(pileViewModel.PileDataList, "RightR", "Depth", "");

            Charts.Series[2].Points.DataBind(pileViewModel.PileDataList, "MabeLeftR", "Depth", "");
            Charts.Series[3].Points.DataBind(pileViewModel.PileDataList, "MabeRightR", "Depth", "");

            Charts.Series[4].Points.DataBind(pileViewModel.ZeroPilePointDataList, "LeftR", "Depth", "");
        }



        /// <summary>
        /// Collects state 1 or 3 rows and, on each switch into one of those states from a different
        /// state, first adds a copy of the preceding row so the line joins the previous segment.
        /// For example, states [0,0,1,1,0,3] yield copies of rows 1,2,3,4,5.
        /// </summary>
        private List<GatherDataViewModel> GetCompactionData(List<GatherDataViewModel> gatherDataViewModelList)
        {
            // Last state seen; it changes only when a bridge row is added or when a non-compaction
            // row is met.
            int lastms = 0;

            List<GatherDataViewModel> CompactionList = new List<GatherDataViewModel>();
            for (int i = 0; i < gatherDataViewModelList.Count; i++)
            {
                if (gatherDataViewModelList[i].msState == 1 || gatherDataViewModelList[i].msState == 3)
                {
                    // A switch between 1 and 3 also counts as a change and adds a bridge row.
                    if (lastms != gatherDataViewModelList[i].msState && i > 0)
                    {
                        CompactionList.Add(new GatherDataViewModel
                        {

                            current = gatherDataViewModelList[i - 1].current,
                            depth = gatherDataViewModelList[i - 1].depth,
                            Energy = gatherDataViewModelList[i - 1].Energy,
                            Power = gatherDataViewModelList[i - 1].Power,
                            Aflow = gatherDataViewModelList[i - 1].Aflow,
                            AflowTotal = gatherDataViewModelList[i - 1].AflowTotal,
                            Wflow = gatherDataViewModelList[i - 1].Wflow,
                            WflowTotal = gatherDataViewModelList[i - 1].WflowTotal,
                            WPressure = gatherDataViewModelList[i - 1].WPressure,
                            MainForce = gatherDataViewModelList[i - 1].MainForce,
                            Time = gatherDataViewModelList[i - 1].Time,
                            recDate = gatherDataViewModelList[i - 1].recDate,
                            VibroSpeed = gatherDataViewModelList[i - 1].VibroSpeed,
                            msState = gatherDataViewModelList[i - 1].msState,
                            sandFlow = gatherDataViewModelList[i - 1].sandFlow

                        });

                        lastms = gatherDataViewModelList[i].msState;
                    }
                    CompactionList.Add(new GatherDataViewModel
                    {
                        current = gatherDataViewModelList[i].current,
                        depth = gatherDataViewModelList[i].depth,

                        Energy = gatherDataViewModelList[i].Energy,
                        Power = gatherDataViewModelList[i].Power,
                        Aflow = gatherDataViewModelList[i].Aflow,
                        AflowTotal = gatherDataViewModelList[i].AflowTotal,
                        Wflow = gatherDataViewModelList[i].Wflow,
                        WflowTotal = gatherDataViewModelList[i].WflowTotal,
                        WPressure = gatherDataViewModelList[i].WPressure,
                        MainForce = gatherDataViewModelList[i].MainForce,
                        Time = gatherDataViewModelList[i].Time,
                        recDate = gatherDataViewModelList[i].recDate,
                        VibroSpeed = gatherDataViewModelList[i].VibroSpeed,
                        msState = gatherDataViewModelList[i].msState,
                        sandFlow = gatherDataViewModelList[i].sandFlow

                    });

                }
                else
                {
                    // Remembering the non-compaction state makes the next compaction row start a
                    // new segment.
                    lastms = gatherDataViewModelList[i].msState;

                }
            }

            return CompactionList;
        }

        /// <summary>
        /// Copies rows with state 0 or 2 from the start and stops at the first other state. A list
        /// that starts in compaction gives an empty result.
        /// </summary>
        private List<GatherDataViewModel> GetPenetrationData(List<GatherDataViewModel> gatherDataViewModelList)
        {
            List<GatherDataViewModel> PenetrationList = new List<GatherDataViewModel>();
            for (int i = 0; i < gatherDataViewModelList.Count; i++)
            {
                if (gatherDataViewModelList[i].msState == 0 || gatherDataViewModelList[i].msState == 2)
                {
                    PenetrationList.Add(new GatherDataViewModel
                    {
                        current = gatherDataViewModelList[i].current,
                        depth = gatherDataViewModelList[i].depth,

                        Energy = gatherDataViewModelList[i].Energy,
                        Power = gatherDataViewModelList[i].Power,
                        Aflow = gatherDataViewModelList[i].Aflow,
                        AflowTotal = gatherDataViewModelList[i].AflowTotal,
                        Wflow = gatherDataViewModelList[i].Wflow,
                        WflowTotal = gatherDataViewModelList[i].WflowTotal,
                        WPressure = gatherDataViewModelList[i].WPressure,
                        MainForce = gatherDataViewModelList[i].MainForce,
                        Time = gatherDataViewModelList[i].Time,
                        recDate = gatherDataViewModelList[i].recDate,
                        VibroSpeed = gatherDataViewModelList[i].VibroSpeed,
                        msState = gatherDataViewModelList[i].msState,
                        sandFlow = gatherDataViewModelList[i].sandFlow

                    }
                    );
                }
                else
                {
                    // Later penetration rows after a compaction row are never collected.
                    break;
                }
            }
            return PenetrationList;
        }



        /// <summary>
        /// 去除振冲动力头在地面/留当前桩深度值起始位置的数值
        /// </summary>
        /// <param name="gatherDataViewModelList"></param>
        private void GatherDataViewModelCleanUp(List<GatherDataViewModel> gatherDataViewModelList)
        {
            // Searches for the first index i where depth rises strictly across rows i..i+4, that
            // is, four increases in a row. Lists with fewer than six rows are never checked.
            double StartTime = 0;
            for (int i = 0; i < gatherDataViewModelList.Count - 5; i++)
            {
                // 去除立柱点
                if (gatherDataViewModelList[i + 4].depth > gatherDataViewModelList[i + 3].depth &&
                    gatherDataViewModelList[i + 3].depth > gatherDataViewModelList[i + 2].depth &&
                    gatherDataViewModelList[i + 2].depth > gatherDataViewModelList[i + 1].depth &&
                    gatherDataViewModelList[i + 1].depth > gatherDataViewModelList[i].depth)
                {
                    // For a match at i = 0 or 1 nothing is removed. For i = 5, RemoveRange(0, 4)
                    // drops rows 0..3, so old row 4, one before the rise, becomes the first row.
                    if (i >= 2)
                    {
                        gatherDataViewModelList.RemoveRange(0, i - 1);

                        // Subtracting the new first row's Time makes the chart start at 0. For
                        // example, old row 4 at 4/60 min becomes 0, and every later row shifts by
                        // the same amount.
                        StartTime = gatherDataViewModelList.First().Time;
                        foreach (var item in gatherDataViewModelList)
                        {
                            item.Time = item.Time - StartTime;
                        }

                    }

                    // Only the first match is used, whether or not rows were removed.
                    break;
                }
            }
        }



        /// <summary>
        /// Clears every list on the pile, reads and sorts its rows, converts them with
        /// GatherData2ViewData, sets the totals with StaticDataSet, then computes the shape data
        /// through Cal. Results come back through the pile view model, PileCasingLen,
        /// ShapeShowEnable and the ref arguments.
        /// </summary>
        private void RefreshSelectExcelFile(PileViewModel pileViewModel, string fileSuffix, bool DataFixTag, ShapeParaConfig ParaDatas, bool ChineseLanguage, ref int MsStartRowId, ref double PenetrationEnergyConsumption, ref double LiftUpEnergyConsumption)
        {
            int PenetrationEndRowId;

            if (pileViewModel.IsLoad)
            {
                // On a reload, the end-time box is first set to the earlier MaxTime.
                // GatherData2ViewData then overwrites it row by row.
                NumericUpDownTime2.Value = (decimal)pileViewModel.MaxTime;
            }
            // Clearing first keeps a reload from appending to the earlier rows and shape data.
            pileViewModel.GatherDataList.Clear();
            pileViewModel.SourceGatherDataList.Clear();
            pileViewModel.pilePackingSectionList.Clear();

            pileViewModel.PileRadiusCalSectionList.Clear();
            pileViewModel.PileRadiusDataList.Clear();
            pileViewModel.PileRadiusFinalDataList.Clear();

            pileViewModel.PileDataList.Clear();
            pileViewModel.PilePointDataList.Clear();
            pileViewModel.ZeroPilePointDataList.Clear();
            pileViewModel.DataPerDepthList.Clear();

            List<GatherDataDataModel> gatherDataDataModelList = new List<GatherDataDataModel>();
            try
            {
                // Reads the pile table and, when configured, the appended casing table.
                gatherDataDataModelList = ReadGatherDataDataModelListNew(pileViewModel.PileFilePath, pileViewModel.PileName, DataFixTag, ParaDatas, ChineseLanguage);
            }
            catch
            {
                PileTool.Tool.UITool.MsgShow("桩号: " + pileViewModel.PileName + " 内数据格式存在异常，请查看记录字段信息。曲线无法显示。", "Data type is abnormal in pile '" + pileViewModel.PileName + "' ,open and check the record file please.No curve will be shown.",ChineseLanguage);

                // Any read exception ends here: the ref outputs stay 0 and SourceGatherDataList
                // stays empty.
                return;
            }
            //  没有数据
            if (gatherDataDataModelList.Count == 0)
            {
            }
            else
            {
                // Sorting matters because GatherData2ViewData assigns Time from each row's
                // position and takes phase times and totals from the first and last rows.
                gatherDataDataModelList = gatherDataDataModelList.OrderBy(c => c.CurrentTime).ToList();

                int LastMsState = 0;
                PenetrationEndRowId = 0;
                int PenetrationTimes = 0;
                int CompactionTimes = 0;
                double DepthMax = gatherDataDataModelList.Max(c => c.depth);
                bool DepthMaxMatch = false;

                double CKCurrentMax = 0;
                double CKCurrentMin = 0;
                double MSCurrentMax = 0;
                double MSCurrentMin = 0;
                // When casing rows were appended, this is the last casing row's PileHead.
                PileCasingLen = gatherDataDataModelList.Last().PileHead;


                // Must run before StaticDataSet and the Cal steps, which read the
                // SourceGatherDataList and phase times it fills.
                GatherData2ViewData(pileViewModel, gatherDataDataModelList, ref MsStartRowId, ref LastMsState, ref PenetrationEndRowId, ref PenetrationTimes, ref CompactionTimes, DepthMax, ref DepthMaxMatch, ref CKCurrentMin, ref CKCurrentMax, ref MSCurrentMin, ref MSCurrentMax, ref PenetrationEnergyConsumption, ref LiftUpEnergyConsumption);

                StaticDataSet(pileViewModel, gatherDataDataModelList, PenetrationTimes, CompactionTimes, PenetrationEnergyConsumption, LiftUpEnergyConsumption, CKCurrentMin, CKCurrentMax, MSCurrentMin, MSCurrentMax);

                // 计算 桩形图 
                Cal ximao = new Cal(ParaDatas);
                // Rows up to the last penetration row id, in time order, as input for the idle
                // current.
                pileViewModel.IdleCurrentCalDataList = pileViewModel.SourceGatherDataList.Where(c => c.rowId <= PenetrationEndRowId).OrderBy(c => c.CurrentTime).ToList();

                // Rows with negative current are dropped from GatherDataList; SourceGatherDataList
                // keeps them.
                pileViewModel.GatherDataList = pileViewModel.SourceGatherDataList.Where(c => c.current >= 0).ToList();

                // Set before the fill check, so it is filled even when the shape chart is later
                // disabled.
                pileViewModel.IdleCurrent = ximao.GetIdleCurrent(pileViewModel);      // Idle_current
                // A last cumulative fill of 0 or less shows a warning and stops here. The shape
                // lists stay empty and ShapeShowEnable becomes false, so the handler hides the
                // chart.
                if (pileViewModel.SourceGatherDataList.Last().sandFlow <= 0)
                {
                    MessageBox.Show(@"无填料记录，无法分析桩型图，确定后返回。", "数据不符合", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ShapeShowEnable = false;
                    return;
                }
                else
                {

                    ShapeShowEnable = true;
                }

                if (ShapeShowEnable)
                {
                    // Uses the casing length read above.
                    pileViewModel.MabeR = ximao.GetMabiR(pileViewModel, PileCasingLen);                 // Mabi_r




                    // May clear ShapeShowEnable through ref, in which case the shape data steps
                    // below are skipped.
                    ximao.GetTheoryRadius(pileViewModel, ref ShapeShowEnable);


                    if (ShapeShowEnable)
                    {
                        ximao.SetDefaultPileData(pileViewModel);

                        // With PileType true, a surface row at depth 0 is added only when the
                        // first shape row is deeper; otherwise it is always added. In both cases
                        // the surface row copies the first row's radius before the casing length
                        // is cut.
                        if (ParaDatas.PileType)
                        {
                            // 桩形的数据点从地面开始
                            if (pileViewModel.PileDataList.First().Depth != 0)
                            {
                                // 桩型图从地面开始，半径按振冲桩施工计算。后面的桩形数据会裁剪掉套管部分，只保留桩身部分
                                double r = pileViewModel.PileDataList.First().RightR;
                                pileViewModel.PileDataList.Insert(0, new PileDataViewModel { Depth = 0, LeftR = -1 * r, RightR = r, MabeLeftR = pileViewModel.MabeR, MabeRightR = -pileViewModel.MabeR });
                            }

                            ximao.CutCasingLenFromPile(pileViewModel, PileCasingLen);
                            // Two points at X = 0 from depth 0 to MaxDepth, which form the
                            // vertical centre line bound to series 4.
                            pileViewModel.ZeroPilePointDataList.Add(new PileDataViewModel { Depth = 0, LeftR = 0 });
                            pileViewModel.ZeroPilePointDataList.Add(new PileDataViewModel { Depth = pileViewModel.MaxDepth, LeftR = 0 });
                        }
                        else
                        {
                            double r = pileViewModel.PileDataList.First().RightR;
                            pileViewModel.PileDataList.Insert(0, new PileDataViewModel { Depth = 0, LeftR = -1 * r, RightR = r, MabeLeftR = pileViewModel.MabeR, MabeRightR = -pileViewModel.MabeR });
                            ximao.CutCasingLenFromPile(pileViewModel, PileCasingLen);
                            pileViewModel.ZeroPilePointDataList.Add(new PileDataViewModel { Depth = 0, LeftR = 0 });
                            pileViewModel.ZeroPilePointDataList.Add(new PileDataViewModel { Depth = pileViewModel.MaxDepth, LeftR = 0 });
                        }
                    }
                }


            }
        }

        /// <summary>
        /// Sets phase energies and copies location, machine and fill totals from the rows. Energy
        /// is hours × (phase's last Energy ÷ row count) × 1.732 × 0.85 × 380 ÷ 1000. For example,
        /// 1800 s, 1200 and 600 rows give 0.5 × 2 × … ≈ 0.559.
        /// </summary>
        private static void StaticDataSet(PileViewModel pileViewModel, List<GatherDataDataModel> gatherDataDataModelList, int PenetrationTimes, int CompactionTimes, double PenetraionE, double CompactionE, double CKCurrentMin, double CKCurrentMax, double MSCurrentMin, double MSCurrentMax)
        {
            // A zero row count gives a message box and an energy of 0 instead of a division by
            // zero.
            if (PenetrationTimes != 0)
            {
                pileViewModel.PenetrationEnergy = (pileViewModel.PenetrationEndTime.Subtract(pileViewModel.PenetrationStartTime).TotalSeconds / 3600) * (PenetraionE / PenetrationTimes) * 1.732 * 0.85 * 380 / 1000;
            }
            else
            {
                MessageBox.Show("记录信息中未标识造孔阶段，无法获取造孔能量消耗值，默认为0.");
                pileViewModel.PenetrationEnergy = 0;
            }
            if (CompactionTimes != 0)
            {
                pileViewModel.CompactionEnergy = (pileViewModel.CompactionEndTime.Subtract(pileViewModel.CompactionStartTime).TotalSeconds / 3600) * (CompactionE / CompactionTimes) * 1.732 * 0.85 * 380 / 1000;
            }
            else
            {
                MessageBox.Show("记录信息中未标识密实阶段，无法获取密实能量消耗值，默认为0.");
                pileViewModel.CompactionEnergy = 0;
            }

            // Location, machine, GPS and add count all come from the last sorted row, which is a
            // casing row when casing data was appended.
            pileViewModel.NCoordinate = pileViewModel.SourceGatherDataList.Last().NCoordinate;
            pileViewModel.ECoordinate = pileViewModel.SourceGatherDataList.Last().ECoordinate;
            pileViewModel.machineNo = pileViewModel.SourceGatherDataList.Last().MachineNo;
            // Whole-amp range of penetration currents of at least 85 A; for example, 92.4 and
            // 140.6 give "92-141", and "0-0" when none qualified.
            pileViewModel.ckCurrent = CKCurrentMin.ToString("f0") + "-" + CKCurrentMax.ToString("f0");
            pileViewModel.GPSX = pileViewModel.SourceGatherDataList.Last().BDSX.ToString("f3");
            pileViewModel.GPSY = pileViewModel.SourceGatherDataList.Last().BDSY.ToString("f3");
            pileViewModel.PenetrationDuration = pileViewModel.PenetrationEndTime - pileViewModel.PenetrationStartTime;
            pileViewModel.AddCount = pileViewModel.SourceGatherDataList.Last().addCount;
            // Fill used is last cumulative sandFlow minus the first, so casing offsets carry into
            // the total.
            pileViewModel.StoneColumn = pileViewModel.SourceGatherDataList.Last().sandFlow- pileViewModel.SourceGatherDataList.First().sandFlow;
        }

        /// <summary>
        /// Copies each data row into a view row appended to SourceGatherDataList, and tracks phase
        /// start and end times, row counts, the last Energy per phase, current ranges and running
        /// maxima in one pass.
        /// </summary>
        private void GatherData2ViewData(PileViewModel pileViewModel, List<GatherDataDataModel> gatherDataDataModelList, ref int MsStartRowId, ref int LastMsState, ref int PenetrationEndRowId, ref int PenetrationTimes, ref int CompactionTimes, double DepthMax, ref bool DepthMaxMatch, ref double CKCurrentMin, ref double CKCurrentMax, ref double MSCurrentMin, ref double MSCurrentMax, ref double PenetrationEnergyConsumption, ref double LiftUpEnergyConsumption)
        {
            int j = 0;
            foreach (var item in gatherDataDataModelList)
            {
                GatherDataViewModel gatherDataViewModel = new GatherDataViewModel();
                gatherDataViewModel.rowId = item.rowId;
                gatherDataViewModel.recDate = item.recDate;
                gatherDataViewModel.recTime = item.recTime;
                gatherDataViewModel.current = item.current;
                gatherDataViewModel.depth = item.depth;
                gatherDataViewModel.pointNo = item.pointNo;
                gatherDataViewModel.zoneNo = item.zoneNo;
                gatherDataViewModel.sandFlow = item.sandFlow;
                gatherDataViewModel.CurrentTime = item.CurrentTime;
                gatherDataViewModel.msState = item.msState;
                gatherDataViewModel.msCurrent = item.msCurrent;
                gatherDataViewModel.NCoordinate = item.NCoordinate;
                gatherDataViewModel.ECoordinate = item.ECoordinate;
                gatherDataViewModel.designDepth = item.designDepth;
                gatherDataViewModel.addCount = item.addCount;



                gatherDataViewModel.Wflow = item.Wflow;
                gatherDataViewModel.Aflow = item.Aflow;
                gatherDataViewModel.WPressure = item.WPressure;
                gatherDataViewModel.WflowTotal = item.WflowTotal;
                gatherDataViewModel.AflowTotal = item.AflowTotal;
                gatherDataViewModel.CompactionDepth = item.CompactionDepth;
                gatherDataViewModel.TotalTimes = item.totalTimes;
                gatherDataViewModel.RemainTimes = item.remainTimes;
                gatherDataViewModel.DepthMax = item.depthMax;
                gatherDataViewModel.LZType = item.LZType;
                gatherDataViewModel.LZSTART = item.LZSTART;
                gatherDataViewModel.lzts = item.lzts;
                gatherDataViewModel.BDSX = item.BDSX;
                gatherDataViewModel.BDSY = item.BDSY;
                gatherDataViewModel.PileHead = item.PileHead;
                gatherDataViewModel.StoneDensity = item.StoneDensity;
                gatherDataViewModel.CompactedDensity = item.CompactedDensity;
                gatherDataViewModel.IntoForce = item.IntoForce;

                gatherDataViewModel.MainForce = item.MainForce;
                gatherDataViewModel.PileCode = item.PileCode;
                gatherDataViewModel.MachineNo = item.machineNo;
                gatherDataViewModel.VibroSpeed = item.VibroSpeed;
                gatherDataViewModel.VibroAccelerate = item.VibroAccelerate;
                gatherDataViewModel.Power = item.Power;
                gatherDataViewModel.Energy = item.Energy;

                pileViewModel.SourceGatherDataList.Add(gatherDataViewModel);
                // Both times come from the first row whatever its state, so penetration start is
                // the pile's first record.
                if (j == 0)
                {
                    pileViewModel.PenetrationStartTime = item.recDate;
                    pileViewModel.BeginTime = item.recDate;
                }
                // Every penetration row overwrites end time, row id and energy, so after the loop
                // they hold the last penetration row's values.
                if (item.msState == 0 || item.msState == 2)
                {

                    pileViewModel.PenetrationEndTime = item.recDate;  //造孔结束时间
                    PenetrationEndRowId = item.rowId;
                    PenetrationTimes = PenetrationTimes + 1;
                    PenetrationEnergyConsumption = item.Energy;
                    // 计算造孔阶段的最大值最小值
                    if (gatherDataViewModel.current >= 85)
                    {
                        if (CKCurrentMin == 0)
                        {
                            CKCurrentMin = gatherDataViewModel.current;
                        }
                        else
                        {
                            if (CKCurrentMin > gatherDataViewModel.current)
                            {
                                CKCurrentMin = gatherDataViewModel.current;
                            }
                        }

                        if (CKCurrentMax < gatherDataViewModel.current)
                        {
                            CKCurrentMax = gatherDataViewModel.current;
                        }
                    }
                }
                if (item.msState == 1 || item.msState == 3)
                {
                    // LastMsState starts at 0, so a pile that begins in compaction sets the start
                    // on its first row. Each later return from penetration moves the start time
                    // and MsStartRowId forward.
                    if (LastMsState == 0 || LastMsState == 2)
                    {
                        pileViewModel.CompactionStartTime = item.recDate;  //密实阶段开始时间

                        MsStartRowId = item.rowId;
                    }
                    else
                    {
                        // Every further compaction row moves the end time, so a one-row compaction
                        // run sets a start time but no end time.
                        pileViewModel.CompactionEndTime = item.recDate;  //密实阶段结束时间
                    }

                    CompactionTimes = CompactionTimes + 1;
                    LiftUpEnergyConsumption = item.Energy;

                    //计算密实阶段的最大值最小值
                    if (gatherDataViewModel.current >= 85)
                    {

                        if (MSCurrentMin == 0)
                        {
                            MSCurrentMin = gatherDataViewModel.current;
                        }
                        else
                        {
                            if (MSCurrentMin > gatherDataViewModel.current)
                            {
                                MSCurrentMin = gatherDataViewModel.current;
                            }
                        }

                        if (MSCurrentMax < gatherDataViewModel.current)
                        {
                            MSCurrentMax = gatherDataViewModel.current;
                        }
                    }
                }
                LastMsState = item.msState;
                pileViewModel.EndTime = item.recDate;
                // The row index counts as seconds whatever recDate says; for example, row 90 gives
                // 1.5 min.
                gatherDataViewModel.Time = TimeSpan.FromSeconds(j).TotalMinutes;
                TotalMinutes = gatherDataViewModel.Time;
                // NumericUpDownTime2 allows 0..10000; setting a larger value throws
                // ArgumentOutOfRangeException.
                NumericUpDownTime2.Value = (decimal)TotalMinutes;
                if (gatherDataViewModel.depth > pileViewModel.MaxDepth)
                {
                    pileViewModel.MaxDepth = gatherDataViewModel.depth;
                }
                if (gatherDataViewModel.Time > pileViewModel.MaxTime)
                {
                    pileViewModel.MaxTime = gatherDataViewModel.Time;
                }
                if (gatherDataViewModel.current > pileViewModel.MaxAmpere)
                {
                    pileViewModel.MaxAmpere = gatherDataViewModel.current;
                }

                j++;
            }
            // Copied once per load, after all rows are processed.
            pileViewModel.K6Para = ParaDatas.K6Para;
            pileViewModel.DataOutputInterval = ParaDatas.DataOutputInterval;
        }

        /// <summary>
        /// 从数据库中的数据转化为窗口数据模块中所使用的数据
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        private List<GatherDataDataModel> ReadGatherDataDataModelListNew(string filePath, string tableName, bool DataFixTag, ShapeParaConfig ParaDatas, bool ChineseLanguage)
        {
            
            // Returns the pile table's rows, followed by its casing rows when CasingUsed is set
            // and a casing table is found. Messages are shown for a missing casing table and for
            // an empty result.
            List<GatherDataDataModel> gatherDataDataModelList = new List<GatherDataDataModel>();
            List<GatherDataDataModel> gatherDataDataModelListPile = new List<GatherDataDataModel>();
            List<GatherDataDataModel> gatherCasingDataModelList = new List<GatherDataDataModel>();
            double sf=0;
            // The main table is read from the pile's own record file.
            gatherDataDataModelList = PointInfoDataAccessFactory.GetPointInfoDataAccess(FileSuffix, filePath).GetTableData(tableName, DataFixTag);
            int maxRowID = 1;
            int maxAddCount = 0;
     

            if (gatherDataDataModelList.Count > 0)
            {
                gatherDataDataModelListPile.AddRange(gatherDataDataModelList);
                // Id of the last row read, not a computed maximum; casing row ids are offset by
                // it.
                maxRowID = gatherDataDataModelListPile?.LastOrDefault()?.rowId ?? 1;

                if (ParaDatas.CasingUsed)
                {
                    //将套管的数据拼接到主数据之后
                    FileInfo fileInfo = new FileInfo(filePath);
                    String CasingFilePath = String.Empty;
                    // Every "*.db" file in the pile file's folder is scanned, whatever FileSuffix
                    // is. When several files hold the casing table, the last one scanned is used.
                    foreach (var file in Directory.GetFiles(fileInfo.Directory.FullName, "*.db"))
                    {
                        IPointInfoDataAccess gatherTmpDataDataAccess = PointInfoDataAccessFactory.GetPointInfoDataAccess(FileSuffix, file);

                        List<string> pilelist = gatherTmpDataDataAccess.GetPointNameListWithHead();
                        //如果该文件含有套管数据
                        if (pilelist.Any(c => c.ToLower() == (tableName + "B").ToLower()))
                        {
                            gatherCasingDataModelList = gatherTmpDataDataAccess.GetTableData(tableName + "B", DataFixTag);
                            for (int j = 0; j < gatherCasingDataModelList.Count; j++)
                            {
                                // Casing rows are forced to state 1, so they count toward
                                // compaction times and appear in the compaction series.
                                gatherCasingDataModelList[j].msState = 1;
                            }
                            CasingFilePath = file;
                        }
                    }
                    sf = gatherDataDataModelListPile.Last().sandFlow;
                    maxAddCount = gatherDataDataModelListPile.Last().addCount;

                    // Without casing rows, only the pile table is returned and no offsets are
                    // applied.
                    if (gatherCasingDataModelList == null || !(gatherCasingDataModelList.Count > 0))
                    {
                        PileTool.Tool.UITool.MsgShow("未找到桩头表,请检查记录文件。目前仅显示桩体曲线。", "No data of pile head has been found in pile '" + tableName + "' ,check please.Only data of pile body will bes shown in curves.",ChineseLanguage);

                        return gatherDataDataModelListPile;
                    }
                    else
                    {
                        foreach (var item in gatherCasingDataModelList)
                        {
                            // Row id, fill, add count and the gas, water and energy totals are
                            // offset by the main table's last values, so the cumulative series
                            // carry on instead of starting again at zero.
                            item.rowId = item.rowId + maxRowID;
                            // For example, a last main-table sandFlow of 12.5 and a casing row
                            // value of 0.8 give 13.3; a last rowId of 900 and casing rowId 5 give
                            // 905.
                            item.sandFlow = item.sandFlow + sf;
                            item.addCount = item.addCount + maxAddCount;
                            item.AflowTotal = item.AflowTotal + gatherDataDataModelListPile.Last().AflowTotal;
                            item.WflowTotal = item.WflowTotal + gatherDataDataModelListPile.Last().WflowTotal;
                            item.Energy = item.Energy + gatherDataDataModelListPile.Last().Energy;
                        }
                        gatherDataDataModelListPile.AddRange(gatherCasingDataModelList);
                    }

                }
            }
            // An empty result is returned to the caller, which then skips conversion and shape
            // computation.
            if (gatherDataDataModelListPile == null || !(gatherDataDataModelListPile.Count > 0))
            {
                PileTool.Tool.UITool.MsgShow("桩 " + tableName + " 内无可用数据，请检查。", "No data in Pile '" + tableName + "', check please。",ChineseLanguage);
            }
            return gatherDataDataModelListPile;

        }


        #region 与图像显示相关代码
        /// <summary>
        /// Restores the full time range on seven tab charts. The depth-current chart and the water
        /// chart are not reset here.
        /// </summary>
        private void BtnZoom1_Click(object sender, EventArgs e)
        {

            depthChart2.ChartAreas[0].AxisX.ScaleView.ZoomReset();
            ampereChart2.ChartAreas[0].AxisX.ScaleView.ZoomReset();
            ForceChart.ChartAreas[0].AxisX.ScaleView.ZoomReset();
            AirChart2.ChartAreas[0].AxisX.ScaleView.ZoomReset();
            EnergyChart2.ChartAreas[0].AxisX.ScaleView.ZoomReset();
            SandFlowChart2.ChartAreas[0].AxisX.ScaleView.ZoomReset();
            SpeedChart.ChartAreas[0].AxisX.ScaleView.ZoomReset();

        }

        /// <summary>
        /// Shows the first TimeDuraiton minutes, from 0, on the same seven charts, and turns on an
        /// inside scrollbar to move the window.
        /// </summary>
        private void ChartZoom(double TimeDuraiton)
        {
           

            depthChart2.ChartAreas[0].AxisX.ScaleView.Zoom(0, TimeDuraiton);
            depthChart2.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
            depthChart2.ChartAreas[0].AxisX.ScrollBar.Enabled = true;

            ampereChart2.ChartAreas[0].AxisX.ScaleView.Zoom(0, TimeDuraiton);
            ampereChart2.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
            ampereChart2.ChartAreas[0].AxisX.ScrollBar.Enabled = true;

         

            ForceChart.ChartAreas[0].AxisX.ScaleView.Zoom(0, TimeDuraiton);
            ForceChart.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
            ForceChart.ChartAreas[0].AxisX.ScrollBar.Enabled = true;

            AirChart2.ChartAreas[0].AxisX.ScaleView.Zoom(0, TimeDuraiton);
            AirChart2.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
            AirChart2.ChartAreas[0].AxisX.ScrollBar.Enabled = true;

            EnergyChart2.ChartAreas[0].AxisX.ScaleView.Zoom(0, TimeDuraiton);
            EnergyChart2.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
            EnergyChart2.ChartAreas[0].AxisX.ScrollBar.Enabled = true;

            SandFlowChart2.ChartAreas[0].AxisX.ScaleView.Zoom(0, TimeDuraiton);
            SandFlowChart2.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
            SandFlowChart2.ChartAreas[0].AxisX.ScrollBar.Enabled = true;

            SpeedChart.ChartAreas[0].AxisX.ScaleView.Zoom(0, TimeDuraiton);
            SpeedChart.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
            SpeedChart.ChartAreas[0].AxisX.ScrollBar.Enabled = true;

        }

        private void BtnZoom2_Click(object sender, EventArgs e)
        {
          
            // For example, 40 loaded minutes show 0..20; x5 and x10 give 0..8 and 0..4.
            ChartZoom(TotalMinutes / 2);
            
        }

        private void BtnZoom5_Click(object sender, EventArgs e)
        {
            ChartZoom(TotalMinutes / 5);

        }
        private void PenetrationEndTimeLabel_Click(object sender, EventArgs e)
        {

        }

        private void BtnZoom10_Click(object sender, EventArgs e)
        {
            ChartZoom(TotalMinutes / 10);

        }

        /// <summary>
        /// Zooms the depth, current and force charts to Time1..Time2 minutes. A start past the end
        /// of the data becomes 0, an end past the data becomes the last minute, and reversed values
        /// are swapped. For example, 50 and 30 with 40 minutes of data give 0..30.
        /// </summary>
        private void BtnTimeZone_Click(object sender, EventArgs e)
        {
            double TimeStart = (double)NumericUpDownTime1.Value;
            double TimeEnd = (double)NumericUpDownTime2.Value;
            if (TimeStart > TotalMinutes)
            {
                TimeStart = 0;
            }
            if (TimeEnd > TotalMinutes)
            {
                TimeEnd = TotalMinutes;
            }

            if (TimeEnd < TimeStart)
            {
                double tmp = TimeStart;
                TimeStart = TimeEnd;
                TimeEnd = tmp;
            }
            depthChart2.ChartAreas[0].AxisX.ScaleView.Zoom(TimeStart, TimeEnd);
            depthChart2.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
            depthChart2.ChartAreas[0].AxisX.ScrollBar.Enabled = true;

            ampereChart2.ChartAreas[0].AxisX.ScaleView.Zoom(TimeStart, TimeEnd);
            ampereChart2.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
            ampereChart2.ChartAreas[0].AxisX.ScrollBar.Enabled = true;

            ForceChart.ChartAreas[0].AxisX.ScaleView.Zoom(TimeStart, TimeEnd);
            ForceChart.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
            ForceChart.ChartAreas[0].AxisX.ScrollBar.Enabled = true;
        }
        #endregion

        private void BtnExit_Click(object sender, EventArgs e)
        {
            // Closes only this form.
            this.Close();
        }

        private void BtnDataFix_Click(object sender, EventArgs e)
        {
            // Flips the flag passed to GetTableData and switches the button between its two
            // captions; the designer hides this button.
            DataFixTag = !DataFixTag;
            if (DataFixTag)
            {
                BtnDataFix.Text = "数据模式(非混淆)";
            }
            else
            {
                BtnDataFix.Text = "数据模式(混淆)";
            }

        }
    }
}
