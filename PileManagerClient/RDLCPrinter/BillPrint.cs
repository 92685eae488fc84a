/*
 * Renders a LocalReport to PNG through the Image renderer and saves it under Curves in the current
 * directory. It creates the folder when missing and overwrites any file with the same name.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.IO;

namespace RDLCPrinter
{
    public class BillPrint
    {
        /// <summary>
        /// 将报表输出为图片，保存到工作目录的Curves文件夹下(name.png)
        /// </summary>
        public static void Run2(LocalReport report, string name)
        {
            byte[] image = report.Render("Image", "<DeviceInfo><OutputFormat>PNG</OutputFormat></DeviceInfo>");
            string curvePath = Path.Combine(Environment.CurrentDirectory, "Curves");
            Directory.CreateDirectory(curvePath);
            File.WriteAllBytes(Path.Combine(curvePath, name + ".png"), image);
        }
    }
}
