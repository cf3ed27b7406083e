using System.Data;
using System.Web;
using FT.GenericBL;

namespace FT.TradingBL
{
    /// <summary>
    /// The masters, read once from the data file and kept in ASP.NET's cache.
    /// </summary>
    public static class CacheManager
    {
        public static DataTable GetStateMasterFromCache()
        {
            return GetMasterFromCache("StateMaster");
        }

        public static DataTable GetCityMasterFromCache()
        {
            return GetMasterFromCache("CityMaster");
        }

        public static DataTable GetOccupationMasterFromCache()
        {
            return GetMasterFromCache("OccupationMaster");
        }

        public static DataTable GetTaxStatusMasterFromCache()
        {
            return GetMasterFromCache("TaxStatusMaster");
        }

        /// <summary>
        /// Method:GetMasterFromCache
        /// Input: strTableName
        /// Output: DataTable
        /// Desc: The master table from the cache, read from the data file the first time it is asked for.
        /// </summary>
        private static DataTable GetMasterFromCache(string strTableName)
        {
            DataTable dtMaster = HttpRuntime.Cache[strTableName] as DataTable;
            if (dtMaster == null)
            {
                DataSet dsData = new DataSet();
                dsData.ReadXml(GenericConfigManager.DATA_FILE);
                dtMaster = dsData.Tables[strTableName];
                HttpRuntime.Cache.Insert(strTableName, dtMaster);
            }
            return dtMaster;
        }
    }
}
