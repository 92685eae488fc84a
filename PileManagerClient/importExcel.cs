/*
 * Lets the user pick one or more .xlsx files, reads each with ExcelTool.ReadExcelFile, joins the
 * points in file order into one list and binds that list to the read-only grid. ShowPoints is
 * public, so it can also be called with paths directly, and each call replaces what the grid
 * showed before.
 */
using ExcelToAccess.Excel;
using PileManagerClient.DataModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PileManagerClient
{
    /// <summary>
    /// 导入施工计划表：选择Excel文件，显示读取到的桩点
    /// </summary>
    public partial class importExcel : Form
    {
        public importExcel()
        {
            InitializeComponent();
        }

        private void BtnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = true;
            ofd.Title = "请选择施工计划表文件";
            ofd.Filter = "Excel文件(*.xlsx)|*.xlsx";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                ShowPoints(ofd.FileNames);
            }
        }

        public void ShowPoints(string[] fileNames)
        {
            List<PointInfoDataModel> points = new List<PointInfoDataModel>();
            ExcelTool excelTool = new ExcelTool();
            foreach (string fileName in fileNames)
            {
                points.AddRange(excelTool.ReadExcelFile(fileName));
            }
            DataGridViewPoints.DataSource = points;
        }
    }
}
