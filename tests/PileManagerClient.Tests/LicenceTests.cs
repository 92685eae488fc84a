/*
 * Checks the licence tools. The machine file must hold the BIOS, CPU and MAC codes the tool
 * reports, and an RSA signature over the machine code must verify only with its own public key
 * over the same bytes.
 */
using PipeManage.Core;
using PipleManagerGatherClient.Lisence;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace PileManagerClient.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void MachineFileHoldsTheCodesTheToolReports()
        {
            string dir = RecordFile.WorkingDirectory();
            EquipmentCodeTool tool = new EquipmentCodeTool();

            Assert.True(tool.CreateMachineCodeFile());

            // machine.lic holds Base64 of UTF-8 text in the working directory; the text is the
            // three code lists joined in that order.
            string machineInfo = Encoding.UTF8.GetString(Convert.FromBase64String(File.ReadAllText(Path.Combine(dir, "machine.lic"))));
            string expected = string.Join("", tool.GetBiosCode()) + string.Join("", tool.GetCpuCode()) + string.Join("", tool.GetMacCode());
            Assert.Equal(expected, machineInfo);
            Assert.NotEqual("", machineInfo);
            foreach (string code in tool.GetBiosCpuCode())
                Assert.Contains(code, machineInfo);
            Assert.Equal(Encoding.UTF8.GetBytes(machineInfo), tool.GetPCID2Bytes2());
        }

        [Fact]
        public void OnlyASignatureByTheMatchingKeyOverTheSameBytesVerifies()
        {
            LisenceTool tool = new LisenceTool();
            byte[] machineCode = Encoding.UTF8.GetBytes("BIOS-1234CPU-5678");
            string privateKey, publicKey;
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(2048))
            {
                privateKey = rsa.ToXmlString(true);
                publicKey = rsa.ToXmlString(false);
            }
            // The key pair is made here for the test; the second check changes the last digit of
            // the machine code.
            byte[] signature = tool.SignatureFormatter(privateKey, machineCode);

            Assert.True(tool.SignatureDeformatter(machineCode, signature, publicKey));
            Assert.False(tool.SignatureDeformatter(Encoding.UTF8.GetBytes("BIOS-1234CPU-5679"), signature, publicKey));
            // Without a key argument, a signature from this new pair doesn't verify. A garbage or
            // null signature returns false rather than throwing.
            Assert.False(tool.SignatureDeformatter(machineCode, signature));
            Assert.False(tool.SignatureDeformatter(machineCode, Encoding.UTF8.GetBytes("garbage")));
            Assert.False(tool.SignatureDeformatter(machineCode, null, publicKey));
        }
    }
}
