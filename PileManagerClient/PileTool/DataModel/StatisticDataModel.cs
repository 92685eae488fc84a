namespace PileTool.DataModel
{
    /// <summary>
    /// One row of the statistics export: the pile, its design values and its record values, all
    /// as text.
    /// </summary>
    public class StatisticDataModel
    {
        public string PileName { get; set; }
        public string DesignX { get; set; }
        public string DesignY { get; set; }
        public string GroundLevel { get; set; }
        public string DesBottomLevel { get; set; }
        public string DesTopLevel { get; set; }
        public string TopElevation { get; set; }
        public string IslandId { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string ActualLength { get; set; }
        public string TotalEneergySpend { get; set; }
    }

    /// <summary>
    /// What one pile table gives to the statistics: first and last record time, the deepest
    /// depth and the last energy value.
    /// </summary>
    public class StatisticPileDataModel
    {
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string ActualLength { get; set; }
        public double TotalJ { get; set; }
    }
}
