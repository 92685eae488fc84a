/*
 * Reads and writes a ShapeParaConfig as UTF-8 JSON, either at a given path or at ShapePara.config
 * in the current working directory. Loading a missing file returns defaults without creating it.
 * Saving always rewrites the whole file as indented JSON.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Text;

namespace PileManagerClient.Tool
{
    public class ConfigTool
    {
        /// <summary>
        /// 获取形状参数配置文件路径
        /// </summary>
        /// <returns></returns>
        public static string GetShapeParaConfigPath()
        {
            // The path is resolved on each call, so it follows the process working directory,
            // which can differ from the executable's folder.
            return Path.Combine(Directory.GetCurrentDirectory(), "ShapePara.config");
        }

        /// <summary>
        /// 加载配置文件
        /// </summary>
        /// <param name="filePath">配置文件路径</param>
        /// <returns></returns>
        public static ShapeParaConfig LoadConfig(string filePath)
        {
            // A missing file gives a fresh ShapeParaConfig with its initializer values, for
            // example ShrinkRatio 0.8 and Weight1 0.35.
            if (!File.Exists(filePath))
            {
                return new ShapeParaConfig();
            }

            using (StreamReader readText = new StreamReader(filePath, Encoding.UTF8))
            {
                string strData = readText.ReadToEnd();
                // JObject.Parse throws on empty or malformed text or a top-level array, and
                // nothing here catches that. ToObject keeps initializer defaults for properties
                // absent from the JSON.
                JObject jsonObj = JObject.Parse(strData);
                return jsonObj.ToObject<ShapeParaConfig>();
            }
        }

        /// <summary>
        /// 加载配置文件
        /// </summary>
        /// <returns></returns>
        public static ShapeParaConfig LoadConfig()
        {
            // This follows the same steps as LoadConfig(string), applied to the default path.
            var filePath = GetShapeParaConfigPath();

            if (!File.Exists(filePath))
            {
                return new ShapeParaConfig();
            }

            using (StreamReader readText = new StreamReader(filePath, Encoding.UTF8))
            {
                string strData = readText.ReadToEnd();
                JObject jsonObj = JObject.Parse(strData);
                return jsonObj.ToObject<ShapeParaConfig>();
            }
        }

        /// <summary>
        ///  保存配置文件
        /// </summary>
        /// <param name="filePath">配置文件路径</param>
        /// <param name="config">配置</param>
        public static void SaveConfig(string filePath, ShapeParaConfig config)
        {
            // With append set to false, the file is created or truncated, so old content never
            // survives. Disposing the writer at the end of the using block flushes the text.
            using (StreamWriter jsonWriter = new StreamWriter(filePath, false, Encoding.UTF8))
            {
                string strData = JObject.FromObject(config).ToString(Formatting.Indented);
                jsonWriter.Write(strData);
            }
        }

        /// <summary>
        ///  保存配置文件
        /// </summary>
        /// <param name="config">配置</param>
        public static void SaveConfig(ShapeParaConfig config)
        {
            var filePath = GetShapeParaConfigPath();

            // This uses the same overwrite behaviour as SaveConfig(string, ShapeParaConfig),
            // applied to the default path.
            using (StreamWriter jsonWriter = new StreamWriter(filePath, false, Encoding.UTF8))
            {
                string strData = JObject.FromObject(config).ToString(Formatting.Indented);
                jsonWriter.Write(strData);
            }
        }
    }

    /// <summary>
    /// Properties are stored as JSON by name, so renaming one makes existing files load it at its
    /// default. The default weights 0.35 and 0.65 sum to 1.0.
    /// </summary>
    public class ShapeParaConfig
    {
        /// <summary>
        /// 施工类型：false：陆上施工 true：海底施工
        /// </summary>
        public bool ConstructionType { get; set; } = false;

        /// <summary>
        /// 使用套管：false:未使用 true:使用
        /// </summary>
        public bool CasingUsed { get; set; } = false;

        /// <summary>
        /// 桩型
        /// </summary>
        public bool PileType { get; set; } = false;

        /// <summary>
        /// 收缩比
        /// </summary>
        public double ShrinkRatio { get; set; } = 0.8;

        /// <summary>
        /// 扩展比
        /// </summary>
        public double ExtendRatio { get; set; } = 1.2;

        /// <summary>
        /// 砂桩探头间距,默认50cm
        /// </summary>
        public double PointDistances { get; set; } = 0.5;

        /// <summary>
        /// 砂桩体积计算权重1
        /// </summary>
        public double Weight1 { get; set; } = 0.35;

        /// <summary>
        /// 砂桩体积计算权重2
        /// </summary>
        public double Weight2 { get; set; } = 0.65;

        /// <summary>
        /// 数据回归处理标志
        /// </summary>
        public bool ReturnProcess { get; set; } = true;

        /// <summary>
        /// 模糊左右半径标志
        /// </summary>
        public bool LRTags { get; set; } = true;

        /// <summary>
        /// 敏感度标志
        /// </summary>
        public bool Sensitivity { get; set; } = false;

        /// <summary>
        /// 高程修正系数
        /// </summary>
        public double K6Para { get; set; } = 0.4;


        ///<summary>
        ///数据输出间隔
        /// </summary>
        public int DataOutputInterval { get; set; } = 1;
    }
}
