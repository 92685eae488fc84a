/*
 * Shows one pile's data in a landscape local report. The constructor picks an .rdlc file from the
 * report kind and the language flag, binds currentDataSet to the view model's SourceGatherDataList
 * and pileDataSet to the view model itself, and the Load handler renders it. The LocalReport
 * property hands the configured report to callers.
 */
using PileManagerClient.Enum;
using System;
using NLog;
using System.Windows.Forms;
using System.ComponentModel;
using PileViewModel = PileManagerClient.ViewModel.PileViewModel;
using Microsoft.Reporting.WinForms;
using System.Windows.Threading;

namespace PileManagerClient
{
    public partial class ReportForm : Form
    {
        private PileViewModel dataSource;
        private Logger logger;

        /// <summary>
        /// This constructor leaves dataSource null and adds no data sources, so the viewer renders
        /// only what the designer set up.
        /// </summary>
        public ReportForm()
        {
            InitializeComponent();

            logger = LogManager.GetCurrentClassLogger();
        }

        public ReportForm(PileViewModel viewModel, Enums.ReportPageEnum reportPage, bool ChineseLanguage, string Suffix)
        {
            InitializeComponent();

            logger = LogManager.GetCurrentClassLogger();

            this.dataSource = viewModel;
            // Each of the four report kinds sets the same options and bindings and differs only in
            // the file. For example, 电流曲线 with ChineseLanguage false loads
            // Report\currentTrend_en.rdlc.
            if (reportPage == Enums.ReportPageEnum.深度曲线)
            {
                if (ChineseLanguage)
                {
                    this.reportViewer1.LocalReport.ReportPath = "Report\\depthTrend_cn.rdlc";
                }
                else
                {
                    this.reportViewer1.LocalReport.ReportPath = "Report\\depthTrend_en.rdlc";
                }
                // EnableExternalImages lets the report show images referenced by an external path
                // rather than embedded in it.
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                //设置横版
                this.reportViewer1.SetPageSettings(new System.Drawing.Printing.PageSettings { Landscape = true });
                this.currentDataSetBindingSource.DataSource = this.dataSource.SourceGatherDataList;
                this.pileDataSetBindingSource.DataSource = this.dataSource;
            }

            if (reportPage == Enums.ReportPageEnum.电流曲线)
            {
                if (ChineseLanguage)
                {
                    this.reportViewer1.LocalReport.ReportPath = "Report\\currentTrend_cn.rdlc";
                }
                else
                {
                    this.reportViewer1.LocalReport.ReportPath = "Report\\currentTrend_en.rdlc";
                }
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                //设置横版
                this.reportViewer1.SetPageSettings(new System.Drawing.Printing.PageSettings { Landscape = true });
                this.currentDataSetBindingSource.DataSource = this.dataSource.SourceGatherDataList;
                this.pileDataSetBindingSource.DataSource = this.dataSource;
            }

            if (reportPage == Enums.ReportPageEnum.填料曲线)
            {
                if (ChineseLanguage)
                {
                    this.reportViewer1.LocalReport.ReportPath = "Report\\FillingsTrend_cn.rdlc";
                }
                else
                {
                    this.reportViewer1.LocalReport.ReportPath = "Report\\FillingsTrend_en.rdlc";
                }
                this.reportViewer1.LocalReport.EnableExternalImages = true;

                //设置横版
                this.reportViewer1.SetPageSettings(new System.Drawing.Printing.PageSettings { Landscape = true });
                this.currentDataSetBindingSource.DataSource = this.dataSource.SourceGatherDataList;
                this.pileDataSetBindingSource.DataSource = this.dataSource;
            }

            if (reportPage == Enums.ReportPageEnum.深度电流)
            {
                if (ChineseLanguage)
                {
                    this.reportViewer1.LocalReport.ReportPath = "Report\\depthCurrentTrend_cn.rdlc";
                }
                else
                {
                    this.reportViewer1.LocalReport.ReportPath = "Report\\depthCurrentTrend_en.rdlc";
                }
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                //设置横版
                this.reportViewer1.SetPageSettings(new System.Drawing.Printing.PageSettings { Landscape = true });
                this.currentDataSetBindingSource.DataSource = this.dataSource.SourceGatherDataList;
                this.pileDataSetBindingSource.DataSource = this.dataSource;

            }

            // This runs for every report kind, so a null viewModel throws here even when
            // reportPage matched none of the branches. The title is the pile name followed by the
            // suffix in parentheses: PileName P12 and Suffix 2 give P12(2).
            this.reportViewer1.LocalReport.DisplayName = dataSource.PileName + "(" + Suffix + ")";
            // The names given here must match the dataset names inside the chosen .rdlc. When no
            // branch matched, both binding sources are still added with no DataSource set.
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("currentDataSet", this.currentDataSetBindingSource));
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("pileDataSet", this.pileDataSetBindingSource));
        }
        //加载
        private void ReportForm_Load(object sender, EventArgs e)
        {
            // Rendering starts only when the form loads, after the constructor has fixed the
            // report path and data sources.
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Exposes the same LocalReport the viewer displays, with its path, title and data sources
        /// already set by the constructor.
        /// </summary>
        public LocalReport LocalReport
        {
            get
            {
                return this.reportViewer1.LocalReport;
            }
        }
    }
}
