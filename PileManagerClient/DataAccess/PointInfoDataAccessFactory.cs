/*
 * Picks the point-data reader by a type key, in any case: "csv" gives the CSV reader and "db"
 * gives GatherDataDataAccess.
 */
using System;
namespace PileManagerClient.DataAccess
{
    public class PointInfoDataAccessFactory
    {
        public static IPointInfoDataAccess GetPointInfoDataAccess(string rix, string FilePath)
        {
            switch (rix.ToLower())
            {
                case "csv":
                    {
                        return new DataAccess.CVSDataAccess.PointInfoDataAccessCVS(FilePath);
                    }
                case "db":
                    {
                        return new GatherDataDataAccess(FilePath);
                    }
            }
            // Any other key gives null, so callers must check the result.
            return null;
        }
    }
}
