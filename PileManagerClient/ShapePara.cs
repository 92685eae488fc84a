/*
 * Loads the fields of the ShapeParaConfig object passed in into check boxes and numeric fields. On
 * save, it writes the edited values back into that same object and passes the object to
 * ConfigTool.SaveConfig. The constructor only reads the object, and BtnSave_Click is the only
 * place the form changes it, so closing the form any other way leaves it unchanged.
 */
using PileManagerClient.Tool;
using System;
using System.Windows.Forms;

namespace PileManagerClient
{
    /// <summary>
    /// 桩形参数设置：显示当前参数，保存时写回主窗体持有的配置对象和ShapePara.config
    /// </summary>
    public partial class ShapePara : Form
    {
        /// <summary>
        /// The caller's own object, not a copy, so a save is visible to whoever passed it in.
        /// </summary>
        private readonly ShapeParaConfig config;

        public ShapePara(ShapeParaConfig shapeParaConfig)
        {
            InitializeComponent();
            config = shapeParaConfig;
            CheckBoxConstructionType.Checked = config.ConstructionType;
            CheckBoxCasingUsed.Checked = config.CasingUsed;
            CheckBoxPileType.Checked = config.PileType;
            CheckBoxReturnProcess.Checked = config.ReturnProcess;
            CheckBoxLRTags.Checked = config.LRTags;
            CheckBoxSensitivity.Checked = config.Sensitivity;
            // NumericUpDown throws when a value lies outside the control's Minimum and Maximum,
            // and a NaN double throws on the decimal cast, so one out-of-range stored value stops
            // the form from opening.
            NumShrinkRatio.Value = (decimal)config.ShrinkRatio;
            NumExtendRatio.Value = (decimal)config.ExtendRatio;
            NumPointDistances.Value = (decimal)config.PointDistances;
            NumWeight1.Value = (decimal)config.Weight1;
            NumWeight2.Value = (decimal)config.Weight2;
            NumK6Para.Value = (decimal)config.K6Para;
            NumDataOutputInterval.Value = (decimal)config.DataOutputInterval;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            config.ConstructionType = CheckBoxConstructionType.Checked;
            config.CasingUsed = CheckBoxCasingUsed.Checked;
            config.PileType = CheckBoxPileType.Checked;
            config.ReturnProcess = CheckBoxReturnProcess.Checked;
            config.LRTags = CheckBoxLRTags.Checked;
            config.Sensitivity = CheckBoxSensitivity.Checked;
            config.ShrinkRatio = (double)NumShrinkRatio.Value;
            config.ExtendRatio = (double)NumExtendRatio.Value;
            config.PointDistances = (double)NumPointDistances.Value;
            config.Weight1 = (double)NumWeight1.Value;
            config.Weight2 = (double)NumWeight2.Value;
            config.K6Para = (double)NumK6Para.Value;
            // The int cast drops any fraction toward zero, e.g. 2.7 is saved as 2.
            config.DataOutputInterval = (int)NumDataOutputInterval.Value;
            ConfigTool.SaveConfig(config);
            this.Close();
        }
    }
}
