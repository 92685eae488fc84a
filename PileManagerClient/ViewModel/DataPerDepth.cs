/*
 * DataPerDepth holds double values for one span from StartDepth to EndDepth, with current sums and
 * radii that nothing here computes. PilePackingSection and PileRadiusCalSection have no members.
 */
namespace PileManagerClient.ViewModel
{
    /// <summary>
    /// 指定深度段的电流和半径数据
    /// </summary>
    public class DataPerDepth
    {
        public double StartDepth { get; set; }
        public double EndDepth { get; set; }
        public double PenotrationCurrentSum { get; set; }
        public double CompactionCurrentSum { get; set; }
        public double PenotrationRadiu { get; set; }
        public double CompactionRadiu { get; set; }
        public double RealRadiu { get; set; }
    }

    /// <summary>
    /// 桩体积计算分段
    /// </summary>
    public class PilePackingSection
    {
    }

    /// <summary>
    /// 半径计算的桩体分段
    /// </summary>
    public class PileRadiusCalSection
    {
    }
}
