/*
 * UI-level tests of the report pages. One test checks that each page's RDLC definition, in both
 * languages, names only registered data sources and existing view-model properties. Another checks
 * that multiple printing writes one PNG per pile built in the picked date range, and a message
 * when there is none. A third checks that printing a single pile's picture twice gives identical
 * bytes and leaves its loaded depths unchanged. Private form fields are reached by reflection.
 */
using PileManagerClient.DataAccess;
using PileManagerClient.Enum;
using PileManagerClient.Tool;
using PileManagerClient.ViewModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace PileManagerClient.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Maps each RDLC dataset name to the view-model type whose public properties must cover
        /// its DataFields. A dataset not listed here makes the lookup throw, failing the test.
        /// </summary>
        private static readonly Dictionary<string, Type> BoundTypes = new Dictionary<string, Type>
        {
            { "currentDataSet", typeof(GatherDataViewModel) },
            { "pileDataSet", typeof(PileViewModel) },
            { "pileDataDataSet", typeof(PileDataViewModel) }
        };

        [Theory]
        [InlineData(Enums.ReportPageEnum.深度曲线)]
        [InlineData(Enums.ReportPageEnum.电流曲线)]
        [InlineData(Enums.ReportPageEnum.填料曲线)]
        [InlineData(Enums.ReportPageEnum.深度电流)]
        [InlineData(Enums.ReportPageEnum.综合曲线)]
        public void EachPageLoadsADefinitionOfTheDataItRegisters(Enums.ReportPageEnum page)
        {
            string dir = RecordFile.WorkingDirectory();
            foreach (bool chinese in new[] { true, false })
            {
                PileViewModel pile = new PileViewModel { PileName = "A1_P12" };
                // The 综合曲线 page is built by ReportFormVertical, and the other pages by ReportForm.
                Form form = page == Enums.ReportPageEnum.综合曲线
                    ? (Form)new ReportFormVertical(pile, page, "", chinese, "Suffix")
                    : new ReportForm(pile, page, chinese, "Suffix");
                var report = (Microsoft.Reporting.WinForms.LocalReport)form.GetType().GetProperty("LocalReport").GetValue(form);
                // ReportPath is relative with backslashes, so it is joined onto the working
                // directory that WorkingDirectory filled.
                string path = Path.Combine(dir, report.ReportPath.Replace('\\', Path.DirectorySeparatorChar));

                Assert.EndsWith(chinese ? "_cn.rdlc" : "_en.rdlc", path);
                // Elements are matched by LocalName because RDLC elements carry an XML namespace.
                foreach (XElement dataSet in XDocument.Load(path).Descendants().Where(e => e.Name.LocalName == "DataSet"))
                {
                    string name = (string)dataSet.Attribute("Name");
                    Assert.Contains(name, report.DataSources.Select(s => s.Name));
                    foreach (XElement field in dataSet.Descendants().Where(e => e.Name.LocalName == "DataField"))
                        Assert.True(BoundTypes[name].GetProperty(field.Value) != null, name + " has no " + field.Value);
                }
                // The display name is the pile name followed by the suffix in parentheses.
                Assert.Equal("A1_P12(Suffix)", report.DisplayName);
                form.Dispose();
            }
        }

        [Fact]
        public void MultiplePrintWritesThePicturesOfThePilesInTheRange()
        {
            string dir = RecordFile.WorkingDirectory();
            DateTime day = new DateTime(2026, 12, 1, 8, 0, 0);
            // This writes three piles in two files: A1_P12 on the first day, A1_P13 a day later,
            // and B2_P7 two days later at 23:00.
            RecordFile.Write(Path.Combine(dir, "site1.db"), "A1_P12", RecordFile.Pile(day, 40, 5));
            RecordFile.Write(Path.Combine(dir, "site1.db"), "A1_P13", RecordFile.Pile(day.AddDays(1), 40, 5));
            RecordFile.Write(Path.Combine(dir, "site2.db"), "B2_P7", RecordFile.Pile(day.AddDays(2).AddHours(15), 40, 5));
            List<ExcelFileInfoViewModel> files = new List<ExcelFileInfoViewModel>
            {
                new ExcelFileInfoViewModel { FilePath = Path.Combine(dir, "site1.db"), FileName = "site1.db" },
                new ExcelFileInfoViewModel { FilePath = Path.Combine(dir, "site2.db"), FileName = "site2.db" }
            };
            // The PileInfoView is only constructed and disposed; nothing about it is asserted.
            new PileInfoView(files, 1, new ShapeParaConfig(), false).Dispose();

            using (ExcelTimePick pick = new ExcelTimePick(files, false, true, Enums.ReportPageEnum.深度曲线, new ShapeParaConfig()))
            {
                pick.Show();
                // The pickers start at the dates of the first and last built piles.
                Assert.Equal(day.Date, Picker(pick, "DateTimePickerFrom").Value);
                Assert.Equal(day.Date.AddDays(2), Picker(pick, "DateTimePickerTo").Value);
                // Moving From one day forward should leave out A1_P12 and keep B2_P7, even though
                // B2_P7 was built late on the To date.
                Picker(pick, "DateTimePickerFrom").Value = day.Date.AddDays(1);
                List<string> messages = RecordFile.AnsweringMessageBoxes(() => ((Button)Field(pick, "BtnPrint")).PerformClick());

                Assert.Equal(new[] { "A1_P13.png", "B2_P7.png" }, Directory.GetFiles(Path.Combine(dir, "Curves")).Select(Path.GetFileName).OrderBy(n => n));
                byte[] picture = File.ReadAllBytes(Path.Combine(dir, "Curves", "A1_P13.png"));
                // A PNG file starts with 0x89 followed by "PNG".
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, picture.Take(4));
                Assert.Single(messages);

                // A range after every pile should write nothing new and show only the empty-range
                // message.
                Picker(pick, "DateTimePickerFrom").Value = day.Date.AddDays(5);
                Picker(pick, "DateTimePickerTo").Value = day.Date.AddDays(6);
                messages = RecordFile.AnsweringMessageBoxes(() => ((Button)Field(pick, "BtnPrint")).PerformClick());
                Assert.Equal(new[] { "No pile was built in the selected date range." }, messages);
            }
        }

        [Fact]
        public void SinglePilePictureCanBePrintedAgainAlike()
        {
            string dir = RecordFile.WorkingDirectory();
            string db = Path.Combine(dir, "site1.db");
            RecordFile.Write(db, "A1_P12", RecordFile.Pile(new DateTime(2026, 12, 1, 8, 0, 0), 40, 5));
            // The plan names the point "A1-P12" with a hyphen, while the table is named with an
            // underscore.
            RecordFile.Plan(Path.Combine(dir, "plan.xlsx"),
                new[] { "PointFull", "NCoordinate", "ECoordinate", "TopElevation", "BottomElevation" },
                new[] { "A1-P12", "3456789.12", "512345.67", "-1.5", "-8" });
            GatherDataDataAccess access = new GatherDataDataAccess(db);
            PileViewModel pile = new PileViewModel { PileName = "A1_P12", PileFilePath = db };
            access.GatherData2ViewData(pile, access.GetTableData("A1_P12", true), 1);
            // Depths are captured before printing, so the last assert can show that printing left
            // the pile's rows as loaded.
            List<double> depths = pile.SourceGatherDataList.Select(r => r.depth).ToList();
            main mainForm = ExportTests.MainWith(new List<ExcelFileInfoViewModel> { new ExcelFileInfoViewModel { FilePath = db, FileName = "site1.db" } }, pile);
            string picture = Path.Combine(dir, "Curves", "A1_P12.png");

            ExportTests.Click(mainForm, "MenuItemPrintAllPIC_Click");
            byte[] first = File.ReadAllBytes(picture);
            // The second print overwrites the same picture file, which must come out byte for byte
            // identical.
            ExportTests.Click(mainForm, "MenuItemPrintAllPIC_Click");

            Assert.Equal(first, File.ReadAllBytes(picture));
            // Rounding to 9 decimals ignores floating noise below 1e-9 but catches any real change
            // to a depth.
            Assert.Equal(depths.Select(d => Math.Round(d, 9)), pile.SourceGatherDataList.Select(r => Math.Round(r.depth, 9)));
        }

        private static DateTimePicker Picker(Form form, string name) => (DateTimePicker)Field(form, name);

        /// <summary>
        /// This reads a non-public instance field. A wrong name makes GetField return null, and
        /// GetValue then throws.
        /// </summary>
        private static object Field(object owner, string name) => owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }
}
