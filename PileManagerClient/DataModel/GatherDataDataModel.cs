/*
 * Holds one gathered record as plain settable properties with no logic. GatherDataViewModel has
 * the same properties, though some names differ in casing, such as totalTimes/TotalTimes and
 * machineNo/MachineNo. The view model also adds WindSpeed, Voltage and Time.
 */
using System;

namespace PileManagerClient.DataModel
{
    public class GatherDataDataModel
    {
        public int rowId { get; set; }
        /// <summary>
        /// The date and the time of day are stored apart, recDate as a DateTime and recTime as a
        /// TimeSpan; nothing here combines them into one instant.
        /// </summary>
        public DateTime recDate { get; set; }
        public TimeSpan recTime { get; set; }
        /// <summary>
        /// GatherDataViewModel's tooltip shows its same-named current as amperes with no decimals
        /// (format n0).
        /// </summary>
        public double current { get; set; }
        public double depth { get; set; }
        public string pointNo { get; set; }
        public string zoneNo { get; set; }
        public double sandFlow { get; set; }
        public int CurrentTime { get; set; }
        public int msState { get; set; }
        public double msCurrent { get; set; }
        /// <summary>
        /// These coordinates are doubles, while PointInfoDataModel keeps NCoordinate and
        /// ECoordinate as strings, so moving values between the two types needs parsing.
        /// </summary>
        public double NCoordinate { get; set; }
        public double ECoordinate { get; set; }
        public double designDepth { get; set; }
        public int addCount { get; set; }
        /// <summary>
        /// The view model's tooltips show Wflow and Aflow as m³/h rates, and WflowTotal and
        /// AflowTotal as cumulative m³.
        /// </summary>
        public double Wflow { get; set; }
        public double Aflow { get; set; }
        public double WPressure { get; set; }
        public double WflowTotal { get; set; }
        public double AflowTotal { get; set; }
        public double CompactionDepth { get; set; }
        public int totalTimes { get; set; }
        public int remainTimes { get; set; }
        public double depthMax { get; set; }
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
        public string machineNo { get; set; }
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
    }
}
