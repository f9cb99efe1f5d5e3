namespace ZENTANOR.Common.DataAccess
{
	using System;
	using System.Data.SqlClient;
	using ZENTANOR.DataAccess;

	/// <summary>
	/// 主要是对自己数据库访问类的扩展
	/// </summary>
    public class ZentanorDataAccess : SqlDataAccess
    {
        private static ProviderTypes DefaultSqlProvider;

        /// <summary>
        /// The static constructor runs once before the type is first used, so DefaultSqlProvider
        /// holds ProviderTypes.Default before any instance exists.
        /// </summary>
        static ZentanorDataAccess()
        {
            DefaultSqlProvider = ProviderTypes.Default;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ZentanorDataAccess"/> class.
        /// </summary>
        /// <param name="dataProviderType">Type of the data provider.</param>
        /// <param name="strConnection">The STR connection.</param>
        public ZentanorDataAccess(ProviderTypes dataProviderType, string strConnection)
            : base(dataProviderType, strConnection)
        {
            
        }



    }
}
