/*
 * Builds machine-identifying codes from WMI queries for BIOS serial numbers, processor IDs, disk
 * serial numbers and network adapter MAC addresses. GetCode runs each query and returns the sorted
 * non-null values, and the public getters wrap it. The GetPCID variants join different
 * combinations of these values with no separators and encode the text as UTF-8. All but
 * GetPCID2Bytes2 then return it as Base64. CreateMachineCodeFile writes the GetPCID2Base64String
 * result to the machine file, so changing the sources or their order there changes the code the
 * file holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Management;
using System.IO;

namespace PipleManagerGatherClient.Lisence
{
    public class EquipmentCodeTool
    {
        /// <summary>
        /// 获取硬盘序列信息
        /// </summary>
        /// <returns></returns>
        public List<string> GetHardDiskCode()
        {
            List<string> DataStringList = GetCode("win32_physicalmedia", "SerialNumber");
            //只取第一个硬盘编号
            if (DataStringList.Count > 1)
            {
                // RemoveRange(1, Count-1) keeps only index 0. Because GetCode sorts, disks with
                // serials "B2" and "A1" leave only "A1". An empty list is returned unchanged.
                DataStringList.RemoveRange(1, DataStringList.Count - 1);
            }
            return DataStringList; 
        }


        /// <summary>
        /// 获取对应代码
        /// </summary>
        /// <param name="className"></param>
        /// <param name="properyName"></param>
        /// <returns>排序后的数对应属性值List</returns>
        private List<string> GetCode(string className, string properyName)
        {
            List<string> DataStringList = new List<string>();
            ManagementClass mc = new ManagementClass(className);
            // Nothing here catches WMI errors, so they go to the caller; only
            // CreateMachineCodeFile wraps its call in a try/catch.
            ManagementObjectCollection moc = mc.GetInstances();

            foreach (ManagementObject mo in moc)
            {
                PropertyData mValue = mo.Properties[properyName];
                // Instances with no value for the property, such as network adapters without a
                // MAC, are skipped instead of being added as empty strings.
                if (mValue.Value == null)
                    continue;
                DataStringList.Add(mValue.Value.ToString());
            }
            // Sorting with the default string comparer makes the result independent of WMI
            // enumeration order, so the same hardware gives the same sequence on every call.
            List<string> result = DataStringList.OrderBy(c=>c).ToList();
            return result;

        }

        /// <summary>
        /// 获取cpu编号
        /// </summary>
        /// <returns></returns>
        public List<string> GetCpuCode()
        {
            return GetCode("Win32_Processor", "ProcessorId");
        }

        /// <summary>
        /// 获取mac地址信息
        /// MacAddress为适配器的MAC物理地址
        /// </summary>
        /// <returns></returns>
        public List<string> GetMacCode()
        {
            return GetCode("Win32_NetworkAdapterConfiguration", "MacAddress");
        }

        /// <summary>
        /// 获取bios信息 
        /// </summary>
        /// <returns></returns>
        public List<string> GetBiosCode()
        {
            return GetCode("Win32_BIOS", "SerialNumber");
        }


        /// <summary>
        /// 列表排序
        /// </summary>
        /// <param name="DataStringList"></param>
        /// <returns></returns>
        public List<string> ListSort(List<string> DataStringList)
        {
            if (DataStringList != null && DataStringList.Count > 0)
            {
                // Sorts in place, so the caller's list is changed and the same instance is
                // returned. Null or empty input is returned as is, and on GetCode output this
                // repeats the same ordering.
                DataStringList.Sort((x, y) => x.CompareTo(y));
            }

            return DataStringList;
        }

        /// <summary>
        /// 获取计算机ID关键信息字符串(base64编码)
        /// </summary>
        /// <returns></returns>
        public string GetPCID()
        {
            StringBuilder ComputerInfoStr = new StringBuilder();
            // Values are joined with no separators: BIOS "X1" and CPU "AB" give "X1AB" before the
            // Base64 step.
            ComputerInfoStr.Append(string.Join("", GetBiosCode()));
            ComputerInfoStr.Append(string.Join("", GetCpuCode()));
            ComputerInfoStr.Append(string.Join("", GetHardDiskCode()));

            return Convert.ToBase64String(Encoding.UTF8.GetBytes(ComputerInfoStr.ToString()));
        }


        /// <summary>
        /// 排序后
        /// 获取计算机ID关键信息字符串(base64编码)
        /// </summary>
        /// <returns></returns>
        public string GetPCID2Base64String()
        {
            StringBuilder ComputerInfoStr = new StringBuilder();
            ComputerInfoStr.Append(string.Join("", ListSort(GetBiosCode())));
            ComputerInfoStr.Append(string.Join("", ListSort(GetCpuCode())));
            // Uses MAC addresses where GetPCID uses the disk serial, so the two IDs differ on the
            // same machine.
            ComputerInfoStr.Append(string.Join("", ListSort(GetMacCode())));
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(ComputerInfoStr.ToString()));
        }

        /// <summary>
        /// 排序后
        /// 获取计算机ID关键信息字符串(string byte[])
        /// </summary>
        /// <returns></returns>
        public string GetPCID2Bytes()
        {
            StringBuilder ComputerInfoStr = new StringBuilder();
            // Returns a Base64 string, not bytes, built only from BIOS and CPU codes, without disk
            // or MAC.
            ComputerInfoStr.Append(string.Join("", GetBiosCode()));
            ComputerInfoStr.Append(string.Join("", GetCpuCode()));
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(ComputerInfoStr.ToString()));
        }
        /// <summary>
        /// 排序后
        /// 获取计算机ID关键信息字符串(byte[])
        /// </summary>
        /// <returns></returns>
        public byte[] GetPCID2Bytes2()
        {
            StringBuilder ComputerInfoStr = new StringBuilder();
            ComputerInfoStr.Append(string.Join("", GetBiosCode()));
            ComputerInfoStr.Append(string.Join("", GetCpuCode()));
            ComputerInfoStr.Append(string.Join("", GetMacCode()));
            // Same BIOS, CPU and MAC text as GetPCID2Base64String, but returned as raw UTF-8 bytes
            // without Base64.
            return Encoding.UTF8.GetBytes(ComputerInfoStr.ToString());
        }

        public List<string> GetBiosCpuCode()
        {
            List<string> result = new List<string>();
            result = ListSort(GetBiosCode());
            // CPU codes are appended after the BIOS codes in the same list, each group sorted on
            // its own.
            result.AddRange(ListSort(GetCpuCode()));
            return result;
        }

        /// <summary>
        /// 创建本机的机器码，用于本机请求注册用
        /// </summary>
        /// <returns></returns>
        public bool CreateMachineCodeFile()
        {
            // Uses the process's current working directory, which can differ from the executable's
            // folder depending on how the client is started.
            var path = Environment.CurrentDirectory;
            var filePath = Path.Combine(path, PipeManage.Core.LisenceTool.machineFileName);
            try
            {
                // File.Create overwrites any existing machine file.
                using (FileStream fs = File.Create(filePath))
                {
                    // The true argument only affects GetPreamble; GetBytes writes no byte order
                    // mark, so the file holds just the Base64 text.
                    var info = new UTF8Encoding(true).GetBytes(GetPCID2Base64String());
                    fs.Write(info, 0, info.Length);
                }
                return true;
            }
            catch
            {
                // Any failure, including WMI errors inside GetPCID2Base64String or file access
                // errors, returns false with no detail.
                return false;
            }
        }


    }
}
