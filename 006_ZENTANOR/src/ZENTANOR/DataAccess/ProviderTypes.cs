using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Common;

namespace ZENTANOR.DataAccess
{
    /// <summary>
    /// 数据提供程序类型。
    /// </summary>
    public enum ProviderTypes
    {
        /// <summary>
        /// 自动选择。
        /// 系统自动以以下方式加载并选择合适的提供程序:
        /// 1.加载与当前运行平台(x86/x64)相对应的数据库提供程序(64位优先)。
        /// 2.在与当前平台相对应的数据库提供程序可用时,选择优先顺序为:SqlServer-Oracle-SQLite(SQLite需支持.Net4.0以上)。
        /// 说明：通常，如果运行平台64位,一般都会加载64位下可用的提供程序;如遇此种情况,一般都需要安装64位的数据库驱动程序;
        /// 否则可能因无法加载相应实现而失败。
        /// 注意：可用的超时时间因系统中已安装的与平台相对应的数据库提供程序和网络连接可集体变化,如果超时时间过长无法接受,
        /// 可添加明确的提供程序类型项。
        /// </summary>
        Default,

        /// <summary>
        /// Microsoft.SqlServer,使用标准的ADO.Net运行库提供的实现。
        /// </summary>
        SqlServer,
        /// <summary>
        /// Oracle,根据执行代码的平台,使用相应的Client编程方式实现。
        /// </summary>
        Oracle,

        /// <summary>
        /// SQLite,SQLite尚未公布方法的位数区分。
        /// </summary>
        SQLite
    }
}
