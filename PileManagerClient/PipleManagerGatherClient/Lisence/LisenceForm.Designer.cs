namespace PipleManagerGatherClient.Lisence
{
    partial class LisenceForm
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
            this.LabelMachineCode = new System.Windows.Forms.Label();
            this.TextBoxMachineCode = new System.Windows.Forms.TextBox();
            this.LabelInfo = new System.Windows.Forms.Label();
            this.BtnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelMachineCode
            // 
            this.LabelMachineCode.AutoSize = true;
            this.LabelMachineCode.Location = new System.Drawing.Point(12, 15);
            this.LabelMachineCode.Name = "LabelMachineCode";
            this.LabelMachineCode.Size = new System.Drawing.Size(53, 12);
            this.LabelMachineCode.TabIndex = 0;
            this.LabelMachineCode.Text = "机器码：";
            // 
            // TextBoxMachineCode
            // 
            this.TextBoxMachineCode.Location = new System.Drawing.Point(12, 35);
            this.TextBoxMachineCode.Multiline = true;
            this.TextBoxMachineCode.Name = "TextBoxMachineCode";
            this.TextBoxMachineCode.ReadOnly = true;
            this.TextBoxMachineCode.Size = new System.Drawing.Size(460, 60);
            this.TextBoxMachineCode.TabIndex = 1;
            // 
            // LabelInfo
            // 
            this.LabelInfo.Location = new System.Drawing.Point(12, 105);
            this.LabelInfo.Name = "LabelInfo";
            this.LabelInfo.Size = new System.Drawing.Size(460, 36);
            this.LabelInfo.TabIndex = 2;
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(397, 148);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(75, 23);
            this.BtnClose.TabIndex = 3;
            this.BtnClose.Text = "关闭";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // LisenceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 181);
            this.Controls.Add(this.LabelMachineCode);
            this.Controls.Add(this.TextBoxMachineCode);
            this.Controls.Add(this.LabelInfo);
            this.Controls.Add(this.BtnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LisenceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "注册";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelMachineCode;
        private System.Windows.Forms.TextBox TextBoxMachineCode;
        private System.Windows.Forms.Label LabelInfo;
        private System.Windows.Forms.Button BtnClose;
    }
}
