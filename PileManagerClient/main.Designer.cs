namespace PileManagerClient
{
    partial class main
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemImport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemExportAllData = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemExportStatisticData = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDateStatistic = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPrintAllData = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemEnStatistic = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPrintDepth = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPrintCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPrintFills = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDepthCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPrintAll = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPrintAllPIC = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPDFAll = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPICAll = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemMulpilePrint = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemMulPrintDepth = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemMulPrintCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemMulPrintFills = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemMulDepthCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemMulPrintAll = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemParaSet = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemFile,
            this.MenuItemParaSet});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1040, 25);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // MenuItemFile
            // 
            this.MenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemOpen,
            this.toolStripMenuItem1,
            this.MenuItemImport,
            this.toolStripMenuItem3,
            this.MenuItemExport,
            this.toolStripSeparator1,
            this.MenuItemPrint,
            this.MenuItemMulpilePrint,
            this.MenuItemExit});
            this.MenuItemFile.Name = "MenuItemFile";
            this.MenuItemFile.Size = new System.Drawing.Size(58, 21);
            this.MenuItemFile.Text = "文件(&F)";
            // 
            // MenuItemOpen
            // 
            this.MenuItemOpen.Name = "MenuItemOpen";
            this.MenuItemOpen.Size = new System.Drawing.Size(180, 22);
            this.MenuItemOpen.Text = "打开(&O)";
            this.MenuItemOpen.Click += new System.EventHandler(this.MenuItemOpen_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 6);
            this.toolStripMenuItem1.Visible = false;
            // 
            // MenuItemImport
            // 
            this.MenuItemImport.Name = "MenuItemImport";
            this.MenuItemImport.Size = new System.Drawing.Size(180, 22);
            this.MenuItemImport.Text = "导入(&I)...";
            this.MenuItemImport.Visible = false;
            this.MenuItemImport.Click += new System.EventHandler(this.MenuItemImport_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(177, 6);
            // 
            // MenuItemExport
            // 
            this.MenuItemExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemExportAllData,
            this.MenuItemExportStatisticData,
            this.MenuItemDateStatistic,
            this.MenuItemPrintAllData,
            this.MenuItemEnStatistic});
            this.MenuItemExport.Enabled = false;
            this.MenuItemExport.Name = "MenuItemExport";
            this.MenuItemExport.Size = new System.Drawing.Size(180, 22);
            this.MenuItemExport.Text = "导出(&E)...";
            // 
            // MenuItemExportAllData
            // 
            this.MenuItemExportAllData.Enabled = false;
            this.MenuItemExportAllData.Name = "MenuItemExportAllData";
            this.MenuItemExportAllData.Size = new System.Drawing.Size(144, 22);
            this.MenuItemExportAllData.Text = "单桩数据";
            this.MenuItemExportAllData.Visible = false;
            this.MenuItemExportAllData.Click += new System.EventHandler(this.MenuItemExportAllData_Click);
            // 
            // MenuItemExportStatisticData
            // 
            this.MenuItemExportStatisticData.Name = "MenuItemExportStatisticData";
            this.MenuItemExportStatisticData.Size = new System.Drawing.Size(144, 22);
            this.MenuItemExportStatisticData.Text = "施工统计";
            this.MenuItemExportStatisticData.Visible = false;
            this.MenuItemExportStatisticData.Click += new System.EventHandler(this.MenuItemExportStatisticData_Click);
            // 
            // MenuItemDateStatistic
            // 
            this.MenuItemDateStatistic.Name = "MenuItemDateStatistic";
            this.MenuItemDateStatistic.Size = new System.Drawing.Size(144, 22);
            this.MenuItemDateStatistic.Text = "日期统计";
            this.MenuItemDateStatistic.Visible = false;
            this.MenuItemDateStatistic.Click += new System.EventHandler(this.MenuItemDateStatistic_Click);
            // 
            // MenuItemPrintAllData
            // 
            this.MenuItemPrintAllData.Name = "MenuItemPrintAllData";
            this.MenuItemPrintAllData.Size = new System.Drawing.Size(144, 22);
            this.MenuItemPrintAllData.Text = "单桩数据(全)";
            this.MenuItemPrintAllData.Visible = false;
            this.MenuItemPrintAllData.Click += new System.EventHandler(this.MenuItemPrintAllData_Click);
            // 
            // MenuItemEnStatistic
            // 
            this.MenuItemEnStatistic.Name = "MenuItemEnStatistic";
            this.MenuItemEnStatistic.Size = new System.Drawing.Size(144, 22);
            this.MenuItemEnStatistic.Text = "施工统计";
            this.MenuItemEnStatistic.Click += new System.EventHandler(this.MenuItemEnStatistic_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // MenuItemPrint
            // 
            this.MenuItemPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemPrintDepth,
            this.MenuItemPrintCurrent,
            this.MenuItemPrintFills,
            this.MenuItemDepthCurrent,
            this.MenuItemPrintAll,
            this.MenuItemPrintAllPIC,
            this.MenuItemPDFAll,
            this.MenuItemPICAll});
            this.MenuItemPrint.Enabled = false;
            this.MenuItemPrint.Name = "MenuItemPrint";
            this.MenuItemPrint.Size = new System.Drawing.Size(180, 22);
            this.MenuItemPrint.Text = "单桩打印(&P)";
            // 
            // MenuItemPrintDepth
            // 
            this.MenuItemPrintDepth.Name = "MenuItemPrintDepth";
            this.MenuItemPrintDepth.Size = new System.Drawing.Size(195, 22);
            this.MenuItemPrintDepth.Text = "深度曲线";
            this.MenuItemPrintDepth.Click += new System.EventHandler(this.MenuItemPrintDepth_Click);
            // 
            // MenuItemPrintCurrent
            // 
            this.MenuItemPrintCurrent.Name = "MenuItemPrintCurrent";
            this.MenuItemPrintCurrent.Size = new System.Drawing.Size(195, 22);
            this.MenuItemPrintCurrent.Text = "电流曲线";
            this.MenuItemPrintCurrent.Click += new System.EventHandler(this.MenuItemPrintCurrent_Click);
            // 
            // MenuItemPrintFills
            // 
            this.MenuItemPrintFills.Name = "MenuItemPrintFills";
            this.MenuItemPrintFills.Size = new System.Drawing.Size(195, 22);
            this.MenuItemPrintFills.Text = "填料曲线";
            this.MenuItemPrintFills.Click += new System.EventHandler(this.MenuItemPrintFills_Click);
            // 
            // MenuItemDepthCurrent
            // 
            this.MenuItemDepthCurrent.Name = "MenuItemDepthCurrent";
            this.MenuItemDepthCurrent.Size = new System.Drawing.Size(195, 22);
            this.MenuItemDepthCurrent.Text = "深度电流";
            this.MenuItemDepthCurrent.Click += new System.EventHandler(this.MenuItemDepthCurrent_Click);
            // 
            // MenuItemPrintAll
            // 
            this.MenuItemPrintAll.Name = "MenuItemPrintAll";
            this.MenuItemPrintAll.Size = new System.Drawing.Size(195, 22);
            this.MenuItemPrintAll.Text = "综合曲线(PDF)";
            this.MenuItemPrintAll.Click += new System.EventHandler(this.MenuItemPrintAll_Click);
            // 
            // MenuItemPrintAllPIC
            // 
            this.MenuItemPrintAllPIC.Name = "MenuItemPrintAllPIC";
            this.MenuItemPrintAllPIC.Size = new System.Drawing.Size(195, 22);
            this.MenuItemPrintAllPIC.Text = "综合曲线(图片)";
            this.MenuItemPrintAllPIC.Visible = false;
            this.MenuItemPrintAllPIC.Click += new System.EventHandler(this.MenuItemPrintAllPIC_Click);
            // 
            // MenuItemPDFAll
            // 
            this.MenuItemPDFAll.Name = "MenuItemPDFAll";
            this.MenuItemPDFAll.Size = new System.Drawing.Size(195, 22);
            this.MenuItemPDFAll.Text = "PDF格式(全)-单次确认";
            this.MenuItemPDFAll.Visible = false;
            this.MenuItemPDFAll.Click += new System.EventHandler(this.MenuItemPDFAll_Click);
            // 
            // MenuItemPICAll
            // 
            this.MenuItemPICAll.Name = "MenuItemPICAll";
            this.MenuItemPICAll.Size = new System.Drawing.Size(195, 22);
            this.MenuItemPICAll.Text = "图片格式(全)";
            this.MenuItemPICAll.Visible = false;
            this.MenuItemPICAll.Click += new System.EventHandler(this.MenuItemPICAll_Click);
            // 
            // MenuItemMulpilePrint
            // 
            this.MenuItemMulpilePrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemMulPrintDepth,
            this.MenuItemMulPrintCurrent,
            this.MenuItemMulPrintFills,
            this.MenuItemMulDepthCurrent,
            this.MenuItemMulPrintAll});
            this.MenuItemMulpilePrint.Enabled = false;
            this.MenuItemMulpilePrint.Name = "MenuItemMulpilePrint";
            this.MenuItemMulpilePrint.Size = new System.Drawing.Size(180, 22);
            this.MenuItemMulpilePrint.Text = "多桩打印(&M)";
            // 
            // MenuItemMulPrintDepth
            // 
            this.MenuItemMulPrintDepth.Name = "MenuItemMulPrintDepth";
            this.MenuItemMulPrintDepth.Size = new System.Drawing.Size(180, 22);
            this.MenuItemMulPrintDepth.Text = "深度曲线";
            this.MenuItemMulPrintDepth.Click += new System.EventHandler(this.MenuItemMulPrintDepth_Click);
            // 
            // MenuItemMulPrintCurrent
            // 
            this.MenuItemMulPrintCurrent.Name = "MenuItemMulPrintCurrent";
            this.MenuItemMulPrintCurrent.Size = new System.Drawing.Size(180, 22);
            this.MenuItemMulPrintCurrent.Text = "电流曲线";
            this.MenuItemMulPrintCurrent.Click += new System.EventHandler(this.MenuItemMulPrintCurrent_Click);
            // 
            // MenuItemMulPrintFills
            // 
            this.MenuItemMulPrintFills.Name = "MenuItemMulPrintFills";
            this.MenuItemMulPrintFills.Size = new System.Drawing.Size(180, 22);
            this.MenuItemMulPrintFills.Text = "填料曲线";
            this.MenuItemMulPrintFills.Click += new System.EventHandler(this.MenuItemMulPrintFills_Click);
            // 
            // MenuItemMulDepthCurrent
            // 
            this.MenuItemMulDepthCurrent.Name = "MenuItemMulDepthCurrent";
            this.MenuItemMulDepthCurrent.Size = new System.Drawing.Size(180, 22);
            this.MenuItemMulDepthCurrent.Text = "深度电流曲线";
            this.MenuItemMulDepthCurrent.Click += new System.EventHandler(this.MenuItemMulDepthCurrent_Click);
            // 
            // MenuItemMulPrintAll
            // 
            this.MenuItemMulPrintAll.Name = "MenuItemMulPrintAll";
            this.MenuItemMulPrintAll.Size = new System.Drawing.Size(180, 22);
            this.MenuItemMulPrintAll.Text = "综合曲线";
            this.MenuItemMulPrintAll.Click += new System.EventHandler(this.MenuItemMulPrintAll_Click);
            // 
            // MenuItemExit
            // 
            this.MenuItemExit.Name = "MenuItemExit";
            this.MenuItemExit.Size = new System.Drawing.Size(180, 22);
            this.MenuItemExit.Text = "关闭(&X)";
            this.MenuItemExit.Click += new System.EventHandler(this.MenuItemExit_Click);
            // 
            // MenuItemParaSet
            // 
            this.MenuItemParaSet.Name = "MenuItemParaSet";
            this.MenuItemParaSet.Size = new System.Drawing.Size(68, 21);
            this.MenuItemParaSet.Text = "参数设置";
            this.MenuItemParaSet.Click += new System.EventHandler(this.MenuItemParaSet_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1040, 549);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "分析软件";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem MenuItemOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemExit;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrint;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrintDepth;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrintCurrent;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrintFills;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrintAll;
        private System.Windows.Forms.ToolStripMenuItem MenuItemImport;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDepthCurrent;
        private System.Windows.Forms.ToolStripMenuItem MenuItemExport;
        private System.Windows.Forms.ToolStripMenuItem MenuItemExportAllData;
        private System.Windows.Forms.ToolStripMenuItem MenuItemExportStatisticData;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDateStatistic;
        private System.Windows.Forms.ToolStripMenuItem MenuItemParaSet;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrintAllData;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPDFAll;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPICAll;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrintAllPIC;
        private System.Windows.Forms.ToolStripMenuItem MenuItemEnStatistic;
        private System.Windows.Forms.ToolStripMenuItem MenuItemMulpilePrint;
        private System.Windows.Forms.ToolStripMenuItem MenuItemMulPrintDepth;
        private System.Windows.Forms.ToolStripMenuItem MenuItemMulPrintCurrent;
        private System.Windows.Forms.ToolStripMenuItem MenuItemMulPrintFills;
        private System.Windows.Forms.ToolStripMenuItem MenuItemMulDepthCurrent;
        private System.Windows.Forms.ToolStripMenuItem MenuItemMulPrintAll;
    }
}
