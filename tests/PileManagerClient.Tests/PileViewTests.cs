/*
 * Tests the pile view and the Cal calculations. SelectFirstFilesPile writes two record files, the
 * first with a pile table and a casing table. It shows PileInfoView as an MDI child of main,
 * selects the first file's pile through the list box, and takes the pile from the SelectedPileInfo
 * event. The view tests then check phase times, chart points, labels and the merged casing rows.
 * The remaining tests give Cal hand-built rows to trace the idle current, the radius from the
 * fill, and the radius per depth segment with its pile outline.
 */
using PileManagerClient.DataAccess;
using PileManagerClient.DataModel;
using PileManagerClient.Tool;
using PileManagerClient.ViewModel;
using PileTool.Tool;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace PileManagerClient.Tests
{
    public class PileViewTests
    {
        private static readonly DateTime Start = new DateTime(2026, 12, 1, 8, 0, 0);

        /// <summary>
        /// Two record files opened as File > Open does; the pile of the first file is selected.
        /// </summary>
        private static PileViewModel SelectFirstFilesPile(ShapeParaConfig config, out PileInfoView view)
        {
            string dir = RecordFile.WorkingDirectory();
            // 120 rows one second apart: the first 60 are penetration and the rest compaction, as
            // the end times asserted below show.
            RecordFile.Write(Path.Combine(dir, "site1.db"), "A1_P12", RecordFile.Pile(Start, 120, 6));
            List<RecordFile.Row> casing = RecordFile.Pile(Start.AddMinutes(3), 20, 1);
            // PileHead 1.5 marks the casing rows so tests can find them after they are merged with
            // the pile.
            casing.ForEach(r => r.PileHead = 1.5);
            RecordFile.Write(Path.Combine(dir, "site1.db"), "A1_P12B", casing);
            RecordFile.Write(Path.Combine(dir, "site2.db"), "B2_P7", RecordFile.Pile(Start.AddDays(1), 100, 5));
            List<ExcelFileInfoViewModel> files = new[] { "site1.db", "site2.db" }
                .Select(n => new ExcelFileInfoViewModel { FilePath = Path.Combine(dir, n), FileName = n }).ToList();

            // Joined as main's Open joins it: an MDI child without border, filling the window.
            main mainForm = new main();
            mainForm.Show();
            view = new PileInfoView(files, 1, config, false);
            PileViewModel selected = null;
            view.SelectedPileInfo += (s, e) => selected = e.PileInfo;
            view.MdiParent = mainForm;
            view.FormBorderStyle = FormBorderStyle.None;
            view.Dock = DockStyle.Fill;
            view.Show();
            Application.DoEvents();
            // The first file's list holds the piles of both files, newest first, each named with
            // its start time; the casing table is left out.
            Assert.Equal(new[] { "B2_P7(2026-12-02 08:00:00)", "A1_P12(2026-12-01 08:00:00)" }, files[0].PileList.Select(p => p.ShowPileName));
            // The view skips the selection events until its counter reaches 3; under Mono only
            // one fires while the list is bound, so a first selection is taken by the counter.
            ListBox pileList = (ListBox)Field(view, "PileListBox");
            pileList.SelectedIndex = 0;
            // Index 1 is A1_P12, because the list is newest first.
            pileList.SelectedIndex = 1;
            Application.DoEvents();
            // This is null if no selection reached the handler.
            return selected;
        }

        [Fact]
        public void SelectingAPileOfTheFirstFileDrawsIt()
        {
            PileViewModel pile = SelectFirstFilesPile(new ShapeParaConfig(), out PileInfoView view);

            Assert.NotNull(pile);
            Assert.Equal("A1_P12", pile.PileName);
            Assert.Equal(120, pile.SourceGatherDataList.Count);
            // The view reads the pile's own file through the record format's data fix.
            List<GatherDataDataModel> rows = new GatherDataDataAccess(pile.PileFilePath).GetTableData("A1_P12", true);
            Assert.Equal(rows.Max(r => r.depth), pile.MaxDepth, 6);
            Assert.Equal(Start, pile.PenetrationStartTime);
            // Penetration ends at +59 s and compaction at +119 s, the last of the 120 rows.
            Assert.Equal(Start.AddSeconds(59), pile.PenetrationEndTime);
            Assert.Equal(Start.AddSeconds(119), pile.CompactionEndTime);
            Assert.Equal("M-07", pile.machineNo);
            Assert.True(pile.MabeR > 0);
            Assert.Equal(0, pile.PileDataList.First().Depth);
            // One chart point per penetration row.
            Assert.Equal(60, ((Chart)Field(view, "depthChart2")).Series["Penetration"].Points.Count);
            // The idle current is taken from the penetration rows, up to the last of them.
            Assert.Equal(60, pile.IdleCurrentCalDataList.Count);
            Assert.Equal(pile.MaxDepth.ToString("f2") + "m", ((Label)Field(view, "DepthLabel")).Text);
            view.Close();
        }

        [Fact]
        public void CasingRowsFollowThePileRows()
        {
            PileViewModel pile = SelectFirstFilesPile(new ShapeParaConfig { CasingUsed = true }, out PileInfoView view);

            // With CasingUsed, the 20 casing rows follow the 120 pile rows, numbered on from 121
            // and marked as phase 1.
            Assert.Equal(140, pile.SourceGatherDataList.Count);
            List<GatherDataViewModel> casing = pile.SourceGatherDataList.Where(r => r.PileHead == 1.5).ToList();
            Assert.Equal(20, casing.Count);
            Assert.All(casing, r => Assert.Equal(1, r.msState));
            Assert.Equal(121, casing.Min(r => r.rowId));
            // The casing's fill carries on from the pile's last value.
            GatherDataDataAccess access = new GatherDataDataAccess(pile.PileFilePath);
            double pileFill = access.GetTableData("A1_P12", true).Last().sandFlow;
            Assert.Equal(access.GetTableData("A1_P12B", true).Select(r => r.sandFlow + pileFill), casing.Select(r => r.sandFlow));
            // So do its gas and energy totals, and the gas used counts the casing's share.
            GatherDataDataModel pileLast = access.GetTableData("A1_P12", true).Last();
            List<GatherDataDataModel> casingRows = access.GetTableData("A1_P12B", true);
            Assert.Equal(casingRows.Select(r => r.AflowTotal + pileLast.AflowTotal), casing.Select(r => r.AflowTotal));
            Assert.Equal(casingRows.Select(r => r.Energy + pileLast.Energy), casing.Select(r => r.Energy));
            // The gas label is the casing's last total plus the pile's last total, with two
            // decimals.
            Assert.Equal((casingRows.Last().AflowTotal + pileLast.AflowTotal).ToString("f2") + "m³", ((Label)Field(view, "LabelGasConsumption")).Text);
            view.Close();
        }

        [Fact]
        public void IdleCurrentIsTheMeanOfFallingTriples()
        {
            Cal cal = new Cal(new ShapeParaConfig());
            PileViewModel pile = new PileViewModel();
            // Only the first three depths fall row by row; their currents 40, 41 and 42 average
            // 41, and the 99s after the depth turns back up are left out.
            double[] depths = { 5.0, 4.9, 4.8, 4.9, 5.0 };
            double[] currents = { 40, 41, 42, 99, 99 };
            pile.IdleCurrentCalDataList = depths.Select((d, i) => new GatherDataViewModel { depth = d, current = currents[i] }).ToList();
            Assert.Equal(41, cal.GetIdleCurrent(pile), 6);

            // The depths 4.8, 4.9 and 5.0 only rise, so no triple counts and the result is 0.
            pile.IdleCurrentCalDataList = depths.Skip(2).Select(d => new GatherDataViewModel { depth = d, current = 50 }).ToList();
            Assert.Equal(0, cal.GetIdleCurrent(pile));
        }

        [Fact]
        public void MabiRadiusSpreadsTheCompactedFillOverTheDepthBelowTheCasing()
        {
            PileViewModel pile = new PileViewModel { MaxDepth = 10 };
            pile.SourceGatherDataList.Add(new GatherDataViewModel { sandFlow = 1, StoneDensity = 1.6, CompactedDensity = 2.0 });
            pile.SourceGatherDataList.Add(new GatherDataViewModel { sandFlow = 11, StoneDensity = 1.6, CompactedDensity = 2.0 });
            // The fill rises by 11 − 1 = 10, is scaled by 1.6 / 2.0 = 0.8 and spread over 10 − 2 =
            // 8 of depth: √(10 × 0.8 / 8 / 3.14) ≈ 0.564.
            Assert.Equal(Math.Sqrt(10 * 0.8 / 8 / 3.14), new Cal(new ShapeParaConfig()).GetMabiR(pile, 2), 9);

            pile.SourceGatherDataList.ForEach(r => r.CompactedDensity = 0);
            // With no compacted density the 0.8 factor is dropped: √(10 / 8 / 3.14) ≈ 0.631.
            Assert.Equal(Math.Sqrt(10.0 / 8 / 3.14), new Cal(new ShapeParaConfig()).GetMabiR(pile, 2), 9);
        }

        [Fact]
        public void ShapeRadiiFollowTheCurrentPerDepthSegment()
        {
            Cal cal = new Cal(new ShapeParaConfig());
            PileViewModel pile = new PileViewModel { IdleCurrent = 10, MabeR = 0.5, MaxDepth = 1.25 };
            double[] penetrationDepths = { 0.0, 0.25, 0.5, 0.75, 1.0, 1.25 };
            double[] penetrationCurrents = { 100, 100, 200, 200, 300, 300 };
            pile.SourceGatherDataList.AddRange(penetrationDepths.Select((d, i) => new GatherDataViewModel { depth = d, current = penetrationCurrents[i], msState = 0 }));
            double[] compactionDepths = { 0.1, 0.6, 1.1, 1.2 };
            double[] compactionCurrents = { 50, 150, 250, 5 };
            // The compaction row at 1.2 with current 5 adds nothing to the third segment's sum of
            // 250.
            pile.SourceGatherDataList.AddRange(compactionDepths.Select((d, i) => new GatherDataViewModel { depth = d, current = compactionCurrents[i], msState = 1 }));
            bool shapeShowEnable = true;

            cal.GetTheoryRadius(pile, ref shapeShowEnable);

            Assert.True(shapeShowEnable);
            Assert.Equal(new[] { 0.0, 0.5, 1.0 }, pile.DataPerDepthList.Select(s => s.StartDepth));
            Assert.Equal(new[] { 0.25, 0.75, 1.25 }, pile.DataPerDepthList.Select(s => s.EndDepth));
            // Each segment sums its rows up to and including the one at its end depth.
            Assert.Equal(new[] { 200.0, 400, 600 }, pile.DataPerDepthList.Select(s => s.PenotrationCurrentSum));
            Assert.Equal(new[] { 50.0, 150, 250 }, pile.DataPerDepthList.Select(s => s.CompactionCurrentSum));
            // The first segment's radius equals MabeR; each later one is 0.015 larger, in step
            // with its larger current sums.
            Assert.Equal(new[] { 0.5, 0.515, 0.53 }, pile.DataPerDepthList.Select(s => Math.Round(s.RealRadiu, 9)));

            cal.SetDefaultPileData(pile);
            // The outline takes each segment's end, moves the last to 1.23, and adds a closing
            // point at 1.275 with radius 0.
            Assert.Equal(new[] { 0.25, 0.75, 1.23, 1.275 }, pile.PileDataList.Select(p => Math.Round(p.Depth, 9)));
            Assert.Equal(new[] { 0.5, 0.515, 0.53, 0 }, pile.PileDataList.Select(p => Math.Round(p.LeftR, 9)));

            cal.CutCasingLenFromPile(pile, 0.8);
            // Cutting a casing length of 0.8 drops the shallower points and adds one at 0.8
            // itself.
            Assert.Equal(new[] { 0.8, 1.23, 1.275 }, pile.PileDataList.Select(p => Math.Round(p.Depth, 9)));

            // A single segment has no spread of sums: its radius is MabeR.
            PileViewModel single = new PileViewModel { IdleCurrent = 10, MabeR = 0.5, MaxDepth = 0.25 };
            single.SourceGatherDataList.Add(new GatherDataViewModel { depth = 0, current = 100, msState = 0 });
            single.SourceGatherDataList.Add(new GatherDataViewModel { depth = 0.25, current = 100, msState = 0 });
            single.SourceGatherDataList.Add(new GatherDataViewModel { depth = 0.1, current = 50, msState = 1 });
            cal.GetTheoryRadius(single, ref shapeShowEnable);
            Assert.Equal(0.5, single.DataPerDepthList.Single().RealRadiu, 9);
        }

        /// <summary>
        /// Reads a private instance field by name; with a wrong name GetField returns null and the
        /// call throws.
        /// </summary>
        internal static object Field(object owner, string name) => owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }
}
