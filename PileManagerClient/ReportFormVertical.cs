/*
 * Counterpart of ReportForm for the 综合曲线 report that sets no landscape page settings. The
 * constructor chooses the .rdlc by project name and language and binds three data sources: gather
 * data, the pile data list and the view model itself. The Load handler renders the report, and
 * LocalReport exposes it to callers.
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
    public partial class ReportFormVertical : Form
    {
        private PileViewModel dataSource;
        private Logger logger;

        public ReportFormVertical()
        {
            InitializeComponent();

            logger = LogManager.GetCurrentClassLogger();
        }

        public ReportFormVertical(PileViewModel viewModel, Enums.ReportPageEnum reportPage, string ProjName, bool ChineseLanguage, string Suffix)
        {
            InitializeComponent();

            logger = LogManager.GetCurrentClassLogger();

            this.dataSource = viewModel;
            if (reportPage == Enums.ReportPageEnum.综合曲线)
            {
                // ProjName "AM" selects AllReport2.rdlc regardless of ChineseLanguage, and any
                // other name picks the _cn or _en file.
                switch (ProjName)
                {
                    case "AM":
                        this.reportViewer1.LocalReport.ReportPath = "Report\\AllReport2.rdlc";
                        break;
                    default:
                        if (ChineseLanguage)
                        {
                            this.reportViewer1.LocalReport.ReportPath = "Report\\AllReport_cn.rdlc";

                        }
                        else
                        {
                            this.reportViewer1.LocalReport.ReportPath = "Report\\AllReport_en.rdlc";
                        }
                        break;
                }
                // Unlike ReportForm, the title is set only inside this branch, so for any other
                // report kind neither the display name nor the report path is set here.
                this.reportViewer1.LocalReport.DisplayName = dataSource.PileName + "(" + Suffix + ")";
                this.reportViewer1.LocalReport.EnableExternalImages = true;

                this.currentDataSetBindingSource.DataSource = this.dataSource.SourceGatherDataList;
                this.pileDataDataSetBindingSource.DataSource = this.dataSource.PileDataList;
                this.pileDataSetBindingSource.DataSource = this.dataSource;

            }

            // All three datasets are registered for every report kind, and pileDataDataSet is
            // bound to PileDataList, which ReportForm does not supply.
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("currentDataSet", this.currentDataSetBindingSource));
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("pileDataDataSet", this.pileDataDataSetBindingSource));
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("pileDataSet", this.pileDataSetBindingSource));
        }
        //加载
        private void ReportForm_Load(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
        }

        public LocalReport LocalReport
        {
            get
            {
                return this.reportViewer1.LocalReport;
            }
        }
    }
}
