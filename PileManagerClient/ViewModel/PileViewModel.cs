using PileManagerClient.Tool;
using System;
using System.Collections.Generic;

namespace PileManagerClient.ViewModel
{
    /// <summary>
    /// Per-pile state held by the client: header values, readings and every derived list. Each list
    /// property starts as an empty list, so callers can add or iterate without a null check; a
    /// setter can still replace it with null.
    /// </summary>
    public class PileViewModel
    {
        /// <summary>
        /// 桩名称
        /// </summary>
        public string PileName { get; set; }

        /// <summary>
        /// Excel打印x-xx桩名称
        /// </summary>
        public string ExcelPrintPileName { get; set; }

        /// <summary>
        /// 打桩时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 显示的桩名称
        /// </summary>
        public string ShowPileName { get; set; }

        /// <summary>
        /// 桩文件文件全路径
        /// </summary>
        public string PileFilePath { get; set; }

        /// <summary>
        /// N坐标
        /// </summary>
        public double NCoordinate { get; set; }

        /// <summary>
        /// E坐标
        /// </summary>
        public double ECoordinate { get; set; }

        /// <summary>
        /// Design position kept as text, unlike the numeric NCoordinate and ECoordinate above, so
        /// no numeric parsing happens here.
        /// </summary>
        public string DesignX { get; set; }

        /// <summary>
        /// Paired with DesignX; both stay as strings exactly as given.
        /// </summary>
        public string DesignY { get; set; }

        /// <summary>
        /// 施工时间
        /// </summary>
        public string ConstructDate { get; set; }

        /// <summary>
        /// 打桩开始时间
        /// </summary>
        public string PileStartTime { get; set; }

        /// <summary>
        /// 打桩结束时间
        /// </summary>
        public string PileEndTime { get; set; }

        /// <summary>
        /// 作业消耗电量
        /// </summary>
        public double EnergyConsumption { get; set; }

        /// <summary>
        /// 作业消耗水量
        /// </summary>
        public double WaterConsumption { get; set; }

        /// <summary>
        /// 计算的设计深度
        /// </summary>
        public double CalDesignDepth { get; set; }

        /// <summary>
        /// 设计深度
        /// </summary>
        public double DesignDepth { get; set; }

        /// <summary>
        /// 打桩总深度
        /// </summary>
        public double MaxDepth { get; set; }
        
        /// <summary>
        /// 打桩总深度字符串
        /// </summary>
        public string MaxDepthString { get => MaxDepth.ToString("f2"); }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime BeginTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 入土开始时间
        /// </summary>
        public DateTime PenetrationStartTime { get; set; }

        /// <summary>
        /// 入土结束时间
        /// </summary>
        public DateTime PenetrationEndTime { get; set; }

        /// <summary>
        /// 入土持续时间
        /// </summary>
        public TimeSpan PenetrationDuration { get; set; }

        /// <summary>
        /// 密实开始时间
        /// </summary>
        public DateTime CompactionStartTime { get; set; }

        /// <summary>
        /// 密实结束时间
        /// </summary>
        public DateTime CompactionEndTime { get; set; }

        /// <summary>
        /// 总入土时间
        /// </summary>
        public double PenetrationTime { get; set; }

        /// <summary>
        /// 总密实时间
        /// </summary>
        public double CompactionTime { get; set; }

        /// <summary>
        /// 总入土能耗
        /// </summary>
        public double PenetrationEnergy { get; set; }

        /// <summary>
        /// 总密实能耗
        /// </summary>
        public double CompactionEnergy { get; set; }

        /// <summary>
        /// 总加料次数
        /// </summary>
        public int AddCount { get; set; }

        /// <summary>
        /// 总填料量
        /// </summary>
        public double StoneColumn { get; set; }

        /// <summary>
        /// 总压实量
        /// </summary>
        public double Compactor { get; set; }

        /// <summary>
        /// 设备号
        /// </summary>
        public string machineNo { get; set; }

        /// <summary>
        /// 零电流
        /// </summary>
        public string ckCurrent { get; set; }

