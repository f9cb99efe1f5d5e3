/*
 * Keeps the data-access layer's user-facing error messages as Chinese text constants. They cover
 * transaction misuse, an unavailable server, a null connection or command, empty or unparsable
 * SQL, and use after disposal.
 */
namespace ZENTANOR.DataAccess
{
    /// <summary>
    /// 资源文本。
    /// </summary>
    static class STR
    {
        public const string DB_CommitTransaction_Err = "事务尚未开始,没有可用的事务用于提交！";
        public const string DB_OpenTransaction_Err = "事务已经开始,无法在同一连接上再次启动事务！";
        public const string DB_RollTransaction_Err = "事务尚未开始,没有可用的事务用于回滚！";
        public const string DB_OpenConnection_Err = "当前数据库服务器不可用，请和系统管理员联系或稍后再试！";
        public const string DB_ConnectionNull_Err = "连接对象为空引用！";
        public const string DB_CommandNull_Err = "命令对象为空引用！";
        public const string DB_SqlTextNullOrEmpty_Err = "命令文本为空引用或空字符串！";
        public const string DB_SqlTextLanguage_Err = "SQL 语句语法错误,无法重新构造参数列表！";
        public const string DB_Dispose_Err = "数据访问对象已经被释放";
    }
}
