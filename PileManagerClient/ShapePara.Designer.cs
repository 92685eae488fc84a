namespace PileManagerClient
{
    partial class ShapePara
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
            this.CheckBoxConstructionType = new System.Windows.Forms.CheckBox();
            this.CheckBoxCasingUsed = new System.Windows.Forms.CheckBox();
            this.CheckBoxPileType = new System.Windows.Forms.CheckBox();
            this.CheckBoxReturnProcess = new System.Windows.Forms.CheckBox();
            this.CheckBoxLRTags = new System.Windows.Forms.CheckBox();
            this.CheckBoxSensitivity = new System.Windows.Forms.CheckBox();
            this.LabelShrinkRatio = new System.Windows.Forms.Label();
            this.NumShrinkRatio = new System.Windows.Forms.NumericUpDown();
            this.LabelExtendRatio = new System.Windows.Forms.Label();
            this.NumExtendRatio = new System.Windows.Forms.NumericUpDown();
            this.LabelPointDistances = new System.Windows.Forms.Label();
            this.NumPointDistances = new System.Windows.Forms.NumericUpDown();
            this.LabelWeight1 = new System.Windows.Forms.Label();
            this.NumWeight1 = new System.Windows.Forms.NumericUpDown();
            this.LabelWeight2 = new System.Windows.Forms.Label();
            this.NumWeight2 = new System.Windows.Forms.NumericUpDown();
            this.LabelK6Para = new System.Windows.Forms.Label();
            this.NumK6Para = new System.Windows.Forms.NumericUpDown();
            this.LabelDataOutputInterval = new System.Windows.Forms.Label();
            this.NumDataOutputInterval = new System.Windows.Forms.NumericUpDown();
            this.BtnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NumShrinkRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumExtendRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumPointDistances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumWeight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumWeight2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumK6Para)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumDataOutputInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // CheckBoxConstructionType
            // 
            this.CheckBoxConstructionType.AutoSize = true;
            this.CheckBoxConstructionType.Location = new System.Drawing.Point(12, 12);
            this.CheckBoxConstructionType.Name = "CheckBoxConstructionType";
            this.CheckBoxConstructionType.TabIndex = 0;
            this.CheckBoxConstructionType.Text = "海底施工";
            // 
            // CheckBoxCasingUsed
            // 
            this.CheckBoxCasingUsed.AutoSize = true;
            this.CheckBoxCasingUsed.Location = new System.Drawing.Point(142, 12);
            this.CheckBoxCasingUsed.Name = "CheckBoxCasingUsed";
            this.CheckBoxCasingUsed.TabIndex = 1;
            this.CheckBoxCasingUsed.Text = "使用套管";
            // 
            // CheckBoxPileType
            // 
            this.CheckBoxPileType.AutoSize = true;
            this.CheckBoxPileType.Location = new System.Drawing.Point(272, 12);
            this.CheckBoxPileType.Name = "CheckBoxPileType";
            this.CheckBoxPileType.TabIndex = 2;
            this.CheckBoxPileType.Text = "桩型";
            // 
            // CheckBoxReturnProcess
            // 
            this.CheckBoxReturnProcess.AutoSize = true;
            this.CheckBoxReturnProcess.Location = new System.Drawing.Point(12, 40);
            this.CheckBoxReturnProcess.Name = "CheckBoxReturnProcess";
            this.CheckBoxReturnProcess.TabIndex = 3;
            this.CheckBoxReturnProcess.Text = "数据回归处理";
            // 
            // CheckBoxLRTags
            // 
            this.CheckBoxLRTags.AutoSize = true;
            this.CheckBoxLRTags.Location = new System.Drawing.Point(142, 40);
            this.CheckBoxLRTags.Name = "CheckBoxLRTags";
            this.CheckBoxLRTags.TabIndex = 4;
            this.CheckBoxLRTags.Text = "模糊左右半径";
            // 
            // CheckBoxSensitivity
            // 
            this.CheckBoxSensitivity.AutoSize = true;
            this.CheckBoxSensitivity.Location = new System.Drawing.Point(272, 40);
            this.CheckBoxSensitivity.Name = "CheckBoxSensitivity";
            this.CheckBoxSensitivity.TabIndex = 5;
            this.CheckBoxSensitivity.Text = "敏感度";
            // 
            // LabelShrinkRatio
            // 
            this.LabelShrinkRatio.AutoSize = true;
            this.LabelShrinkRatio.Location = new System.Drawing.Point(12, 80);
            this.LabelShrinkRatio.Name = "LabelShrinkRatio";
            this.LabelShrinkRatio.TabIndex = 6;
            this.LabelShrinkRatio.Text = "收缩比";
            // 
            // NumShrinkRatio
            // 
            this.NumShrinkRatio.DecimalPlaces = 2;
            this.NumShrinkRatio.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NumShrinkRatio.Location = new System.Drawing.Point(150, 76);
            this.NumShrinkRatio.Maximum = new decimal(new int[] {10, 0, 0, 0});
            this.NumShrinkRatio.Name = "NumShrinkRatio";
            this.NumShrinkRatio.Size = new System.Drawing.Size(120, 21);
            this.NumShrinkRatio.TabIndex = 7;
            // 
            // LabelExtendRatio
            // 
            this.LabelExtendRatio.AutoSize = true;
            this.LabelExtendRatio.Location = new System.Drawing.Point(12, 108);
            this.LabelExtendRatio.Name = "LabelExtendRatio";
            this.LabelExtendRatio.TabIndex = 8;
            this.LabelExtendRatio.Text = "扩展比";
            // 
            // NumExtendRatio
            // 
            this.NumExtendRatio.DecimalPlaces = 2;
            this.NumExtendRatio.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NumExtendRatio.Location = new System.Drawing.Point(150, 104);
            this.NumExtendRatio.Maximum = new decimal(new int[] {10, 0, 0, 0});
            this.NumExtendRatio.Name = "NumExtendRatio";
            this.NumExtendRatio.Size = new System.Drawing.Size(120, 21);
            this.NumExtendRatio.TabIndex = 9;
            // 
            // LabelPointDistances
            // 
            this.LabelPointDistances.AutoSize = true;
            this.LabelPointDistances.Location = new System.Drawing.Point(12, 136);
            this.LabelPointDistances.Name = "LabelPointDistances";
            this.LabelPointDistances.TabIndex = 10;
            this.LabelPointDistances.Text = "探头间距(m)";
            // 
            // NumPointDistances
            // 
            this.NumPointDistances.DecimalPlaces = 2;
            this.NumPointDistances.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NumPointDistances.Location = new System.Drawing.Point(150, 132);
            this.NumPointDistances.Maximum = new decimal(new int[] {10, 0, 0, 0});
            this.NumPointDistances.Name = "NumPointDistances";
            this.NumPointDistances.Size = new System.Drawing.Size(120, 21);
            this.NumPointDistances.TabIndex = 11;
            // 
            // LabelWeight1
            // 
            this.LabelWeight1.AutoSize = true;
            this.LabelWeight1.Location = new System.Drawing.Point(12, 164);
            this.LabelWeight1.Name = "LabelWeight1";
            this.LabelWeight1.TabIndex = 12;
            this.LabelWeight1.Text = "体积计算权重1";
            // 
            // NumWeight1
            // 
            this.NumWeight1.DecimalPlaces = 2;
            this.NumWeight1.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NumWeight1.Location = new System.Drawing.Point(150, 160);
            this.NumWeight1.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NumWeight1.Name = "NumWeight1";
            this.NumWeight1.Size = new System.Drawing.Size(120, 21);
            this.NumWeight1.TabIndex = 13;
            // 
            // LabelWeight2
            // 
            this.LabelWeight2.AutoSize = true;
            this.LabelWeight2.Location = new System.Drawing.Point(12, 192);
            this.LabelWeight2.Name = "LabelWeight2";
            this.LabelWeight2.TabIndex = 14;
            this.LabelWeight2.Text = "体积计算权重2";
            // 
            // NumWeight2
            // 
            this.NumWeight2.DecimalPlaces = 2;
            this.NumWeight2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NumWeight2.Location = new System.Drawing.Point(150, 188);
            this.NumWeight2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NumWeight2.Name = "NumWeight2";
            this.NumWeight2.Size = new System.Drawing.Size(120, 21);
            this.NumWeight2.TabIndex = 15;
            // 
            // LabelK6Para
            // 
            this.LabelK6Para.AutoSize = true;
            this.LabelK6Para.Location = new System.Drawing.Point(12, 220);
            this.LabelK6Para.Name = "LabelK6Para";
            this.LabelK6Para.TabIndex = 16;
            this.LabelK6Para.Text = "高程修正系数";
            // 
            // NumK6Para
            // 
            this.NumK6Para.DecimalPlaces = 2;
            this.NumK6Para.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NumK6Para.Location = new System.Drawing.Point(150, 216);
            this.NumK6Para.Maximum = new decimal(new int[] {10, 0, 0, 0});
            this.NumK6Para.Name = "NumK6Para";
            this.NumK6Para.Size = new System.Drawing.Size(120, 21);
            this.NumK6Para.TabIndex = 17;
            // 
            // LabelDataOutputInterval
            // 
            this.LabelDataOutputInterval.AutoSize = true;
            this.LabelDataOutputInterval.Location = new System.Drawing.Point(12, 248);
            this.LabelDataOutputInterval.Name = "LabelDataOutputInterval";
            this.LabelDataOutputInterval.TabIndex = 18;
            this.LabelDataOutputInterval.Text = "数据输出间隔";
            // 
            // NumDataOutputInterval
            // 
            this.NumDataOutputInterval.DecimalPlaces = 0;
            this.NumDataOutputInterval.Increment = new decimal(new int[] {1, 0, 0, 0});
            this.NumDataOutputInterval.Location = new System.Drawing.Point(150, 244);
            this.NumDataOutputInterval.Maximum = new decimal(new int[] {100, 0, 0, 0});
            this.NumDataOutputInterval.Name = "NumDataOutputInterval";
            this.NumDataOutputInterval.Size = new System.Drawing.Size(120, 21);
            this.NumDataOutputInterval.TabIndex = 19;
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(314, 280);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(75, 23);
            this.BtnSave.TabIndex = 20;
            this.BtnSave.Text = "保存";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // ShapePara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 315);
            this.Controls.Add(this.CheckBoxConstructionType);
            this.Controls.Add(this.CheckBoxCasingUsed);
            this.Controls.Add(this.CheckBoxPileType);
            this.Controls.Add(this.CheckBoxReturnProcess);
            this.Controls.Add(this.CheckBoxLRTags);
            this.Controls.Add(this.CheckBoxSensitivity);
            this.Controls.Add(this.LabelShrinkRatio);
            this.Controls.Add(this.NumShrinkRatio);
            this.Controls.Add(this.LabelExtendRatio);
            this.Controls.Add(this.NumExtendRatio);
            this.Controls.Add(this.LabelPointDistances);
            this.Controls.Add(this.NumPointDistances);
            this.Controls.Add(this.LabelWeight1);
            this.Controls.Add(this.NumWeight1);
            this.Controls.Add(this.LabelWeight2);
            this.Controls.Add(this.NumWeight2);
            this.Controls.Add(this.LabelK6Para);
            this.Controls.Add(this.NumK6Para);
            this.Controls.Add(this.LabelDataOutputInterval);
            this.Controls.Add(this.NumDataOutputInterval);
            this.Controls.Add(this.BtnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShapePara";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "参数设置";
            ((System.ComponentModel.ISupportInitialize)(this.NumShrinkRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumExtendRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumPointDistances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumWeight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumWeight2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumK6Para)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumDataOutputInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox CheckBoxConstructionType;
        private System.Windows.Forms.CheckBox CheckBoxCasingUsed;
        private System.Windows.Forms.CheckBox CheckBoxPileType;
        private System.Windows.Forms.CheckBox CheckBoxReturnProcess;
        private System.Windows.Forms.CheckBox CheckBoxLRTags;
        private System.Windows.Forms.CheckBox CheckBoxSensitivity;
        private System.Windows.Forms.Label LabelShrinkRatio;
        private System.Windows.Forms.NumericUpDown NumShrinkRatio;
        private System.Windows.Forms.Label LabelExtendRatio;
        private System.Windows.Forms.NumericUpDown NumExtendRatio;
        private System.Windows.Forms.Label LabelPointDistances;
        private System.Windows.Forms.NumericUpDown NumPointDistances;
        private System.Windows.Forms.Label LabelWeight1;
        private System.Windows.Forms.NumericUpDown NumWeight1;
        private System.Windows.Forms.Label LabelWeight2;
        private System.Windows.Forms.NumericUpDown NumWeight2;
        private System.Windows.Forms.Label LabelK6Para;
        private System.Windows.Forms.NumericUpDown NumK6Para;
        private System.Windows.Forms.Label LabelDataOutputInterval;
        private System.Windows.Forms.NumericUpDown NumDataOutputInterval;
        private System.Windows.Forms.Button BtnSave;
    }
}
