/*
 * Gates application start on a license check. It makes sure a machine-code file and a Base64
 * signature file exist in the current directory, and decides from this PC's hardware codes whether
 * the stored machine code still matches. It then verifies the signature against either the stored
 * file bytes or freshly computed machine-code bytes. Any failed step shows a message or the
 * license form and returns without starting the main form. Only after a successful check is the
 * thread exception handler attached and the main form run.
 */
using NLog;
using PipleManagerGatherClient.Lisence;
using PipeManage.Core;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace PileManagerClient
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //读取注册码，判断机器码是否有修改
            byte[] machineFileBytes = Encoding.UTF8.GetBytes(ReadStringFile(System.IO.Path.Combine(Environment.CurrentDirectory, "machine.lic")));
            EquipmentCodeTool tool = new EquipmentCodeTool();
            // The length is zero when machine.lic is missing or holds no text, since
            // ReadStringFile returns an empty string in both cases. The first run therefore writes
            // the file and sends the user to the license form instead of continuing.
            if (machineFileBytes.Length == 0)
            {
                if (tool.CreateMachineCodeFile())
                {
                    LisenceForm lisenceForm = new LisenceForm();
                    lisenceForm.ShowDialog();
                    return;
                }
                else
                {
                    MessageBox.Show("自动生成机器码文件失败，请检查");
                    return;
                }
            }

            //读取注册签名
            byte[] bytesDataSignature = ReadBase64StringFile(System.IO.Path.Combine(Environment.CurrentDirectory, "elantsn.lic"));
            // ReadBase64StringFile also yields an empty array for a file that is not valid Base64,
            // so a corrupt signature file lands here as well.
            if (bytesDataSignature.Length == 0)
            {
                MessageBox.Show("无注册信息文件或文件异常");
                LisenceForm form = new LisenceForm();
                form.ShowDialog();
                return;
            }

            // The file is read a second time and decoded. Content that is not valid Base64 throws
            // a FormatException here, before the ThreadException handler is attached at the end of
            // Main.
            string machineFileInfo = Encoding.UTF8.GetString(Convert.FromBase64String(ReadStringFile(System.IO.Path.Combine(Environment.CurrentDirectory, "machine.lic"))));
            // isChanged stays true only while every code from GetBiosCpuCode is found in the
            // decoded file text and, when GetMacCode returns any entries, at least one of them is
            // found too. For example, codes {A, B} with text containing only A set it to false.
            bool isChanged = true;
            List<string> codes = tool.GetBiosCpuCode();
            foreach(string code in codes)
            {
                if (!machineFileInfo.Contains(code))
                {
                    isChanged = false;
                    break;
                }
            }
            if (isChanged)
            {
                List<string> macs = tool.GetMacCode();
                if (macs.Count > 0)
                {
                    int num = 0;
                    foreach (string mac in macs)
                    {
                        if (machineFileInfo.Contains(mac))
                            num += 1;
                    }
                    if (num == 0)
                        isChanged = false;
                }
            }

            byte[] bytesDataMachinecode;
            // When the codes match, the signature is checked against the bytes of machine.lic as
            // read, which are the UTF-8 of its Base64 text rather than the decoded content.
            // Otherwise it is checked against bytes freshly generated by EquipmentCodeTool.
            if (isChanged)
            {
                bytesDataMachinecode = machineFileBytes;
            }
            else
            {
                bytesDataMachinecode = (new EquipmentCodeTool()).GetPCID2Bytes2();
            }

            LisenceTool tool2 = new LisenceTool();

            if (!tool2.SignatureDeformatter(bytesDataMachinecode, bytesDataSignature))
            {
                MessageBox.Show("注册信息验证失败，请确认机器码文件与注册信息文件是否匹配");
                return;
            }

            // Attached only after the license passes, so it covers unhandled UI-thread exceptions
            // raised while the main form runs.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Application.Run(new main());
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // GetBaseException gives the user the innermost exception's message, while the log
            // keeps the full text with its stack trace.
            MessageBox.Show(e.Exception.GetBaseException().Message);
            var logger = LogManager.GetCurrentClassLogger();
            logger.Error(e.Exception.ToString());
        }

        private static byte[] ReadFile(string fileName)
        {
            if (!System.IO.File.Exists(fileName))
                return new byte[0];

            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            using (var fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open))
            {
                byte[] bytes = new byte[512];
                while (true)
                {
                    int rl = fs.Read(bytes, 0, bytes.Length);
                    if (rl <= 0)
                        break;
                    stream.Write(bytes, 0, rl);
                }
            }
            return stream.ToArray();
        }

        /// <summary>
        /// 读取文本文件内容
        /// </summary>
        private static string ReadStringFile(string fileName)
        {
            string content = "";
            if (!System.IO.File.Exists(fileName))
                return "";

            using (System.IO.StreamReader sr = new System.IO.StreamReader(System.IO.Path.Combine(@"d:\galsadex", fileName)))
            {

                string line;

                // 从文件读取行，直到文件的末尾 

                while ((line = sr.ReadLine()) != null)

                {
                    // Lines are concatenated without separators, so a Base64 value wrapped over
                    // several lines comes back as one string.
                    content += line;

                }
            }
            return content;
        }

        /// <summary>
        /// 读取注册码
        /// </summary>
        private static byte[] ReadBase64StringFile(string fileName)
        {
            string content = "";
            if (!System.IO.File.Exists(fileName))
                return Encoding.UTF8.GetBytes("");

            using (System.IO.StreamReader sr = new System.IO.StreamReader(fileName))
            {
                string line;

                // 从文件读取行，直到文件的末尾 

                while ((line = sr.ReadLine()) != null)

                {
                    content += line;
                }
            }
            // Both an empty and a malformed Base64 text end in an empty array: FromBase64String of
            // an empty string returns no bytes, and a FormatException is caught. Main treats
            // either result as a missing signature.
            try
            {
                System.IO.MemoryStream stream = new System.IO.MemoryStream(Convert.FromBase64String(content));
                return stream.ToArray();
            }
            catch
            {
                return Encoding.UTF8.GetBytes("");
            }

        }
    }
}
