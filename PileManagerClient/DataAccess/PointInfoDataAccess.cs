/*
 * Looks up one pile point's design data in an Access database through the Jet OLE DB provider and
 * maps it into a PointInfoDataModel. The connection is built once in the constructor and kept in a
 * field. Each GetPointInfoList call opens it, runs a parameterized query on pointFull, copies the
 * reader's rows into the model and closes it again in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using PileManagerClient.DataModel;
namespace PileManagerClient.DataAccess
{
    public class PointInfoDataAccess : IPointInfoDataAccess
    {
        /// <summary>
        /// Shared by every call, so calls must not overlap: Open throws on a connection that is
        /// already open.
        /// </summary>
        private OleDbConnection oleDbConnection;
        public PointInfoDataAccess(string filePath)
        {
            oleDbConnection = new OleDbConnection(
                string.Format(
            "provider=microsoft.jet.oledb.4.0; Data Source={0};Jet OLEDB:Database Password=YOUR_DB_PASSWORD;",
            filePath
            )
            );
        }

        /// <summary>
        /// Each matching row overwrites the same model, so the last row read wins; with no match
        /// the default-constructed model is returned unchanged.
        /// </summary>
        public PointInfoDataModel GetPointInfoList(string PileName)
        {
            PointInfoDataModel MyPointInfoDataModel = new PointInfoDataModel();
            try
            {
                oleDbConnection.Open();
                OleDbCommand CMD = oleDbConnection.CreateCommand();

                // OLE DB binds "?" placeholders by position, so the parameter name added below is
                // ignored and only its order counts.
                CMD.CommandText = "select * from pointInfos where pointFull = ?";
                // A null name is sent as an empty string, so it matches only rows whose pointFull
                // is empty.
                CMD.Parameters.AddWithValue("@pointFull", PileName ?? string.Empty);
                using (OleDbDataReader RDR = CMD.ExecuteReader())
                {
                    while (RDR.Read())
                    {
                        // A DBNull id turns into an empty string, and int.Parse then throws a
                        // FormatException; the string casts below throw on DBNull.
                        MyPointInfoDataModel.Id = int.Parse(RDR["id"].ToString());
                        MyPointInfoDataModel.PointFull = (string)RDR["pointFull"];
                        MyPointInfoDataModel.PointLeft = (string)RDR["pointLeft"];
                        MyPointInfoDataModel.PointRight = (string)RDR["pointRight"];
                        MyPointInfoDataModel.NCoordinate = (string)RDR["NCoordinate"];
                        MyPointInfoDataModel.ECoordinate = (string)RDR["ECoordinate"];
                        // double.Parse uses the current culture, so the decimal separator it
                        // expects follows the machine's settings.
                        MyPointInfoDataModel.BottomElevation = double.Parse(RDR["desBottomLevel"].ToString());
                        MyPointInfoDataModel.TopElevation = double.Parse(RDR["desTopLevel"].ToString());
                        MyPointInfoDataModel.DLofCompaction = double.Parse(RDR["DLofCompaction"].ToString());
                        MyPointInfoDataModel.GroundLevel = double.Parse(RDR["groundLevel"].ToString());
                        // Set to a fixed value for every point, not read from the row.
                        MyPointInfoDataModel.IslandId = "A";


                    }
                }
                return MyPointInfoDataModel;
            }
            finally
            {
                // Runs even when parsing throws, so the shared connection is closed and can be
                // opened by the next call.
                oleDbConnection.Close();
            }

        }

        public List<string> GetPointNameList()
        {
            throw new NotImplementedException();
        }



        #region 数据库打桩记录数据读取

        public void GatherData2ViewData(ViewModel.PileViewModel pileViewModel, List<GatherDataDataModel> gatherDataDataModelList, int DataOutputInterval)
        {
            throw new NotImplementedException();

        }



        public List<GatherDataDataModel> GetTableData(string tableName, bool DataFixTag)
        {
            throw new NotImplementedException();
        }

        public string GetOneRecordData(string tableName)
        {
            throw new NotImplementedException();
        }




        public List<string> GetTableColumnName(string tableName)
        {
            throw new NotImplementedException();
        }

        public List<string> GetPointNameListWithHead()
        {
            throw new NotImplementedException();
        }

        public void InsertGatherDataModel(List<GatherDataDataModel> gatherDataList, string tableName)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