        /// <summary>
        /// gpsx
        /// </summary>
        public string GPSX { get; set; }

        /// <summary>
        /// gpsy
        /// </summary>
        public string GPSY { get; set; }

        /// <summary>
        /// 设计桩顶
        /// </summary>
        public double DesignTop { get; set; }

        /// <summary>
        /// 设计桩底
        /// </summary>
        public double DesignBottom { get; set; }

        /// <summary>
        /// 实际桩顶
        /// </summary>
        public double ActualTop { get; set; }

        /// <summary>
        /// 高程修正系数
        /// </summary>
        public double K6Para { get; set; }

        /// <summary>
        /// 记录间隔
        /// </summary>
        public int DataOutputInterval { get; set; }

        /// <summary>
        /// 当前桩是否是加载的数据
        /// </summary>
        public bool IsLoad { get; set; } = false;

        /// <summary>
        /// 模糊半径
        /// </summary>
        public double MabeR { get; set; }

        /// <summary>
        /// 怠速电流
        /// </summary>
        public double IdleCurrent { get; set; }

        /// <summary>
        /// 过滤后的数据列表
        /// </summary>
        public List<GatherDataViewModel> FilterGatherDataList { get; set; } = new List<GatherDataViewModel>();

        /// <summary>
        /// 采集的数据
        /// </summary>
        public List<GatherDataViewModel> GatherDataList { get; set; } = new List<GatherDataViewModel>();

        /// <summary>
        /// 源采集的数据
        /// </summary>
        public List<GatherDataViewModel> SourceGatherDataList { get; set; } = new List<GatherDataViewModel>();

        /// <summary>
        /// 怠速电流计算数据
        /// </summary>
        public List<GatherDataViewModel> IdleCurrentCalDataList { get; set; } = new List<GatherDataViewModel>();

        /// <summary>
        /// 导出的采集数据
        /// </summary>
        public List<ExportGatherDataViewModel> ExportGatherDataList { get; set; } = new List<ExportGatherDataViewModel>();

        /// <summary>
        /// 桩头压实数据列表
        /// </summary>
        public List<PilePileHeadDataViewModel> PileHeadDataList { get; set; } = new List<PilePileHeadDataViewModel>();

        /// <summary>
        /// 桩数据列表
        /// </summary>
        public List<PileDataViewModel> PileDataList { get; set; } = new List<PileDataViewModel>();

        /// <summary>
        /// 指定深度的数据处理
        /// </summary>
        public List<DataPerDepth> DataPerDepthList { get; set; } = new List<DataPerDepth>();

        /// <summary>
        /// 桩体点列表数据
        /// </summary>
        public List<PileDataViewModel> PilePointDataList { get; set; } = new List<PileDataViewModel>();

        /// <summary>
        /// 零时桩体点例列表数据
        /// </summary>
        public List<PileDataViewModel> ZeroPilePointDataList { get; set; } = new List<PileDataViewModel>();

        /// <summary>
        /// 桩体积计算分段数据
        /// </summary>
        public List<PilePackingSection> pilePackingSectionList = new List<PilePackingSection>();

        /// <summary>
        /// 半径计算的桩体计算分段数据
        /// </summary>
        public List<PileRadiusCalSection> PileRadiusCalSectionList = new List<PileRadiusCalSection>();

        /// <summary>
        /// 桩半径数据
        /// </summary>
        public List<PileRadiusDataViewModel> PileRadiusDataList { get; set; } = new List<PileRadiusDataViewModel>();

        /// <summary>
        /// 桩半径最终数据
        /// </summary>
        public List<PileRadiusDataViewModel> PileRadiusFinalDataList { get; set; } = new List<PileRadiusDataViewModel>();

        /// <summary>
        /// 最大电流
        /// </summary>
        public double MaxAmpere { get; set; }

        /// <summary>
        /// 持续时间
        /// </summary>
        public double MaxTime { get; set; }
    }


