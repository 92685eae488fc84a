namespace PileManagerClient
{
    partial class importExcel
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
            this.BtnOpen = new System.Windows.Forms.Button();
            this.DataGridViewPoints = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewPoints)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnOpen
            // 
            this.BtnOpen.Location = new System.Drawing.Point(12, 12);
            this.BtnOpen.Name = "BtnOpen";
            this.BtnOpen.Size = new System.Drawing.Size(120, 23);
            this.BtnOpen.TabIndex = 0;
            this.BtnOpen.Text = "选择施工计划表";
            this.BtnOpen.Click += new System.EventHandler(this.BtnOpen_Click);
            // 
            // DataGridViewPoints
            // 
            this.DataGridViewPoints.AllowUserToAddRows = false;
            this.DataGridViewPoints.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DataGridViewPoints.Location = new System.Drawing.Point(12, 45);
            this.DataGridViewPoints.Name = "DataGridViewPoints";
            this.DataGridViewPoints.ReadOnly = true;
            this.DataGridViewPoints.Size = new System.Drawing.Size(760, 400);
            this.DataGridViewPoints.TabIndex = 1;
            // 
            // importExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 457);
            this.Controls.Add(this.BtnOpen);
            this.Controls.Add(this.DataGridViewPoints);
            this.Name = "importExcel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导入";
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewPoints)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button BtnOpen;
        private System.Windows.Forms.DataGridView DataGridViewPoints;
    }
}
