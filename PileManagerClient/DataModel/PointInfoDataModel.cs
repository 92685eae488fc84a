/*
 * Holds the design data for one point as plain settable properties with no logic.
 */
namespace PileManagerClient.DataModel
{
    public class PointInfoDataModel
    {
        public int Id { get; set; }
        public string PointFull { get; set; }
        public string PointLeft { get; set; }
        public string PointRight { get; set; }
        /// <summary>
        /// These coordinates are strings, unlike the double coordinates in GatherDataDataModel, so
        /// numeric use needs parsing first.
        /// </summary>
        public string NCoordinate { get; set; }
        public string ECoordinate { get; set; }
        public double SeabedLevel { get; set; }
        public double DesBottomLevel { get; set; }
        public double DesTopLevel { get; set; }
        public double DLofCompaction { get; set; }
        public double GroundLevel { get; set; }
        public double PLength { get; set; }
        public double BottomElevation { get; set; }
        public double TopElevation { get; set; }
        public double Diameter { get; set; }
        /// <summary>
        /// IslandId is a string while ProId is an int, so the two keys cannot be compared directly.
        /// </summary>
        public string IslandId { get; set; }
        public int ProId { get; set; }
    }
}
