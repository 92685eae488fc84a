/*
 * Tests the shape-parameter form and ConfigTool. Saving must update the config object handed to
 * the form and write ShapePara.config in the working directory. With no file present, loading must
 * give the defaults.
 */
using PileManagerClient.Tool;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PileManagerClient.Tests
{
    public class ShapeParaTests
    {
        [Fact]
        public void SavedSettingsReachTheCallersConfigAndTheFile()
        {
            string dir = RecordFile.WorkingDirectory();
            ShapeParaConfig config = ConfigTool.LoadConfig();
            using (ShapePara form = new ShapePara(config))
            {
                form.Show();
                // NumericUpDown holds a decimal, while ShrinkRatio is a double, so later checks
                // compare to 6 decimal places.
                Control("NumShrinkRatio", form).Value = 0.65m;
                Control("NumDataOutputInterval", form).Value = 3;
                ((CheckBox)Field("CheckBoxCasingUsed", form)).Checked = true;
                ((Button)Field("BtnSave", form)).PerformClick();
            }

            // The same object passed to ShapePara is expected to carry the saved values.
            Assert.Equal(0.65, config.ShrinkRatio, 6);
            Assert.True(config.CasingUsed);
            ShapeParaConfig reread = ConfigTool.LoadConfig(Path.Combine(dir, "ShapePara.config"));
            Assert.Equal(0.65, reread.ShrinkRatio, 6);
            Assert.Equal(3, reread.DataOutputInterval);
            Assert.True(reread.CasingUsed);
            // ExtendRatio was not touched on the form, so the file keeps its loaded value of 1.2.
            Assert.Equal(1.2, reread.ExtendRatio, 6);
        }

        [Fact]
        public void MissingConfigFileLoadsTheDefaults()
        {
            // The fresh folder has no ShapePara.config, since WorkingDirectory copies only Report
            // files and *.xls* files.
            RecordFile.WorkingDirectory();
            ShapeParaConfig config = ConfigTool.LoadConfig();
            Assert.Equal(0.8, config.ShrinkRatio);
            Assert.Equal(0.5, config.PointDistances);
            Assert.False(config.CasingUsed);
            Assert.Equal(1, config.DataOutputInterval);
        }

        private static NumericUpDown Control(string name, Form form) => (NumericUpDown)Field(name, form);

        private static object Field(string name, Form form) => form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }
}
