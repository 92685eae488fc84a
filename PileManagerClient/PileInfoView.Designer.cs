namespace PileManagerClient
{
    partial class PileInfoView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TabControl MyTabControl;
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title4 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend5 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series12 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title5 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend6 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title6 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea7 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend7 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series15 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series16 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series17 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series18 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title7 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea8 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend8 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series19 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series20 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series21 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series22 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title8 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea9 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend9 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series23 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series24 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series25 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series26 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title9 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea10 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend10 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series27 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title10 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea11 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend11 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series28 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title11 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea12 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend12 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series29 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title12 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea13 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend13 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series30 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series31 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series32 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series33 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series34 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title13 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PileInfoView));
            this.TabDepth = new System.Windows.Forms.TabPage();
            this.depthChart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TabCurrent = new System.Windows.Forms.TabPage();
            this.ampereChart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TabDepthAndCurrent = new System.Windows.Forms.TabPage();
            this.ChartDepthAndCurrent = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TabSandFlow = new System.Windows.Forms.TabPage();
            this.SandFlowChart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TabMainForce = new System.Windows.Forms.TabPage();
            this.ForceChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TabSpeed = new System.Windows.Forms.TabPage();
            this.SpeedChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TabEnergy = new System.Windows.Forms.TabPage();
            this.EnergyChart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TabAirFlow = new System.Windows.Forms.TabPage();
            this.AirChart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TabWaterFlow = new System.Windows.Forms.TabPage();
            this.WaterChart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TabAllinOne = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.sandFlowChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.ampereChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.depthChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.Charts = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pileViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.LabelWaterConsumption = new System.Windows.Forms.Label();
            this.LabelGasConsumption = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.DepthLabel = new System.Windows.Forms.Label();
            this.PenetrationEnergyLabel = new System.Windows.Forms.Label();
            this.CompactionStartTimeLabel = new System.Windows.Forms.Label();
            this.PenetrationStartTimeLabel = new System.Windows.Forms.Label();
            this.LabelMachine = new System.Windows.Forms.Label();
            this.LongitudeLabel = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CompactionEnergyLabel = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.LatitudeLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.CompactionEndTimeLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.PenetrationEndTimeLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.LabelPeneStart = new System.Windows.Forms.Label();
            this.BtnTimeZone = new System.Windows.Forms.Button();
            this.NumericUpDownTime2 = new System.Windows.Forms.NumericUpDown();
            this.NumericUpDownTime1 = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.BtnZoom10 = new System.Windows.Forms.Button();
            this.BtnZoom5 = new System.Windows.Forms.Button();
            this.BtnZoom2 = new System.Windows.Forms.Button();
            this.BtnZoom1 = new System.Windows.Forms.Button();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.PileListBox = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnDataFix = new System.Windows.Forms.Button();
            this.BtnExit = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            MyTabControl = new System.Windows.Forms.TabControl();
            MyTabControl.SuspendLayout();
            this.TabDepth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.depthChart2)).BeginInit();
            this.TabCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ampereChart2)).BeginInit();
            this.TabDepthAndCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartDepthAndCurrent)).BeginInit();
            this.TabSandFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SandFlowChart2)).BeginInit();
            this.TabMainForce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ForceChart)).BeginInit();
            this.TabSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedChart)).BeginInit();
            this.TabEnergy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EnergyChart2)).BeginInit();
            this.TabAirFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AirChart2)).BeginInit();
            this.TabWaterFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WaterChart2)).BeginInit();
            this.TabAllinOne.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sandFlowChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ampereChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.depthChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Charts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pileViewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownTime1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyTabControl
            // 
            MyTabControl.Controls.Add(this.TabDepth);
            MyTabControl.Controls.Add(this.TabCurrent);
            MyTabControl.Controls.Add(this.TabDepthAndCurrent);
            MyTabControl.Controls.Add(this.TabSandFlow);
            MyTabControl.Controls.Add(this.TabMainForce);
            MyTabControl.Controls.Add(this.TabSpeed);
            MyTabControl.Controls.Add(this.TabEnergy);
            MyTabControl.Controls.Add(this.TabAirFlow);
            MyTabControl.Controls.Add(this.TabWaterFlow);
            MyTabControl.Controls.Add(this.TabAllinOne);
            MyTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            MyTabControl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            MyTabControl.Location = new System.Drawing.Point(0, 0);
            MyTabControl.Name = "MyTabControl";
            MyTabControl.SelectedIndex = 0;
            MyTabControl.Size = new System.Drawing.Size(1619, 862);
            MyTabControl.TabIndex = 1;
            // 
            // TabDepth
            // 
            this.TabDepth.Controls.Add(this.depthChart2);
            this.TabDepth.Location = new System.Drawing.Point(4, 30);
            this.TabDepth.Name = "TabDepth";
            this.TabDepth.Padding = new System.Windows.Forms.Padding(3);
            this.TabDepth.Size = new System.Drawing.Size(1611, 828);
            this.TabDepth.TabIndex = 6;
            this.TabDepth.Text = "深度Depth)";
            this.TabDepth.UseVisualStyleBackColor = true;
            // 
            // depthChart2
            // 
            chartArea1.AxisX.LabelStyle.Format = "{n0}Min";
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.MajorTickMark.Interval = 10D;
            chartArea1.AxisX.MajorTickMark.IntervalOffset = 10D;
            chartArea1.AxisX.MajorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.Size = 2F;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.AxisX.MinorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea1.AxisX.MinorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisY.LabelStyle.Format = "{n1}m";
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisY.MajorTickMark.Size = 2F;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea1.AxisY2.MajorGrid.Enabled = false;
            chartArea1.CursorX.IntervalOffset = 1D;
            chartArea1.CursorX.IsUserEnabled = true;
            chartArea1.Name = "ChartArea1";
            this.depthChart2.ChartAreas.Add(chartArea1);
            this.depthChart2.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.Name = "Legend1";
            this.depthChart2.Legends.Add(legend1);
            this.depthChart2.Location = new System.Drawing.Point(3, 3);
            this.depthChart2.Margin = new System.Windows.Forms.Padding(2);
            this.depthChart2.Name = "depthChart2";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            series1.CustomProperties = "IsXAxisQuantitative=False";
            series1.Legend = "Legend1";
            series1.LegendText = "造孔阶段";
            series1.Name = "Penetration";
            series1.SmartLabelStyle.CalloutLineWidth = 5;
            series1.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.Box;
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            series2.Legend = "Legend1";
            series2.LegendText = "密实阶段";
            series2.Name = "Compaction";
            this.depthChart2.Series.Add(series1);
            this.depthChart2.Series.Add(series2);
            this.depthChart2.Size = new System.Drawing.Size(1605, 822);
            this.depthChart2.TabIndex = 6;
            this.depthChart2.Text = "chart1";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold);
            title1.Name = "Title1";
            title1.Text = "时间-深度曲线(Time-Depth Trend)";
            this.depthChart2.Titles.Add(title1);
            // 
            // TabCurrent
            // 
            this.TabCurrent.Controls.Add(this.ampereChart2);
            this.TabCurrent.Location = new System.Drawing.Point(4, 30);
            this.TabCurrent.Name = "TabCurrent";
            this.TabCurrent.Padding = new System.Windows.Forms.Padding(3);
            this.TabCurrent.Size = new System.Drawing.Size(1611, 828);
            this.TabCurrent.TabIndex = 7;
            this.TabCurrent.Text = "电流(Current)";
            this.TabCurrent.UseVisualStyleBackColor = true;
            // 
            // ampereChart2
            // 
            chartArea2.AxisX.LabelStyle.Format = "{n0}Min";
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea2.AxisX.MajorTickMark.Enabled = false;
            chartArea2.AxisX.MajorTickMark.Interval = 10D;
            chartArea2.AxisX.MajorTickMark.IntervalOffset = 10D;
            chartArea2.AxisX.MajorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea2.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea2.AxisX.MajorTickMark.Size = 2F;
            chartArea2.AxisX.Minimum = 0D;
            chartArea2.AxisX.MinorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea2.AxisX.MinorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisY.LabelStyle.Format = "{n0}A";
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea2.AxisY.MajorTickMark.Size = 2F;
            chartArea2.AxisY.Minimum = 0D;
            chartArea2.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea2.AxisY2.MajorGrid.Enabled = false;
            chartArea2.CursorX.IntervalOffset = 1D;
            chartArea2.CursorX.IsUserEnabled = true;
            chartArea2.Name = "ChartArea1";
            this.ampereChart2.ChartAreas.Add(chartArea2);
            this.ampereChart2.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend2.Name = "Legend1";
            this.ampereChart2.Legends.Add(legend2);
            this.ampereChart2.Location = new System.Drawing.Point(3, 3);
            this.ampereChart2.Margin = new System.Windows.Forms.Padding(2);
            this.ampereChart2.Name = "ampereChart2";
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Color = System.Drawing.Color.Maroon;
            series3.CustomProperties = "IsXAxisQuantitative=False";
            series3.Legend = "Legend1";
            series3.LegendText = "造孔阶段";
            series3.Name = "Penetration";
            series3.SmartLabelStyle.CalloutLineWidth = 5;
            series3.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.Box;
            series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series4.BorderWidth = 2;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            series4.Legend = "Legend1";
            series4.LegendText = "密实阶段";
            series4.Name = "Compaction";
            this.ampereChart2.Series.Add(series3);
            this.ampereChart2.Series.Add(series4);
            this.ampereChart2.Size = new System.Drawing.Size(1605, 822);
            this.ampereChart2.TabIndex = 10;
            this.ampereChart2.Text = "chart1";
            title2.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold);
            title2.Name = "Title1";
            title2.Text = "时间-电流曲线(Time-Current Trend)";
            this.ampereChart2.Titles.Add(title2);
            // 
            // TabDepthAndCurrent
            // 
            this.TabDepthAndCurrent.Controls.Add(this.ChartDepthAndCurrent);
            this.TabDepthAndCurrent.Location = new System.Drawing.Point(4, 30);
            this.TabDepthAndCurrent.Name = "TabDepthAndCurrent";
            this.TabDepthAndCurrent.Size = new System.Drawing.Size(1611, 828);
            this.TabDepthAndCurrent.TabIndex = 15;
            this.TabDepthAndCurrent.Text = "深度-电流(Depth-Current)";
            this.TabDepthAndCurrent.UseVisualStyleBackColor = true;
            // 
            // ChartDepthAndCurrent
            // 
            chartArea3.AxisX.LabelStyle.Format = "{n0}Min";
            chartArea3.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea3.AxisX.MajorTickMark.Enabled = false;
            chartArea3.AxisX.MajorTickMark.Interval = 10D;
            chartArea3.AxisX.MajorTickMark.IntervalOffset = 10D;
            chartArea3.AxisX.MajorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea3.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea3.AxisX.MajorTickMark.Size = 2F;
            chartArea3.AxisX.Minimum = 0D;
            chartArea3.AxisX.MinorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea3.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea3.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea3.AxisX.MinorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea3.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea3.AxisY.LabelStyle.Format = "{n1}m";
            chartArea3.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea3.AxisY.MajorTickMark.Size = 2F;
            chartArea3.AxisY.Minimum = 0D;
            chartArea3.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea3.AxisY2.LabelStyle.Format = "{n1}A";
            chartArea3.AxisY2.MajorGrid.Enabled = false;
            chartArea3.CursorX.IntervalOffset = 1D;
            chartArea3.CursorX.IsUserEnabled = true;
            chartArea3.Name = "ChartArea1";
            this.ChartDepthAndCurrent.ChartAreas.Add(chartArea3);
            this.ChartDepthAndCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            legend3.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend3.Name = "Legend1";
            this.ChartDepthAndCurrent.Legends.Add(legend3);
            this.ChartDepthAndCurrent.Location = new System.Drawing.Point(0, 0);
            this.ChartDepthAndCurrent.Margin = new System.Windows.Forms.Padding(2);
            this.ChartDepthAndCurrent.Name = "ChartDepthAndCurrent";
            series5.BorderWidth = 2;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            series5.CustomProperties = "IsXAxisQuantitative=False";
            series5.Legend = "Legend1";
            series5.LegendText = "造孔阶段深度";
            series5.Name = "Penetration";
            series5.SmartLabelStyle.CalloutLineWidth = 5;
            series5.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.Box;
            series5.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series6.BorderWidth = 2;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            series6.Legend = "Legend1";
            series6.LegendText = "密实阶段深度";
            series6.Name = "Compaction";
            series7.BorderWidth = 2;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Color = System.Drawing.Color.Maroon;
            series7.Legend = "Legend1";
            series7.LegendText = "造孔阶段电流";
            series7.Name = "P-Current";
            series7.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series7.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series8.BorderWidth = 2;
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            series8.Legend = "Legend1";
            series8.LegendText = "密实阶段电流";
            series8.Name = "C-Current";
            series8.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            this.ChartDepthAndCurrent.Series.Add(series5);
            this.ChartDepthAndCurrent.Series.Add(series6);
            this.ChartDepthAndCurrent.Series.Add(series7);
            this.ChartDepthAndCurrent.Series.Add(series8);
            this.ChartDepthAndCurrent.Size = new System.Drawing.Size(1611, 828);
            this.ChartDepthAndCurrent.TabIndex = 7;
            this.ChartDepthAndCurrent.Text = "chart1";
            title3.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold);
            title3.Name = "Title1";
            title3.Text = "时间-深度-电流曲线(Time-Depth-Current Trend)";
            this.ChartDepthAndCurrent.Titles.Add(title3);
            // 
            // TabSandFlow
            // 
            this.TabSandFlow.Controls.Add(this.SandFlowChart2);
            this.TabSandFlow.Location = new System.Drawing.Point(4, 30);
            this.TabSandFlow.Name = "TabSandFlow";
            this.TabSandFlow.Size = new System.Drawing.Size(1611, 828);
            this.TabSandFlow.TabIndex = 12;
            this.TabSandFlow.Text = "填料(Fillings)";
            this.TabSandFlow.UseVisualStyleBackColor = true;
            // 
            // SandFlowChart2
            // 
            chartArea4.AxisX.LabelStyle.Format = "{n0}Min";
            chartArea4.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea4.AxisX.MajorTickMark.Enabled = false;
            chartArea4.AxisX.MajorTickMark.Interval = 10D;
            chartArea4.AxisX.MajorTickMark.IntervalOffset = 10D;
            chartArea4.AxisX.MajorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea4.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea4.AxisX.MajorTickMark.Size = 2F;
            chartArea4.AxisX.Minimum = 0D;
            chartArea4.AxisX.MinorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea4.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea4.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea4.AxisX.MinorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea4.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea4.AxisY.LabelStyle.Format = "{n1}m³";
            chartArea4.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea4.AxisY.MajorTickMark.Size = 2F;
            chartArea4.AxisY.Minimum = 0D;
            chartArea4.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea4.AxisY2.MajorGrid.Enabled = false;
            chartArea4.CursorX.IntervalOffset = 1D;
            chartArea4.CursorX.IsUserEnabled = true;
            chartArea4.Name = "ChartArea1";
            this.SandFlowChart2.ChartAreas.Add(chartArea4);
            this.SandFlowChart2.Dock = System.Windows.Forms.DockStyle.Fill;
            legend4.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend4.Name = "Legend1";
            this.SandFlowChart2.Legends.Add(legend4);
            this.SandFlowChart2.Location = new System.Drawing.Point(0, 0);
            this.SandFlowChart2.Margin = new System.Windows.Forms.Padding(2);
            this.SandFlowChart2.Name = "SandFlowChart2";
            series9.BorderWidth = 2;
            series9.ChartArea = "ChartArea1";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series9.Color = System.Drawing.Color.Purple;
            series9.CustomProperties = "IsXAxisQuantitative=False";
            series9.Legend = "Legend1";
            series9.LegendText = "造孔阶段";
            series9.Name = "Penetration";
            series9.SmartLabelStyle.CalloutLineWidth = 5;
            series9.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.Box;
            series9.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series10.BorderWidth = 2;
            series10.ChartArea = "ChartArea1";
            series10.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series10.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            series10.Legend = "Legend1";
            series10.LegendText = "密实阶段";
            series10.Name = "Compaction";
            this.SandFlowChart2.Series.Add(series9);
            this.SandFlowChart2.Series.Add(series10);
            this.SandFlowChart2.Size = new System.Drawing.Size(1611, 828);
            this.SandFlowChart2.TabIndex = 9;
            this.SandFlowChart2.Text = "chart1";
            title4.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold);
            title4.Name = "Title1";
            title4.Text = "时间-填料量曲线（Time-Fillings Trend)";
            this.SandFlowChart2.Titles.Add(title4);
            // 
            // TabMainForce
            // 
            this.TabMainForce.Controls.Add(this.ForceChart);
            this.TabMainForce.Location = new System.Drawing.Point(4, 30);
            this.TabMainForce.Name = "TabMainForce";
            this.TabMainForce.Padding = new System.Windows.Forms.Padding(3);
            this.TabMainForce.Size = new System.Drawing.Size(1611, 828);
            this.TabMainForce.TabIndex = 8;
            this.TabMainForce.Text = "拉力(Force)";
            this.TabMainForce.UseVisualStyleBackColor = true;
            // 
            // ForceChart
            // 
            chartArea5.AxisX.LabelStyle.Format = "{n0}Min";
            chartArea5.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea5.AxisX.MajorTickMark.Enabled = false;
            chartArea5.AxisX.MajorTickMark.Interval = 10D;
            chartArea5.AxisX.MajorTickMark.IntervalOffset = 10D;
            chartArea5.AxisX.MajorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea5.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea5.AxisX.MajorTickMark.Size = 2F;
            chartArea5.AxisX.Minimum = 0D;
            chartArea5.AxisX.MinorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea5.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea5.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea5.AxisX.MinorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea5.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea5.AxisY.LabelStyle.Format = "{n0}t";
            chartArea5.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea5.AxisY.MajorTickMark.Size = 2F;
            chartArea5.AxisY.Minimum = 0D;
            chartArea5.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea5.AxisY2.MajorGrid.Enabled = false;
            chartArea5.CursorX.IntervalOffset = 1D;
            chartArea5.CursorX.IsUserEnabled = true;
            chartArea5.Name = "ChartArea1";
            this.ForceChart.ChartAreas.Add(chartArea5);
            this.ForceChart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend5.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend5.Name = "Legend1";
            this.ForceChart.Legends.Add(legend5);
            this.ForceChart.Location = new System.Drawing.Point(3, 3);
            this.ForceChart.Margin = new System.Windows.Forms.Padding(2);
            this.ForceChart.Name = "ForceChart";
            series11.BorderWidth = 2;
            series11.ChartArea = "ChartArea1";
            series11.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series11.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            series11.CustomProperties = "IsXAxisQuantitative=False";
            series11.Legend = "Legend1";
            series11.LegendText = "造孔阶段";
            series11.Name = "Penetration";
            series11.SmartLabelStyle.CalloutLineWidth = 5;
            series11.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.Box;
            series11.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series12.BorderWidth = 2;
            series12.ChartArea = "ChartArea1";
            series12.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series12.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            series12.Legend = "Legend1";
            series12.LegendText = "密实阶段";
            series12.Name = "Compaction";
            this.ForceChart.Series.Add(series11);
            this.ForceChart.Series.Add(series12);
            this.ForceChart.Size = new System.Drawing.Size(1605, 822);
            this.ForceChart.TabIndex = 12;
            this.ForceChart.Text = "chart1";
            title5.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold);
            title5.Name = "Title1";
            title5.Text = "时间-拉力曲线(Time-Force Trend)";
            this.ForceChart.Titles.Add(title5);
            // 
            // TabSpeed
            // 
            this.TabSpeed.Controls.Add(this.SpeedChart);
            this.TabSpeed.Location = new System.Drawing.Point(4, 30);
            this.TabSpeed.Name = "TabSpeed";
            this.TabSpeed.Size = new System.Drawing.Size(1611, 828);
            this.TabSpeed.TabIndex = 13;
            this.TabSpeed.Text = "振冲速度(Vibroflot-Speed)";
            this.TabSpeed.UseVisualStyleBackColor = true;
            // 
            // SpeedChart
            // 
            chartArea6.AxisX.LabelStyle.Format = "{n0}Min";
            chartArea6.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea6.AxisX.MajorTickMark.Enabled = false;
            chartArea6.AxisX.MajorTickMark.Interval = 10D;
            chartArea6.AxisX.MajorTickMark.IntervalOffset = 10D;
            chartArea6.AxisX.MajorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea6.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea6.AxisX.MajorTickMark.Size = 2F;
            chartArea6.AxisX.Minimum = 0D;
            chartArea6.AxisX.MinorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea6.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea6.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea6.AxisX.MinorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea6.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea6.AxisY.LabelStyle.Format = "{n1}m/Min";
            chartArea6.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea6.AxisY.MajorTickMark.Size = 2F;
            chartArea6.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea6.AxisY2.MajorGrid.Enabled = false;
            chartArea6.CursorX.IntervalOffset = 1D;
            chartArea6.CursorX.IsUserEnabled = true;
            chartArea6.Name = "ChartArea1";
            this.SpeedChart.ChartAreas.Add(chartArea6);
            this.SpeedChart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend6.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend6.Name = "Legend1";
            this.SpeedChart.Legends.Add(legend6);
            this.SpeedChart.Location = new System.Drawing.Point(0, 0);
            this.SpeedChart.Margin = new System.Windows.Forms.Padding(2);
            this.SpeedChart.Name = "SpeedChart";
            series13.BorderWidth = 2;
            series13.ChartArea = "ChartArea1";
            series13.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series13.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            series13.CustomProperties = "IsXAxisQuantitative=False";
            series13.Legend = "Legend1";
            series13.LegendText = "造孔阶段";
            series13.Name = "Series1";
            series13.SmartLabelStyle.CalloutLineWidth = 5;
            series13.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.Box;
            series13.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series14.BorderWidth = 2;
            series14.ChartArea = "ChartArea1";
            series14.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series14.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            series14.Legend = "Legend1";
            series14.LegendText = "密实阶段";
            series14.Name = "Series2";
            this.SpeedChart.Series.Add(series13);
            this.SpeedChart.Series.Add(series14);
            this.SpeedChart.Size = new System.Drawing.Size(1611, 828);
            this.SpeedChart.TabIndex = 7;
            this.SpeedChart.Text = "chart1";
            title6.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold);
            title6.Name = "Title1";
            title6.Text = "时间-速度曲线(Time-Speed Trend)";
            this.SpeedChart.Titles.Add(title6);
            // 
            // TabEnergy
            // 
            this.TabEnergy.Controls.Add(this.EnergyChart2);
            this.TabEnergy.Location = new System.Drawing.Point(4, 30);
            this.TabEnergy.Name = "TabEnergy";
            this.TabEnergy.Size = new System.Drawing.Size(1611, 828);
            this.TabEnergy.TabIndex = 11;
            this.TabEnergy.Text = "功率-能耗(Powe-Energy comsuption)";
            this.TabEnergy.UseVisualStyleBackColor = true;
            // 
            // EnergyChart2
            // 
            chartArea7.AxisX.LabelStyle.Format = "{n0}Min";
            chartArea7.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea7.AxisX.MajorTickMark.Enabled = false;
            chartArea7.AxisX.MajorTickMark.Interval = 10D;
            chartArea7.AxisX.MajorTickMark.IntervalOffset = 10D;
            chartArea7.AxisX.MajorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea7.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea7.AxisX.MajorTickMark.Size = 2F;
            chartArea7.AxisX.Minimum = 0D;
            chartArea7.AxisX.MinorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea7.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea7.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea7.AxisX.MinorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea7.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea7.AxisY.LabelStyle.Format = "{n0}Kw.h";
            chartArea7.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea7.AxisY.MajorTickMark.Size = 2F;
            chartArea7.AxisY.Minimum = 0D;
            chartArea7.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea7.AxisY2.LabelStyle.Format = "{n0}Kw";
            chartArea7.AxisY2.MajorGrid.Enabled = false;
            chartArea7.CursorX.IntervalOffset = 1D;
            chartArea7.CursorX.IsUserEnabled = true;
            chartArea7.Name = "ChartArea1";
            this.EnergyChart2.ChartAreas.Add(chartArea7);
            this.EnergyChart2.Dock = System.Windows.Forms.DockStyle.Fill;
            legend7.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend7.Name = "Legend1";
            this.EnergyChart2.Legends.Add(legend7);
            this.EnergyChart2.Location = new System.Drawing.Point(0, 0);
            this.EnergyChart2.Margin = new System.Windows.Forms.Padding(2);
            this.EnergyChart2.Name = "EnergyChart2";
            series15.BorderWidth = 2;
            series15.ChartArea = "ChartArea1";
            series15.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series15.Color = System.Drawing.Color.CornflowerBlue;
            series15.CustomProperties = "IsXAxisQuantitative=False";
            series15.Legend = "Legend1";
            series15.LegendText = "造孔阶段功率";
            series15.Name = "PenetratePower";
            series15.SmartLabelStyle.CalloutLineWidth = 5;
            series15.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.Box;
            series15.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series16.BorderWidth = 2;
            series16.ChartArea = "ChartArea1";
            series16.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series16.Color = System.Drawing.Color.Blue;
            series16.Legend = "Legend1";
            series16.LegendText = "密实阶段功率";
            series16.Name = "CompactPower";
            series16.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series16.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series17.BorderWidth = 2;
            series17.ChartArea = "ChartArea1";
            series17.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series17.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            series17.Legend = "Legend1";
            series17.LegendText = "造孔阶段能耗";
            series17.Name = "PenetrateEnergy";
            series18.BorderWidth = 2;
            series18.ChartArea = "ChartArea1";
            series18.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series18.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            series18.Legend = "Legend1";
            series18.LegendText = "密实阶段功能耗";
            series18.Name = "CompactEnergy";
            this.EnergyChart2.Series.Add(series15);
            this.EnergyChart2.Series.Add(series16);
            this.EnergyChart2.Series.Add(series17);
            this.EnergyChart2.Series.Add(series18);
            this.EnergyChart2.Size = new System.Drawing.Size(1611, 828);
            this.EnergyChart2.TabIndex = 8;
            this.EnergyChart2.Text = "chart1";
            title7.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold);
            title7.Name = "Title1";
            title7.Text = "时间-功率-能耗曲线(Time-Power-Energy Trend)";
            this.EnergyChart2.Titles.Add(title7);
            // 
            // TabAirFlow
            // 
            this.TabAirFlow.Controls.Add(this.AirChart2);
            this.TabAirFlow.Location = new System.Drawing.Point(4, 30);
            this.TabAirFlow.Name = "TabAirFlow";
            this.TabAirFlow.Size = new System.Drawing.Size(1611, 828);
            this.TabAirFlow.TabIndex = 10;
            this.TabAirFlow.Text = "气耗(Air Consumption)";
            this.TabAirFlow.UseVisualStyleBackColor = true;
            // 
            // AirChart2
            // 
            chartArea8.AxisX.LabelStyle.Format = "{n0}Min";
            chartArea8.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea8.AxisX.MajorTickMark.Enabled = false;
            chartArea8.AxisX.MajorTickMark.Interval = 10D;
            chartArea8.AxisX.MajorTickMark.IntervalOffset = 10D;
            chartArea8.AxisX.MajorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea8.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea8.AxisX.MajorTickMark.Size = 2F;
            chartArea8.AxisX.Minimum = 0D;
            chartArea8.AxisX.MinorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea8.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea8.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea8.AxisX.MinorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea8.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea8.AxisY.LabelStyle.Format = "{n0}m³/h";
            chartArea8.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea8.AxisY.MajorTickMark.Size = 2F;
            chartArea8.AxisY.Minimum = 0D;
            chartArea8.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea8.AxisY2.LabelStyle.Format = "{n0}m³";
            chartArea8.AxisY2.MajorGrid.Enabled = false;
            chartArea8.CursorX.IntervalOffset = 1D;
            chartArea8.CursorX.IsUserEnabled = true;
            chartArea8.Name = "ChartArea1";
            this.AirChart2.ChartAreas.Add(chartArea8);
            this.AirChart2.Dock = System.Windows.Forms.DockStyle.Fill;
            legend8.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend8.Name = "Legend1";
            this.AirChart2.Legends.Add(legend8);
            this.AirChart2.Location = new System.Drawing.Point(0, 0);
            this.AirChart2.Margin = new System.Windows.Forms.Padding(2);
            this.AirChart2.Name = "AirChart2";
            series19.BorderWidth = 2;
            series19.ChartArea = "ChartArea1";
            series19.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series19.Color = System.Drawing.Color.CornflowerBlue;
            series19.CustomProperties = "IsXAxisQuantitative=False";
            series19.Legend = "Legend1";
            series19.LegendText = "造孔阶段瞬时气量";
            series19.Name = "PenetrateAirFlow";
            series19.SmartLabelStyle.CalloutLineWidth = 5;
            series19.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.Box;
            series19.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series20.BorderWidth = 2;
            series20.ChartArea = "ChartArea1";
            series20.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series20.Color = System.Drawing.Color.Blue;
            series20.Legend = "Legend1";
            series20.LegendText = "密实阶段瞬时气量";
            series20.Name = "CompactAirFlow";
            series20.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series20.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series21.BorderWidth = 2;
            series21.ChartArea = "ChartArea1";
            series21.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series21.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            series21.Legend = "Legend1";
            series21.LegendText = "造孔阶段累计气量";
            series21.Name = "PenetrateAirConsumption";
            series22.BorderWidth = 2;
            series22.ChartArea = "ChartArea1";
            series22.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series22.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            series22.Legend = "Legend1";
            series22.LegendText = "密实阶段累计气量";
            series22.Name = "CompactAirConsumption";
            this.AirChart2.Series.Add(series19);
            this.AirChart2.Series.Add(series20);
            this.AirChart2.Series.Add(series21);
            this.AirChart2.Series.Add(series22);
            this.AirChart2.Size = new System.Drawing.Size(1611, 828);
            this.AirChart2.TabIndex = 7;
            this.AirChart2.Text = "chart1";
            title8.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold);
            title8.Name = "Title1";
            title8.Text = "时间-气耗量曲线(Time-Air Consumption Trend)";
            this.AirChart2.Titles.Add(title8);
            // 
            // TabWaterFlow
            // 
            this.TabWaterFlow.Controls.Add(this.WaterChart2);
            this.TabWaterFlow.Location = new System.Drawing.Point(4, 30);
            this.TabWaterFlow.Name = "TabWaterFlow";
            this.TabWaterFlow.Size = new System.Drawing.Size(1611, 828);
            this.TabWaterFlow.TabIndex = 14;
            this.TabWaterFlow.Text = "水耗(Water Consumption)";
            this.TabWaterFlow.UseVisualStyleBackColor = true;
            // 
            // WaterChart2
            // 
            chartArea9.AxisX.LabelStyle.Format = "{n0}Min";
            chartArea9.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea9.AxisX.MajorTickMark.Enabled = false;
            chartArea9.AxisX.MajorTickMark.Interval = 10D;
            chartArea9.AxisX.MajorTickMark.IntervalOffset = 10D;
            chartArea9.AxisX.MajorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea9.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea9.AxisX.MajorTickMark.Size = 2F;
            chartArea9.AxisX.Minimum = 0D;
            chartArea9.AxisX.MinorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea9.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea9.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea9.AxisX.MinorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea9.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea9.AxisY.LabelStyle.Format = "{n0}m³/h";
            chartArea9.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea9.AxisY.MajorTickMark.Size = 2F;
            chartArea9.AxisY.Minimum = 0D;
            chartArea9.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea9.AxisY2.LabelStyle.Format = "{n0}m³";
            chartArea9.AxisY2.MajorGrid.Enabled = false;
            chartArea9.CursorX.IntervalOffset = 1D;
            chartArea9.CursorX.IsUserEnabled = true;
            chartArea9.Name = "ChartArea1";
            this.WaterChart2.ChartAreas.Add(chartArea9);
            this.WaterChart2.Dock = System.Windows.Forms.DockStyle.Fill;
            legend9.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend9.Name = "Legend1";
            this.WaterChart2.Legends.Add(legend9);
            this.WaterChart2.Location = new System.Drawing.Point(0, 0);
            this.WaterChart2.Margin = new System.Windows.Forms.Padding(2);
            this.WaterChart2.Name = "WaterChart2";
            series23.BorderWidth = 2;
            series23.ChartArea = "ChartArea1";
            series23.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series23.Color = System.Drawing.Color.CornflowerBlue;
            series23.CustomProperties = "IsXAxisQuantitative=False";
            series23.Legend = "Legend1";
            series23.LegendText = "造孔阶段瞬时水量";
            series23.Name = "PenetrateWaterFlow";
            series23.SmartLabelStyle.CalloutLineWidth = 5;
            series23.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.Box;
            series23.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series24.BorderWidth = 2;
            series24.ChartArea = "ChartArea1";
            series24.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series24.Color = System.Drawing.Color.Blue;
            series24.Legend = "Legend1";
            series24.LegendText = "密实阶段瞬时水量";
            series24.Name = "CompactWaterFlow";
            series24.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series24.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series25.BorderWidth = 2;
            series25.ChartArea = "ChartArea1";
            series25.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series25.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            series25.Legend = "Legend1";
            series25.LegendText = "造孔阶段累计水量";
            series25.Name = "PenetrateWaterConsumption";
            series26.BorderWidth = 2;
            series26.ChartArea = "ChartArea1";
            series26.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series26.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            series26.Legend = "Legend1";
            series26.LegendText = "密实阶段累计水量";
            series26.Name = "CompactWaterConsumption";
            this.WaterChart2.Series.Add(series23);
            this.WaterChart2.Series.Add(series24);
            this.WaterChart2.Series.Add(series25);
            this.WaterChart2.Series.Add(series26);
            this.WaterChart2.Size = new System.Drawing.Size(1611, 828);
            this.WaterChart2.TabIndex = 8;
            this.WaterChart2.Text = "chart1";
            title9.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold);
            title9.Name = "Title1";
            title9.Text = "时间-水耗曲线(Time-Water Consumption Trend)";
            this.WaterChart2.Titles.Add(title9);
            // 
            // TabAllinOne
            // 
            this.TabAllinOne.Controls.Add(this.tableLayoutPanel1);
            this.TabAllinOne.Location = new System.Drawing.Point(4, 30);
            this.TabAllinOne.Name = "TabAllinOne";
            this.TabAllinOne.Padding = new System.Windows.Forms.Padding(3);
            this.TabAllinOne.Size = new System.Drawing.Size(1611, 828);
            this.TabAllinOne.TabIndex = 5;
            this.TabAllinOne.Text = "综合图表(Charts)";
            this.TabAllinOne.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tableLayoutPanel1.Controls.Add(this.sandFlowChart, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ampereChart, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.depthChart, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Charts, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1605, 822);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // sandFlowChart
            // 
            chartArea10.AxisX.LabelStyle.Format = "{n1}m³";
            chartArea10.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea10.AxisX.MajorTickMark.Enabled = false;
            chartArea10.AxisX.MajorTickMark.Interval = 10D;
            chartArea10.AxisX.MajorTickMark.IntervalOffset = 10D;
            chartArea10.AxisX.MajorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea10.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea10.AxisX.MajorTickMark.Size = 2F;
            chartArea10.AxisX.Minimum = 0D;
            chartArea10.AxisX.MinorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea10.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea10.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea10.AxisX.MinorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea10.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea10.AxisY.IsReversed = true;
            chartArea10.AxisY.LabelStyle.Format = "{n0}Min";
            chartArea10.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea10.AxisY.MajorTickMark.Size = 2F;
            chartArea10.AxisY.Minimum = 0D;
            chartArea10.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea10.AxisY2.MajorGrid.Enabled = false;
            chartArea10.CursorX.IntervalOffset = 1D;
            chartArea10.CursorX.IsUserEnabled = true;
            chartArea10.Name = "ChartArea1";
            this.sandFlowChart.ChartAreas.Add(chartArea10);
            this.sandFlowChart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend10.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend10.Name = "Legend1";
            this.sandFlowChart.Legends.Add(legend10);
            this.sandFlowChart.Location = new System.Drawing.Point(868, 2);
            this.sandFlowChart.Margin = new System.Windows.Forms.Padding(2);
            this.sandFlowChart.Name = "sandFlowChart";
            series27.BorderWidth = 2;
            series27.ChartArea = "ChartArea1";
            series27.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series27.Color = System.Drawing.Color.Maroon;
            series27.CustomProperties = "IsXAxisQuantitative=False";
            series27.Legend = "Legend1";
            series27.LegendText = "填料量(Fillings)";
            series27.Name = "Series1";
            series27.SmartLabelStyle.CalloutLineWidth = 5;
            series27.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.Box;
            series27.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.sandFlowChart.Series.Add(series27);
            this.sandFlowChart.Size = new System.Drawing.Size(429, 818);
            this.sandFlowChart.TabIndex = 13;
            this.sandFlowChart.Text = "chart1";
            title10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            title10.Name = "Title1";
            title10.Text = "填料量曲线(Fillings Trend)";
            this.sandFlowChart.Titles.Add(title10);
            // 
            // ampereChart
            // 
            chartArea11.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea11.AxisX.LabelStyle.Format = "{n0}A";
            chartArea11.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea11.AxisX.MajorTickMark.Enabled = false;
            chartArea11.AxisX.MajorTickMark.Interval = 0D;
            chartArea11.AxisX.MajorTickMark.IntervalOffset = 0D;
            chartArea11.AxisX.MajorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea11.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea11.AxisX.MajorTickMark.Size = 2F;
            chartArea11.AxisX.Minimum = 0D;
            chartArea11.AxisX.MinorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea11.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea11.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea11.AxisX.MinorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea11.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea11.AxisY.IsReversed = true;
            chartArea11.AxisY.LabelStyle.Format = "{n0}Min";
            chartArea11.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea11.AxisY.MajorTickMark.Size = 2F;
            chartArea11.AxisY.Minimum = 0D;
            chartArea11.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea11.AxisY2.MajorGrid.Enabled = false;
            chartArea11.CursorX.IntervalOffset = 1D;
            chartArea11.CursorX.IsUserEnabled = true;
            chartArea11.Name = "ChartArea1";
            this.ampereChart.ChartAreas.Add(chartArea11);
            this.ampereChart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend11.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend11.Name = "Legend1";
            this.ampereChart.Legends.Add(legend11);
            this.ampereChart.Location = new System.Drawing.Point(435, 2);
            this.ampereChart.Margin = new System.Windows.Forms.Padding(2);
            this.ampereChart.Name = "ampereChart";
            series28.BorderWidth = 2;
            series28.ChartArea = "ChartArea1";
            series28.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series28.Color = System.Drawing.Color.Purple;
            series28.CustomProperties = "IsXAxisQuantitative=False";
            series28.Legend = "Legend1";
            series28.LegendText = "电流(Ampere)";
            series28.Name = "Series1";
            series28.SmartLabelStyle.CalloutLineWidth = 5;
            series28.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.Box;
            series28.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.ampereChart.Series.Add(series28);
            this.ampereChart.Size = new System.Drawing.Size(429, 818);
            this.ampereChart.TabIndex = 12;
            this.ampereChart.Text = "chart1";
            title11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            title11.Name = "Title1";
            title11.Text = "电流曲线(Ampere Trend)";
            this.ampereChart.Titles.Add(title11);
            // 
            // depthChart
            // 
            chartArea12.AxisX.LabelStyle.Format = "{n1}M";
            chartArea12.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea12.AxisX.MajorTickMark.Enabled = false;
            chartArea12.AxisX.MajorTickMark.Interval = 10D;
            chartArea12.AxisX.MajorTickMark.IntervalOffset = 10D;
            chartArea12.AxisX.MajorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea12.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea12.AxisX.MajorTickMark.Size = 2F;
            chartArea12.AxisX.Minimum = 0D;
            chartArea12.AxisX.MinorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea12.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea12.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea12.AxisX.MinorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea12.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea12.AxisY.IsReversed = true;
            chartArea12.AxisY.LabelStyle.Format = "{n0}Min";
            chartArea12.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea12.AxisY.MajorTickMark.Size = 2F;
            chartArea12.AxisY.Minimum = 0D;
            chartArea12.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea12.AxisY2.MajorGrid.Enabled = false;
            chartArea12.CursorX.IntervalOffset = 1D;
            chartArea12.CursorX.IsUserEnabled = true;
            chartArea12.Name = "ChartArea1";
            this.depthChart.ChartAreas.Add(chartArea12);
            this.depthChart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend12.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend12.Name = "Legend1";
            this.depthChart.Legends.Add(legend12);
            this.depthChart.Location = new System.Drawing.Point(2, 2);
            this.depthChart.Margin = new System.Windows.Forms.Padding(2);
            this.depthChart.Name = "depthChart";
            series29.BorderWidth = 2;
            series29.ChartArea = "ChartArea1";
            series29.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series29.Color = System.Drawing.Color.Navy;
            series29.CustomProperties = "IsXAxisQuantitative=False";
            series29.Legend = "Legend1";
            series29.LegendText = "深度(Depth)";
            series29.Name = "Series1";
            series29.SmartLabelStyle.CalloutLineWidth = 5;
            series29.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.Box;
            series29.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.depthChart.Series.Add(series29);
            this.depthChart.Size = new System.Drawing.Size(429, 818);
            this.depthChart.TabIndex = 5;
            this.depthChart.Text = "chart1";
            title12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            title12.Name = "Title1";
            title12.Text = "深度曲线(Depth Trend)";
            this.depthChart.Titles.Add(title12);
            // 
            // Charts
            // 
            chartArea13.AxisX.Interval = 0.2D;
            chartArea13.AxisX.IsLabelAutoFit = false;
            chartArea13.AxisX.IsMarginVisible = false;
            chartArea13.AxisX.IsMarksNextToAxis = false;
            chartArea13.AxisX.LabelAutoFitMaxFontSize = 6;
            chartArea13.AxisX.LabelStyle.Angle = -90;
            chartArea13.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            chartArea13.AxisX.LabelStyle.Format = "{n1}";
            chartArea13.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea13.AxisX.MajorTickMark.Enabled = false;
            chartArea13.AxisX.MajorTickMark.Interval = 10D;
            chartArea13.AxisX.MajorTickMark.IntervalOffset = 10D;
            chartArea13.AxisX.MajorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea13.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea13.AxisX.MajorTickMark.Size = 2F;
            chartArea13.AxisX.Maximum = 1.4D;
            chartArea13.AxisX.Minimum = -1.4D;
            chartArea13.AxisX.MinorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea13.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea13.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea13.AxisX.MinorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea13.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea13.AxisX.ScaleBreakStyle.Spacing = 0.1D;
            chartArea13.AxisX.ScrollBar.Size = 12D;
            chartArea13.AxisX2.IsMarginVisible = false;
            chartArea13.AxisX2.IsReversed = true;
            chartArea13.AxisX2.Maximum = 5D;
            chartArea13.AxisX2.Minimum = -5D;
            chartArea13.AxisY.Interval = 1D;
            chartArea13.AxisY.IsMarginVisible = false;
            chartArea13.AxisY.IsMarksNextToAxis = false;
            chartArea13.AxisY.IsReversed = true;
            chartArea13.AxisY.LabelStyle.Format = "{n0}";
            chartArea13.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea13.AxisY.MajorTickMark.Size = 2F;
            chartArea13.AxisY.Minimum = 0D;
            chartArea13.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea13.AxisY2.IsMarginVisible = false;
            chartArea13.AxisY2.IsReversed = true;
            chartArea13.AxisY2.LabelStyle.Format = "{n0}M";
            chartArea13.AxisY2.MajorGrid.Enabled = false;
            chartArea13.AxisY2.Minimum = 0D;
            chartArea13.BackColor = System.Drawing.Color.Transparent;
            chartArea13.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
            chartArea13.CursorX.IntervalOffset = 1D;
            chartArea13.CursorX.IsUserEnabled = true;
            chartArea13.Name = "ChartArea1";
            this.Charts.ChartAreas.Add(chartArea13);
            this.Charts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Charts.Enabled = false;
            legend13.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend13.Name = "桩型图";
            this.Charts.Legends.Add(legend13);
            this.Charts.Location = new System.Drawing.Point(1301, 2);
            this.Charts.Margin = new System.Windows.Forms.Padding(2);
            this.Charts.Name = "Charts";
            series30.BorderWidth = 2;
            series30.ChartArea = "ChartArea1";
            series30.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series30.Color = System.Drawing.Color.Black;
            series30.Legend = "桩型图";
            series30.LegendText = "单位:米(Unit:m)";
            series30.Name = "Series3";
            series30.XValueMember = "LeftR";
            series30.YValueMembers = "Depth";
            series31.BorderWidth = 2;
            series31.ChartArea = "ChartArea1";
            series31.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series31.Color = System.Drawing.Color.Black;
            series31.IsVisibleInLegend = false;
            series31.Legend = "桩型图";
            series31.Name = "Series4";
            series31.XValueMember = "RightR";
            series31.YValueMembers = "Depth";
            series32.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            series32.ChartArea = "ChartArea1";
            series32.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series32.Color = System.Drawing.Color.Red;
            series32.IsVisibleInLegend = false;
            series32.Legend = "桩型图";
            series32.MarkerBorderColor = System.Drawing.Color.Gray;
            series32.MarkerColor = System.Drawing.Color.White;
            series32.MarkerSize = 6;
            series32.Name = "Series5";
            series32.XValueMember = "MabeLeftR";
            series32.YValueMembers = "Depth";
            series33.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            series33.ChartArea = "ChartArea1";
            series33.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series33.Color = System.Drawing.Color.Red;
            series33.IsVisibleInLegend = false;
            series33.Legend = "桩型图";
            series33.MarkerBorderColor = System.Drawing.Color.Gray;
            series33.MarkerColor = System.Drawing.Color.White;
            series33.MarkerSize = 6;
            series33.Name = "Series6";
            series33.XValueMember = "MabeRightR";
            series33.YValueMembers = "Depth";
            series34.ChartArea = "ChartArea1";
            series34.IsVisibleInLegend = false;
            series34.Legend = "桩型图";
            series34.Name = "Series13";
            series34.XValueMember = "LeftR";
            series34.YValueMembers = "Depth";
            this.Charts.Series.Add(series30);
            this.Charts.Series.Add(series31);
            this.Charts.Series.Add(series32);
            this.Charts.Series.Add(series33);
            this.Charts.Series.Add(series34);
            this.Charts.Size = new System.Drawing.Size(302, 818);
            this.Charts.TabIndex = 14;
            this.Charts.Text = "chart1";
            title13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            title13.Name = "Title1";
            title13.Text = "桩形图曲线(SC Shape)";
            this.Charts.Titles.Add(title13);
            // 
            // pileViewModelBindingSource
            // 
            this.pileViewModelBindingSource.DataSource = typeof(PileManagerClient.ViewModel.PileViewModel);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.splitContainer4);
            this.splitContainer3.Panel2Collapsed = true;
            this.splitContainer3.Size = new System.Drawing.Size(1619, 1042);
            this.splitContainer3.SplitterDistance = 1589;
            this.splitContainer3.TabIndex = 0;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(MyTabControl);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.LabelWaterConsumption);
            this.splitContainer4.Panel2.Controls.Add(this.LabelGasConsumption);
            this.splitContainer4.Panel2.Controls.Add(this.label13);
            this.splitContainer4.Panel2.Controls.Add(this.label11);
            this.splitContainer4.Panel2.Controls.Add(this.DepthLabel);
            this.splitContainer4.Panel2.Controls.Add(this.PenetrationEnergyLabel);
            this.splitContainer4.Panel2.Controls.Add(this.CompactionStartTimeLabel);
            this.splitContainer4.Panel2.Controls.Add(this.PenetrationStartTimeLabel);
            this.splitContainer4.Panel2.Controls.Add(this.LabelMachine);
            this.splitContainer4.Panel2.Controls.Add(this.LongitudeLabel);
            this.splitContainer4.Panel2.Controls.Add(this.label19);
            this.splitContainer4.Panel2.Controls.Add(this.label5);
            this.splitContainer4.Panel2.Controls.Add(this.CompactionEnergyLabel);
            this.splitContainer4.Panel2.Controls.Add(this.label14);
            this.splitContainer4.Panel2.Controls.Add(this.LatitudeLabel);
            this.splitContainer4.Panel2.Controls.Add(this.label4);
            this.splitContainer4.Panel2.Controls.Add(this.label12);
            this.splitContainer4.Panel2.Controls.Add(this.label15);
            this.splitContainer4.Panel2.Controls.Add(this.CompactionEndTimeLabel);
            this.splitContainer4.Panel2.Controls.Add(this.label8);
            this.splitContainer4.Panel2.Controls.Add(this.label10);
            this.splitContainer4.Panel2.Controls.Add(this.PenetrationEndTimeLabel);
            this.splitContainer4.Panel2.Controls.Add(this.label7);
            this.splitContainer4.Panel2.Controls.Add(this.LabelPeneStart);
            this.splitContainer4.Panel2.Controls.Add(this.BtnTimeZone);
            this.splitContainer4.Panel2.Controls.Add(this.NumericUpDownTime2);
            this.splitContainer4.Panel2.Controls.Add(this.NumericUpDownTime1);
            this.splitContainer4.Panel2.Controls.Add(this.label17);
            this.splitContainer4.Panel2.Controls.Add(this.label16);
            this.splitContainer4.Panel2.Controls.Add(this.label3);
            this.splitContainer4.Panel2.Controls.Add(this.label9);
            this.splitContainer4.Panel2.Controls.Add(this.BtnZoom10);
            this.splitContainer4.Panel2.Controls.Add(this.BtnZoom5);
            this.splitContainer4.Panel2.Controls.Add(this.BtnZoom2);
            this.splitContainer4.Panel2.Controls.Add(this.BtnZoom1);
            this.splitContainer4.Size = new System.Drawing.Size(1619, 1042);
            this.splitContainer4.SplitterDistance = 862;
            this.splitContainer4.TabIndex = 0;
            // 
            // LabelWaterConsumption
            // 
            this.LabelWaterConsumption.AutoSize = true;
            this.LabelWaterConsumption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LabelWaterConsumption.Location = new System.Drawing.Point(1510, 86);
            this.LabelWaterConsumption.Name = "LabelWaterConsumption";
            this.LabelWaterConsumption.Size = new System.Drawing.Size(47, 20);
            this.LabelWaterConsumption.TabIndex = 41;
            this.LabelWaterConsumption.Text = "0.0m³";
            this.LabelWaterConsumption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelGasConsumption
            // 
            this.LabelGasConsumption.AutoSize = true;
            this.LabelGasConsumption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LabelGasConsumption.Location = new System.Drawing.Point(1510, 143);
            this.LabelGasConsumption.Name = "LabelGasConsumption";
            this.LabelGasConsumption.Size = new System.Drawing.Size(47, 20);
            this.LabelGasConsumption.TabIndex = 43;
            this.LabelGasConsumption.Text = "0.0m³";
            this.LabelGasConsumption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(1315, 100);
            this.label13.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.label13.Name = "label13";
            this.label13.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.label13.Size = new System.Drawing.Size(217, 41);
            this.label13.TabIndex = 42;
            this.label13.Text = "气量消耗(Gas consumption)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(1309, 49);
            this.label11.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.label11.Name = "label11";
            this.label11.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.label11.Size = new System.Drawing.Size(223, 41);
            this.label11.TabIndex = 40;
            this.label11.Text = "水量消耗(Water Consuption)";
            // 
            // DepthLabel
            // 
            this.DepthLabel.AutoSize = true;
            this.DepthLabel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DepthLabel.Location = new System.Drawing.Point(1162, 86);
            this.DepthLabel.Name = "DepthLabel";
            this.DepthLabel.Size = new System.Drawing.Size(41, 20);
            this.DepthLabel.TabIndex = 23;
            this.DepthLabel.Text = "0.0m";
            this.DepthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PenetrationEnergyLabel
            // 
            this.PenetrationEnergyLabel.AutoSize = true;
            this.PenetrationEnergyLabel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PenetrationEnergyLabel.Location = new System.Drawing.Point(972, 86);
            this.PenetrationEnergyLabel.Name = "PenetrationEnergyLabel";
            this.PenetrationEnergyLabel.Size = new System.Drawing.Size(63, 20);
            this.PenetrationEnergyLabel.TabIndex = 29;
            this.PenetrationEnergyLabel.Text = "0.0KW.h";
            this.PenetrationEnergyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CompactionStartTimeLabel
            // 
            this.CompactionStartTimeLabel.AutoSize = true;
            this.CompactionStartTimeLabel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CompactionStartTimeLabel.Location = new System.Drawing.Point(388, 86);
            this.CompactionStartTimeLabel.Name = "CompactionStartTimeLabel";
            this.CompactionStartTimeLabel.Size = new System.Drawing.Size(154, 20);
            this.CompactionStartTimeLabel.TabIndex = 33;
            this.CompactionStartTimeLabel.Text = "YYYY/MM/DD hh:mm";
            this.CompactionStartTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PenetrationStartTimeLabel
            // 
            this.PenetrationStartTimeLabel.AutoSize = true;
            this.PenetrationStartTimeLabel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PenetrationStartTimeLabel.Location = new System.Drawing.Point(91, 86);
            this.PenetrationStartTimeLabel.Name = "PenetrationStartTimeLabel";
            this.PenetrationStartTimeLabel.Size = new System.Drawing.Size(154, 20);
            this.PenetrationStartTimeLabel.TabIndex = 29;
            this.PenetrationStartTimeLabel.Text = "YYYY/MM/DD hh:mm";
            this.PenetrationStartTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelMachine
            // 
            this.LabelMachine.AutoSize = true;
            this.LabelMachine.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LabelMachine.Location = new System.Drawing.Point(1162, 143);
            this.LabelMachine.Name = "LabelMachine";
            this.LabelMachine.Size = new System.Drawing.Size(102, 20);
            this.LabelMachine.TabIndex = 33;
            this.LabelMachine.Text = "XXX-XXX-XXX";
            this.LabelMachine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LongitudeLabel
            // 
            this.LongitudeLabel.AutoSize = true;
            this.LongitudeLabel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LongitudeLabel.Location = new System.Drawing.Point(639, 143);
            this.LongitudeLabel.Name = "LongitudeLabel";
            this.LongitudeLabel.Size = new System.Drawing.Size(28, 20);
            this.LongitudeLabel.TabIndex = 39;
            this.LongitudeLabel.Text = "0.0";
            this.LongitudeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(1074, 100);
            this.label19.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.label19.Name = "label19";
            this.label19.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.label19.Size = new System.Drawing.Size(181, 41);
            this.label19.TabIndex = 32;
            this.label19.Text = "机器编码(Machine SN.)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(588, 100);
            this.label5.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.label5.Size = new System.Drawing.Size(51, 41);
            this.label5.TabIndex = 38;
            this.label5.Text = "GPSY";
            // 
            // CompactionEnergyLabel
            // 
            this.CompactionEnergyLabel.AutoSize = true;
            this.CompactionEnergyLabel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CompactionEnergyLabel.Location = new System.Drawing.Point(972, 143);
            this.CompactionEnergyLabel.Name = "CompactionEnergyLabel";
            this.CompactionEnergyLabel.Size = new System.Drawing.Size(63, 20);
            this.CompactionEnergyLabel.TabIndex = 31;
            this.CompactionEnergyLabel.Text = "0.0KW.h";
            this.CompactionEnergyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(1074, 49);
            this.label14.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.label14.Name = "label14";
            this.label14.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.label14.Size = new System.Drawing.Size(99, 41);
            this.label14.TabIndex = 22;
            this.label14.Text = "深度(Depth)";
            // 
            // LatitudeLabel
            // 
            this.LatitudeLabel.AutoSize = true;
            this.LatitudeLabel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LatitudeLabel.Location = new System.Drawing.Point(639, 86);
            this.LatitudeLabel.Name = "LatitudeLabel";
            this.LatitudeLabel.Size = new System.Drawing.Size(28, 20);
            this.LatitudeLabel.TabIndex = 37;
            this.LatitudeLabel.Text = "0.0";
            this.LatitudeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(707, 100);
            this.label4.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.label4.Size = new System.Drawing.Size(306, 41);
            this.label4.TabIndex = 30;
            this.label4.Text = "密实能耗(Compaction E-Comsumption)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(589, 49);
            this.label12.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.label12.Size = new System.Drawing.Size(51, 41);
            this.label12.TabIndex = 36;
            this.label12.Text = "GPSX";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(707, 49);
            this.label15.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.label15.Name = "label15";
            this.label15.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.label15.Size = new System.Drawing.Size(302, 41);
            this.label15.TabIndex = 28;
            this.label15.Text = "造孔能耗(Penetration E-Comsumption)";
            // 
            // CompactionEndTimeLabel
            // 
            this.CompactionEndTimeLabel.AutoSize = true;
            this.CompactionEndTimeLabel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CompactionEndTimeLabel.Location = new System.Drawing.Point(395, 144);
            this.CompactionEndTimeLabel.Name = "CompactionEndTimeLabel";
            this.CompactionEndTimeLabel.Size = new System.Drawing.Size(154, 20);
            this.CompactionEndTimeLabel.TabIndex = 35;
            this.CompactionEndTimeLabel.Text = "YYYY/MM/DD hh:mm";
            this.CompactionEndTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(331, 100);
            this.label8.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.label8.Size = new System.Drawing.Size(211, 41);
            this.label8.TabIndex = 34;
            this.label8.Text = "密实结束(Compaction End)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(331, 49);
            this.label10.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.label10.Size = new System.Drawing.Size(218, 41);
            this.label10.TabIndex = 32;
            this.label10.Text = "密实开始(Compaction Start)";
            // 
            // PenetrationEndTimeLabel
            // 
            this.PenetrationEndTimeLabel.AutoSize = true;
            this.PenetrationEndTimeLabel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PenetrationEndTimeLabel.Location = new System.Drawing.Point(91, 143);
            this.PenetrationEndTimeLabel.Name = "PenetrationEndTimeLabel";
            this.PenetrationEndTimeLabel.Size = new System.Drawing.Size(154, 20);
            this.PenetrationEndTimeLabel.TabIndex = 31;
            this.PenetrationEndTimeLabel.Text = "YYYY/MM/DD hh:mm";
            this.PenetrationEndTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PenetrationEndTimeLabel.Click += new System.EventHandler(this.PenetrationEndTimeLabel_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(38, 100);
            this.label7.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.label7.Size = new System.Drawing.Size(207, 41);
            this.label7.TabIndex = 30;
            this.label7.Text = "造孔结束(Penetration End)";
            // 
            // LabelPeneStart
            // 
            this.LabelPeneStart.AutoSize = true;
            this.LabelPeneStart.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LabelPeneStart.Location = new System.Drawing.Point(38, 49);
            this.LabelPeneStart.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.LabelPeneStart.Name = "LabelPeneStart";
            this.LabelPeneStart.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.LabelPeneStart.Size = new System.Drawing.Size(214, 41);
            this.LabelPeneStart.TabIndex = 28;
            this.LabelPeneStart.Text = "造孔开始(Penetration Start)";
            // 
            // BtnTimeZone
            // 
            this.BtnTimeZone.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnTimeZone.Location = new System.Drawing.Point(1208, -1);
            this.BtnTimeZone.Name = "BtnTimeZone";
            this.BtnTimeZone.Size = new System.Drawing.Size(92, 50);
            this.BtnTimeZone.TabIndex = 25;
            this.BtnTimeZone.Text = "确定(Confirm)";
            this.BtnTimeZone.UseVisualStyleBackColor = true;
            this.BtnTimeZone.Click += new System.EventHandler(this.BtnTimeZone_Click);
            // 
            // NumericUpDownTime2
            // 
            this.NumericUpDownTime2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NumericUpDownTime2.Location = new System.Drawing.Point(1093, 9);
            this.NumericUpDownTime2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.NumericUpDownTime2.Name = "NumericUpDownTime2";
            this.NumericUpDownTime2.Size = new System.Drawing.Size(65, 29);
            this.NumericUpDownTime2.TabIndex = 27;
            // 
            // NumericUpDownTime1
            // 
            this.NumericUpDownTime1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NumericUpDownTime1.Location = new System.Drawing.Point(853, 9);
            this.NumericUpDownTime1.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.NumericUpDownTime1.Name = "NumericUpDownTime1";
            this.NumericUpDownTime1.Size = new System.Drawing.Size(65, 29);
            this.NumericUpDownTime1.TabIndex = 26;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(1161, 3);
            this.label17.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.label17.Name = "label17";
            this.label17.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.label17.Size = new System.Drawing.Size(40, 41);
            this.label17.TabIndex = 24;
            this.label17.Text = "Min";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(921, 3);
            this.label16.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.label16.Name = "label16";
            this.label16.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.label16.Size = new System.Drawing.Size(40, 41);
            this.label16.TabIndex = 23;
            this.label16.Text = "Min";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(962, 3);
            this.label3.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.label3.Size = new System.Drawing.Size(130, 41);
            this.label3.TabIndex = 22;
            this.label3.Text = "结束时间(Time2)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(721, 3);
            this.label9.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.label9.Size = new System.Drawing.Size(130, 41);
            this.label9.TabIndex = 21;
            this.label9.Text = "开始时间(Time1)";
            // 
            // BtnZoom10
            // 
            this.BtnZoom10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnZoom10.Location = new System.Drawing.Point(545, 1);
            this.BtnZoom10.Name = "BtnZoom10";
            this.BtnZoom10.Size = new System.Drawing.Size(142, 45);
            this.BtnZoom10.TabIndex = 11;
            this.BtnZoom10.Text = "放大10倍(x10)";
            this.BtnZoom10.UseVisualStyleBackColor = true;
            this.BtnZoom10.Click += new System.EventHandler(this.BtnZoom10_Click);
            // 
            // BtnZoom5
            // 
            this.BtnZoom5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnZoom5.Location = new System.Drawing.Point(364, 1);
            this.BtnZoom5.Name = "BtnZoom5";
            this.BtnZoom5.Size = new System.Drawing.Size(142, 45);
            this.BtnZoom5.TabIndex = 10;
            this.BtnZoom5.Text = "放大5倍(x5)";
            this.BtnZoom5.UseVisualStyleBackColor = true;
            this.BtnZoom5.Click += new System.EventHandler(this.BtnZoom5_Click);
            // 
            // BtnZoom2
            // 
            this.BtnZoom2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnZoom2.Location = new System.Drawing.Point(183, 1);
            this.BtnZoom2.Name = "BtnZoom2";
            this.BtnZoom2.Size = new System.Drawing.Size(142, 45);
            this.BtnZoom2.TabIndex = 9;
            this.BtnZoom2.Text = "放大2倍(x2)";
            this.BtnZoom2.UseVisualStyleBackColor = true;
            this.BtnZoom2.Click += new System.EventHandler(this.BtnZoom2_Click);
            // 
            // BtnZoom1
            // 
            this.BtnZoom1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnZoom1.Location = new System.Drawing.Point(2, 1);
            this.BtnZoom1.Name = "BtnZoom1";
            this.BtnZoom1.Size = new System.Drawing.Size(142, 45);
            this.BtnZoom1.TabIndex = 8;
            this.BtnZoom1.Text = "放大1倍(x1)";
            this.BtnZoom1.UseVisualStyleBackColor = true;
            this.BtnZoom1.Click += new System.EventHandler(this.BtnZoom1_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.PileListBox);
            this.splitContainer2.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.BtnDataFix);
            this.splitContainer2.Panel2.Controls.Add(this.BtnExit);
            this.splitContainer2.Size = new System.Drawing.Size(281, 1042);
            this.splitContainer2.SplitterDistance = 862;
            this.splitContainer2.TabIndex = 0;
            // 
            // PileListBox
            // 
            this.PileListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PileListBox.DataSource = this.pileViewModelBindingSource;
            this.PileListBox.DisplayMember = "ShowPileName";
            this.PileListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PileListBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PileListBox.FormattingEnabled = true;
            this.PileListBox.ItemHeight = 21;
            this.PileListBox.Location = new System.Drawing.Point(0, 41);
            this.PileListBox.Name = "PileListBox";
            this.PileListBox.Size = new System.Drawing.Size(281, 821);
            this.PileListBox.TabIndex = 5;
            this.PileListBox.SelectedIndexChanged += new System.EventHandler(this.PileListBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.label1.Size = new System.Drawing.Size(136, 41);
            this.label1.TabIndex = 3;
            this.label1.Text = "桩数据 (PileData)";
            // 
            // BtnDataFix
            // 
            this.BtnDataFix.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnDataFix.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnDataFix.Location = new System.Drawing.Point(0, 0);
            this.BtnDataFix.Name = "BtnDataFix";
            this.BtnDataFix.Size = new System.Drawing.Size(281, 45);
            this.BtnDataFix.TabIndex = 9;
            this.BtnDataFix.Text = "数据模式(混淆)";
            this.BtnDataFix.UseVisualStyleBackColor = true;
            this.BtnDataFix.Visible = false;
            this.BtnDataFix.Click += new System.EventHandler(this.BtnDataFix_Click);
            // 
            // BtnExit
            // 
            this.BtnExit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BtnExit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnExit.Location = new System.Drawing.Point(0, 131);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(281, 45);
            this.BtnExit.TabIndex = 8;
            this.BtnExit.Text = "退出(Exit)";
            this.BtnExit.UseVisualStyleBackColor = true;
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.Panel2MinSize = 1;
            this.splitContainer1.Size = new System.Drawing.Size(1904, 1042);
            this.splitContainer1.SplitterDistance = 281;
            this.splitContainer1.TabIndex = 0;
            // 
            // PileInfoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1904, 1042);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PileInfoView";
            this.Text = "桩信息显示";
            MyTabControl.ResumeLayout(false);
            this.TabDepth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.depthChart2)).EndInit();
            this.TabCurrent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ampereChart2)).EndInit();
            this.TabDepthAndCurrent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChartDepthAndCurrent)).EndInit();
            this.TabSandFlow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SandFlowChart2)).EndInit();
            this.TabMainForce.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ForceChart)).EndInit();
            this.TabSpeed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SpeedChart)).EndInit();
            this.TabEnergy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EnergyChart2)).EndInit();
            this.TabAirFlow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AirChart2)).EndInit();
            this.TabWaterFlow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WaterChart2)).EndInit();
            this.TabAllinOne.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sandFlowChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ampereChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.depthChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Charts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pileViewModelBindingSource)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownTime1)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource pileViewModelBindingSource;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.TabPage TabDepth;
        private System.Windows.Forms.DataVisualization.Charting.Chart depthChart2;
        private System.Windows.Forms.TabPage TabCurrent;
        private System.Windows.Forms.DataVisualization.Charting.Chart ampereChart2;
        private System.Windows.Forms.TabPage TabMainForce;
        private System.Windows.Forms.DataVisualization.Charting.Chart ForceChart;
        private System.Windows.Forms.TabPage TabAirFlow;
        private System.Windows.Forms.DataVisualization.Charting.Chart AirChart2;
        private System.Windows.Forms.TabPage TabEnergy;
        private System.Windows.Forms.DataVisualization.Charting.Chart EnergyChart2;
        private System.Windows.Forms.TabPage TabSandFlow;
        private System.Windows.Forms.DataVisualization.Charting.Chart SandFlowChart2;
        private System.Windows.Forms.TabPage TabAllinOne;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataVisualization.Charting.Chart ampereChart;
        private System.Windows.Forms.DataVisualization.Charting.Chart depthChart;
        private System.Windows.Forms.Label LabelMachine;
        private System.Windows.Forms.Label LongitudeLabel;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label DepthLabel;
        private System.Windows.Forms.Label CompactionEnergyLabel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label LatitudeLabel;
        private System.Windows.Forms.Label PenetrationEnergyLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label CompactionEndTimeLabel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label CompactionStartTimeLabel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label PenetrationEndTimeLabel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label PenetrationStartTimeLabel;
        private System.Windows.Forms.Label LabelPeneStart;
        private System.Windows.Forms.Button BtnTimeZone;
        private System.Windows.Forms.NumericUpDown NumericUpDownTime2;
        private System.Windows.Forms.NumericUpDown NumericUpDownTime1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button BtnZoom10;
        private System.Windows.Forms.Button BtnZoom5;
        private System.Windows.Forms.Button BtnZoom2;
        private System.Windows.Forms.Button BtnZoom1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ListBox PileListBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BtnExit;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label LabelGasConsumption;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabPage TabSpeed;
        private System.Windows.Forms.DataVisualization.Charting.Chart SpeedChart;
        private System.Windows.Forms.Button BtnDataFix;
        private System.Windows.Forms.TabPage TabWaterFlow;
        private System.Windows.Forms.Label LabelWaterConsumption;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataVisualization.Charting.Chart Charts;
        private System.Windows.Forms.DataVisualization.Charting.Chart sandFlowChart;
        private System.Windows.Forms.DataVisualization.Charting.Chart WaterChart2;
        private System.Windows.Forms.TabPage TabDepthAndCurrent;
        private System.Windows.Forms.DataVisualization.Charting.Chart ChartDepthAndCurrent;
    }
}
