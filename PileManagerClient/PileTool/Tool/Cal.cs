/*
 * Turns a pile's recorded samples into a radius-by-depth profile kept on the PileViewModel.
 * GetMabiR derives a mean radius from the sand flow used over the pile length below the casing,
 * and GetIdleCurrent averages currents from descending-depth runs of samples. GetTheoryRadius
 * reads those quantities back from the view model as MabeR and IdleCurrent, cuts the penetration
 * samples into depth segments and scales each segment's summed current into a radius.
 * SetDefaultPileData then turns the segments into mirrored profile points closed just below
 * MaxDepth, and CutCasingLenFromPile drops points above the casing bottom. Each step appends to
 * the view model's lists without clearing them.
 */
using PileManagerClient.Tool;
using PileManagerClient.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PileTool.Tool
{
    public class Cal
    {
        /// <summary>
        /// Supplies PointDistances for segment length, ShrinkRatio and ExtendRatio for the radius
        /// scaling, and Weight1 and Weight2 for blending the two radii.
        /// </summary>
        private ShapeParaConfig MyParaDatas;
        public Cal(ShapeParaConfig ParaDatas)
        {
            MyParaDatas = ParaDatas;
        }
        /// <summary>
        /// Treats the sand flow used as a volume spread over the pile length below the casing and
        /// solves volume = 3.14·r²·length for r.
        /// </summary>
        public double GetMabiR(PileViewModel pileViewModel , double pileCasingLen)
        {
            // Guards the division below; a zero or negative length returns 0 after the message.
            if(pileViewModel.MaxDepth - pileCasingLen <= 0)
            {
                MessageBox.Show("记录数据异常：最大施工深度小于护筒长度。");
                return 0;
            }
            // Takes last minus first in list order, not depth order; First, Last and Average throw
            // on an empty list.
            double sandFlowUsed = pileViewModel.SourceGatherDataList.Last().sandFlow - pileViewModel.SourceGatherDataList.First().sandFlow;
            double stoneDensity = pileViewModel.SourceGatherDataList.Average(c => c.StoneDensity);
            double compactedDensity = pileViewModel.SourceGatherDataList.Average(c => c.CompactedDensity);
            double correction;//成桩密度系数
            // Example: average stone density 1.8 over compacted density 1.5 gives 1.2; a
            // non-positive compacted average leaves the volume uncorrected.
            if (compactedDensity > 0)
            {
                correction = stoneDensity / compactedDensity;
            }
            else
            {
                correction = 1;
            }
            // Example: sand flow 10, correction 1.2, depth 20, casing 2 gives 12/18/3.14 ≈ 0.212,
            // so the radius is about 0.461.
            double mabeR = sandFlowUsed * correction / (pileViewModel.MaxDepth - pileCasingLen) / 3.14;            
            // A zero or negative value is returned as it is, since it has no real square root.
            if (mabeR > 0)
            {
                return Math.Sqrt(mabeR);
            }
            else
            {
                return mabeR;
            }
        }
        /// <summary>
        /// Fills DataPerDepthList with segments and their radii, and clears ShapeShowEnable when no
        /// segment exists; it never sets the flag to true.
        /// </summary>
        public void GetTheoryRadius(PileViewModel pileViewModel , ref bool ShapeShowEnable )
        {
            bool isHasPenetration = false;
            bool isHasCompaction = false;
            int prevSatCount = 0;//上一个开始分段的行号
            int satCount = 0;//当前分段的行号
            // States 0 and 2 count as penetration and state 1 as compaction; sorting by depth
            // keeps segments contiguous in depth.
            List<GatherDataViewModel> PenetrationDatas = pileViewModel.SourceGatherDataList.OrderBy(c => c.depth).Where(c => c.msState == 0 || c.msState == 2).ToList();   //造孔记录
            List<GatherDataViewModel> compactionDatas = pileViewModel.SourceGatherDataList.OrderBy(c => c.depth).Where(c => c.msState == 1).ToList(); //密实记录                     
            if (PenetrationDatas.Count == 0)
            {
                MessageBox.Show("未发现数据中有造孔状态，桩径计算仅以密实状态为依据。");
            }
            else
            {
                foreach (var item in PenetrationDatas)
                {
                    // satCount is the index of the current row, so the first row only opens the
                    // first segment.
                    if (satCount == 0)
                    {
                        satCount++;
                        continue;
                    }
                    
                    // A segment closes once the current row is PointDistances or more below the
                    // segment start, and that row then starts the next segment. The closed
                    // segment sums its rows from the start up to the row at EndDepth.
                    if (item.depth - PenetrationDatas[prevSatCount].depth >= MyParaDatas.PointDistances)
                    {
                        DataPerDepth dataPerDepth = new DataPerDepth();
                        dataPerDepth.PenotrationCurrentSum = PenetrationDatas.Skip(prevSatCount).Take(satCount - prevSatCount).Where(c => c.current > pileViewModel.IdleCurrent).Sum(c => c.current);
                        dataPerDepth.StartDepth = PenetrationDatas[prevSatCount].depth;
                        dataPerDepth.EndDepth = PenetrationDatas[satCount - 1].depth;
                        prevSatCount = satCount;
                        pileViewModel.DataPerDepthList.Add(dataPerDepth);
                    }
                    
                    // On the last row, closes the open segment including that row; if that row has
                    // just opened a new segment it is not emitted, and a single penetration row
                    // yields no segment.
                    if (satCount == PenetrationDatas.Count - 1 && prevSatCount != satCount)
                    {
                        DataPerDepth dataPerDepth = new DataPerDepth();                        
                        dataPerDepth.PenotrationCurrentSum = PenetrationDatas.Skip(prevSatCount).Take(satCount - prevSatCount + 1).Where(c => c.current > pileViewModel.IdleCurrent).Sum(c => c.current);
                        dataPerDepth.StartDepth = PenetrationDatas[prevSatCount].depth;
                        dataPerDepth.EndDepth = PenetrationDatas[satCount].depth;
                        pileViewModel.DataPerDepthList.Add(dataPerDepth);
                    }
                    satCount++;
                }
                isHasPenetration = true;
            }

            if (compactionDatas.Count == 0)
            {
                MessageBox.Show("未发现数据中有密实状态，桩径计算仅以造孔状态为依据。");
            }
            else
            {
                // Compaction rows are summed per penetration segment over [StartDepth, EndDepth),
                // again ignoring currents at or below IdleCurrent; segments only ever come from
                // penetration rows.
                foreach (var item in pileViewModel.DataPerDepthList)
                {
                    item.CompactionCurrentSum = compactionDatas.Where(c => c.depth >= item.StartDepth && c.depth < item.EndDepth && c.current > pileViewModel.IdleCurrent).Sum(c => c.current);
                }
                isHasCompaction = true;
            }
            if (pileViewModel.DataPerDepthList.Count > 0)
            {
                double penotrationMaxSum = 0;
                double penotrationMinSum = 0;
                double penotrationK = 0;
                double compactionMaxSum = 0;
                double compactionMinSum = 0;
                double compactionK = 0;
                if (isHasPenetration)
                {
                    // Linear scale: the smallest sum maps to MabeR and the largest to
                    // ShrinkRatio·MabeR. Example: MabeR 0.5, ShrinkRatio 1.2, sums 100 to 300 give
                    // K = 200/0.1 = 2000, so a sum of 200 gives 0.55. When all sums are equal, K
                    // is 0 and every segment gets MabeR.
                    penotrationMaxSum = pileViewModel.DataPerDepthList.Max(c => c.PenotrationCurrentSum);
                    penotrationMinSum = pileViewModel.DataPerDepthList.Min(c => c.PenotrationCurrentSum);
                    penotrationK = (penotrationMaxSum - penotrationMinSum) / ((MyParaDatas.ShrinkRatio - 1) * pileViewModel.MabeR);//当前disc参数设置下，最大电流和最小电流所能达到的最大半径和最小半径之差与电流之差的比值
                }

                if (isHasCompaction)
                {
                    compactionMaxSum = pileViewModel.DataPerDepthList.Max(c => c.CompactionCurrentSum);
                    compactionMinSum = pileViewModel.DataPerDepthList.Min(c => c.CompactionCurrentSum);
                    // Same linear mapping as penetration, but the largest compaction sum maps to
                    // ExtendRatio·MabeR.
                    compactionK = (compactionMaxSum - compactionMinSum) / ((MyParaDatas.ExtendRatio - 1) * pileViewModel.MabeR);
                }
                foreach (var item in pileViewModel.DataPerDepthList)
                {
                    // A segment with no current above idle gets the largest penetration radius,
                    // ShrinkRatio·MabeR.
                    if (item.PenotrationCurrentSum == 0)
                    {
                        item.PenotrationRadiu = MyParaDatas.ShrinkRatio * pileViewModel.MabeR;
                    }
                    else
                    {
                        item.PenotrationRadiu = (penotrationK == 0 ? 0 : (item.PenotrationCurrentSum - penotrationMinSum) / penotrationK) + pileViewModel.MabeR;
                    }
                    // With no compaction current anywhere this radius starts at 0 and the floor
                    // below lifts it to MabeR.
                    if (compactionMaxSum == 0)
                    {
                        item.CompactionRadiu = 0;
                    }
                    else
                    {
                        item.CompactionRadiu = (compactionK == 0 ? 0 : (item.CompactionCurrentSum - compactionMinSum) / compactionK) + pileViewModel.MabeR;
                    }
                    // Any compaction radius under 90% of MabeR is raised to MabeR, so MabeR is the
                    // effective minimum.
                    if (item.CompactionRadiu < pileViewModel.MabeR * 0.9)
                    {
                        item.CompactionRadiu = pileViewModel.MabeR;
                    }
                    // Example: penetration 0.55, compaction 0.5, weights 0.6 and 0.4 give 0.33 +
                    // 0.2 = 0.53.
                    item.RealRadiu = item.PenotrationRadiu * MyParaDatas.Weight1 + item.CompactionRadiu * MyParaDatas.Weight2;

                }
            }
            else
            {
                ShapeShowEnable = false;
                MessageBox.Show("桩径计算数据异常，无法完成计算。");
            }
        }

        /// <summary>
        /// Each segment becomes a point at its EndDepth with +RealRadiu on the left and −RealRadiu
        /// on the right, plus the mean radius mirrored the same way; PileDataList must end up
        /// non-empty or Last throws.
        /// </summary>
        public void SetDefaultPileData(PileViewModel pileViewModel)
        {
            foreach (var item in pileViewModel.DataPerDepthList)
            {
                PileDataViewModel pileDataViewModel = new PileDataViewModel();
                pileDataViewModel.LeftR = item.RealRadiu;
                pileDataViewModel.RightR = item.RealRadiu * -1;
                pileDataViewModel.Depth = item.EndDepth;
                pileDataViewModel.MabeLeftR = pileViewModel.MabeR;
                pileDataViewModel.MabeRightR = pileViewModel.MabeR * -1;
                pileViewModel.PileDataList.Add(pileDataViewModel);
            }

            double lastValueDepth = pileViewModel.PileDataList.Last().Depth;
            // A last point at or past MaxDepth is replaced by a copy 0.02 shallower, keeping its
            // radii and ZeroPoint.
            if (lastValueDepth >= pileViewModel.MaxDepth)
            {
                double newDepth = pileViewModel.MaxDepth - 0.02;
                double newLeftR = pileViewModel.PileDataList.Last().LeftR;
                double newRightR = pileViewModel.PileDataList.Last().RightR;
                double lastMabeLeftR = pileViewModel.PileDataList.Last().MabeLeftR;
                double lastMabeRightR = pileViewModel.PileDataList.Last().MabeRightR;
                double lastZeroPoint = pileViewModel.PileDataList.Last().ZeroPoint;
                pileViewModel.PileDataList.RemoveAt(pileViewModel.PileDataList.Count - 1);

                PileDataViewModel pileDataViewModel = new PileDataViewModel();
                pileDataViewModel.LeftR = newLeftR;
                pileDataViewModel.RightR = newRightR;
                pileDataViewModel.Depth = newDepth;
                pileDataViewModel.MabeLeftR = lastMabeLeftR;
                pileDataViewModel.MabeRightR = lastMabeRightR;
                pileDataViewModel.ZeroPoint = lastZeroPoint;
                pileViewModel.PileDataList.Add(pileDataViewModel);
            }
            // If the profile stops short of 98% of MaxDepth, a point at MaxDepth with the mean
            // radius fills the gap.
            if (pileViewModel.PileDataList.Last().Depth < pileViewModel.MaxDepth * 0.98)
            {
                PileDataViewModel pileDataViewModel = new PileDataViewModel();
                pileDataViewModel.LeftR = pileViewModel.MabeR;
                pileDataViewModel.RightR = pileViewModel.MabeR * -1;
                pileDataViewModel.Depth = pileViewModel.MaxDepth;
                pileDataViewModel.MabeLeftR = pileViewModel.MabeR;
                pileDataViewModel.MabeRightR = pileViewModel.MabeR * -1;
                pileViewModel.PileDataList.Add(pileDataViewModel);
            }

            PileDataViewModel pileDataViewModel3 = new PileDataViewModel();//设置最后一个高度超出的部分处理
            pileDataViewModel3.LeftR = 0;
            pileDataViewModel3.RightR = 0;
            // The closing zero-radius point lies 2% below MaxDepth, capped at 0.28: MaxDepth 10
            // gives 10.2, MaxDepth 20 gives 20.28.
            if (pileViewModel.MaxDepth * 0.02 > 0.28)
            {
                pileDataViewModel3.Depth = pileViewModel.MaxDepth + 0.28;
            }
            else
            {
                pileDataViewModel3.Depth = pileViewModel.MaxDepth * 1.02;
            }
            
            pileDataViewModel3.MabeLeftR = pileViewModel.MabeR;
            pileDataViewModel3.MabeRightR = pileViewModel.MabeR * -1;
            pileViewModel.PileDataList.Add(pileDataViewModel3);
        }
        /// <summary>
        /// 根据护筒长度截取桩数据
        /// </summary>
        /// <param name="pileViewModel"></param>
        public void CutCasingLenFromPile(PileViewModel pileViewModel ,double CasingLen )
        {
            int i = 0;
            // Assumes points are in ascending depth; scanning from the end finds the deepest point
            // at or above the casing bottom. Example: depths 1.0, 2.0, 3.0 with casing 2.5 move
            // 2.0 to 2.5 and drop 1.0.
            for (int j = pileViewModel.PileDataList.Count - 1; j >= 0; j--)
            {
                if (pileViewModel.PileDataList[j].Depth <= CasingLen)
                {
                    pileViewModel.PileDataList[j].Depth = CasingLen;
                    i = j;
                    break;
                }
            }
            // When no point is shallow enough, or only the first one is, nothing is removed.
            if (i > 0)
            {
                pileViewModel.PileDataList.RemoveRange(0, i);
            }
        }
        /// <summary>
        /// 获取空转电流
        /// </summary>
        /// <param name="pileViewModel"></param>
        public double GetIdleCurrent(PileViewModel pileViewModel)
        {
            List<GatherDataViewModel> idleCurrentCalDataList2 = new List<GatherDataViewModel>();
            List<GatherDataViewModel> idleCurrentSourceSelectDataList = new List<GatherDataViewModel>();
            double idleCurrent = 0;
            // Collects runs of three rows with strictly decreasing depth; a row that is not
            // shallower than the previous one restarts the run. Example: depths 5, 4, 3, 3.5, 2,
            // 1, 0.5 select 5, 4, 3 and 3.5, 2, 1, and leave 0.5 unused.
            foreach (GatherDataViewModel gatherDataViewModel in pileViewModel.IdleCurrentCalDataList)
            {
                if (idleCurrentCalDataList2.Count == 0)
                {
                    idleCurrentCalDataList2.Add(gatherDataViewModel);
                }
                else
                {
                    double lastDepth = idleCurrentCalDataList2.Last().depth;
                    if (gatherDataViewModel.depth < lastDepth)
                    {
                        idleCurrentCalDataList2.Add(gatherDataViewModel);
                    }
                    else
                    {
                        idleCurrentCalDataList2.Clear();
                        idleCurrentCalDataList2.Add(gatherDataViewModel);
                    }
                    if (idleCurrentCalDataList2.Count == 3)
                    {
                        idleCurrentSourceSelectDataList.AddRange(idleCurrentCalDataList2);
                        idleCurrentCalDataList2.Clear();
                    }
                }
            }
            // Returns 0 when no complete run of three was found.
            if (idleCurrentSourceSelectDataList.Count > 0)
            {
                idleCurrent = idleCurrentSourceSelectDataList.Average(c => c.current);
            }
            return idleCurrent;
        }
    }
}
