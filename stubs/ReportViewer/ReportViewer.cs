// Stand-in for the Microsoft report viewer (Microsoft.Reporting.WinForms), which no registry
// here serves. It reads the report definition at ReportPath, checks that every data set it
// declares has a data source of that name, as the real viewer does, and draws a plain picture:
// the display name as title, then each data set's field names and the values of its rows. No
// charts, expressions or layout. Only the members the program calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly PictureBox picture = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize };
        private PageSettings pageSettings;

        public ReportViewer()
        {
            AutoScroll = true;
            Controls.Add(picture);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public ServerReport ServerReport { get; } = new ServerReport();

        /// <summary>
        /// The page settings for printing from the viewer; this stand-in keeps them and prints
        /// nothing.
        /// </summary>
        public void SetPageSettings(PageSettings pageSettings)
        {
            this.pageSettings = pageSettings;
        }

        public int DocumentMapWidth { get; set; }

        /// <summary>
        /// Shows the report's picture; a report that can't be processed shows its error instead.
        /// </summary>
        public void RefreshReport()
        {
            try
            {
                picture.Image = LocalReport.Draw();
            }
            catch (LocalProcessingException e)
            {
                picture.Image = LocalReport.DrawLines(new[] { "An error occurred during local report processing.", e.Message });
            }
        }
    }

    public class ServerReport
    {
        public string BearerToken { get; set; }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class LocalProcessingException : Exception
    {
        public LocalProcessingException(string message) : base(message)
        {
        }
    }

    public class LocalReport
    {
        public string ReportPath { get; set; }

        public string ReportEmbeddedResource { get; set; }

        public string DisplayName { get; set; }

        public bool EnableExternalImages { get; set; }

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        /// <summary>
        /// Render("Image", deviceInfo) returns the report's picture, always as PNG.
        /// </summary>
        public byte[] Render(string format, string deviceInfo)
        {
            if (!string.Equals(format, "Image", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Rendering format '" + format + "' is not supported.", nameof(format));
            using (Bitmap bitmap = Draw())
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        internal Bitmap Draw()
        {
            string path = (ReportPath ?? "").Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
                throw new LocalProcessingException("The report definition for report '" + ReportPath + "' has not been specified");
            XDocument definition = XDocument.Load(path);
            List<string> lines = new List<string> { DisplayName ?? Path.GetFileNameWithoutExtension(path), "" };
            foreach (XElement dataSet in definition.Descendants().Where(e => e.Name.LocalName == "DataSet"))
            {
                string name = (string)dataSet.Attribute("Name");
                ReportDataSource source = DataSources.FirstOrDefault(s => s.Name == name);
                if (source == null)
                    throw new LocalProcessingException("A data source instance has not been supplied for the data source '" + name + "'.");
                List<string> fields = dataSet.Descendants().Where(e => e.Name.LocalName == "DataField").Select(e => e.Value).ToList();
                lines.Add(name + ": " + string.Join(" | ", fields));
                foreach (object row in Rows(source.Value))
                    lines.Add(string.Join(" | ", fields.Select(f => FieldValue(row, f))));
                lines.Add("");
            }
            return DrawLines(lines);
        }

        private static IEnumerable Rows(object value)
        {
            if (value is BindingSource bindingSource)
                return bindingSource.List;
            if (value is IEnumerable list && !(value is string))
                return list;
            return value == null ? new object[0] : new[] { value };
        }

        private static string FieldValue(object row, string field)
        {
            var property = row?.GetType().GetProperty(field);
            return property == null ? "#Error" : Convert.ToString(property.GetValue(row));
        }

        /// <summary>
        /// One page: what doesn't fit is counted in a last line.
        /// </summary>
        internal Bitmap DrawLines(IList<string> lines)
        {
            const int width = 1100, height = 850, lineHeight = 16;
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericSansSerif, 9f))
            using (Font titleFont = new Font(FontFamily.GenericSansSerif, 14f, FontStyle.Bold))
            {
                graphics.Clear(Color.White);
                graphics.DrawString(lines[0], titleFont, Brushes.Black, 20, 16);
                int maxLines = (height - 60) / lineHeight - 1;
                for (int i = 1; i < lines.Count && i <= maxLines; i++)
                    graphics.DrawString(lines[i], font, Brushes.Black, 20, 40 + i * lineHeight);
                if (lines.Count - 1 > maxLines)
                    graphics.DrawString("+" + (lines.Count - 1 - maxLines) + " more lines", font, Brushes.Gray, 20, 40 + (maxLines + 1) * lineHeight);
            }
            return bitmap;
        }
    }
}
