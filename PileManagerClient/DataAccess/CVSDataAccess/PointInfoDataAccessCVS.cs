using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using PileManagerClient.ViewModel;
using PileManagerClient.DataModel;


namespace PileManagerClient.DataAccess.CVSDataAccess
{
    /// <summary>
    /// Reads a CSV export and offers only the list of distinct pile names plus the file's base
    /// name.
    /// </summary>
    public class PointInfoDataAccessCVS : IPointInfoDataAccess
    {


        string FilePath;
        public PointInfoDataAccessCVS(string FilePath)
        {
            this.FilePath = FilePath;
        }

        public List<string> GetPointNameList()
        {
            List<string> PointNameList = new List<string>();

            // The whole file is copied into memory in 1 MB chunks before decoding, so memory use
            // grows with file size.
            MemoryStream MemoryStream = new MemoryStream();
            byte[] bufIn = new byte[1024 * 1024];
            using (FileStream fs = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
            {
                while (true)
                {
                    int r = fs.Read(bufIn, 0, bufIn.Length);
                    if (r <= 0)
                    {
                        break;
                    }
                    MemoryStream.Write(bufIn, 0, r);
                }
            }

            byte[] ReadBytes = MemoryStream.ToArray();
            // The file is read as UTF-8, or in this machine's code page when it is no valid UTF-8,
            // so names with non-ASCII characters come back as written.
            string FileStr;
            try
            {
                FileStr = new UTF8Encoding(false, true).GetString(ReadBytes);
            }
            catch (DecoderFallbackException)
            {
                FileStr = Encoding.Default.GetString(ReadBytes);
            }
            // Splitting on both CR and LN with empty entries removed handles CRLF, LF and CR line
            // endings alike.
            string[] LineDatas = FileStr.Split(new[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            // The first line is treated as a header and skipped.
            foreach (string LineData in LineDatas.Skip(1))
            {
                // Empty fields are kept, so each value stays in its own column.
                string[] CSVLineDatas = LineData.Split(new[] { "," }, StringSplitOptions.None);
                try
                {
                    // A line with fewer than three fields throws here and is silently
                    // skipped by the empty catch; duplicate names are kept once, in first-seen
                    // order.
                    if (PointNameList.Any(c => c == CSVLineDatas[2]))
                    {
                        continue;
                    }
                    PointNameList.Add(CSVLineDatas[2]);
                }
                catch
                {

                }
            }
            return PointNameList;
        }

        public string GetOneRecordData(string tableName)
        {
            throw new NotImplementedException();

        }

       
        public void GatherData2ViewData(PileViewModel pileViewModel, List<GatherDataDataModel> gatherDataDataModelList, int DataOutputInterval)
        {
            throw new NotImplementedException();
        }


       

        public string GetExcelFileName()
        {
            FileInfo fileInfo = new FileInfo(FilePath);
            // Only the extension is cut, so "site.2.csv" gives "site.2".
            return Path.GetFileNameWithoutExtension(fileInfo.Name);
        }

        public List<string> GetPointNameListWithHead()
        {
            throw new NotImplementedException();
        }

        public void InsertGatherDataModel(List<GatherDataDataModel> gatherDataList, string tableName)
        {
            throw new NotImplementedException();
        }

        public List<GatherDataDataModel> GetTableData(string tableName, bool DataFixTag)
        {
            throw new NotImplementedException();
        }
    }
}
