using System.Collections.Generic;

namespace PileManagerClient.ViewModel
{
    /// <summary>
    /// One opened record file and the piles listed from it.
    /// </summary>
    public class ExcelFileInfoViewModel
    {
        public string FilePath { get; set; }
        public string FileName { get; set; }
        public List<PileViewModel> PileList { get; set; } = new List<PileViewModel>();
    }

    /// <summary>
    /// A pile table and the record file that holds it.
    /// </summary>
    public class PileDataExportAllInfo
    {
        public string PileName { get; set; }
        public string PileFilePath { get; set; }
    }
}