    /// <summary>
    /// 采集的数据
    /// </summary>
    public class GatherDataViewModel
    {
        /// <summary>
        /// Property names here mostly match GatherDataDataModel, but TotalTimes, RemainTimes,
        /// DepthMax and MachineNo differ in case from totalTimes, remainTimes, depthMax and
        /// machineNo there. Name-based copying or JSON binding that is case-sensitive will not
        /// carry those four across.
        /// </summary>
        public int rowId { get; set; }
        /// <summary>
        /// Every tooltip string below prints this value with the current culture's default DateTime
        /// format.
        /// </summary>
        public DateTime recDate { get; set; }
        public TimeSpan recTime { get; set; }
        /// <summary>
        /// The ampere tooltip formats this with n0, so 123.6 is shown as 124A.
        /// </summary>
        public double current { get; set; }
        /// <summary>
        /// The depth tooltip formats this with n2, so 3.456 is shown as 3.46M.
        /// </summary>
        public double depth { get; set; }
        public string pointNo { get; set; }
        public string zoneNo { get; set; }
        /// <summary>
        /// The fill tooltip formats this with n2, in m³.
        /// </summary>
        public double sandFlow { get; set; }
        public int CurrentTime { get; set; }
        public int msState { get; set; }
        public double msCurrent { get; set; }
        public double NCoordinate { get; set; }
        public double ECoordinate { get; set; }
        public double designDepth { get; set; }
        public int addCount { get; set; }
        /// <summary>
        /// Water rate in m³/h as labelled in WaterFlowToolTipString; the running total is
        /// WflowTotal in m³.
        /// </summary>
        public double Wflow { get; set; }
        /// <summary>
        /// Air rate in m³/h as labelled in AirFlowToolTipString; the running total is AflowTotal in
        /// m³.
        /// </summary>
        public double Aflow { get; set; }
        public double WPressure { get; set; }
        public double WflowTotal { get; set; }
        public double AflowTotal { get; set; }
        public double CompactionDepth { get; set; }
        public int TotalTimes { get; set; }
        public int RemainTimes { get; set; }
        /// <summary>
        /// Spelled DepthMax here and depthMax in GatherDataDataModel.
        /// </summary>
        public double DepthMax { get; set; }
        public int LZType { get; set; }
        // 露振对应桩内加料次数
        public int LZSTART { get; set; }
        // 露振所用的时间
        public int lzts { get; set; }
        // 北斗船首顺时针旋转180的y坐标
        public double BDSY { get; set; }
        // 北斗船首顺时针旋转180的x坐标
        public double BDSX { get; set; }
        // 桩头，单位：M
        public double PileHead { get; set; }
        // 碎石密度
        public double StoneDensity { get; set; }
        // 压实后的碎石密度
        public double CompactedDensity { get; set; }
        // 进尺力
        public double IntoForce { get; set; }
        // 主钩拉力
        public double MainForce { get; set; }
        // 桩号
        public string PileCode { get; set; }
        // 设备号
        public string MachineNo { get; set; }
        // 振动头速度
        public double VibroSpeed { get; set; }
        // 振动头加速度
        public double VibroAccelerate { get; set; }
        // 气象条件
        public int Weather { get; set; }
        // 桩机瞬时能耗
        public double Power { get; set; }
        // 桩机累计的能耗
        public double Energy { get; set; }
        // 风速
        public double WindSpeed { get; set; }
        // 电压
        public double Voltage { get; set; }
        // 时间
        public double Time { get; set; }

        /// <summary>
        /// 深度Lab提示文字
        /// </summary>
        public string DepthToolTipString { get => $"时间:{recDate}  深度:{depth:n2}M"; }


        /// <summary>
        /// 电流Lab提示文字
        /// </summary>
        public string AmpereToolTipString { get => $"时间:{recDate}  电流:{current:n0}A"; }

        /// <summary>
        /// 加料提示文字
        /// </summary>
        public string SandFlowToolTipString { get => $"时间:{recDate}  填料量:{sandFlow:n2}m³";}

        /// <summary>
        /// 能耗提示文字
        /// </summary>
        public string EnergyToolTipString { get => $"时间:{recDate}  累计能耗:{Energy:n1}kw.h"; }

