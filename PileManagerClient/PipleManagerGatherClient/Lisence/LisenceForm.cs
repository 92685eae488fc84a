/*
 * Shows the machine code read from a file in the working directory, or an empty box when that file
 * is absent. It also shows instructions naming the registration file, and the button only closes
 * the dialog.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PipleManagerGatherClient.Lisence
{
    /// <summary>
    /// 显示机器码，供用户申请注册；注册信息文件elantsn.lic放在程序旁边。
    /// </summary>
    public partial class LisenceForm : Form
    {
        public LisenceForm()
        {
            InitializeComponent();
            string machineFile = Path.Combine(Environment.CurrentDirectory, PipeManage.Core.LisenceTool.machineFileName);
            // Trim drops surrounding whitespace and line breaks from the stored code.
            TextBoxMachineCode.Text = File.Exists(machineFile) ? File.ReadAllText(machineFile).Trim() : "";
            LabelInfo.Text = "请将机器码发送给供应商申请注册，并将注册信息文件" + PipeManage.Core.LisenceTool.DataRetriveSnFileName + "放在程序所在目录下。";
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
