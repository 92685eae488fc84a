namespace PileManagerClient
{
    partial class ReportFormVertical
    {
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource PileViewModelBindingSource;
        private System.Windows.Forms.BindingSource currentDataSetBindingSource = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource pileDataDataSetBindingSource = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource pileDataSetBindingSource = new System.Windows.Forms.BindingSource();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.PileViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PileViewModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.DocumentMapWidth = 62;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "PileManagerClient.Report.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, -3);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.Size = new System.Drawing.Size(1127, 914);
            this.reportViewer1.TabIndex = 0;
            // 
            // PileViewModelBindingSource
            // 
            this.PileViewModelBindingSource.DataMember = "FilterGatherDataList";
            this.PileViewModelBindingSource.DataSource = typeof(PileManagerClient.ViewModel.PileViewModel);
            // 
            // ReportFormVertical
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1111, 875);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportFormVertical";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报表";
            this.Load += new System.EventHandler(this.ReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PileViewModelBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
