/*
 * Plain data holders for survey points grouped by zone: a top model with a selected zone name and
 * its groups, each group with a selected row id, a zone name and its rows, and each row with text
 * labels and coordinates plus numeric levels, elevations, length and diameter.
 */
using PileManagerClient.ViewModel;
using System.Collections.Generic;

namespace PileTool.ViewModel
{
    public class PointInfoViewModel
    {
        public string SelectZoneName { get; set; }

        /// <summary>
        /// Both list properties start empty, so a new instance never has a null list.
        /// </summary>
        public List<PointInfoGroupViewModel> PointGroupList { get; set; } = new List<PointInfoGroupViewModel>();
    }
    public class PointInfoGroupViewModel
    {
        /// <summary>
        /// 当前选中的行Id
        /// </summary>
        public int SelectRowId { get; set; }

        public string ZoneName { get; set; }
        public List<PointInfoListViewModel> PointInfoList { get; set; } = new List<PointInfoListViewModel>();        
    }

    public class PointInfoListViewModel
    {
        public int Id { get; set; }
        public string PointFull { get; set; }        
        public string PointLeft { get; set; }
        public string PointRight { get; set; }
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
    }
}
