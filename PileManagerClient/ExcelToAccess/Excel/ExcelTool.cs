/*
 * Turns the first sheet of an .xlsx workbook into PointInfoDataModel objects. Header cells are
 * matched by name, ignoring case, to public instance properties to build a column-to-property map.
 * Each later row fills a new object through that map and is kept only if PointFull ends up
 * non-empty.
 */
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using PileManagerClient.DataModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace ExcelToAccess.Excel
{
    /// <summary>
    /// Reads the design plan (施工计划表) workbooks.
    /// </summary>
    public class ExcelTool
    {
        /// <summary>
        /// The first sheet's first row names the columns after PointInfoDataModel's properties;
        /// every further row with a PointFull is one point.
        /// </summary>
        public List<PointInfoDataModel> ReadExcelFile(string path)
        {
            List<PointInfoDataModel> points = new List<PointInfoDataModel>();
            IWorkbook workbook;
            // FileShare.ReadWrite lets the file be read while another program holds it open for
            // writing; the workbook is built before the stream closes.
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                workbook = new XSSFWorkbook(fs);
            }
            ISheet sheet = workbook.GetSheetAt(0);
            IRow header = sheet.GetRow(sheet.FirstRowNum);
            if (header == null)
                return points;
            Dictionary<int, PropertyInfo> columns = new Dictionary<int, PropertyInfo>();
            foreach (ICell cell in header.Cells)
            {
                // Header cells that name no property are ignored, so extra columns do no harm.
                PropertyInfo property = typeof(PointInfoDataModel).GetProperty(cell.ToString().Trim(), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property != null)
                    columns[cell.ColumnIndex] = property;
            }
            // DataFormatter gives the text as Excel displays it; a blank or whitespace cell leaves
            // the property at its default.
            DataFormatter formatter = new DataFormatter();
            for (int i = sheet.FirstRowNum + 1; i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                // GetRow returns null for rows that were never written, and those are skipped.
                if (row == null)
                    continue;
                PointInfoDataModel point = new PointInfoDataModel();
                foreach (var column in columns)
                {
                    ICell cell = row.GetCell(column.Key);
                    if (cell == null)
                        continue;
                    string text = formatter.FormatCellValue(cell);
                    if (string.IsNullOrWhiteSpace(text))
                        continue;
                    Type type = column.Value.PropertyType;
                    // Strings are trimmed. Other types convert from the raw number for numeric
                    // cells, or else from the displayed text parsed as double. A numeric 12.5
                    // going into an int property becomes 12 (round half to even). Text that does
                    // not parse makes double.Parse throw, which ends the whole read.
                    column.Value.SetValue(point, type == typeof(string) ? text.Trim() : Convert.ChangeType(cell.CellType == CellType.Numeric ? cell.NumericCellValue : double.Parse(text), type));
                }
                // Rows without PointFull, such as rows of empty cells, are dropped.
                if (!string.IsNullOrEmpty(point.PointFull))
                    points.Add(point);
            }
            return points;
        }
    }
}
