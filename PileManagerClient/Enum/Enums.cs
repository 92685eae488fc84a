/*
 * Lists the report pages a pile report can show; ExcelTimePick maps each page to a file-name
 * suffix.
 */
namespace PileManagerClient.Enum
{
    public class Enums
    {
        /// <summary>
        /// 报表页面
        /// </summary>
        public enum ReportPageEnum
        {
            深度曲线,
            电流曲线,
            填料曲线,
            深度电流,
            综合曲线
        }
    }
}
