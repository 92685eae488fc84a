/*
 * Test helpers that build inputs and surroundings for the client's UI tests. Pile makes synthetic
 * rows, Write stores them in a SQLite table whose name gives the zone and point, and Plan writes
 * an xlsx plan workbook. WorkingDirectory makes a fresh current directory and points the export
 * settings into it. AnsweringMessageBoxes closes the program's message forms while an action runs.
 * Each shown test calls WorkingDirectory before anything else, and the assembly attribute turns
 * off parallel runs, because the current directory and settings are process-wide state.
 */
using System;
using System.Collections.Generic;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PileManagerClient.Tests
{
    /// <summary>
    /// Writes record files (.db, one table per pile) as the rigs do, and runs each test in a
    /// working directory of its own holding the program's Report\ folder and templates.
    /// </summary>
    public static class RecordFile
    {
        /// <summary>
        /// One record row as Write stores it. Pile never sets PileHead, so it stays 0 unless a
        /// caller sets it.
        /// </summary>
        public class Row
        {
            public int RowId;
            public DateTime Time;
            public double Depth, Current, SandFlow, Energy, PileHead, AflowTotal;
            public int MsState;
        }

        /// <summary>
        /// A pile sunk at 0.1 m a row to maxDepth (state 0), then lifted (state 1), one row a
        /// second, with rising fill and energy.
        /// </summary>
        public static List<Row> Pile(DateTime start, int rows, double maxDepth)
        {
            List<Row> list = new List<Row>();
            for (int i = 0; i < rows; i++)
            {
                // Integer halving: with 40 rows, indexes 0–19 sink (state 0) and 20–39 lift (state
                // 1). With 1 row, rows / 2 is 0, so that row takes the lift branch and no division
                // by zero happens.
                bool sinking = i < rows / 2;
                // Depth is computed in double because maxDepth is a double. Trace for rows 40 and
                // maxDepth 5: index 0 gives 0, index 19 gives 4.75, index 20 gives 5, and index 39
                // gives 0.25. Current is 120–126 while sinking and 160–164 while lifting.
                list.Add(new Row
                {
                    RowId = i + 1,
                    Time = start.AddSeconds(i),
                    Depth = sinking ? maxDepth * i / (rows / 2) : maxDepth * (rows - i) / (rows - rows / 2),
                    Current = sinking ? 120 + i % 7 : 160 + i % 5,
                    SandFlow = 6.0 * i / rows,
                    Energy = 0.5 * i,
                    AflowTotal = 0.1 * i,
                    MsState = sinking ? 0 : 1
                });
            }
            return list;
        }

        /// <summary>
        /// Opens the file, creating it if absent, and creates the table when create is true. Use
        /// create false to append to an existing table, because creating the same table twice
        /// fails. Then it inserts one row per Row.
        /// </summary>
        public static void Write(string path, string table, IEnumerable<Row> rows, bool create = true)
        {
            // Both the create statement and the insert column list come from this one string. Its
            // 39 columns must stay in the same order as the 39 values in the insert.
            const string columns = "rowId INT, recDate VARCHAR(255), recTime VARCHAR(255), current FLOAT, depth FLOAT, sandFlow FLOAT, pointNo VARCHAR(255), zoneNo VARCHAR(255), currentTime INT, msState INT, msCurrent FLOAT, designDepth FLOAT, NCoordinate VARCHAR(255), ECoordinate VARCHAR(255), addCount INT, Wflow FLOAT, Aflow FLOAT, WPressure FLOAT, AflowTotal FLOAT, compactionDepth FLOAT, depthMax FLOAT, totalTimes INT, remainTimes INT, LZType INT, LZSTART INT, lzts INT, GPSN FLOAT, GPSE FLOAT, PileHead FLOAT, stoneDensity FLOAT, compactedDensity FLOAT, IntoForce FLOAT, MainForce FLOAT, PileCode VARCHAR(255), machineNo VARCHAR(255), vibroSpeed FLOAT, vibroAccelerate FLOAT, power FLOAT, energy FLOAT";
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + path))
            {
                connection.Open();
                if (create)
                {
                    SQLiteCommand command = connection.CreateCommand();
                    // The table name is quoted so that it is taken as an identifier.
                    command.CommandText = "create table \"" + table + "\" (" + columns + ")";
                    command.ExecuteNonQuery();
                }
                // The name is split on '_', for example "A1_P12" gives zone "A1" and point "P12".
                // A name without '_' gives the whole name for both.
                string[] names = table.Split('_');
                foreach (Row row in rows)
                {
                    SQLiteCommand insert = connection.CreateCommand();
                    // The column list is the first word of each entry in columns. Adding a column
                    // therefore needs a value at the same position here. The columns not taken
                    // from Row get fixed constants, and PileCode repeats the point name.
                    insert.CommandText = "insert into \"" + table + "\" (" + string.Join(",", columns.Split(',').Select(c => c.Trim().Split(' ')[0])) + ") values (@rowId, @recDate, @recTime, @current, @depth, @sandFlow, @pointNo, @zoneNo, @currentTime, @msState, 0, 12, '3456789.12', '512345.67', 1, 3.5, 5, 0.4, @aflowTotal, 0, 12, 10, 5, 0, 0, 0, 3456789.5, 512345.5, @pileHead, 1.6, 2.0, 1, 5, @pointNo, 'M-07', 0.5, 0.1, 75, @energy)";
                    insert.Parameters.AddWithValue("@rowId", row.RowId);
                    insert.Parameters.AddWithValue("@recDate", row.Time.ToString("yyyy-MM-dd"));
                    insert.Parameters.AddWithValue("@recTime", row.Time.ToString("HH:mm:ss.fff"));
                    insert.Parameters.AddWithValue("@current", row.Current);
                    insert.Parameters.AddWithValue("@depth", row.Depth);
                    insert.Parameters.AddWithValue("@sandFlow", row.SandFlow);
                    insert.Parameters.AddWithValue("@pointNo", names[names.Length - 1]);
                    insert.Parameters.AddWithValue("@zoneNo", names[0]);
                    // Whole seconds since 1970-01-01, taken from Time as it stands, with no
                    // time-zone conversion.
                    insert.Parameters.AddWithValue("@currentTime", (int)(row.Time - new DateTime(1970, 1, 1)).TotalSeconds);
                    insert.Parameters.AddWithValue("@msState", row.MsState);
                    insert.Parameters.AddWithValue("@pileHead", row.PileHead);
                    insert.Parameters.AddWithValue("@energy", row.Energy);
                    insert.Parameters.AddWithValue("@aflowTotal", row.AflowTotal);
                    insert.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// A design-plan workbook: a header row of PointInfoDataModel names, then the rows;
        /// numbers are written as numbers.
        /// </summary>
        public static void Plan(string path, params string[][] rows)
        {
            // The header row is always written as text. In data rows, only columns from index 3 on
            // are parsed as numbers, and empty cells stay text. So in the plan test the
            // coordinates stay strings, while -1.5 and -8 become numeric cells.
            XSSFWorkbook workbook = new XSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Plan");
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++)
                {
                    // The first cell of a row creates the row, and later cells reuse it.
                    ICell cell = (sheet.GetRow(r) ?? sheet.CreateRow(r)).CreateCell(c);
                    if (r > 0 && c > 2 && rows[r][c] != "") cell.SetCellValue(double.Parse(rows[r][c])); else cell.SetCellValue(rows[r][c]);
                }
            using (FileStream fs = File.Create(path))
                workbook.Write(fs);
        }

        /// <summary>
        /// A fresh working directory with the program's Report\ folder and templates, made the
        /// current one, as the program runs from its output folder.
        /// </summary>
        public static string WorkingDirectory()
        {
            // Each call gets a unique folder under the temp path, so tests never see each other's
            // record files or outputs.
            string dir = Path.Combine(Path.GetTempPath(), "pmc-" + Guid.NewGuid().ToString("N"));
            string output = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(Path.Combine(dir, "Report"));
            // This copies the Report files, then the top-level files matching *.xls* from the test
            // output folder. Directory.GetFiles throws if the output folder has no Report
            // subfolder.
            foreach (string file in Directory.GetFiles(Path.Combine(output, "Report")))
                File.Copy(file, Path.Combine(dir, "Report", Path.GetFileName(file)));
            foreach (string file in Directory.GetFiles(output, "*.xls*"))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            // Program code that uses relative paths now resolves them inside this folder.
            Environment.CurrentDirectory = dir;
            // Both export paths go to an "out" subfolder here, so exported files land in this
            // test's directory.
            Properties.Settings.Default["ExportExcelFilePath"] = Path.Combine(dir, "out");
            Properties.Settings.Default["ExportReportFilePath"] = Path.Combine(dir, "out");
            return dir;
        }
    
        /// <summary>
        /// Runs the action and answers each message box it shows with OK; returns their texts.
        /// </summary>
        public static List<string> AnsweringMessageBoxes(Action action)
        {
            // The Windows Forms timer ticks only while a message loop runs. That happens while a
            // modal form shown by the action is open.
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Every 100 ms, each open form whose type name contains "MessageBox" has its
                // private msgbox_text read, or null if there is no such field. The form is then
                // answered OK and closed. Texts are collected in the order the forms were closed.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box));
                    box.DialogResult = DialogResult.OK;
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopping in finally means the timer stops even when the action throws.
                timer.Stop();
            }
            return texts;
        }
    }
}
