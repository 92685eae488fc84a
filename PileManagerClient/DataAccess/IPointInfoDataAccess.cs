/*
 * Contract for reading pile point data: lists of point names, single records, stored table data,
 * and filling a PileViewModel from gathered data at a given output interval.
 */
using System.Collections.Generic;
using PileManagerClient.ViewModel;
using PileManagerClient.DataModel;

namespace PileManagerClient.DataAccess
{
    public interface IPointInfoDataAccess
    {
        List<string> GetPointNameList();
        string GetOneRecordData(string tableName);
        void GatherData2ViewData(PileViewModel pileViewModel, List<GatherDataDataModel> gatherDataDataModelList, int DataOutputInterval);

        #region 数据库导入的打桩记录数据读取
        List<GatherDataDataModel> GetTableData(string tableName, bool DataFixTag);
        List<string> GetPointNameListWithHead();
        #endregion
    }

}
