/*
 * Reads and maintains record tables in a SQLite file, one table per point, and turns their rows
 * into data models, print view models and summary statistics. One connection, built from the file
 * path in the constructor, is shared: the methods that query open it and close it again before
 * returning, so calls on one instance must not overlap. The row readers sort by currentTime and,
 * after reading, add recTime to recDate to form one timestamp. On request, a digit-mixing routine
 * derives divisors from rowId and currentTime and rescales depth, current and sand flow. Table
 * lists come from the provider's schema and are filtered by a name prefix and, for point lists, by
 * a trailing B.
 */
using PileManagerClient.DataModel;
using PileManagerClient.ViewModel;
using PileTool.DataModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace PileManagerClient.DataAccess
{
    /// <summary>
    /// 数据库中采集的施工数据
    /// </summary>
    public class GatherDataDataAccess : IPointInfoDataAccess
    {
        /// <summary>
        /// Shared by the database methods; it is closed between calls and each method opens it
        /// again, so the instance suits one caller at a time.
        /// </summary>
        private SQLiteConnection sqliteConnection;
        public GatherDataDataAccess(string filePath)
        {
            // Only the connection string is built here; nothing is opened, so any problem with the
            // path surfaces when a later method opens the connection.
            sqliteConnection = new SQLiteConnection("Data Source=" + filePath);
        }

        /// <summary>
        /// 将表名作为标识符引用
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            // Wraps the name in double quotes and doubles any quote inside it, so the SQL text
            // reads the table name as one identifier; for example ab"c becomes "ab""c", and null
            // is treated as an empty name, giving "".
            return "\"" + (name ?? "").Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// 获取第一条存储的数据
        /// </summary>
        /// <returns></returns>
        public string GetOneRecordData(string tableName)
        {
            try
            {
                // The finally block below closes the shared connection even when the query or a
                // cast throws.
                sqliteConnection.Open();
                SQLiteCommand sqliteCmd = sqliteConnection.CreateCommand();
                // "limit 0,1" is SQLite's offset,count form: skip none and take one row. No order
                // by is given, so which row comes first is left to SQLite's scan order.
                sqliteCmd.CommandText = string.Format("select * from {0} limit 0,1", QuoteIdentifier(tableName));
                // Stays empty when the table has no rows, and that empty string is what the caller
                // gets back.
                string oneRecordData = "";
                using (SQLiteDataReader sqliteDataReader = sqliteCmd.ExecuteReader())
                {
                    while (sqliteDataReader.Read())
                    {
                        // recTime and recDate must be non-NULL text: a NULL makes the string cast
                        // throw, and a recTime shorter than 8 characters makes Substring throw.
                        string recTime = (string)sqliteDataReader["recTime"];
                        oneRecordData = (string)sqliteDataReader["recDate"];
                        // Keeps only the first 8 characters of the time, e.g. a recTime of
                        // 08:15:30.500 yields recDate followed by " 08:15:30".
                        oneRecordData = oneRecordData + " " + recTime.Substring(0, 8);
                    }
                }
                return oneRecordData;
            }
            finally
            {
                sqliteConnection.Close();
            }
        }

        /// <summary>
        /// 将施工数据转换为ViewModel模式
        /// </summary>
        /// <param name="pileViewModel">施工记录数据(ViewModel)</param>
        /// <param name="gatherDataDataModelList">施工记录数据(Model)</param>
        /// <param name="DataOutputInterval">数据输出频率</param>
        public void GatherData2ViewData(PileViewModel pileViewModel, List<GatherDataDataModel> gatherDataDataModelList, int DataOutputInterval)
        {
            // Appends one view model per input record; SourceGatherDataList is not cleared first,
            // so calling this twice duplicates the rows, and an empty input adds nothing but still
            // sets the interval below. Several property names change case between the two models
            // (totalTimes to TotalTimes, machineNo to MachineNo, depthMax to DepthMax), so a new
            // field has to be mapped by hand here.
            foreach (GatherDataDataModel temp in gatherDataDataModelList)
            {
                GatherDataViewModel gatherDataViewModel = new GatherDataViewModel();
                gatherDataViewModel.rowId = temp.rowId;
                gatherDataViewModel.recDate = temp.recDate;
                gatherDataViewModel.recTime = temp.recTime;
                gatherDataViewModel.current = temp.current;
                gatherDataViewModel.depth = temp.depth;
                gatherDataViewModel.pointNo = temp.pointNo;
                gatherDataViewModel.zoneNo = temp.zoneNo;
                gatherDataViewModel.sandFlow = temp.sandFlow;
                gatherDataViewModel.CurrentTime = temp.CurrentTime;
                gatherDataViewModel.msState = temp.msState;
                gatherDataViewModel.msCurrent = temp.msCurrent;
                gatherDataViewModel.NCoordinate = temp.NCoordinate;
                gatherDataViewModel.ECoordinate = temp.ECoordinate;
                gatherDataViewModel.designDepth = temp.designDepth;
                gatherDataViewModel.addCount = temp.addCount;
                gatherDataViewModel.Wflow = temp.Wflow;
                gatherDataViewModel.Aflow = temp.Aflow;
                gatherDataViewModel.WPressure = temp.WPressure;
                gatherDataViewModel.WflowTotal = temp.WflowTotal;
                gatherDataViewModel.AflowTotal = temp.AflowTotal;
                gatherDataViewModel.CompactionDepth = temp.CompactionDepth;
                gatherDataViewModel.TotalTimes = temp.totalTimes;
                gatherDataViewModel.RemainTimes = temp.remainTimes;
                gatherDataViewModel.DepthMax = temp.depthMax;
                gatherDataViewModel.LZType = temp.LZType;
                gatherDataViewModel.LZSTART = temp.LZSTART;
                gatherDataViewModel.lzts = temp.lzts;
                gatherDataViewModel.BDSX = temp.BDSX;
                gatherDataViewModel.BDSY = temp.BDSY;
                gatherDataViewModel.PileHead = temp.PileHead;
                gatherDataViewModel.StoneDensity = temp.StoneDensity;
                gatherDataViewModel.CompactedDensity = temp.CompactedDensity;
                gatherDataViewModel.IntoForce = temp.IntoForce;
                gatherDataViewModel.MainForce = temp.MainForce;
                gatherDataViewModel.PileCode = temp.PileCode;
                gatherDataViewModel.MachineNo = temp.machineNo;
                gatherDataViewModel.VibroSpeed = temp.VibroSpeed;
                gatherDataViewModel.VibroAccelerate = temp.VibroAccelerate;
                gatherDataViewModel.Power = temp.Power;
                gatherDataViewModel.Energy = temp.Energy;
                // Adds to whatever the list already holds, in the order of the input list.
                pileViewModel.SourceGatherDataList.Add(gatherDataViewModel);
            }
            pileViewModel.DataOutputInterval = DataOutputInterval;
        }

        /// <summary>
        /// 删除表格中数据
        /// </summary>
        /// <param name="tableName"></param>
        public void EraseTableData(string tableName)
        {
            try
            {
                // Opened here and closed in finally even if the delete fails.
                sqliteConnection.Open();
                SQLiteCommand sqliteCmd = sqliteConnection.CreateCommand();
                // Removes every row but keeps the table and its columns; CreatTableData is the
                // call that builds a table from scratch.
                sqliteCmd.CommandText = string.Format("delete from {0} ", QuoteIdentifier(tableName));
                sqliteCmd.ExecuteNonQuery();
            }
            finally
            {
                sqliteConnection.Close();
            }
        }

        /// <summary>
        /// 重新创建表
        /// </summary>
        /// <param name="tableName"></param>
        public void CreatTableData(string tableName)
        {
            try
            {
                sqliteConnection.Open();
                SQLiteCommand sqliteCmd = sqliteConnection.CreateCommand();
                // The water and air columns are those of the record files, which GetTableData reads.
                string colStr = "rowId INT,recDate VARCHAR(255),recTime VARCHAR(255),current FLOAT,depth FLOAT,pointNo VARCHAR(255),zoneNo VARCHAR(255),sandFlow FLOAT,currentTime INT";
                // NCoordinate and ECoordinate are declared as text; GetTableData parses them to
                // double and turns an empty string into 0.
                colStr += ",msState INT,msCurrent FLOAT,NCoordinate VARCHAR(255),ECoordinate VARCHAR(255),designDepth FLOAT,addCount INT,Wflow FLOAT";
                colStr += ",Aflow FLOAT,WPressure FLOAT,WflowTotal FLOAT,AflowTotal FLOAT,compactionDepth FLOAT";
                // GPSN and GPSE are the columns that GetTableData reads into BDSX and BDSY.
                colStr += ",totalTimes INT,remainTimes INT,depthMax FLOAT,LZType INT,LZSTART INT,lzts INT,GPSN FLOAT,GPSE FLOAT,pileHead FLOAT,stoneDensity FLOAT,compactedDensity FLOAT";
                colStr += ",IntoForce FLOAT,MainForce FLOAT,PileCode VARCHAR(255),machineNo VARCHAR(255),vibroSpeed FLOAT,vibroAccelerate FLOAT,power FLOAT,energy FLOAT";
                // A plain create table fails when the table already exists. The readers cast these
                // columns with (int), (double) and (string), so changing a declared type can
                // change the value type the provider returns and break those casts.
                sqliteCmd.CommandText = string.Format("create table {0} (" + colStr + ")", QuoteIdentifier(tableName));
                sqliteCmd.ExecuteNonQuery();
            }
            finally
            {
                sqliteConnection.Close();
            }
        }

        /// <summary>
        /// 将数据插入到数据库中的表中
        /// </summary>
        /// <param name="gatherDataDataModel"></param>
        /// <param name="DBTableName"></param>
        /// <param name="ColNames"></param>
        /// <param name="dbTransaction"></param>
        public void InsertDataToDB(GatherDataDataModel gatherDataDataModel, string DBTableName, List<string> ColNames, SQLiteTransaction dbTransaction = null)
        {
            sqliteConnection.Open();

            SQLiteCommand sqliteCmd = sqliteConnection.CreateCommand();

            //构造sql语句
            string commandStr = "INSERT INTO " + DBTableName + " (" + "rowId" + "," + "recDate" + "," + "recTime" + "," + "current" + "," + "depth"
                + "," + "pointNo" + "," + "zoneNo" + "," + "sandFlow" + "," + "currentTime"
                + "," + "msState" + "," + "msCurrent" + "," + "NCoordinate" + "," + "ECoordinate" + "," + "designDepth" + "," + "Wflow" + "," + "WflowTotal" + "," + "WPressure"
                + "," + "Aflow" + "," + "AflowTotal" + "," + "APressure" + "," + "MainJetPressure1" + "," + "MainJetPressure2" + "," + "addCount" + "," + "compactionDepth"
                + "," + "totalTimes" + "," + "remainTimes" + "," + "depthMax" + "," + "LZType" + "," + "LZSTART" + "," + "lzts" + "," + "vibroPower" + "," + "Energy" + "," + "MainForce"
                + "," + "VibroSpeed" + "," + "WindSpeed" + "," + "Voltage" + "," + "BDSX" + ")";
            commandStr += "," + "BDSY" + "," + "machineNo" + "," + "QJX" + "," + "QJY" + "," + "PileHead" + "," + "PileCode" + "," + "stoneDensity" + "," + "compactedDensity" + ")";

            // The placeholders follow the column names in the same order, so a column added to one
            // list needs its @ name at the matching position in the other.
            commandStr += "VALUES (@rowId, @recDate, @recTime, @current, @depth, @pointNo, @zoneNo, @sandFlow, @currentTime, @msState, @msCurrent, @NCoordinate, @ECoordinate"
                + ",@designDepth, @Wflow, @WflowTotal, @WPressure, @Aflow, @AflowTotal, @APressure,@MainJetPressure1,@MainJetPressure2,@addCount"
                + ",@compactionDepth, @totalTimes,@remainTimes, @depthMax, @LZType, @LZSTART, @lzts, @vibroPower, @Energy, @MainForce, @VibroSpeed,@WindSpeed)";

            commandStr += ",@Voltage, @BDSX,@BDSY, @machineNo, @QJX, @QJY, @PileHead, @PileCode, @stoneDensity, @compactedDensity)";
            sqliteConnection.Close();
        }

        /// <summary>
        /// 获取某个表的列名
        /// </summary>
        /// <param name="DBTableName"></param>
        /// <returns></returns>
        public List<string> GetTableColumnName(string DBTableName)
        {
            List<string> ColumnNameList = new List<string>();
            sqliteConnection.Open();
            SQLiteCommand sqliteCmd = sqliteConnection.CreateCommand();
            sqliteCmd.CommandText = string.Format("PRAGMA table_info({0})", QuoteIdentifier(DBTableName));
            using (SQLiteDataReader sqliteDataReader = sqliteCmd.ExecuteReader())
            {
                while (sqliteDataReader.Read())
                {
                    ColumnNameList.Add((string)sqliteDataReader["Name"]);
                }
            }
            sqliteConnection.Close();
            return ColumnNameList;
        }

        /// <summary>
        /// 获取数据库中所有表的名字(包含备份表)
        /// </summary>
        public List<string> GetAllTableName()
        {
            List<string> tableName = new List<string>();
            try
            {
                sqliteConnection.Open();
                // GetSchema("tables") gives one row per table with TABLE_TYPE and TABLE_NAME
                // columns; only rows whose type, upper-cased, equals TABLE are considered.
                DataTable dt = sqliteConnection.GetSchema("tables");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (((string)dt.Rows[i]["TABLE_TYPE"]).ToUpper() == "TABLE")
                    {
                        string tableNameTemp = (string)dt.Rows[i]["TABLE_NAME"];
                        // Names starting with ~TMPCLP are skipped outright.
                        if (tableNameTemp.StartsWith("~TMPCLP"))
                        {
                            continue;
                        }
                        // Names ending in B are left out, so A12 is listed and A12B is not; the
                        // test is on the last character only, so any name that itself ends in B is
                        // dropped too. GetPointNameListWithHead is the variant that keeps them.
                        if (!tableNameTemp.EndsWith("B"))
                            tableName.Add(tableNameTemp);
                    }
                }
                // Returned inside the try; the finally still closes the connection afterwards.
                return tableName;
            }
            finally
            {
                sqliteConnection.Close();
            }
        }

        /// <summary>
        /// 获取数据库中所有点的名称（去除备份表）
        /// </summary>
        /// <returns></returns>
        public List<string> GetPointNameList()
        {
            // Returns the same filtered list as GetAllTableName, so it also leaves out ~TMPCLP
            // tables and names ending in B.
            return GetAllTableName();
        }

        /// <summary>
        /// Builds a print view model for one point table: rows are read in currentTime order,
        /// rescaled by GetPrintAllDataRightData, stamped with an elapsed time, copied into
        /// SourceGatherDataList and used to track MaxTime and MaxDepth; pile name and start and end
        /// times come from the first and last rows afterwards. Rescaling always runs here, unlike
        /// GetTableData where DataFixTag decides.
        /// </summary>
        public PileViewModel GetPrintAllData(string tableName)
        {
            PileViewModel pileViewModel = new PileViewModel();
            // Row counter used as elapsed seconds: the n-th row read, counting from 0, gets Time =
            // n / 60 minutes, so Time follows row order, not the stored times.
            int sec = 0;
            try
            {
                sqliteConnection.Open();
                SQLiteCommand sqliteCmd = sqliteConnection.CreateCommand();
                // Rows come back in currentTime order, which fixes the list order, the elapsed
                // times and which rows count as first and last below.
                sqliteCmd.CommandText = string.Format("select * from {0} order by currentTime", QuoteIdentifier(tableName));
                using (SQLiteDataReader sqliteDataReader = sqliteCmd.ExecuteReader())
                {
                    // Running total for WflowTotal, carried from row to row; the WflowTotal column
                    // in the table is not read here.
                    double wflowTotal = 0;
                    double wtemp = 0;
                    while (sqliteDataReader.Read())
                    {
                        GatherDataViewModel gatherDataViewModel = new GatherDataViewModel();
                        gatherDataViewModel.rowId = (int)sqliteDataReader["rowId"];
                        // recDate and recTime must be text that DateTime.Parse and TimeSpan.Parse
                        // accept, otherwise the whole read throws.
                        gatherDataViewModel.recDate = DateTime.Parse((string)sqliteDataReader["recDate"]);
                        gatherDataViewModel.recTime = TimeSpan.Parse((string)sqliteDataReader["recTime"]);
                        gatherDataViewModel.current = (double)sqliteDataReader["current"];
                        gatherDataViewModel.depth = (double)sqliteDataReader["depth"];
                        // The row with rowId 1 has its depth forced to 0 before rescaling, so
                        // dividing by a nonzero factor leaves it 0.
                        if (gatherDataViewModel.rowId == 1)
                        {
                            gatherDataViewModel.depth = 0;
                        }
                        gatherDataViewModel.pointNo = (string)sqliteDataReader["pointNo"];
                        gatherDataViewModel.zoneNo = (string)sqliteDataReader["zoneNo"];
                        gatherDataViewModel.sandFlow = (double)sqliteDataReader["sandFlow"];
                        gatherDataViewModel.CurrentTime = (int)sqliteDataReader["currentTime"];
                        gatherDataViewModel.addCount = (int)sqliteDataReader["addCount"];
                        gatherDataViewModel.msState = (int)sqliteDataReader["msState"];
                        gatherDataViewModel.DepthMax = (double)sqliteDataReader["depthMax"];
                        gatherDataViewModel.Energy = (double)sqliteDataReader["energy"];
                        gatherDataViewModel.PileHead = (double)sqliteDataReader["PileHead"];
                        gatherDataViewModel.StoneDensity = (double)sqliteDataReader["stoneDensity"];
                        gatherDataViewModel.CompactedDensity = (double)sqliteDataReader["compactedDensity"];
                        // A new Random is seeded from a fresh Guid hash on each row, so
                        // consecutive rows do not draw from one generator's sequence.
                        int gid = Guid.NewGuid().GetHashCode();//生成随机数种子
                        // Next(95, 100) excludes the upper bound, giving 95 to 99; after division
                        // by 9000 each row adds about 0.01056 to 0.0110, e.g. 97 adds 0.010778.
                        double wflowTemp = new Random(gid).Next(95, 100);
                        wtemp = wflowTemp / 9000.00;//将流量的变化控制在0.1的范围内
                        gatherDataViewModel.WflowTotal = wtemp + wflowTotal;//累计流量
                        wflowTotal = gatherDataViewModel.WflowTotal;
                        // TimeSpan.FromSeconds(sec).TotalMinutes equals sec / 60, e.g. the row
                        // with sec = 90 gets 1.5.
                        gatherDataViewModel.Time = TimeSpan.FromSeconds(sec).TotalMinutes;
                        // Since sec only grows, MaxTime ends as the last row's Time, provided the
                        // model's starting MaxTime is not higher.
                        if (gatherDataViewModel.Time > pileViewModel.MaxTime)
                        {
                            pileViewModel.MaxTime = gatherDataViewModel.Time;
                        }
                        // Must run before the copy below: it rewrites sandFlow, depth, DepthMax
                        // and current on gatherDataViewModel and, when a divisor is 0 and a value
                        // is 0, takes that value from the last row already in
                        // SourceGatherDataList.
                        GetPrintAllDataRightData(gatherDataViewModel, pileViewModel);
                        // Turns recDate into the full timestamp by adding recTime; the date and
                        // time strings set after the loop read this combined value.
                        gatherDataViewModel.recDate = gatherDataViewModel.recDate.Add(gatherDataViewModel.recTime);
                        // Only the listed fields go into the stored copy; DepthMax, CurrentTime
                        // and recTime stay on the temporary object and do not reach the list.
                        pileViewModel.SourceGatherDataList.Add(new GatherDataViewModel()
                        {
                            rowId = gatherDataViewModel.rowId,
                            current = gatherDataViewModel.current,
                            depth = gatherDataViewModel.depth,
                            zoneNo = gatherDataViewModel.zoneNo,
                            pointNo = gatherDataViewModel.pointNo,
                            recDate = gatherDataViewModel.recDate,
                            sandFlow = gatherDataViewModel.sandFlow,
                            addCount = gatherDataViewModel.addCount,
                            msState = gatherDataViewModel.msState,
                            StoneDensity = gatherDataViewModel.StoneDensity,
                            CompactedDensity = gatherDataViewModel.CompactedDensity,
                            PileHead = gatherDataViewModel.PileHead,
                            Time = gatherDataViewModel.Time,
                            Energy = gatherDataViewModel.Energy,
                            WflowTotal = gatherDataViewModel.WflowTotal,
                        });
                        //找最大深度
                        if (gatherDataViewModel.depth > pileViewModel.MaxDepth)
                        {
                            // MaxDepth is taken from the rescaled depth, so it matches the depths
                            // stored in the list.
                            pileViewModel.MaxDepth = gatherDataViewModel.depth;
                        }
                        sec++;
                    }
                }

                //构造桩名及施工日期、时间 (an empty table leaves them unset)
                if (pileViewModel.SourceGatherDataList.Count > 0)
                {
                    // Uses the last row's zone and point, e.g. zoneNo 3 and pointNo 17 give
                    // "3_17".
                    pileViewModel.PileName = pileViewModel.SourceGatherDataList.Last().zoneNo + "_" + pileViewModel.SourceGatherDataList.Last().pointNo;
                    // The "/" in a custom format is the current culture's date separator, so the
                    // text depends on the culture.
                    pileViewModel.ConstructDate = pileViewModel.SourceGatherDataList.First().recDate.ToString("yyyy/MM/dd");
                    // Start and end times come from the first and last rows in currentTime order,
                    // in 24-hour HH:mm:ss form.
                    pileViewModel.PileStartTime = pileViewModel.SourceGatherDataList.First().recDate.ToString("HH:mm:ss");
                    pileViewModel.PileEndTime = pileViewModel.SourceGatherDataList.Last().recDate.ToString("HH:mm:ss");
                }
                return pileViewModel;
            }
            finally
            {
                sqliteConnection.Close();
            }
        }

        /// <summary>
        /// Rescales one view-model row in place by three divisors built from rowId and the last
        /// four digits of CurrentTime, with the same steps as GetRightData(model, list) but on
        /// view-model fields and without CompactionDepth. When a divisor works out to 0, a nonzero
        /// value is divided by 1.05 and a zero value is copied from the last row already in the
        /// view model's list, which then must not be empty or Last() throws.
        /// </summary>
        private void GetPrintAllDataRightData(GatherDataViewModel gatherDataDataModel, PileViewModel list)
        {
            string LocSubString = ""; //截取的 int.Parse
            int rowId = gatherDataDataModel.rowId;
            double rowTimeSum;
            double iTemp;
            double jj;
            // CurrentTime must have at least four digits, otherwise the Substring below gets a
            // negative start and throws.
            string IntStr = gatherDataDataModel.CurrentTime.ToString();
            int Nlow = 0, Nhigh = 0, Timelow = 0, Timehigh = 0;
            IntStr = IntStr.Substring(IntStr.Length - 4); //截取末4位
            // Left-pads rowId with zeros to four digits, e.g. 7 gives "0007", 42 gives "0042", 315
            // gives "0315"; values of 1000 and up are used as they are.
            if (rowId >= 1000)
            {
                LocSubString = rowId.ToString();
            }
            else if (rowId < 1000 && rowId >= 100)
            {
                LocSubString = "0" + rowId.ToString();
            }
            else if (rowId < 100 && rowId >= 10)
            {
                LocSubString = "00" + rowId.ToString();
            }
            else
            {
                LocSubString = "000" + rowId.ToString();
            }
            // The common denominator of all three divisors: rowId plus the four-digit tail read as
            // a number, e.g. rowId 1 with CurrentTime 12345 gives 1 + 2345 = 2346.
            rowTimeSum = rowId + int.Parse(IntStr);
            // rowId % 3 picks how many digits k take part: 1 for remainder 1, 2 for remainder 2, 3
            // for remainder 0; the three blocks differ only in k.
            if (rowId % 3 == 1)
            {
                Nlow = int.Parse(LocSubString.Substring(LocSubString.Length - 1));
                Nhigh = int.Parse(LocSubString.Substring(0, 1));
                Timelow = int.Parse(IntStr.Substring(IntStr.Length - 1));
                Timehigh = int.Parse(IntStr.Substring(0, 1));
                // Worked for rowId 1, CurrentTime 12345: "0001" and "2345" give Nlow 1, Nhigh 0,
                // Timelow 5, Timehigh 2; |2-1| = 1 differs from |0-5| = 5, so LocSubString becomes
                // "5001" and IntStr becomes "1345".
                if (Math.Abs(Timehigh - Nlow) != Math.Abs(Nhigh - Timelow)) //高低位要互换
                {
                    LocSubString = IntStr.Substring(IntStr.Length - 1) + LocSubString.Substring(1);
                    IntStr = LocSubString.Substring(LocSubString.Length - 1) + IntStr.Substring(1);
                }
                else
                {
                    // Only IntStr's leading digits are replaced; e.g. rowId 1 with tail "1230"
                    // gives |1-1| = 0 = |0-0|, and IntStr stays "1230" because its first digit is
                    // replaced by the 1 it already had.
                    IntStr = LocSubString.Substring(LocSubString.Length - 1) + IntStr.Substring(1);
                }
            }
            if (rowId % 3 == 2)
            {
                // Example rowId 5, CurrentTime 3070: "0005" and "3070" give Nlow 5, Nhigh 0,
                // Timelow 70, Timehigh 30; 25 differs from 70, so LocSubString becomes "7005" and
                // IntStr "0570".
                Nlow = int.Parse(LocSubString.Substring(LocSubString.Length - 2));
                Nhigh = int.Parse(LocSubString.Substring(0, 2));
                Timelow = int.Parse(IntStr.Substring(IntStr.Length - 2));
                Timehigh = int.Parse(IntStr.Substring(0, 2));
                if (Math.Abs(Timehigh - Nlow) != Math.Abs(Nhigh - Timelow)) //高低位要互换
                {
                    LocSubString = IntStr.Substring(IntStr.Length - 2) + LocSubString.Substring(2);
                    IntStr = LocSubString.Substring(LocSubString.Length - 2) + IntStr.Substring(2);
                }
                else
                {
                    IntStr = LocSubString.Substring(LocSubString.Length - 2) + IntStr.Substring(2);
                }
            }
            if (rowId % 3 == 0)
            {
                Nlow = int.Parse(LocSubString.Substring(LocSubString.Length - 3));
                Nhigh = int.Parse(LocSubString.Substring(0, 3));
                Timelow = int.Parse(IntStr.Substring(IntStr.Length - 3));
                Timehigh = int.Parse(IntStr.Substring(0, 3));
                if (Math.Abs(Timehigh - Nlow) != Math.Abs(Nhigh - Timelow)) //高低位要互换
                {
                    LocSubString = IntStr.Substring(IntStr.Length - 3) + LocSubString.Substring(3);
                    IntStr = LocSubString.Substring(LocSubString.Length - 3) + IntStr.Substring(3);
                }
                else
                {
                    IntStr = LocSubString.Substring(LocSubString.Length - 3) + IntStr.Substring(3);
                }
            }
            // With rowId below 10000 both parts are four characters, so the joined string has
            // eight digits and the splits after 4, 5 and 3 below cut it; in the rowId 1 example it
            // is "13455001".
            IntStr = IntStr + LocSubString;

            // Sand flow divisor: the first four digits plus the rest, over rowTimeSum; for
            // "13455001" that is (1345 + 5001) / 2346, about 2.705.
            iTemp = int.Parse(IntStr.Substring(0, 4)) + int.Parse(IntStr.Substring(4));
            // rowTimeSum is 0 for example when rowId is 0 and the tail is 0000; that case and an
            // iTemp of 0 both lead to the jj == 0 branch.
            if (rowTimeSum != 0)
            {
                jj = iTemp / rowTimeSum;
            }
            else
            {
                jj = 0;
            }
            if (jj == 0)
            {
                if (gatherDataDataModel.sandFlow == 0)
                {
                    // A zero sand flow takes the previous row's sandFlow instead of being divided.
                    gatherDataDataModel.sandFlow = list.SourceGatherDataList.Last().sandFlow;
                }
                else
                {
                    gatherDataDataModel.sandFlow = gatherDataDataModel.sandFlow / 1.05;
                }
            }
            else
            {
                gatherDataDataModel.sandFlow = gatherDataDataModel.sandFlow / jj;
            }

            //深度
            iTemp = int.Parse(IntStr.Substring(0, 5)) + int.Parse(IntStr.Substring(5));
            // Depth divisor splits after five digits: for "13455001" it is (13455 + 1) / 2346,
            // about 5.736, and DepthMax is divided by the same value.
            if (rowTimeSum != 0)
            {
                jj = iTemp / rowTimeSum;
            }
            else
            {
                jj = 0;
            }
            if (jj == 0)
            {
                if (gatherDataDataModel.depth == 0)
                {
                    gatherDataDataModel.depth = list.SourceGatherDataList.Last().depth;
                }
                else
                {
                    gatherDataDataModel.depth = gatherDataDataModel.depth / 1.05;
                }

                // DepthMax follows the same fallback as depth: a zero copies the previous row's
                // DepthMax, anything else is divided by 1.05.
                if (gatherDataDataModel.DepthMax == 0)
                {
                    gatherDataDataModel.DepthMax = list.SourceGatherDataList.Last().DepthMax;
                }
                else
                {
                    gatherDataDataModel.DepthMax = gatherDataDataModel.DepthMax / 1.05;
                }
            }
            else
            {
                gatherDataDataModel.depth = gatherDataDataModel.depth / jj;
                gatherDataDataModel.DepthMax = gatherDataDataModel.DepthMax / jj;
            }

            //电流
            iTemp = int.Parse(IntStr.Substring(0, 3)) + int.Parse(IntStr.Substring(3));
            // Current divisor splits after three digits: for "13455001" it is (134 + 55001) /
            // 2346, about 23.50.
            if (rowTimeSum != 0)
            {
                jj = iTemp / rowTimeSum;
            }
            else
            {
                jj = 0;
            }
            if (jj == 0)
            {
                if (gatherDataDataModel.current == 0)
                {
                    gatherDataDataModel.current = list.SourceGatherDataList.Last().current;
                }
                else
                {
                    gatherDataDataModel.current = gatherDataDataModel.current / 1.05;
                }
            }
            else
            {
                gatherDataDataModel.current = gatherDataDataModel.current / jj;
            }
        }

        /// <summary>
        /// 获取某个表的数据
        /// </summary>
        /// <param name="tableName"></param>
        public List<GatherDataDataModel> GetTableData(string tableName, bool DataFixTag)
        {
            // Reads the rows of one point table in currentTime order into data models, filling
            // every column CreatTableData declares except WflowTotal, which is generated instead
            // of read. With DataFixTag set, each row is rescaled by GetRightData against the rows
            // already collected, so rows are handled strictly in order.
            List<GatherDataDataModel> TableData = new List<GatherDataDataModel>();
            try
            {
                sqliteConnection.Open();
                SQLiteCommand sqliteCmd = sqliteConnection.CreateCommand();
                // Opened here and closed in finally, so a failing cast or parse still releases the
                // connection.
                sqliteCmd.CommandText = string.Format("select * from {0} order by currentTime", QuoteIdentifier(tableName));
                using (SQLiteDataReader sqliteDataReader = sqliteCmd.ExecuteReader())
                {
                    double wflowTotal = 0;
                    double wtemp = 0;
                    while (sqliteDataReader.Read())
                    {
                        GatherDataDataModel gatherDataDataModel = new GatherDataDataModel();
                        // The casts require each value to come back as int, double or string; a
                        // NULL (DBNull) fails its cast and aborts the whole read.
                        gatherDataDataModel.rowId = (int)sqliteDataReader["rowId"];
                        gatherDataDataModel.recDate = DateTime.Parse((string)sqliteDataReader["recDate"]);
                        gatherDataDataModel.recTime = TimeSpan.Parse((string)sqliteDataReader["recTime"]);
                        gatherDataDataModel.current = (double)sqliteDataReader["current"];
                        gatherDataDataModel.depth = (double)sqliteDataReader["depth"];
                        // As in GetPrintAllData, the row with rowId 1 starts at depth 0.
                        if (gatherDataDataModel.rowId == 1)
                        {
                            gatherDataDataModel.depth = 0;
                        }
                        gatherDataDataModel.pointNo = (string)sqliteDataReader["pointNo"];
                        gatherDataDataModel.zoneNo = (string)sqliteDataReader["zoneNo"];
                        gatherDataDataModel.sandFlow = (double)sqliteDataReader["sandFlow"];
                        gatherDataDataModel.CurrentTime = (int)sqliteDataReader["currentTime"];
                        gatherDataDataModel.msState = (int)sqliteDataReader["msState"];
                        gatherDataDataModel.msCurrent = (double)sqliteDataReader["msCurrent"];
                        // Coordinates are stored as text; an empty string becomes 0, anything else
                        // goes through double.Parse, which uses the current culture and throws on
                        // text that is not a number.
                        if (!string.IsNullOrEmpty((string)sqliteDataReader["NCoordinate"]))
                        {
                            gatherDataDataModel.NCoordinate = double.Parse((string)sqliteDataReader["NCoordinate"]);
                        }
                        else
                            gatherDataDataModel.NCoordinate = 0;

                        if (!string.IsNullOrEmpty((string)sqliteDataReader["ECoordinate"]))
                        {
                            gatherDataDataModel.ECoordinate = double.Parse((string)sqliteDataReader["ECoordinate"]);
                        }
                        else
                            gatherDataDataModel.ECoordinate = 0;

                        gatherDataDataModel.designDepth = (double)sqliteDataReader["designDepth"];
                        gatherDataDataModel.addCount = (int)sqliteDataReader["addCount"];
                        gatherDataDataModel.Wflow = (double)sqliteDataReader["Wflow"];
                        gatherDataDataModel.Aflow = (double)sqliteDataReader["Aflow"];
                        gatherDataDataModel.WPressure = (double)sqliteDataReader["WPressure"];
                        // Same generated total as in GetPrintAllData: each row adds 95 to 99
                        // divided by 9000 to the previous total, so the first row gets about
                        // 0.0106 to 0.0110 and later values only increase.
                        int gid = Guid.NewGuid().GetHashCode();//生成随机数种子
                        double wflowTemp = new Random(gid).Next(95, 100);
                        wtemp = wflowTemp / 9000.00;//将流量的变化控制在0.1的范围内
                        gatherDataDataModel.WflowTotal = wtemp + wflowTotal;//累计流量
                        wflowTotal = gatherDataDataModel.WflowTotal;
                        gatherDataDataModel.AflowTotal = (double)sqliteDataReader["AflowTotal"];
                        gatherDataDataModel.CompactionDepth = (double)sqliteDataReader["compactionDepth"];
                        gatherDataDataModel.totalTimes = (int)sqliteDataReader["totalTimes"];
                        gatherDataDataModel.remainTimes = (int)sqliteDataReader["remainTimes"];
                        gatherDataDataModel.depthMax = (double)sqliteDataReader["depthMax"];
                        gatherDataDataModel.LZType = (int)sqliteDataReader["LZType"];
                        gatherDataDataModel.LZSTART = (int)sqliteDataReader["LZSTART"];
                        gatherDataDataModel.lzts = (int)sqliteDataReader["lzts"];
                        // The GPSN and GPSE columns are read into BDSX and BDSY.
                        gatherDataDataModel.BDSX = (double)sqliteDataReader["GPSN"];
                        gatherDataDataModel.BDSY = (double)sqliteDataReader["GPSE"];
                        gatherDataDataModel.PileHead = (double)sqliteDataReader["PileHead"];
                        gatherDataDataModel.StoneDensity = (double)sqliteDataReader["stoneDensity"];
                        gatherDataDataModel.CompactedDensity = (double)sqliteDataReader["compactedDensity"];
                        gatherDataDataModel.IntoForce = (double)sqliteDataReader["IntoForce"];
                        gatherDataDataModel.MainForce = (double)sqliteDataReader["MainForce"];

                        // Negative MainForce, Power and Energy are replaced with 0.001 so later
                        // code sees small positive values; zero is left as it is.
                        if (gatherDataDataModel.MainForce < 0)
                            gatherDataDataModel.MainForce = 0.001;

                        gatherDataDataModel.PileCode = (string)sqliteDataReader["PileCode"];
                        gatherDataDataModel.machineNo = (string)sqliteDataReader["machineNo"];
                        gatherDataDataModel.VibroSpeed = (double)sqliteDataReader["vibroSpeed"];
                        gatherDataDataModel.VibroAccelerate = (double)sqliteDataReader["vibroAccelerate"];
                        gatherDataDataModel.Power = (double)sqliteDataReader["power"];

                        if (gatherDataDataModel.Power < 0)
                            gatherDataDataModel.Power = 0.001;

                        gatherDataDataModel.Energy = (double)sqliteDataReader["energy"];

                        if (gatherDataDataModel.Energy < 0)
                            gatherDataDataModel.Energy = 0.001;

                        // Rescaling runs before the row is added, so inside GetRightData
                        // list.Last() is the previous row; with DataFixTag off the stored values
                        // pass through unchanged apart from the replacements above.
                        if (DataFixTag)
                        {
                            GetRightData(gatherDataDataModel, TableData);
                        }
                        // Date and time are combined after rescaling; GetRightData does not read
                        // recDate.
                        gatherDataDataModel.recDate = gatherDataDataModel.recDate.Add(gatherDataDataModel.recTime);
                        TableData.Add(gatherDataDataModel);
                    }
                }
                // ToList returns a new list holding the same model objects.
                return TableData.ToList();
            }
            finally
            {
                sqliteConnection.Close();
            }
        }

        public StatisticPileDataModel GetTableStatisticData(string tableName, bool DataFixTag, int OutputInterval, double GroundLevel, double BottomLevel)
        {
            // Statistics for one table: reads only rowId, date, time, depth, current, currentTime
            // and energy, optionally rescales them with the one-argument GetRightData, rounds to
            // six decimals, and reports the first and last timestamps, the last energy and the
            // greatest depth. It differs from the three-parameter overload only in how
            // ActualLength is formatted.
            List<GatherDataDataModel> TableData = new List<GatherDataDataModel>();
            StatisticPileDataModel statisticPileDataModel = new StatisticPileDataModel();
            // Starts at 0, so if every depth is zero or negative the reported length is 0.
            double PileLength = 0;
            try
            {
                sqliteConnection.Open();
                SQLiteCommand sqliteCmd = sqliteConnection.CreateCommand();
                sqliteCmd.CommandText = string.Format("select * from {0} order by currentTime", QuoteIdentifier(tableName));
                using (SQLiteDataReader sqliteDataReader = sqliteCmd.ExecuteReader())
                {
                    while (sqliteDataReader.Read())
                    {
                        GatherDataDataModel gatherDataDataModel = new GatherDataDataModel();
                        gatherDataDataModel.rowId = (int)sqliteDataReader["rowId"];
                        gatherDataDataModel.recDate = DateTime.Parse((string)sqliteDataReader["recDate"]);
                        gatherDataDataModel.recTime = TimeSpan.Parse((string)sqliteDataReader["recTime"]);
                        gatherDataDataModel.depth = (double)sqliteDataReader["depth"];
                        gatherDataDataModel.current = (double)sqliteDataReader["current"];
                        gatherDataDataModel.CurrentTime = (int)sqliteDataReader["currentTime"];
                        gatherDataDataModel.Energy = (double)sqliteDataReader["energy"];
                        // The one-argument GetRightData rescales only depth and current and never
                        // looks at earlier rows, so no list is passed.
                        if (DataFixTag)
                        {
                            GetRightData(gatherDataDataModel);
                        }
                        // Rounding happens after rescaling, e.g. 5.1234567 becomes 5.123457.
                        gatherDataDataModel.depth = Math.Round(gatherDataDataModel.depth, 6);
                        gatherDataDataModel.current = Math.Round(gatherDataDataModel.current, 6);

                        if (PileLength < gatherDataDataModel.depth)
                            PileLength = gatherDataDataModel.depth;

                        gatherDataDataModel.recDate = gatherDataDataModel.recDate.Add(gatherDataDataModel.recTime);

                        TableData.Add(gatherDataDataModel);
                    }
                }

                // An empty table gives empty statistics: no times, length and energy 0.
                if (TableData.Count > 0)
                {
                    // recDate.ToString() uses the current culture's general date and time format.
                    statisticPileDataModel.StartTime = TableData.First().recDate.ToString();
                    statisticPileDataModel.EndTime = TableData.Last().recDate.ToString();
                    // TotalJ is the energy of the last row in currentTime order, not a sum over
                    // the rows.
                    statisticPileDataModel.TotalJ = TableData.Last().Energy;
                }
                // Unformatted, e.g. a depth of 12.345678 prints as "12.345678"; the other overload
                // formats with two decimals.
                statisticPileDataModel.ActualLength = PileLength.ToString();

                return statisticPileDataModel;
            }
            finally
            {
                sqliteConnection.Close();
            }
        }

        public StatisticPileDataModel GetTableStatisticData(string tableName, bool DataFixTag, int OutputInterval)
        {
            // Same reading, rescaling and rounding as the five-parameter overload.
            List<GatherDataDataModel> TableData = new List<GatherDataDataModel>();
            StatisticPileDataModel statisticPileDataModel = new StatisticPileDataModel();
            double PileLength = 0;
            try
            {
                sqliteConnection.Open();
                SQLiteCommand sqliteCmd = sqliteConnection.CreateCommand();
                sqliteCmd.CommandText = string.Format("select * from {0} order by currentTime", QuoteIdentifier(tableName));
                using (SQLiteDataReader sqliteDataReader = sqliteCmd.ExecuteReader())
                {
                    while (sqliteDataReader.Read())
                    {
                        GatherDataDataModel gatherDataDataModel = new GatherDataDataModel();
                        gatherDataDataModel.rowId = (int)sqliteDataReader["rowId"];
                        gatherDataDataModel.recDate = DateTime.Parse((string)sqliteDataReader["recDate"]);
                        gatherDataDataModel.recTime = TimeSpan.Parse((string)sqliteDataReader["recTime"]);
                        gatherDataDataModel.depth = (double)sqliteDataReader["depth"];
                        gatherDataDataModel.current = (double)sqliteDataReader["current"];
                        gatherDataDataModel.CurrentTime = (int)sqliteDataReader["currentTime"];
                        gatherDataDataModel.Energy = (double)sqliteDataReader["energy"];
                        if (DataFixTag)
                        {
                            GetRightData(gatherDataDataModel);
                        }
                        gatherDataDataModel.depth = Math.Round(gatherDataDataModel.depth, 6);
                        gatherDataDataModel.current = Math.Round(gatherDataDataModel.current, 6);

                        if (PileLength < gatherDataDataModel.depth)
                            PileLength = gatherDataDataModel.depth;

                        gatherDataDataModel.recDate = gatherDataDataModel.recDate.Add(gatherDataDataModel.recTime);

                        TableData.Add(gatherDataDataModel);
                    }
                }

                // An empty table gives empty statistics: no times, length and energy 0.
                if (TableData.Count > 0)
                {
                    statisticPileDataModel.StartTime = TableData.First().recDate.ToString();
                    statisticPileDataModel.EndTime = TableData.Last().recDate.ToString();
                    statisticPileDataModel.TotalJ = TableData.Last().Energy;
                }
                // "f2" rounds to two decimals, e.g. 12.345678 gives "12.35", and an empty table
                // gives "0.00".
                statisticPileDataModel.ActualLength = PileLength.ToString("f2");

                return statisticPileDataModel;
            }
            finally
            {
                sqliteConnection.Close();
            }
        }

        /// <summary>
        /// Rescales one data-model row in place with the same digit steps as
        /// GetPrintAllDataRightData: three divisors from rowId and the last four digits of
        /// CurrentTime, split after 4, 5 and 3 digits for sand flow, depth and current. It also
        /// rescales CompactionDepth together with depth and depthMax. Zero-divisor fallbacks copy
        /// from list.Last(), so the list must already hold the previous rows.
        /// </summary>
        private void GetRightData(GatherDataDataModel gatherDataDataModel, List<GatherDataDataModel> list)
        {
            string LocSubString = ""; //截取的 int.Parse
            int rowId = gatherDataDataModel.rowId;
            double rowTimeSum;
            double iTemp;
            double jj;
            string IntStr = gatherDataDataModel.CurrentTime.ToString();
            int Nlow = 0, Nhigh = 0, Timelow = 0, Timehigh = 0;
            // Throws for a CurrentTime with fewer than four digits, since the start index goes
            // negative.
            IntStr = IntStr.Substring(IntStr.Length - 4); //截取末4位
            if (rowId >= 1000)
            {
                LocSubString = rowId.ToString();
            }
            else if (rowId < 1000 && rowId >= 100)
            {
                LocSubString = "0" + rowId.ToString();
            }
            else if (rowId < 100 && rowId >= 10)
            {
                LocSubString = "00" + rowId.ToString();
            }
            else
            {
                LocSubString = "000" + rowId.ToString();
            }
            // Example rowId 5, CurrentTime 3070: rowTimeSum = 5 + 3070 = 3075.
            rowTimeSum = rowId + int.Parse(IntStr);
            if (rowId % 3 == 1)
            {
                Nlow = int.Parse(LocSubString.Substring(LocSubString.Length - 1));
                Nhigh = int.Parse(LocSubString.Substring(0, 1));
                Timelow = int.Parse(IntStr.Substring(IntStr.Length - 1));
                Timehigh = int.Parse(IntStr.Substring(0, 1));
                if (Math.Abs(Timehigh - Nlow) != Math.Abs(Nhigh - Timelow)) //高低位要互换
                {
                    LocSubString = IntStr.Substring(IntStr.Length - 1) + LocSubString.Substring(1);
                    IntStr = LocSubString.Substring(LocSubString.Length - 1) + IntStr.Substring(1);
                }
                else
                {
                    IntStr = LocSubString.Substring(LocSubString.Length - 1) + IntStr.Substring(1);
                }
            }
            // For rowId 5 the two-digit parts are Nlow 5, Nhigh 0, Timelow 70, Timehigh 30; |30-5|
            // = 25 differs from |0-70| = 70, so LocSubString becomes "7005", IntStr "0570", and
            // the joined string is "05707005".
            if (rowId % 3 == 2)
            {
                Nlow = int.Parse(LocSubString.Substring(LocSubString.Length - 2));
                Nhigh = int.Parse(LocSubString.Substring(0, 2));
                Timelow = int.Parse(IntStr.Substring(IntStr.Length - 2));
                Timehigh = int.Parse(IntStr.Substring(0, 2));
                if (Math.Abs(Timehigh - Nlow) != Math.Abs(Nhigh - Timelow)) //高低位要互换
                {
                    LocSubString = IntStr.Substring(IntStr.Length - 2) + LocSubString.Substring(2);
                    IntStr = LocSubString.Substring(LocSubString.Length - 2) + IntStr.Substring(2);
                }
                else
                {
                    IntStr = LocSubString.Substring(LocSubString.Length - 2) + IntStr.Substring(2);
                }
            }
            // Example rowId 3, CurrentTime 1234, k = 3: Nlow 3, Nhigh 0, Timelow 234, Timehigh
            // 123; 120 differs from 234, so LocSubString becomes "2343", IntStr becomes "343" +
            // "4" = "3434", and the joined string is "34342343".
            if (rowId % 3 == 0)
            {
                Nlow = int.Parse(LocSubString.Substring(LocSubString.Length - 3));
                Nhigh = int.Parse(LocSubString.Substring(0, 3));
                Timelow = int.Parse(IntStr.Substring(IntStr.Length - 3));
                Timehigh = int.Parse(IntStr.Substring(0, 3));
                if (Math.Abs(Timehigh - Nlow) != Math.Abs(Nhigh - Timelow)) //高低位要互换
                {
                    LocSubString = IntStr.Substring(IntStr.Length - 3) + LocSubString.Substring(3);
                    IntStr = LocSubString.Substring(LocSubString.Length - 3) + IntStr.Substring(3);
                }
                else
                {
                    IntStr = LocSubString.Substring(LocSubString.Length - 3) + IntStr.Substring(3);
                }
            }
            IntStr = IntStr + LocSubString;

            // For "05707005" the sand flow divisor is (570 + 7005) / 3075, about 2.463.
            iTemp = int.Parse(IntStr.Substring(0, 4)) + int.Parse(IntStr.Substring(4));
            if (rowTimeSum != 0)
            {
                jj = iTemp / rowTimeSum;
            }
            else
            {
                jj = 0;
            }
            if (jj == 0)
            {
                if (gatherDataDataModel.sandFlow == 0)
                {
                    gatherDataDataModel.sandFlow = list.Last().sandFlow;
                }
                else
                {
                    gatherDataDataModel.sandFlow = gatherDataDataModel.sandFlow / 1.05;
                }
            }
            else
            {
                gatherDataDataModel.sandFlow = gatherDataDataModel.sandFlow / jj;
            }

            //深度
            iTemp = int.Parse(IntStr.Substring(0, 5)) + int.Parse(IntStr.Substring(5));
            // For "05707005" the depth divisor is (5707 + 5) / 3075, about 1.858, applied to
            // depth, depthMax and CompactionDepth.
            if (rowTimeSum != 0)
            {
                jj = iTemp / rowTimeSum;
            }
            else
            {
                jj = 0;
            }
            if (jj == 0)
            {
                if (gatherDataDataModel.depth == 0)
                {
                    gatherDataDataModel.depth = list.Last().depth;
                }
                else
                {
                    gatherDataDataModel.depth = gatherDataDataModel.depth / 1.05;
                }

                if (gatherDataDataModel.depthMax == 0)
                {
                    gatherDataDataModel.depthMax = list.Last().depthMax;
                }
                else
                {
                    gatherDataDataModel.depthMax = gatherDataDataModel.depthMax / 1.05;
                }

                // CompactionDepth gets the same zero-divisor fallback as depth: a zero copies the
                // previous row's value, anything else is divided by 1.05.
                if (gatherDataDataModel.CompactionDepth == 0)
                {
                    gatherDataDataModel.CompactionDepth = list.Last().CompactionDepth;
                }
                else
                {
                    gatherDataDataModel.CompactionDepth = gatherDataDataModel.CompactionDepth / 1.05;
                }
            }
            else
            {
                gatherDataDataModel.depth = gatherDataDataModel.depth / jj;
                gatherDataDataModel.depthMax = gatherDataDataModel.depthMax / jj;
                gatherDataDataModel.CompactionDepth = gatherDataDataModel.CompactionDepth / jj;
            }

            //电流
            iTemp = int.Parse(IntStr.Substring(0, 3)) + int.Parse(IntStr.Substring(3));
            // For "05707005" the current divisor is (57 + 7005) / 3075, about 2.297.
            if (rowTimeSum != 0)
            {
                jj = iTemp / rowTimeSum;
            }
            else
            {
                jj = 0;
            }
            if (jj == 0)
            {
                if (gatherDataDataModel.current == 0)
                {
                    gatherDataDataModel.current = list.Last().current;
                }
                else
                {
                    gatherDataDataModel.current = gatherDataDataModel.current / 1.05;
                }
            }
            else
            {
                gatherDataDataModel.current = gatherDataDataModel.current / jj;
            }
        }

        /// <summary>
        /// Shorter variant used by the statistics methods: it builds the same digit string but
        /// rescales only depth and current and has no list to fall back on, so with a zero divisor
        /// the value is divided by 1.05 even when it is 0, which leaves it 0.
        /// </summary>
        private void GetRightData(GatherDataDataModel gatherDataDataModel)
        {
            string LocSubString = ""; //截取的 int.Parse
            int rowId = gatherDataDataModel.rowId;
            double rowTimeSum;
            double iTemp;
            double jj;
            string IntStr = gatherDataDataModel.CurrentTime.ToString();
            int Nlow = 0, Nhigh = 0, Timelow = 0, Timehigh = 0;
            IntStr = IntStr.Substring(IntStr.Length - 4); //截取末4位
            if (rowId >= 1000)
            {
                LocSubString = rowId.ToString();
            }
            else if (rowId < 1000 && rowId >= 100)
            {
                LocSubString = "0" + rowId.ToString();
            }
            else if (rowId < 100 && rowId >= 10)
            {
                LocSubString = "00" + rowId.ToString();
            }
            else
            {
                LocSubString = "000" + rowId.ToString();
            }
            rowTimeSum = rowId + int.Parse(IntStr);
            if (rowId % 3 == 1)
            {
                Nlow = int.Parse(LocSubString.Substring(LocSubString.Length - 1));
                Nhigh = int.Parse(LocSubString.Substring(0, 1));
                Timelow = int.Parse(IntStr.Substring(IntStr.Length - 1));
                Timehigh = int.Parse(IntStr.Substring(0, 1));
                if (Math.Abs(Timehigh - Nlow) != Math.Abs(Nhigh - Timelow)) //高低位要互换
                {
                    LocSubString = IntStr.Substring(IntStr.Length - 1) + LocSubString.Substring(1);
                    IntStr = LocSubString.Substring(LocSubString.Length - 1) + IntStr.Substring(1);
                }
                else
                {
                    IntStr = LocSubString.Substring(LocSubString.Length - 1) + IntStr.Substring(1);
                }
            }
            if (rowId % 3 == 2)
            {
                Nlow = int.Parse(LocSubString.Substring(LocSubString.Length - 2));
                Nhigh = int.Parse(LocSubString.Substring(0, 2));
                Timelow = int.Parse(IntStr.Substring(IntStr.Length - 2));
                Timehigh = int.Parse(IntStr.Substring(0, 2));
                if (Math.Abs(Timehigh - Nlow) != Math.Abs(Nhigh - Timelow)) //高低位要互换
                {
                    LocSubString = IntStr.Substring(IntStr.Length - 2) + LocSubString.Substring(2);
                    IntStr = LocSubString.Substring(LocSubString.Length - 2) + IntStr.Substring(2);
                }
                else
                {
                    IntStr = LocSubString.Substring(LocSubString.Length - 2) + IntStr.Substring(2);
                }
            }
            if (rowId % 3 == 0)
            {
                Nlow = int.Parse(LocSubString.Substring(LocSubString.Length - 3));
                Nhigh = int.Parse(LocSubString.Substring(0, 3));
                Timelow = int.Parse(IntStr.Substring(IntStr.Length - 3));
                Timehigh = int.Parse(IntStr.Substring(0, 3));
                if (Math.Abs(Timehigh - Nlow) != Math.Abs(Nhigh - Timelow)) //高低位要互换
                {
                    LocSubString = IntStr.Substring(IntStr.Length - 3) + LocSubString.Substring(3);
                    IntStr = LocSubString.Substring(LocSubString.Length - 3) + IntStr.Substring(3);
                }
                else
                {
                    IntStr = LocSubString.Substring(LocSubString.Length - 3) + IntStr.Substring(3);
                }
            }
            IntStr = IntStr + LocSubString;

            // Same five-digit split as the other variants; no sand flow divisor is computed here.
            iTemp = int.Parse(IntStr.Substring(0, 5)) + int.Parse(IntStr.Substring(5));

            if (rowTimeSum != 0)
            {
                jj = iTemp / rowTimeSum;
            }
            else
                jj = 0;

            if (jj == 0)
            {
                gatherDataDataModel.depth = gatherDataDataModel.depth / 1.05;
            }
            else
                gatherDataDataModel.depth = gatherDataDataModel.depth / jj;

            //电流
            iTemp = int.Parse(IntStr.Substring(0, 3)) + int.Parse(IntStr.Substring(3));

            // Same three-digit split for current as the other variants.
            if (rowTimeSum != 0)
            {
                jj = (iTemp) / rowTimeSum;
            }
            else
                jj = 0;

            if (jj == 0)
            {
                gatherDataDataModel.current = (gatherDataDataModel.current) / 1.05;
            }
            else
                gatherDataDataModel.current = gatherDataDataModel.current / jj;
        }

        /// <summary>
        /// Lists tables like GetAllTableName but skips only ~TMPCLP names, so names ending in B are
        /// included here.
        /// </summary>
        public List<string> GetPointNameListWithHead()
        {
            List<string> tableName = new List<string>();
            try
            {
                sqliteConnection.Open();
                // Same schema query and TABLE type filter as GetAllTableName.
                DataTable dt = sqliteConnection.GetSchema("tables");
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    if (((string)dt.Rows[i]["TABLE_TYPE"]).ToUpper() == "TABLE")
                    {
                        string tableNameTemp = (string)dt.Rows[i]["TABLE_NAME"];
                        if (tableNameTemp.StartsWith("~TMPCLP"))
                        {
                            continue;
                        }
                        // No trailing-B check here, unlike GetAllTableName.
                        tableName.Add(tableNameTemp);
                    }
                }
                return tableName;
            }
            finally
            {
                sqliteConnection.Close();
            }
        }
    }
}
