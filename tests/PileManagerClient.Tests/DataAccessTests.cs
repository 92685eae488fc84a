/*
 * Tests the record readers, both those from PointInfoDataAccessFactory and GatherDataDataAccess
 * used directly. Each test writes its own SQLite or CSV file with RecordFile into the directory
 * that RecordFile.WorkingDirectory returns. It then opens the file through the code under test and
 * checks the pile names, row values or column names it reads back. The factory picks the reader
 * from the file type, ignoring case, and returns null for a type it doesn't know.
 */
using PileManagerClient.DataAccess;
using PileManagerClient.DataModel;
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace PileManagerClient.Tests
{
    public class DataAccessTests
    {
        [Fact]
        public void RecordFileListsPileTablesButNotCasingTables()
        {
            string dir = RecordFile.WorkingDirectory();
            string db = Path.Combine(dir, "site.db");
            DateTime start = new DateTime(2026, 12, 1, 8, 0, 0);
            // The table whose name ends in B starts five minutes after the pile and is a casing
            // table, so the pile list must leave it out.
            RecordFile.Write(db, "A1_P12", RecordFile.Pile(start, 20, 5));
            RecordFile.Write(db, "A1_P12B", RecordFile.Pile(start.AddMinutes(5), 10, 1));
            RecordFile.Write(db, "A1_P13", RecordFile.Pile(start.AddHours(2), 20, 5));

            IPointInfoDataAccess access = PointInfoDataAccessFactory.GetPointInfoDataAccess("db", db);

            // Only the pile tables appear, in the order shown; the list with head also includes
            // the casing table.
            Assert.Equal(new[] { "A1_P12", "A1_P13" }, access.GetPointNameList());
            Assert.Contains("A1_P12B", access.GetPointNameListWithHead());
            // GetOneRecordData returns the time of the table's first row as text, which is the
            // start passed to Pile.
            Assert.Equal("2026-12-01 08:00:00", access.GetOneRecordData("A1_P12"));
        }

        [Fact]
        public void TableDataIsReadRawOrThroughTheDataFix()
        {
            string dir = RecordFile.WorkingDirectory();
            string db = Path.Combine(dir, "site.db");
            // Row 2 at Unix time ...2001: its depth is stored times 2112/2003, its current times
            // 10122/2003, the record format's fix factors for that row.
            DateTime start = new DateTime(1970, 1, 1).AddSeconds(1796112000);
            // Four rows one second apart, as the recDate check on row index 1 shows; index 1 is
            // the second row.
            List<RecordFile.Row> rows = RecordFile.Pile(start, 4, 3);
            // The stored values 2.112 and 101.22 read back with the fix on as 2.112 × 2003 / 2112
            // = 2.003 and 101.22 × 2003 / 10122 = 20.03.
            rows[1].Depth = 2.112;
            rows[1].Current = 101.22;
            RecordFile.Write(db, "A1_P12", rows);
            IPointInfoDataAccess access = PointInfoDataAccessFactory.GetPointInfoDataAccess("db", db);

            // The bool chooses the data fix: false returns the stored values, true applies the
            // fix.
            List<GatherDataDataModel> raw = access.GetTableData("A1_P12", false);
            List<GatherDataDataModel> fixedRows = access.GetTableData("A1_P12", true);

            Assert.Equal(4, raw.Count);
            Assert.Equal(0, raw[0].depth);
            Assert.Equal(2.112, raw[1].depth, 6);
            Assert.Equal(101.22, raw[1].current, 6);
            Assert.Equal(start.AddSeconds(1), raw[1].recDate);
            Assert.Equal(3456789.12, raw[1].NCoordinate, 6);
            Assert.Equal(2.003, fixedRows[1].depth, 6);
            Assert.Equal(20.03, fixedRows[1].current, 6);
        }

        [Fact]
        public void TableMadeByTheAccessorHoldsAndReadsRecordRows()
        {
            string dir = RecordFile.WorkingDirectory();
            string db = Path.Combine(dir, "site.db");
            GatherDataDataAccess access = new GatherDataDataAccess(db);

            access.CreatTableData("A1_P12");
            // create: false fills the table the accessor made instead of making a new one.
            RecordFile.Write(db, "A1_P12", RecordFile.Pile(new DateTime(2026, 12, 1, 8, 0, 0), 4, 3), create: false);

            Assert.Equal(4, access.GetTableData("A1_P12", false).Count);
            // Each call opens and closes the accessor's connection.
            access.InsertDataToDB(new GatherDataDataModel(), "A1_P12", null);
            Assert.Contains("Wflow", access.GetTableColumnName("A1_P12"));
        }

        [Fact]
        public void CsvReaderListsEachPileNameOnceAsWritten()
        {
            string dir = RecordFile.WorkingDirectory();
            string csv = Path.Combine(dir, "site.csv");
            File.WriteAllText(csv, "日期,时间,桩号\n2026-12-01,08:00:00,东区-1\n2026-12-01,08:00:01,东区-1\n2026-12-01,08:00:02,西区-2\n", new System.Text.UTF8Encoding(false));

            // Two of the three rows share a name; it is listed once, in the order of first
            // appearance.
            Assert.Equal(new[] { "东区-1", "西区-2" }, PointInfoDataAccessFactory.GetPointInfoDataAccess("csv", csv).GetPointNameList());
        }

        [Fact]
        public void UnknownFileTypeGetsNoReader()
        {
            Assert.Null(PointInfoDataAccessFactory.GetPointInfoDataAccess("txt", "x.txt"));
            Assert.IsType<DataAccess.CVSDataAccess.PointInfoDataAccessCVS>(PointInfoDataAccessFactory.GetPointInfoDataAccess("CSV", "x.csv"));
        }
    }
}
