/*
 * Builds a certificate path and password pair from one DataRow, looking up columns by the names
 * held in the nested Properties constants so that reading and schema share one set of names.
 */
using System;
using System.Data;

namespace ZENTANOR.Common.PSee
{
    public class CertManageData
    {
        public string CertFullPath { get; set; }
        public string CertPassword { get; set; }


        public static CertManageData CreateData(DataRow dr)
        {
            CertManageData clsInfo = new CertManageData();

            // A null row returns an instance whose two strings stay null; a row without either
            // named column makes the indexer throw.
            if (dr != null)
            {
                clsInfo.CertFullPath = dr[CertManageData.Properties.CertFullPath].ToString().Trim();
                clsInfo.CertPassword = dr[CertManageData.Properties.CertPassword].ToString().Trim();
            }

            return clsInfo;
        }


        #region Properties
        public static class Properties
        {
            public static readonly string CertFullPath = "CertFullPath";
            public static readonly string CertPassword = "CertPassword";
        }
        #endregion Properties
    }
}