        /// <summary>
        /// 功率能耗提示文字
        /// </summary>
        public string vibroPowerToolTipString { get => $"时间:{recDate}  瞬时能耗:{Power:n1}kw"; }

        /// <summary>
        /// 注水量提示文字
        /// </summary>
        public string WaterFlowToolTipString { get => $"时间:{recDate}  水流量:{Wflow:n1}m³/h"; }

        /// <summary>
        /// 总注水量提示文字
        /// </summary>
        public string WaterFlowTotalToolTipString { get => $"时间:{recDate}  累计水量:{WflowTotal:n1}m³"; }

        /// <summary>
        /// 气流量提示文字
        /// </summary>
        public string AirFlowToolTipString { get => $"时间:{recDate}  气流量:{Aflow:n1}m³/h"; }

        /// <summary>
        /// 总气流量提示文字
        /// </summary>
        public string AirFlowTotalToolTipString { get => $"时间:{recDate}  累计气量:{AflowTotal:n1}m³"; }

        /// <summary>
        /// 拉力提示文字
        /// </summary>
        public string MainForceToolTipString { get => $"时间:{recDate}  拉力:{MainForce:n1}t"; }

        /// <summary>
        /// 速度提示文字
        /// </summary>
        public string SpeedToolTipString { get => $"时间:{recDate}  速度:{VibroSpeed:n1}m/Min"; }
    }

    /// <summary>
    /// 导出的采集数据
    /// </summary>
    public class ExportGatherDataViewModel : GatherDataViewModel
    {
        /// <summary>
        /// Begin and end are held as strings on the export row, while the pile model keeps them as
        /// DateTime; the text is written unchanged.
        /// </summary>
        public string BeginTime { get; set; }

        public string EndTime { get; set; }

        /// <summary>
        /// Inherits every reading and tooltip property from GatherDataViewModel and adds only these
        /// text columns.
        /// </summary>
        public string StateName { get; set; }

        public string Remark { get; set; }
    }

    /// <summary>
    /// One depth row of the radius profile, holding a left and right radius plus the fuzzy pair
    /// that PileViewModel.MabeR describes.
    /// </summary>
    public class PileRadiusDataViewModel
    {
        public double Depth { get; set; }
        public double LeftR { get; set; }
        public double RightR { get; set; }
        public double MabeLeftR { get; set; }
        public double MabeRightR { get; set; }
    }

    /// <summary>
    /// Pile-head row with seven point values per depth.
    /// </summary>
    public class PilePileHeadDataViewModel
    {
        public double Depth { get; set; }
        public double Point1 { get; set; }
        public double Point2 { get; set; }
        public double Point3 { get; set; }
        public double Point4 { get; set; }
        public double Point5 { get; set; }
        public double Point6 { get; set; }
        public double Point7 { get; set; }
    }

    /// <summary>
    /// One point of the pile body. PileSectionIndex links it to an entry of the pile's section
    /// lists.
    /// </summary>
    public class PileDataViewModel
    {
        /// <summary>
        /// Id
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 深度
        /// </summary>
        public double Depth { get; set; }

        /// <summary>
        /// 左半径
        /// </summary>
        public double LeftR { get; set; }

        /// <summary>
        /// 右半径
        /// </summary>
        public double RightR { get; set; }

        /// <summary>
        /// 模糊左半径
        /// </summary>
        public double MabeLeftR { get; set; }

        /// <summary>
        /// 模糊右半径
        /// </summary>
        public double MabeRightR { get; set; }

        /// <summary>
        /// 桩长
        /// </summary>
        public double ZeroPoint { get; set; }

        /// <summary>
        /// 当前体积
        /// </summary>
        public double Volume { get; set; }

        /// <summary>
        /// 上次的深度
        /// </summary>
        public double LastDepth { get; set; }

        /// <summary>
        /// 半径计算开始位置
        /// </summary>
        public double RadiusCalStartPos { get; set; }

        /// <summary>
        /// 半径计算结束位置
        /// </summary>
        public double RadiusCalEndPos { get; set; }

        /// <summary>
        /// 这个桩属于哪个体积计算段
        /// </summary>
        public int PileSectionIndex { get; set; }
    }
}
