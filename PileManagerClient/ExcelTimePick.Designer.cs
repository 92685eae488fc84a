namespace PileManagerClient
{
    partial class ExcelTimePick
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

        private void InitializeComponent()
        {
            this.LabelFrom = new System.Windows.Forms.Label();
            this.DateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.LabelTo = new System.Windows.Forms.Label();
            this.DateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            this.BtnPrint = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // LabelFrom
            // 
            this.LabelFrom.AutoSize = true;
            this.LabelFrom.Location = new System.Drawing.Point(12, 18);
            this.LabelFrom.Name = "LabelFrom";
            this.LabelFrom.TabIndex = 0;
            this.LabelFrom.Text = "开始日期";
            // 
            // DateTimePickerFrom
            // 
            this.DateTimePickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTimePickerFrom.Location = new System.Drawing.Point(90, 14);
            this.DateTimePickerFrom.Name = "DateTimePickerFrom";
            this.DateTimePickerFrom.Size = new System.Drawing.Size(140, 21);
            this.DateTimePickerFrom.TabIndex = 1;
            // 
            // LabelTo
            // 
            this.LabelTo.AutoSize = true;
            this.LabelTo.Location = new System.Drawing.Point(12, 50);
            this.LabelTo.Name = "LabelTo";
            this.LabelTo.TabIndex = 2;
            this.LabelTo.Text = "结束日期";
            // 
            // DateTimePickerTo
            // 
            this.DateTimePickerTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTimePickerTo.Location = new System.Drawing.Point(90, 46);
            this.DateTimePickerTo.Name = "DateTimePickerTo";
            this.DateTimePickerTo.Size = new System.Drawing.Size(140, 21);
            this.DateTimePickerTo.TabIndex = 3;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(250, 45);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(75, 23);
            this.BtnPrint.TabIndex = 4;
            this.BtnPrint.Text = "打印";
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 82);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(313, 20);
            this.progressBar1.TabIndex = 5;
            // 
            // ExcelTimePick
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 114);
            this.Controls.Add(this.LabelFrom);
            this.Controls.Add(this.DateTimePickerFrom);
            this.Controls.Add(this.LabelTo);
            this.Controls.Add(this.DateTimePickerTo);
            this.Controls.Add(this.BtnPrint);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExcelTimePick";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "多桩打印";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelFrom;
        private System.Windows.Forms.DateTimePicker DateTimePickerFrom;
        private System.Windows.Forms.Label LabelTo;
        private System.Windows.Forms.DateTimePicker DateTimePickerTo;
        private System.Windows.Forms.Button BtnPrint;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
