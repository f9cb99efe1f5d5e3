/*
 * Wraps one ADO.NET connection, one command and one data adapter, all built from a provider
 * factory chosen at construction, and runs text queries and stored procedures through them. Every
 * query and execute method first calls PrepareCommand. It opens the connection on demand, resets
 * the shared command, attaches any active transaction and binds argument values. The caller then
 * runs Fill, ExecuteScalar, ExecuteNonQuery or ExecuteReader on that same command. Text commands
 * turn {n} placeholders into @Pn parameters, while stored procedures get their parameter lists
 * derived from SQL Server once and kept in a static cache shared by every instance. Transaction
 * state lives in one field that PrepareCommand reads on each call, so BeginTransaction must come
 * before the commands it should cover, and Commit or Rollback after them.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using ZENTANOR.Common.Logger;
using System.Collections.Generic;
namespace ZENTANOR.DataAccess
{
    /// <summary>
    /// 数据访问类
    /// </summary>
    /// 该类支持事务处理操作
    /// 注意：同一对象进行数据存取时，先调用的先执行，后调用的后执行，
    /// 若要实现异步执行，请使用多个对象进行实现
    public class SqlDataAccess : IDataAccess, ITransaction, IDisposable, ICloneable
    {
        #region 成员/属性

        #region 成员

        /// <summary>
        /// 对象销毁标志
        /// </summary>
        private bool m_IsDisposed;

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        private string m_ConnectionString;

        /// <summary>
        /// 数据类型
        /// </summary>
        private ProviderTypes m_ProviderType;

        /// <summary>
        /// 数据库连接对象
        /// </summary>
        private DbConnection m_SqlConnetion;

        /// <summary>
        /// 数据库连接事务对象
        /// </summary>
        private DbTransaction m_SqlTransaction;

        /// <summary>
        /// 数据库连接命令对象
        /// </summary>
        private DbCommand m_SqlCommand;

        /// <summary>
        /// 数据库适配器对象
        /// </summary>
        private DbDataAdapter m_SqlDataAdapter;

        /// <summary>
        /// 数据库驱动类
        /// </summary>
        private DbProviderFactory m_DbProviderFactory;

        /// <summary>
        /// 参数缓存池
        /// </summary>
        static Dictionary<string, DbParameter[]> m_ParamCache = new Dictionary<string, DbParameter[]>(10);


        #endregion

        #region 属性

        /// <summary>
        /// 数据库类型
        /// </summary>
        public ProviderTypes ProviderType
        {
            // Returns the same field as DataBaseProviderType; both expose the provider value
            // passed to the constructor.
            get { return m_ProviderType; }
        }

        /// <summary>
        /// 数据库类型
        /// </summary>
        public ProviderTypes DataBaseProviderType
        {
            get { return m_ProviderType; }
        }

        /// <summary>
        /// 数据库工厂
        /// </summary>
        public DbProviderFactory ProviderFactory
        {
            // Exposes the factory that built this instance's connection, command and adapter, so
            // callers can create objects that match the provider in use.
            get { return m_DbProviderFactory; }
        }

        #endregion

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="strConnection">数据库连接字符串</param>
        public SqlDataAccess(string strConnection) :this( ProviderTypes.Default,strConnection)
        {
        }
        /// <summary>
        ///构造函数
        /// </summary>
        /// <param name="providerType">ADO.Net连接对象类型</param>
        /// <param name="strConnection">数据库连接字符串</param>
        public SqlDataAccess(ProviderTypes providerType, string strConnection)
        {
            // Only Destroy sets this flag to true, and nothing sets it back, so a disposed
            // instance stays disposed.
            m_IsDisposed = false;
            // Initialize builds every ADO.NET object up front but does not open the connection, so
            // construction does not contact the database.
            Initialize(providerType, strConnection);
        }

        /// <summary>
        /// Chooses a factory from providerType, then creates the single connection, command and
        /// adapter that every later call reuses. The adapter's SelectCommand is this same command,
        /// so Fill always runs whatever PrepareCommand configured last.
        /// </summary>
        private void Initialize(ProviderTypes providerType, string strConnection)
        {
            m_ProviderType = providerType;
           

            m_ConnectionString = strConnection;

            ProviderTypes _type = DataBaseProviderType;
            switch (_type)
            {
                // Default and SqlServer share the SqlClient factory, which is also what lets
                // PrepareCommand cast the command to SqlCommand for parameter derivation.
                case ProviderTypes.Default:
                case ProviderTypes.SqlServer:
                    m_DbProviderFactory = SqlClientFactory.Instance;
                    break;

                case ProviderTypes.SQLite:
                    // SQLite is reached by reflection, so this assembly needs no compile-time
                    // reference to System.Data.SQLite. Assembly.Load throws if that assembly
                    // cannot be found at run time, and the static Instance field supplies the
                    // provider's factory singleton.
                    System.Reflection.FieldInfo fac = System.Reflection.Assembly.Load("System.Data.SQLite")
                                  .GetType("System.Data.SQLite.SQLiteFactory", false)
                                     .GetField("Instance");
                    m_DbProviderFactory = fac.GetValue(null) as DbProviderFactory;
                    break;
                  
            }
            // Only the three cases above assign the factory, so the provider value must be one of
            // them for these Create calls to succeed.
            m_SqlConnetion = m_DbProviderFactory.CreateConnection();
            // The connection string is assigned but the connection stays closed; PrepareCommand
            // and BeginTransaction open it on first use.
            m_SqlConnetion.ConnectionString = ConnectionString;

            m_SqlCommand = m_DbProviderFactory.CreateCommand();
            m_SqlCommand.Connection = m_SqlConnetion;
            // A CommandTimeout of zero makes ADO.NET wait without a limit; the CommandTimeout
            // property can change it later and clamps negative values back to zero.
            m_SqlCommand.CommandTimeout = 0;

            // No transaction exists until BeginTransaction; IsStarted and PrepareCommand both test
            // this field for null.
            m_SqlTransaction = null;

            m_SqlDataAdapter = m_DbProviderFactory.CreateDataAdapter();
            // Because the adapter shares the command, Fill uses the same text, parameters and
            // transaction that the Execute calls would.
            m_SqlDataAdapter.SelectCommand = m_SqlCommand;
        }

        #endregion

        #region 打开/关闭连接对象
        /// <summary>
        /// 当前数据库操作实体（SqlDataAccess）对象的连接对象（SqlConnection）的连接状态
        /// </summary>
        public bool IsConnected
        {
            // True only when the connection object exists and reports Open. After Dispose the
            // field is null, so this returns false instead of throwing.
            get { return m_SqlConnetion != null && m_SqlConnetion.State == ConnectionState.Open; }
        }

        /// <summary>
        /// Tries to open the shared connection on a thread-pool thread through the delegate's
        /// BeginInvoke, waits at most 1000 milliseconds for that attempt, then reports IsConnected.
        /// If opening takes longer than a second, the method returns false while the open keeps
        /// running in the background, so a later call may find the connection already open. Errors
        /// from Open are logged, not thrown.
        /// </summary>
        public bool TestConnected()
        {
            TestConnectHandler handler = new TestConnectHandler((DbConnection conn) =>
            {
                // Locks on this instance so overlapping TestConnected calls do not both call Open
                // on the same connection; no other member takes this lock.
                lock (this)
                {
                    // An already open connection is left alone, so repeating the test after a
                    // success costs no round trip.
                    if (conn != null && conn.State != ConnectionState.Open)
                    {
                        try
                        {
                            conn.Open();
                        }
                        catch (Exception ex1)
                        {
                            // Open failures are only logged; the caller learns of them through the
                            // false result of IsConnected.
                            SystemLogger.Default.Write(ex1);
                        }
                    }
                }
            });

            // The callback calls EndInvoke on the handler passed as the async state, which
            // completes the asynchronous call as the BeginInvoke pattern requires.
            AsyncCallback wait = (IAsyncResult ar) =>
            {
                (ar.AsyncState as TestConnectHandler).EndInvoke(ar);
            };


            // WaitOne(1000) returns after one second even if the open has not finished. Its
            // boolean result is ignored, and the connection state alone decides the answer.
            handler.BeginInvoke(m_SqlConnetion, wait, handler).AsyncWaitHandle.WaitOne(1000);

            return IsConnected;
        }
      
        /// <summary>
        /// Delegate type that gives the open attempt a BeginInvoke/EndInvoke pair to run
        /// asynchronously.
        /// </summary>
        private delegate void TestConnectHandler(DbConnection conn);        
        #endregion

        #region 销毁对象
        /// <summary>
        /// 析构函数
        /// </summary>
        ~SqlDataAccess()
        {
            // The finalizer and Dispose both run Destroy. Because Destroy nulls each field,
            // whichever runs second finds nothing left to release.
            Destroy();
        }

        /// <summary>
        /// 销毁对象
        /// </summary>
        private void Destroy()
        {
            // Each of the four objects is released in its own try/catch, with a finally that nulls
            // the field, so a failure on one is logged and the rest are still released. The
            // connection goes first; closing a connection with a pending local transaction rolls
            // that transaction back in ADO.NET.
            if (m_SqlConnetion != null)
            {
                try
                {
                    m_SqlConnetion.Close();
                    m_SqlConnetion.Dispose();
                }
                catch (Exception ex)
                {
                    SystemLogger.Default.Write(ex);
                }
                finally
                {
                    // A null connection afterwards is what makes PrepareCommand raise
                    // ObjectDisposedException and makes IsConnected return false.
                    m_SqlConnetion = null;
                }
            }

            if (m_SqlCommand != null)
            {
                try
                {
                    // Parameters are cleared before disposal so the command drops its references
                    // to the last bound values.
                    m_SqlCommand.Parameters.Clear();
                    m_SqlCommand.Dispose();
                }
                catch (Exception ex)
                {
                    SystemLogger.Default.Write(ex);
                }
                finally
                {
                    // With the command null, both accessors of CommandTimeout throw
                    // ObjectDisposedException.
                    m_SqlCommand = null;
                }
            }

            if (m_SqlTransaction != null)
            {
                try
                {
                    // The transaction object is disposed without Commit, so any uncommitted work
                    // started on this instance is not kept.
                    m_SqlTransaction.Dispose();
                }
                catch (Exception ex)
                {
                    SystemLogger.Default.Write(ex);
                }
                finally
                {
                    m_SqlTransaction = null;
                }
            }

            if (m_SqlDataAdapter != null)
            {
                try
                {
                    m_SqlDataAdapter.Dispose();
                }
                catch (Exception ex)
                {
                    SystemLogger.Default.Write(ex);
                }
                finally
                {
                    m_SqlDataAdapter = null;
                }
            }

            // Set last and unconditionally, so IsDisposed is true even when some release above
            // logged an exception.
            m_IsDisposed = true;
        }

        #endregion

        #region 内部属性

        /// <summary>
        /// 连接数据库（创建连接对象，初始化命令对象）
        /// </summary>
        private void PrepareCommand(CommandType cmdType, string strCmdText, Object[] objValues)
        {
            // Every query and execute method calls this first: it validates the text, opens the
            // connection, resets the shared command, attaches the current transaction and binds
            // values. Empty or null command text is rejected here, before the connection is
            // touched.
            if (string.IsNullOrEmpty(strCmdText) || strCmdText.Length <= 0)
            {
                throw new ArgumentNullException("strCmdText", "命令文本为空引用或空字符串！");
            }
            // A null connection means Destroy has run and the command and adapter are gone too, so
            // the call stops here with ObjectDisposedException.
            if (m_SqlConnetion == null)
            {
                throw new ObjectDisposedException("数据访问对象已经被释放");
            }
            // Opens lazily and then leaves the connection open. Only Destroy closes it again, so
            // one physical connection serves every call on this instance.
            if (m_SqlConnetion.State != ConnectionState.Open)
            {
                m_SqlConnetion.Open();
            }

            m_SqlCommand.CommandType = cmdType;

            m_SqlCommand.CommandText = strCmdText;

            // Clearing is required because the command object is reused; otherwise parameters from
            // the previous call would still be attached.
            m_SqlCommand.Parameters.Clear();
            // Each command is enlisted in the active transaction when there is one. SqlClient
            // requires a command on a connection with a pending local transaction to carry that
            // transaction, so the field must be set by BeginTransaction before the call and
            // cleared by Commit or Rollback after it.
            if (m_SqlTransaction != null)
            {
                m_SqlCommand.Transaction = m_SqlTransaction;
            }
            else
            {
                m_SqlCommand.Transaction = null;
            }

            // Stored procedures take their parameter list from the static cache keyed by procedure
            // name, falling back to asking the server; text commands go to the else branch.
            if (m_SqlCommand.CommandType == CommandType.StoredProcedure)
            {
                DbParameter[] cached = null;
                // The cache is static and shared by every instance in the process; the lock keeps
                // lookups and inserts from different threads from racing on the Dictionary.
                lock (m_ParamCache)
                {
                    m_ParamCache.TryGetValue(m_SqlCommand.CommandText, out cached);
                }
                if (cached != null)
                {
                    foreach (DbParameter p in cached)
                    {
                        // Clones are added instead of the cached objects, because an ADO.NET
                        // parameter can belong to only one collection and the cached array must
                        // stay unchanged for later calls. The value is reset so nothing carries
                        // over from the cached template.
                        DbParameter para = (p as ICloneable).Clone() as DbParameter;
                        para.Value = null;
                        m_SqlCommand.Parameters.Add(para);
                    }
                }
                else
                {
                    // On a cache miss the list is derived from the server. For SQL Server this
                    // yields the return value as the first parameter, followed by the procedure's
                    // declared parameters in order.
                    ProviderTypes _type = DataBaseProviderType;
                    switch (_type)
                    {
                        case ProviderTypes.Default:
                        case ProviderTypes.SqlServer:
                            // DeriveParameters needs the open connection and a round trip to the
                            // server, which is the cost the cache avoids on later calls. The cast
                            // works because these provider values use SqlClientFactory.
                            SqlCommandBuilder.DeriveParameters(m_SqlCommand as SqlCommand);
                            break;
                        case ProviderTypes.SQLite:
                            // SQLite has no stored procedures, so this path throws before anything
                            // is cached.
                            throw new NotSupportedException("SQLite不支持存储过程");
                    }


                    // The derived parameters are cloned into the cache array, so later calls that
                    // set values on the command cannot change the cached templates.
                    DbParameter[] ps = new DbParameter[m_SqlCommand.Parameters.Count];
                    for (int index = 0; index < m_SqlCommand.Parameters.Count; index++)
                    {
                        DbParameter p = (m_SqlCommand.Parameters[index] as ICloneable).Clone() as DbParameter;
                        ps[index] = p;
                    }
                    lock (m_ParamCache)
                    {
                        // Two threads can miss the cache for the same name at once. The
                        // ContainsKey check lets the first insert win and discards the second
                        // copy, so Add never throws on a duplicate key. The key is the procedure
                        // name only, so the same cached list serves every instance and connection
                        // string that calls a procedure of that name.
                        if (!m_ParamCache.ContainsKey(m_SqlCommand.CommandText))
                        {
                            m_ParamCache.Add(m_SqlCommand.CommandText, ps);
                        }
                    }
                }

                // Values fill parameters by position starting at index 1, skipping the return
                // value at index 0. Example: a procedure with a return value, @a, @b and @c called
                // with {10, 20} sets @a=10, @b=20 and @c=DBNull. More values than the procedure
                // has non-return parameters makes the indexer throw. Null elements are assigned as
                // null, not turned into DBNull.
                if (objValues != null && objValues.Length > 0)
                {
                    for (int i = 0; i < objValues.Length; i++)
                    {
                        m_SqlCommand.Parameters[i + 1].Value = objValues[i];
                    }
                    // Every parameter after the last supplied value is set to DBNull, including
                    // output and input-output parameters.
                    for (int j = objValues.Length + 1; j < m_SqlCommand.Parameters.Count; j++)
                    {
                        m_SqlCommand.Parameters[j].Value = DBNull.Value;
                    }
                }
                else
                {
                    // With null or an empty array, every parameter, including the return value, is
                    // reset to DBNull.
                    for (int j = 0; j < m_SqlCommand.Parameters.Count; j++)
                    {
                        m_SqlCommand.Parameters[j].Value = DBNull.Value;
                    }
                }

            }
            else
            {
                // Text commands are rewritten only when values are given. With null or an empty
                // array the text is sent exactly as written, so any {n} placeholders would reach
                // the server unchanged.
                if (objValues != null && objValues.Length > 0)
                {
                    string strSqlText = string.Empty;
                    DbParameter[] ps = null;
                    // BuildQueryText returns the rewritten text and one parameter per value;
                    // strCmdText itself is left as it was.
                    BuildQueryText(strCmdText, objValues, out strSqlText, out ps);
                    m_SqlCommand.CommandText = strSqlText;
                    m_SqlCommand.Parameters.AddRange(ps);
                }
            }
        }
        /// <summary>
        /// 根据参数动态创建SQL中的查询变量
        /// </summary>
        /// <param name="strSrcSqlText"></param>
        /// <param name="objValues"></param>
        /// <param name="strSqlText"></param>
        /// <param name="ps"></param>
        private void BuildQueryText(string strSrcSqlText, Object[] objValues, out string strSqlText, out DbParameter[] ps)
        {
            // Replaces each {i} placeholder with a parameter name @Pi and creates a matching
            // parameter holding the i-th value. Example: "SELECT col1 FROM t WHERE id={0} AND
            // name={1}" with {7, null} becomes "SELECT col1 FROM t WHERE id=@P0 AND name=@P1",
            // with @P0=7 and @P1=DBNull. Values never enter the SQL text; only the generated names
            // do.
            strSqlText = strSrcSqlText;
            ps = new DbParameter[objValues.Length];
            string[] strSqlParams = new string[objValues.Length];
            for (int i = 0; i < objValues.Length; i++)
            {
                string strp = "@P" + i;
                strSqlParams[i] = strp;
                // Parameters are created by the shared command so their type matches the provider
                // in use.
                DbParameter p = m_SqlCommand.CreateParameter();
                p.ParameterName = strp;
                // A C# null is mapped to DBNull so the parameter is sent as SQL NULL.
                if (objValues[i] == null)
                {
                    p.Value = DBNull.Value;
                }
                else
                {
                    p.Value = objValues[i];
                }
                ps[i] = p;
            }

            // string.Format substitutes the names, so its rules apply to the SQL. Literal braces
            // must be doubled, and a placeholder index at or above the number of values throws
            // FormatException. Values whose index never appears in the text still become
            // parameters.
            strSqlText = string.Format(strSrcSqlText, strSqlParams);
        }
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public string ConnectionString
        {
            get { return m_ConnectionString; }
        }
        #endregion

        #region 查询
        /// <summary>
        /// 执行带参数的[SELECT]SQL语句，返回一个DataTable结果集
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <returns></returns>
        public DataTable GetDataTable(string strSqlText)
        {
            // Passes no values, so the text runs exactly as given, without placeholder rewriting.
            this.PrepareCommand(CommandType.Text, strSqlText, null);
            DataTable dataTable = new DataTable();
            // Fill uses the adapter's SelectCommand, which is the command PrepareCommand just
            // configured. The connection is already open, so Fill leaves it open afterwards.
            this.m_SqlDataAdapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// 执行返回单一结果集的存储过程（有关返回参数）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <returns></returns>
        public DataTable GetDataTableByProc(string strSpName)
        {
            // With no values, PrepareCommand sets every derived parameter to DBNull before the
            // procedure runs.
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, null);
            DataTable dataTable = new DataTable();
            this.m_SqlDataAdapter.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// 执行返回单一结果集的存储过程（有关返回参数，且只有一个输入参数）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValue">参数值</param>
        /// <returns></returns>
        public DataTable GetDataTableByProc(string strSpName, Object objValue)
        {
            // The single value becomes element 0 of the array and so binds to the first parameter
            // after the return value.
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, new object[]
			{
				objValue
			});
            DataTable dataTable = new DataTable();
            this.m_SqlDataAdapter.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// 执行返回单一结果集的存储过程（有关返回参数，全部或部分输入参数）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValues">参数值列表</param>
        /// <returns></returns>
        public DataTable GetDataTableByProc(string strSpName, Object[] objValues)
        {
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, objValues);
            DataTable dataTable = new DataTable();
            this.m_SqlDataAdapter.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// 将DataReader中的数据读入DataTable并关闭DataReader
        /// </summary>
        /// <param name="reader">数据读取器</param>
        /// <returns></returns>
        protected DataTable FillTable(DbDataReader reader)
        {
            // Copies a reader into a new DataTable. Columns are named and typed from the reader's
            // field metadata, every row is read with GetValues and added in order, and the reader
            // is closed at the end. Two result columns with the same name make Columns.Add throw
            // DuplicateNameException.
            DataTable dt = new DataTable();
            for (int fieldCount = 0; fieldCount < reader.FieldCount; fieldCount++)
            {
                dt.Columns.Add(reader.GetName(fieldCount), reader.GetFieldType(fieldCount));
            }

            while (reader.Read())
            {
                // A fresh array is used per row because DataRowCollection.Add copies the values
                // into a new row; only the reader's current result set is read.
                Object[] values = new object[reader.FieldCount];
                reader.GetValues(values);
                dt.Rows.Add(values);
            }

            // Closing here frees the shared connection for the next command; the caller must not
            // use the reader afterwards.
            reader.Close();

            return dt;
        }
        /// <summary>
        /// 执行带参数的[SELECT]SQL语句，返回一个DataSet结果集
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <returns></returns>
        public DataSet GetDataSet(string strSqlText)
        {
            this.PrepareCommand(CommandType.Text, strSqlText, null);
            DataSet dataSet = new DataSet();
            // Filling a DataSet creates one table for each result set the batch returns, in the
            // order they arrive.
            this.m_SqlDataAdapter.Fill(dataSet);
            return dataSet;
        }
        /// <summary>
        /// 执行返回多结果集的存储过程（有关返回参数）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <returns></returns>
        public DataSet GetDataSetByProc(string strSpName)
        {
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, null);
            DataSet dataSet = new DataSet();
            this.m_SqlDataAdapter.Fill(dataSet);
            return dataSet;
        }
        /// <summary>
        /// 执行返回多结果集的存储过程（有关返回参数，有一个输入参数）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValue">参数值</param>
        /// <returns></returns>
        public DataSet GetDataSetByProc(string strSpName, Object objValue)
        {
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, new object[]
			{
				objValue
			});
            DataSet dataSet = new DataSet();
            this.m_SqlDataAdapter.Fill(dataSet);
            return dataSet;
        }
        /// <summary>
        /// 执行返回多结果集的存储过程（有关返回参数，全部或部分输入参数）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValues">参数值列表</param>
        /// <returns></returns>
        public DataSet GetDataSetByProc(string strSpName, Object[] objValues)
        {
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, objValues);
            DataSet dataSet = new DataSet();
            this.m_SqlDataAdapter.Fill(dataSet);
            return dataSet;
        }
        /// <summary>
        /// 返回带参数的[SELECT]SQL语句的查询结果的第一条记录的第一个字段
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <returns></returns>
        public object GetSingleValue(string strSqlText)
        {
            this.PrepareCommand(CommandType.Text, strSqlText, null);
            // ExecuteScalar returns the first column of the first row, null when there are no
            // rows, and DBNull when that cell is NULL. ChangeType later maps both null and DBNull
            // to an empty Nullable.
            object result = this.m_SqlCommand.ExecuteScalar();
            return result;
        }

        /// <summary>
        /// 执行带"Return"返回值的存储过程，返回Return返回值
        /// </summary>
        /// <param name="strSpName">存储过程名(存储过程中必须带有"Return"返回值)</param>
        /// <returns></returns>
        public object GetSingleValueByProc(string strSpName)
        {
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, null);
            // ExecuteNonQuery runs the procedure so that output and return values are written back
            // into the command's parameters.
            this.m_SqlCommand.ExecuteNonQuery();
            // Returns the value of the first parameter whose direction is not Input; with a SQL
            // Server derived list that is the return value at index 0. The result is null only
            // when every parameter is Input.
            for (int i = 0; i < this.m_SqlCommand.Parameters.Count; i++)
            {
                if (this.m_SqlCommand.Parameters[i].Direction != ParameterDirection.Input)
                {
                    return this.m_SqlCommand.Parameters[i].Value;
                }
            }
            return null;
        }
        /// <summary>
        /// 执行带输入参数和"Return"返回值的存储过程，返回存储过程返回值
        /// </summary>
        /// <param name="strSpName">存储过程名(存储过程中必须带有"Return"返回值)</param>
        /// <param name="objValue">存储过程的状态值</param>
        /// <returns></returns>
        public object GetSingleValueByProc(string strSpName, Object objValue)
        {
            // Routes through the array overload, so the single value binds to the first parameter
            // after the return value.
            return this.GetSingleValueByProc(strSpName, new object[]
			{
				objValue
			});
        }
        /// <summary>
        /// 执行带输入参数和"Return"返回值的存储过程，返回存储过程返回值
        /// </summary>
        /// <param name="strSpName">存储过程名(存储过程中必须带有"Return"返回值)</param>
        /// <param name="objValues">参数值列表</param>
        /// <returns></returns>
        public object GetSingleValueByProc(string strSpName, Object[] objValues)
        {
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, objValues);
            this.m_SqlCommand.ExecuteNonQuery();
            // Same lookup as the parameterless overload: the first non-Input parameter, normally
            // the return value, wins even when output parameters follow it.
            for (int i = 0; i < this.m_SqlCommand.Parameters.Count; i++)
            {
                if (this.m_SqlCommand.Parameters[i].Direction != ParameterDirection.Input)
                {
                    return this.m_SqlCommand.Parameters[i].Value;
                }
            }
            return null;
        }

        /// <summary>
        /// 执行返回带返回值和输出参数（无输入参数）的存储过程，返回一个List'object'集合
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <returns></returns>
        public List<object> GetValuesByProc(string strSpName)
        {
            // Collects outputs after the procedure runs. Every non-Input parameter from index 1
            // onward is added in declaration order, and parameter 0 is appended last. Example:
            // return value, @a input, @b output and @c input-output give [@b, @c, return value].
            List<object> objValues = null;
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, null);
            this.m_SqlCommand.ExecuteNonQuery();
            objValues = new List<object>();
            // Starting at 1 keeps the return value out of the loop so it can be placed at the end
            // of the list.
            for (int i = 1; i < this.m_SqlCommand.Parameters.Count; i++)
            {
                if (this.m_SqlCommand.Parameters[i].Direction != ParameterDirection.Input)
                {
                    objValues.Add(this.m_SqlCommand.Parameters[i].Value);
                }
            }
            // Index 0 is read unconditionally, so the command must hold at least one parameter; an
            // empty collection makes the indexer throw.
            objValues.Add(this.m_SqlCommand.Parameters[0].Value);
            return objValues;
        }
        /// <summary>
        /// 执行返回带返回值和输出参数（带输出参数且只有一个输入参数）的存储过程
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValue">参数值</param>
        /// <returns></returns>
        public List<object> GetValuesByProc(string strSpName, Object objValue)
        {
            // Wraps the value so it binds by position, exactly as in the array overload.
            return this.GetValuesByProc(strSpName, new object[]
			{
				objValue
			});
        }
        /// <summary>
        /// 执行返回带返回值和输出参数（带输出参数且部分或全部输入参数）的存储过程
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValues">参数值列表</param>
        /// <returns></returns>
        public List<object> GetValuesByProc(string strSpName, Object[] objValues)
        {
            List<object> objValues2 = null;
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, objValues);
            this.m_SqlCommand.ExecuteNonQuery();
            objValues2 = new List<object>();
            // Same ordering as the parameterless overload: outputs first in declaration order,
            // return value last.
            for (int i = 1; i < this.m_SqlCommand.Parameters.Count; i++)
            {
                if (this.m_SqlCommand.Parameters[i].Direction != ParameterDirection.Input)
                {
                    objValues2.Add(this.m_SqlCommand.Parameters[i].Value);
                }
            }
            objValues2.Add(this.m_SqlCommand.Parameters[0].Value);
            return objValues2;
        }
        #endregion

        #region 执行Sql

        /// <summary>
        /// 执行带参数的[INSERT/UPDATE/DELETER]SQL语句，返回受影响的行数
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <returns></returns>
        public int ExecuteSql(string strSqlText)
        {
            // Runs the text as written and returns the count ExecuteNonQuery reports.
            this.PrepareCommand(CommandType.Text, strSqlText, null);
            return this.m_SqlCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// 执行批量SQL语句，返回受影响的行数
        /// </summary>
        /// <param name="listSqlText">一组SQL语句（无参数）</param>
        /// <returns></returns>
        public int ExecuteSql(List<string> listSqlText)
        {
            // Joins the statements into one batch, with a semicolon and two spaces after each.
            // Example: ["UPDATE a", "DELETE b"] becomes "UPDATE a;  DELETE b;" after trimming and
            // runs as a single command.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < listSqlText.Count; i++)
            {
                sb.Append(listSqlText[i]);
                sb.Append(";  ");
            }

            // Trim removes the trailing spaces. Only an empty list produces empty text, which
            // returns -1 without touching the database; empty entries still leave their semicolons
            // behind.
            string strSqlText = sb.ToString().Trim();
            if (strSqlText.Length <= 0)
            {
                return -1;
            }

            PrepareCommand(CommandType.Text, strSqlText, null);
            // The provider reports one count for the whole batch, not one per statement.
            return m_SqlCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// 在事务中执行批量SQL语句
        /// 注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"
        /// </summary>
        /// <param name="listSqlText">一组SQL语句（无参数）</param>
        /// <returns></returns>
        public int ExecuteSqlInTransaction(List<String> listSqlText)
        {
            // Builds the same batch text as ExecuteSql(List) and runs it inside a transaction of
            // its own. On success it commits and returns the affected-row count; on any failure it
            // logs, rolls back what it started and returns -1, so exceptions never reach the
            // caller.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < listSqlText.Count; i++)
            {
                sb.Append(listSqlText[i]);
                sb.Append(";  ");
            }

            string strSqlText = sb.ToString().Trim();
            if (strSqlText.Length <= 0)
            {
                return -1;
            }
            int iReturn = 1;
            // Records that this call opened the transaction. If BeginTransaction throws because a
            // transaction is already active, this stays false and the catch leaves the caller's
            // transaction alone.
            bool started = false;
            try
            {
                this.BeginTransaction();
                started = true;
                this.PrepareCommand(CommandType.Text, strSqlText, null);
                iReturn = this.m_SqlCommand.ExecuteNonQuery();
                this.CommitTransaction();
            }
            catch (Exception ex)
            {
                SystemLogger.Default.Write(ex);
                // IsStarted is checked again because CommitTransaction clears the field only after
                // Commit succeeds. If Commit itself threw, the field is still set and rollback is
                // attempted.
                if (started && this.IsStarted)
                {
                    try
                    {
                        this.RollbackTransaction();
                    }
                    catch (Exception ex2)
                    {
                        SystemLogger.Default.Write(ex2);
                        // When rollback fails, the field is cleared anyway so IsStarted turns
                        // false and a later BeginTransaction is not blocked by the failed
                        // transaction.
                        m_SqlTransaction = null;
                    }
                }
                return -1;
            }

            return iReturn;
        }
        /// <summary>
        /// 执行不带输入参数且不带返回状态的存储过程,返回受影响的行数
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <returns></returns>
        public int ExecuteProc(string strSpName)
        {
            // Returns what ExecuteNonQuery reports for the procedure. Output values are written
            // into the command's parameters but are not returned by this method.
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, null);
            return this.m_SqlCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// 执行带一个输入参数的存储过程,返回受影响的行数（不带返回状态）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValue">参数</param>
        /// <returns></returns>
        public int ExecuteProc(string strSpName, Object objValue)
        {
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, new object[]
			{
				objValue
			});
            return this.m_SqlCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// 执行带多个输入参数的存储过程,返回受影响的行数（不带返回状态）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValues">参数列表</param>
        /// <returns></returns>
        public int ExecuteProc(string strSpName, Object[] objValues)
        {
            // Values bind by position after the return value, and parameters with no value are
            // sent as DBNull.
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, objValues);
            return this.m_SqlCommand.ExecuteNonQuery();
        }
        #endregion

        #region 文件
        /// <summary>
        /// 保存文件，返回是否保存成功
        /// </summary>
        /// <param name="strSqlText">文件保存文本</param>
        /// <param name="strColumnName">文件大字符数据保存字段</param>
        /// <param name="buffer">解析后的进制数据</param>
        /// <returns></returns>
        public bool SaveFile(string strSqlText, string strColumnName, byte[] buffer)
        {
            // Runs the text without placeholder rewriting, then adds one binary parameter named
            // "@" plus the column name, so the SQL must refer to the data by that name. Example:
            // column "Photo" needs "@Photo" in the text.
            this.PrepareCommand(CommandType.Text, strSqlText, null);
            DbParameter p = this.m_SqlCommand.CreateParameter();
            p.ParameterName = "@" + strColumnName;
            p.DbType = DbType.Binary;
            // Size is the buffer length so the whole array is sent; a null buffer throws here,
            // after the connection is opened but before the SQL runs.
            p.Size = buffer.Length;
            p.SourceColumn = strColumnName;
            p.Value = buffer;
            this.m_SqlCommand.Parameters.Add(p);
            this.m_SqlCommand.ExecuteNonQuery();
            // True whenever ExecuteNonQuery returns; the affected-row count is not checked, and
            // failures surface as exceptions.
            return true;
        }
        /// <summary>
        /// 保存文件，返回是否保存成功
        /// </summary>
        /// <param name="strSqlText">文件保存文本</param>
        /// <param name="listColumnName">文件大字段数据保存的多个字段名称</param>
        /// <param name="listBuffer">解析后的进制数据列表，注：该参数必须与"listColumnName"对应使用</param>
        /// <returns></returns>
        public bool SaveFile(string strSqlText, List<string> listColumnName, List<byte[]> listBuffer)
        {
            // Null lists, or lists of different lengths, return false before the connection is
            // opened or any SQL runs.
            if (listColumnName == null || listBuffer == null)
            {
                return false;
            }
            if (listColumnName.Count != listBuffer.Count)
            {
                return false;
            }
            this.PrepareCommand(CommandType.Text, strSqlText, null);
            // Pairs names and buffers by index, so listColumnName[i] names the parameter for
            // listBuffer[i]; each pair follows the same naming rule as the single-file overload.
            for (int i = 0; i < listColumnName.Count; i++)
            {
                byte[] buffer = listBuffer[i];
                string strColumnName = listColumnName[i];
                DbParameter p = this.m_SqlCommand.CreateParameter();
                p.ParameterName = "@" + strColumnName;
                p.DbType = DbType.Binary;
                p.Size = buffer.Length;
                p.SourceColumn = strColumnName;
                p.Value = buffer;
                this.m_SqlCommand.Parameters.Add(p);
            }
            this.m_SqlCommand.ExecuteNonQuery();
            return true;
        }
        #endregion

        #region 查询
        /// <summary>
        /// 执行带一个参数的[SELECT]SQL语句，返回一个DataTable结果集
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValue"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string strSqlText, Object objValue)
        {
            // A single value goes through the array overload, so the text must contain {0} and the
            // value is bound as @P0.
            return this.GetDataTable(strSqlText, new object[]
			{
				objValue
			});
        }
        /// <summary>
        /// 执行带多个参数的[SELECT]SQL语句，返回一个DataTable结果集
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValues"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string strSqlText, Object[] objValues)
        {
            // Placeholders {0}, {1} ... are rewritten to @P0, @P1 ... before Fill runs.
            this.PrepareCommand(CommandType.Text, strSqlText, objValues);
            DataTable dataTable = new DataTable();
            this.m_SqlDataAdapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// 执行带一个参数的[SELECT]SQL语句，返回一个DataSet结果集
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValue"></param>
        /// <returns></returns>
        public DataSet GetDataSet(string strSqlText, Object objValue)
        {
            return this.GetDataSet(strSqlText, new object[]
			{
				objValue
			});
        }
        /// <summary>
        /// 执行带多个参数的[SELECT]SQL语句，返回一个DataSet结果集
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValues"></param>
        /// <returns></returns>
        public DataSet GetDataSet(string strSqlText, Object[] objValues)
        {
            // Same rewriting as GetDataTable; each result set becomes its own table in the
            // returned DataSet.
            this.PrepareCommand(CommandType.Text, strSqlText, objValues);
            DataSet dataSet = new DataSet();
            this.m_SqlDataAdapter.Fill(dataSet);
            return dataSet;
        }
        /// <summary>
        /// 执行带一个参数的[SELECT]SQL语句，返回该语句返回结果的第一行的第一个字段值
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValue"></param>
        /// <returns></returns>
        public object GetSingleValue(string strSqlText, Object objValue)
        {
            return this.GetSingleValue(strSqlText, new object[]
			{
				objValue
			});
        }
        /// <summary>
        /// 执行带多个参数的[SELECT]SQL语句，返回该语句返回结果的第一行的第一个字段值
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValues"></param>
        /// <returns></returns>
        public object GetSingleValue(string strSqlText, Object[] objValues)
        {
            // Same null and DBNull results as the unparameterized GetSingleValue, after the
            // placeholder rewriting.
            this.PrepareCommand(CommandType.Text, strSqlText, objValues);
            return this.m_SqlCommand.ExecuteScalar();
        }
        #endregion

        #region 执行Sql
        /// <summary>
        /// 执行只带一个参数的[INSERT/UPDATE/DELETER]SQL语句,返回受影响的行数
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValue">参数</param>
        /// <returns></returns>
        public int ExecuteSql(string strSqlText, Object objValue)
        {
            return this.ExecuteSql(strSqlText, new object[]
			{
				objValue
			});
        }
        /// <summary>
        /// 执行带多个参数的[INSERT/UPDATE/DELETER]SQL语句,返回受影响的行数
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValues">参数列表</param>
        /// <returns></returns>
        public int ExecuteSql(string strSqlText, Object[] objValues)
        {
            // Returns the affected-row count after {n} placeholders have been turned into @Pn
            // parameters.
            this.PrepareCommand(CommandType.Text, strSqlText, objValues);
            return this.m_SqlCommand.ExecuteNonQuery();
        }
        #endregion

        #region 马甲
        /// <summary>
        /// 执行带多个参数[List]的[SELECT]SQL语句，返回一个DataTable结果集
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValues"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string strSqlText, List<Object> objValues)
        {
            // The List and ArrayList overloads copy the values to an array and delegate; a null
            // list throws NullReferenceException from ToArray before any database work.
            return GetDataTable(strSqlText, objValues.ToArray());
        }
        /// <summary>
        ///  执行带多个参数[ArrayList]的[SELECT]SQL语句，返回一个DataTable结果集
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValues"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string strSqlText, ArrayList objValues)
        {
            return this.GetDataTable(strSqlText, objValues.ToArray());
        }
        /// <summary>
        /// 执行返回单一结果集的存储过程（且只有多个输入参数）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValues">参数列表</param>
        /// <returns></returns>
        public DataTable GetDataTableByProc(string strSpName, List<Object> objValues)
        {
            // Copied values bind by position after the return value, as in the array overload.
            return GetDataTableByProc(strSpName, objValues.ToArray());
        }
        /// <summary>
        /// 执行返回单一结果集的存储过程（且只有多个输入参数）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValues">参数列表</param>
        /// <returns></returns>
        public DataTable GetDataTableByProc(string strSpName, ArrayList objValues)
        {
            return this.GetDataTableByProc(strSpName, objValues.ToArray());
        }

        /// <summary>
        /// 执行带多个参数[List]的[SELECT]SQL语句，返回一个DataSet结果集
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValues">参数列表</param>
        /// <returns></returns>
        public DataSet GetDataSet(string strSqlText, List<Object> objValues)
        {
            return this.GetDataSet(strSqlText, objValues.ToArray());
        }
        /// <summary> 
        ///  执行带多个参数[ArrayList]的[SELECT]SQL语句，返回一个DataSet结果集
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValues">参数列表</param>
        /// <returns></returns>
        public DataSet GetDataSet(string strSqlText, ArrayList objValues)
        {
            return this.GetDataSet(strSqlText, objValues.ToArray());
        }
        /// <summary>
        /// 执行返回多结果集的存储过程（且只有多个输入参数）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValues">参数列表</param>
        /// <returns></returns>
        public DataSet GetDataSetByProc(string strSpName, List<Object> objValues)
        {
            // The element order of the list decides which procedure parameter each value binds to.
            return this.GetDataSetByProc(strSpName, objValues.ToArray());
        }
        /// <summary>
        ///  执行返回多结果集的存储过程（且只有多个输入参数）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValues">参数列表</param>
        /// <returns></returns>
        public DataSet GetDataSetByProc(string strSpName, ArrayList objValues)
        {
            return this.GetDataSetByProc(strSpName, objValues.ToArray());
        }
        /// <summary>
        /// 执行带多个参数[List]的[SELECT]SQL语句，返回结果集中的第一行的第一列的值
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValues">参数列表</param>
        /// <returns></returns>
        public object GetSingleValue(string strSqlText, List<Object> objValues)
        {
            return this.GetSingleValue(strSqlText, objValues.ToArray());
        }
        /// <summary>
        ///  执行带多个参数[ArrayList]的[SELECT]SQL语句，返回结果集中的第一行的第一列的值
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValues">参数列表</param>
        /// <returns></returns>
        public object GetSingleValue(string strSqlText, ArrayList objValues)
        {
            return this.GetSingleValue(strSqlText, objValues.ToArray());
        }
        /// <summary>
        /// 执行带返回值和输入参数的存储过程,返回参数值
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValues">参数列表</param>
        /// <returns></returns>
        public object GetSingleValueByProc(string strSpName, List<Object> objValues)
        {
            return this.GetSingleValueByProc(strSpName, objValues.ToArray());
        }
        /// <summary>
        /// 执行带返回值和输入参数的存储过程,返回参数值
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValues">参数列表</param>
        /// <returns></returns>
        public object GetSingleValueByProc(string strSpName, ArrayList objValues)
        {
            // The result is the first non-Input parameter after execution, as in the array
            // overload.
            return this.GetSingleValueByProc(strSpName, objValues.ToArray());
        }
        /// <summary>
        /// 执行返回带返回值和输出参数的存储过程
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValues">参数列表</param>
        /// <returns></returns>
        public List<object> GetValuesByProc(string strSpName, List<Object> objValues)
        {
            return this.GetValuesByProc(strSpName, objValues.ToArray());
        }
        /// <summary>
        /// 执行返回带返回值和输出参数的存储过程
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValues">参数列表</param>
        /// <returns></returns>
        public List<object> GetValuesByProc(string strSpName, ArrayList objValues)
        {
            // Outputs come first in declaration order and the return value last, as in the array
            // overload.
            return this.GetValuesByProc(strSpName, objValues.ToArray());
        }

        /// <summary>
        /// 执行带多个参数[List]的[INSERT/UPDATE/DELETER]SQL语句,返回受影响的行数
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValues">参数列表</param>
        /// <returns></returns>
        public int ExecuteSql(string strSqlText, List<Object> objValues)
        {
            return this.ExecuteSql(strSqlText, objValues.ToArray());
        }
        /// <summary>
        /// 执行带多个参数[ArrayList]的[INSERT/UPDATE/DELETER]SQL语句,返回受影响的行数
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValues">参数列表</param>
        /// <returns></returns>
        public int ExecuteSql(string strSqlText, ArrayList objValues)
        {
            return this.ExecuteSql(strSqlText, objValues.ToArray());
        }
        /// <summary>
        /// 执行带多个输入参数[List]的存储过程,返回受影响的行数（不带返回状态）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValues">参数列表</param>
        /// <returns></returns>
        public int ExecuteProc(string strSpName, List<Object> objValues)
        {
            // Missing trailing values are sent as DBNull, because the array overload fills every
            // unmatched parameter that way.
            return this.ExecuteProc(strSpName, objValues.ToArray());
        }
        /// <summary>
        /// 执行带多个输入参数[ArrayList]的存储过程,返回受影响的行数（不带返回状态）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValues">参数列表</param>
        /// <returns></returns>
        public int ExecuteProc(string strSpName, ArrayList objValues)
        {
            return this.ExecuteProc(strSpName, objValues.ToArray());
        }
        #endregion

        #region 事务处理
        /// <summary>
        /// 是否已经启动了事务
        /// </summary>
        public bool IsStarted
        {
            get
            {
                // True between a successful BeginTransaction and a successful Commit or Rollback;
                // while it holds, PrepareCommand attaches the transaction to each command.
                return null != m_SqlTransaction;
            }
        }
        /// <summary>
        /// 开始一个事务
        /// </summary>
        public void BeginTransaction()
        {
            // Opens the connection if needed, because a transaction can only begin on an open
            // connection.
            if (m_SqlConnetion.State != ConnectionState.Open)
            {
                m_SqlConnetion.Open();
            }

            // One transaction per instance: a second BeginTransaction before Commit or Rollback
            // throws instead of nesting.
            if (m_SqlTransaction == null)
            {
                m_SqlTransaction = m_SqlConnetion.BeginTransaction();
            }
            else
            {
                throw new Exception("事务已经开始,无法在同一连接上再次启动事务！");
            }
        }

        /// <summary>
        /// 以指定的隔离级别开始一个事务
        /// </summary>
        /// <param name="isolationLevel"></param>
        public void BeginTransaction(IsolationLevel isolationLevel)
        {
            if (m_SqlConnetion.State != ConnectionState.Open)
            {
                m_SqlConnetion.Open();
            }

            if (m_SqlTransaction == null)
            {
                // Same rules as the parameterless overload, with the isolation level passed
                // through to the provider.
                m_SqlTransaction = m_SqlConnetion.BeginTransaction(isolationLevel);
            }
            else
            {
                throw new Exception("事务已经开始,无法在同一连接上再次启动事务！");
            }
        }
        /// <summary>
        /// 提交事务
        /// </summary>
        public void CommitTransaction()
        {
            if (m_SqlTransaction != null)
            {
                // The field is cleared only after Commit returns. If Commit throws, IsStarted
                // stays true so the caller can still roll back.
                m_SqlTransaction.Commit();
                m_SqlTransaction = null;
            }
            else
            {
                // Committing when no transaction is active is an error, not a no-op.
                throw new Exception("事务尚未开始,没有可用的事务用于提交！");
            }
        }

        /// <summary>
        /// 回滚（终止）事务
        /// </summary>
        public void RollbackTransaction()
        {
            if (m_SqlTransaction != null)
            {
                // Clearing the field after Rollback lets the next PrepareCommand run without a
                // transaction and lets BeginTransaction start a new one.
                m_SqlTransaction.Rollback();
                m_SqlTransaction = null;
            }
            else
            {
                throw new Exception("事务尚未开始,没有可用的事务用于回滚！");
            }
        }
        #endregion

        #region IDataAccess 成员
        /// <summary>
        /// 返回和数据库建立连接通信Dll操作
        /// </summary>
        public IDataAccess DataAccess
        {
            get
            {
                // Returns this instance itself, so callers holding the interface reach the same
                // connection, command and transaction state.
                return this;
            }
        }
        #endregion

        #region IDisposable 成员

        /// <summary>
        /// Releases every ADO.NET object through Destroy; afterwards, methods that reach
        /// PrepareCommand throw ObjectDisposedException.
        /// </summary>
        public virtual void Dispose()
        {
            this.Destroy();
        }

        #endregion
        /// <summary>
        ///  执行带多个参数的[SELECT]SQL语句，返回一个DataTable结果集
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValue1"></param>
        /// <param name="objValue2"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string strSqlText, Object objValue1, Object objValue2)
        {
            // The two- and three-value overloads from here on build an object array in argument
            // order and delegate, so objValue1 maps to {0} in text or to the first non-return
            // procedure parameter.
            return this.GetDataTable(strSqlText, new object[]
			{
				objValue1,
				objValue2
			});
        }
        /// <summary>
        /// 执行带多个参数的[SELECT]SQL语句，返回一个DataTable结果集
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValue1"></param>
        /// <param name="objValue2"></param>
        /// <param name="objValue3"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string strSqlText, Object objValue1, Object objValue2, Object objValue3)
        {
            return this.GetDataTable(strSqlText, new object[]
			{
				objValue1,
				objValue2,
				objValue3
			});
        }
        /// <summary>
        /// 执行返回单一结果集的存储过程（带有两个输入参数）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValue1">参数值</param>
        /// <param name="objValue2">参数值</param>
        /// <returns></returns>
        public DataTable GetDataTableByProc(string strSpName, Object objValue1, Object objValue2)
        {
            // objValue1 and objValue2 fill the first two parameters after the return value; the
            // rest are sent as DBNull.
            return this.GetDataTableByProc(strSpName, new object[]
			{
				objValue1,
				objValue2
			});
        }
        /// <summary>
        /// 执行返回单一结果集的存储过程（带有多个输入参数）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValue1">参数值</param>
        /// <param name="objValue2">参数值</param>
        /// <param name="objValue3">参数值</param>
        /// <returns></returns>
        public DataTable GetDataTableByProc(string strSpName, Object objValue1, Object objValue2, Object objValue3)
        {
            return this.GetDataTableByProc(strSpName, new object[]
			{
				objValue1,
				objValue2,
				objValue3
			});
        }
        /// <summary>
        /// 执行带两个参数的[SELECT]SQL语句，返回一个DataSet结果集
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValue1"></param>
        /// <param name="objValue2"></param>
        /// <returns></returns>
        public DataSet GetDataSet(string strSqlText, Object objValue1, Object objValue2)
        {
            return this.GetDataSet(strSqlText, new object[]
			{
				objValue1,
				objValue2
			});
        }
        /// <summary>
        /// 执行带多个参数的[SELECT]SQL语句，返回一个DataSet结果集
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValue1"></param>
        /// <param name="objValue2"></param>
        /// <param name="objValue3"></param>
        /// <returns></returns>
        public DataSet GetDataSet(string strSqlText, Object objValue1, Object objValue2, Object objValue3)
        {
            return this.GetDataSet(strSqlText, new object[]
			{
				objValue1,
				objValue2,
				objValue3
			});
        }
        /// <summary>
        /// 执行带参数的存储过程（有查询结果，且有两个输入参数）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValue1">参数值</param>
        /// <param name="objValue2">参数值</param>
        /// <returns></returns>
        public DataSet GetDataSetByProc(string strSpName, Object objValue1, Object objValue2)
        {
            // Each value binds positionally to the procedure's declared parameters, skipping the
            // return value.
            return this.GetDataSetByProc(strSpName, new object[]
			{
				objValue1,
				objValue2
			});
        }
        /// <summary>
        /// 执行带参数的存储过程（有查询结果，且只有多个输入参数）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValue1">参数值</param>
        /// <param name="objValue2">参数值</param>
        /// <param name="objValue3">参数值</param>
        /// <returns></returns>
        public DataSet GetDataSetByProc(string strSpName, Object objValue1, Object objValue2, Object objValue3)
        {
            return this.GetDataSetByProc(strSpName, new object[]
			{
				objValue1,
				objValue2,
				objValue3
			});
        }
        /// <summary>
        /// 执行带两个参数的[SELECT]SQL语句，返回该语句返回结果的第一行的第一个字段值
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValue1"></param>
        /// <param name="objValue2"></param>
        /// <returns></returns>
        public object GetSingleValue(string strSqlText, Object objValue1, Object objValue2)
        {
            return this.GetSingleValue(strSqlText, new object[]
			{
				objValue1,
				objValue2
			});
        }
        /// <summary>
        /// 执行带三个参数的[SELECT]SQL语句，返回该语句返回结果的第一行的第一个字段值
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValue1"></param>
        /// <param name="objValue2"></param>
        /// <param name="objValue3"></param>
        /// <returns></returns>
        public object GetSingleValue(string strSqlText, Object objValue1, Object objValue2, Object objValue3)
        {
            return this.GetSingleValue(strSqlText, new object[]
			{
				objValue1,
				objValue2,
				objValue3
			});
        }
        /// <summary>
        /// 执行带返回值和输入参数的存储过程，返回存储过程返回值
        /// </summary>
        /// <param name="strSpName">存储过程名(存储过程中必须带有"Return"返回值)</param>
        /// <param name="objValue1">参数值</param>
        /// <param name="objValue2">参数值</param>
        /// <returns></returns>
        public object GetSingleValueByProc(string strSpName, Object objValue1, Object objValue2)
        {
            // The result is the first non-Input parameter after execution, normally the return
            // value.
            return this.GetSingleValueByProc(strSpName, new object[]
			{
				objValue1,
				objValue2
			});
        }
        /// <summary>
        /// 执行带返回值和输入参数的存储过程，返回存储过程返回值
        /// </summary>
        /// <param name="strSpName">存储过程名(存储过程中必须带有"Return"返回值)</param>
        /// <param name="objValue1">参数值</param>
        /// <param name="objValue2">参数值</param>
        /// <param name="objValue3">参数值</param>
        /// <returns></returns>
        public object GetSingleValueByProc(string strSpName, Object objValue1, Object objValue2, Object objValue3)
        {
            return this.GetSingleValueByProc(strSpName, new object[]
			{
				objValue1,
				objValue2,
				objValue3
			});
        }
        /// <summary>
        /// 执行返回带返回值和输出参数（带输出参数且只有多个输入参数）的存储过程
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValue1">参数值</param>
        /// <param name="objValue2">参数值</param>
        /// <returns></returns>
        public List<object> GetValuesByProc(string strSpName, Object objValue1, Object objValue2)
        {
            // The list holds output values in declaration order, followed by the return value.
            return this.GetValuesByProc(strSpName, new object[]
			{
				objValue1,
				objValue2
			});
        }
        /// <summary>
        /// 执行返回带返回值和输出参数（带输出参数且只有多个输入参数）的存储过程
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValue1">参数值</param>
        /// <param name="objValue2">参数值</param>
        /// <param name="objValue3">参数值</param>
        /// <returns></returns>
        public List<object> GetValuesByProc(string strSpName, Object objValue1, Object objValue2, Object objValue3)
        {
            return this.GetValuesByProc(strSpName, new object[]
			{
				objValue1,
				objValue2,
				objValue3
			});
        }
        /// <summary>
        /// 执行带多个参数的[INSERT/UPDATE/DELETER]SQL语句,返回受影响的行数
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValue1">参数值</param>
        /// <param name="objValue2">参数值</param>
        /// <returns></returns>
        public int ExecuteSql(string strSqlText, Object objValue1, Object objValue2)
        {
            return this.ExecuteSql(strSqlText, new object[]
			{
				objValue1,
				objValue2
			});
        }
        /// <summary>
        /// 执行带多个参数的[INSERT/UPDATE/DELETER]SQL语句,返回受影响的行数
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValue1">参数值</param>
        /// <param name="objValue2">参数值</param>
        /// <param name="objValue3">参数值</param>
        /// <returns></returns>
        public int ExecuteSql(string strSqlText, Object objValue1, Object objValue2, Object objValue3)
        {
            return this.ExecuteSql(strSqlText, new object[]
			{
				objValue1,
				objValue2,
				objValue3
			});
        }
        /// <summary>
        /// 执行带多个输入参数的存储过程,返回受影响的行数（不带返回状态）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValue1">输入参数值</param>
        /// <param name="objValue2">输入参数值</param>
        /// <returns></returns>
        public int ExecuteProc(string strSpName, Object objValue1, Object objValue2)
        {
            // Any procedure parameters beyond the two supplied values are sent as DBNull.
            return this.ExecuteProc(strSpName, new object[]
			{
				objValue1,
				objValue2
			});
        }
        /// <summary>
        /// 执行带多个输入参数的存储过程,返回受影响的行数（不带返回状态）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValue1">输入参数值</param>
        /// <param name="objValue2">输入参数值</param>
        /// <param name="objValue3">输入参数值</param>
        /// <returns></returns>
        public int ExecuteProc(string strSpName, Object objValue1, Object objValue2, Object objValue3)
        {
            return this.ExecuteProc(strSpName, new object[]
			{
				objValue1,
				objValue2,
				objValue3
			});
        }
        /// <summary>
        /// 执行不带参数的[SELECT]SQL语句，返回一个DbDataReader结果集
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <returns></returns>
        public DbDataReader GetDataReader(string strSqlText)
        {
            // An empty array takes the no-values branch in PrepareCommand, so the text runs
            // without rewriting.
            return this.GetDataReader(strSqlText, new object[0]);
        }
        /// <summary>
        /// 执行带一个参数的[SELECT]SQL语句，返回一个DbDataReader结果集
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValue"></param>
        /// <returns></returns>
        public DbDataReader GetDataReader(string strSqlText, Object objValue)
        {
            return this.GetDataReader(strSqlText, new object[]
			{
				objValue
			});
        }
        /// <summary>
        /// 执行带两个参数的[SELECT]SQL语句，返回一个DbDataReader结果集
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValue1"></param>
        /// <param name="objValue2"></param>
        /// <returns></returns>
        public DbDataReader GetDataReader(string strSqlText, Object objValue1, Object objValue2)
        {
            return this.GetDataReader(strSqlText, new object[]
			{
				objValue1,
				objValue2
			});
        }
        /// <summary>
        /// 执行带三个参数的[SELECT]SQL语句，返回一个DbDataReader结果集
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValue1"></param>
        /// <param name="objValue2"></param>
        /// <param name="objValue3"></param>
        /// <returns></returns>
        public DbDataReader GetDataReader(string strSqlText, Object objValue1, Object objValue2, Object objValue3)
        {
            return this.GetDataReader(strSqlText, new object[]
			{
				objValue1,
				objValue2,
				objValue3
			});
        }
        /// <summary>
        /// 执行带多个参数的[SELECT]SQL语句，返回一个DbDataReader结果集
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValues"></param>
        /// <returns></returns>
        public DbDataReader GetDataReader(string strSqlText, Object[] objValues)
        {
            PrepareCommand(CommandType.Text, strSqlText, objValues);
            // The reader runs on the shared command and connection, and ExecuteReader is called
            // without CommandBehavior.CloseConnection, so closing the reader leaves the connection
            // open. SqlClient allows one open reader per connection unless MARS is enabled, so
            // close the reader before making another call on this instance.
            return m_SqlCommand.ExecuteReader();
        }
        /// <summary>
        /// 执行带多个参数[List]的[SELECT]SQL语句，返回一个DbDataReader结果集
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <param name="objValues"></param>
        /// <returns></returns>
        public DbDataReader GetDataReader(string strSqlText, List<Object> objValues)
        {
            // Values are copied to an array and bound as @P0, @P1 ... in list order.
            return GetDataReader(strSqlText, objValues.ToArray());
        }
        /// <summary>
        /// 执行带多个参数[ArrayList]的[SELECT]SQL语句，返回一个DbDataReader结果集
        /// </summary>
        /// <param name="strSqlText">注意:SELECT语法的参数列表的构建方式:"SELECT col1 FROM t WHERE id={0} AND name={1}"</param>
        /// <returns></returns>
        public DbDataReader GetDataReader(string strSqlText, ArrayList objValues)
        {
            return this.GetDataReader(strSqlText, objValues.ToArray());
        }

        /// <summary>
        /// 执行返回单一结果集的存储过程（且无输入参数）
        /// </summary>
        /// <param name="strSpName"></param>
        /// <returns></returns>
        public DbDataReader GetDataReaderByProc(string strSpName)
        {
            // Runs the procedure with every parameter reset to DBNull, because an empty array
            // takes the no-values branch.
            return GetDataReaderByProc(strSpName, new object[0]);
        }
        /// <summary>
        /// 执行返回单一结果集的存储过程（且只有一个输入参数）
        /// </summary>
        /// <param name="strSpName"></param>
        /// <param name="objValue"></param>
        /// <returns></returns>
        public DbDataReader GetDataReaderByProc(string strSpName, Object objValue)
        {
            return GetDataReaderByProc(strSpName, new object[]{objValue});
        }
        /// <summary>
        /// 执行返回单一结果集的存储过程（且只有两个输入参数）
        /// </summary>
        /// <param name="strSpName"></param>
        /// <param name="objValue1"></param>
        /// <param name="objValue2"></param>
        /// <returns></returns>
        public DbDataReader GetDataReaderByProc(string strSpName, Object objValue1, Object objValue2)
        {
            return GetDataReaderByProc(strSpName, new object[] { objValue1, objValue2 });
        }
        /// <summary>
        /// 执行返回单一结果集的存储过程（且只有三个输入参数）
        /// </summary>
        /// <param name="strSpName"></param>
        /// <param name="objValue1"></param>
        /// <param name="objValue2"></param>
        /// <param name="objValue3"></param>
        /// <returns></returns>
        public DbDataReader GetDataReaderByProc(string strSpName, Object objValue1, Object objValue2, Object objValue3)
        {
            return GetDataReaderByProc(strSpName, new object[] { objValue1, objValue2, objValue3 });
        }
        /// <summary>
        /// 执行返回单一结果集的存储过程（且只有多个输入参数）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValues">参数列表</param>
        /// <returns></returns>
        public DbDataReader GetDataReaderByProc(string strSpName, Object[] objValues)
        {
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, objValues);
            // With SqlClient, output and return parameter values become readable only after the
            // returned reader is closed.
            return this.m_SqlCommand.ExecuteReader();
        }
        /// <summary>
        /// 执行返回单一结果集的存储过程（且只有多个输入参数）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValues">参数列表</param>
        /// <returns></returns>
        public DbDataReader GetDataReaderByProc(string strSpName, List<Object> objValues)
        {
            return GetDataReaderByProc(strSpName, objValues.ToArray());
        }
        /// <summary>
        /// 执行返回单一结果集的存储过程（且只有多个输入参数）
        /// </summary>
        /// <param name="strSpName">存储过程名</param>
        /// <param name="objValues">参数列表</param>
        /// <returns></returns>
        public DbDataReader GetDataReaderByProc(string strSpName, ArrayList objValues)
        {
            return this.GetDataReaderByProc(strSpName, objValues.ToArray());
        }


        #region ICloneable 成员
        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Creates a fresh instance with the same provider and connection string. The clone
            // gets its own closed connection and its own command, does not share an active
            // transaction, and starts with CommandTimeout zero whatever this instance's setting
            // is. The static parameter cache is the only state the two share.
            SqlDataAccess clone = new SqlDataAccess(DataBaseProviderType, ConnectionString);
            return clone;
        }

        #endregion


        /// <summary>
        /// 获取或设置在终止执行命令的尝试并生成错误之前的等待时间。
        /// </summary>
        public int CommandTimeout
        {
            get
            {
                // Both accessors throw once Destroy has nulled the command.
                if (m_SqlCommand == null)
                {
                    throw new ObjectDisposedException("数据访问对象已经被释放");
                }
                return m_SqlCommand.CommandTimeout;
            }
            set
            {
                if (m_SqlCommand == null)
                {
                    throw new ObjectDisposedException("数据访问对象已经被释放");
                }
                // Negative values are clamped to zero, which means no time limit. Example: setting
                // -5 stores 0, and setting 30 stores 30 seconds.
                m_SqlCommand.CommandTimeout = Math.Max(value, 0);
            }
        }

        private Nullable<T> ChangeType<T>(object value) where T : struct ,IConvertible
        {

            // Converts a scalar read from the database into Nullable<T>. Null and DBNull give an
            // empty Nullable, the listed primitive types go through the matching Convert method,
            // and any other T throws InvalidOperationException.
            if (value == null || value == DBNull.Value)
                return default(Nullable<T>);

            // Switches on the type's full name, so enums and other IConvertible structs fall into
            // the default case.
            switch (typeof(T).FullName)
            {
                // Convert.ToBoolean also accepts numbers: 0 gives false and any other number gives
                // true.
                case "System.Boolean": value = Convert.ToBoolean(value); break;
                case "System.Char": value = Convert.ToChar(value); break;

                case "System.SByte": value = Convert.ToSByte(value); break;
                // Values outside the target range make Convert throw OverflowException; for
                // example, 300 converted to Byte.
                case "System.Byte": value = Convert.ToByte(value); break;


                case "System.Int16": value = Convert.ToInt16(value); break;
                case "System.Int32": value = Convert.ToInt32(value); break;
                case "System.Int64": value = Convert.ToInt64(value); break;

                case "System.UInt16": value = Convert.ToUInt16(value); break;
                case "System.UInt32": value = Convert.ToUInt32(value); break;
                case "System.UInt64": value = Convert.ToUInt64(value); break;

                case "System.Single": value = Convert.ToSingle(value); break;
                case "System.Double": value = Convert.ToDouble(value); break;
                case "System.Decimal": value = Convert.ToDecimal(value); break;

                // String values are parsed with the current culture's date format.
                case "System.DateTime": value = Convert.ToDateTime(value); break;
                case "System.String": value = Convert.ToString(value); break;
                default:
                    throw new InvalidOperationException("value 必须为基础类型！");
            }

            // Unboxing needs the exact type, which is why the conversion comes first. Example: a
            // count returned as boxed long 42 with T=int becomes boxed int 42 through
            // Convert.ToInt32, so the (T) cast succeeds; unboxing the original long as int would
            // throw InvalidCastException.
            return (T)value;
        }

        /// <summary>
        /// 执行带参数的[SELECT]SQL语句，返回该语句返回结果的第一行的第一个字段值转换后的可空类型的结果
        /// </summary>
        /// <typeparam name="T">返回结果的数据类型（基础类型）</typeparam>
        /// <param name="strSqlText">执行的SQL语句</param>
        /// <returns>返回至目标类型的结果值</returns>
        public Nullable<T> GetSingleValue<T>(string strSqlText) where T : struct , IConvertible
        {
            // The text runs without rewriting; an empty result set yields null from ExecuteScalar
            // and therefore an empty Nullable instead of an exception.
            return ChangeType<T>(GetSingleValue(strSqlText));
        }

        /// <summary>
        /// 执行带一个参数的[SELECT]SQL语句，返回该语句返回结果的第一行的第一个字段值转换后的可空类型的结果
        /// </summary>
        /// <typeparam name="T">返回结果的数据类型（基础类型）</typeparam>
        /// <param name="strSqlText">执行的SQL语句</param>
        /// <param name="objValue">参数值</param>
        /// <returns>返回至目标类型的结果值</returns>
        public Nullable<T> GetSingleValue<T>(string strSqlText, Object objValue) where T : struct , IConvertible
        {
            return ChangeType<T>(GetSingleValue(strSqlText, objValue));
        }

        /// <summary>
        /// 执行带多个参数的[SELECT]SQL语句，返回该语句返回结果的第一行的第一个字段值转换后的可空类型的结果
        /// </summary>
        /// <typeparam name="T">返回结果的数据类型（基础类型）</typeparam>
        /// <param name="strSqlText">执行的SQL语句</param>
        /// <param name="objValue1">参数值</param>
        /// <param name="objValue2">参数值</param>
        /// <returns>返回至目标类型的结果值</returns>
        public Nullable<T> GetSingleValue<T>(string strSqlText, Object objValue1, Object objValue2) where T : struct , IConvertible
        {
            // Values bind as @P0 and @P1 before the scalar is converted.
            return ChangeType<T>(GetSingleValue(strSqlText, objValue1, objValue2));
        }

        /// <summary>
        /// 执行带多个参数的[SELECT]SQL语句，返回该语句返回结果的第一行的第一个字段值转换后的可空类型的结果
        /// </summary>
        /// <typeparam name="T">返回结果的数据类型（基础类型）</typeparam>
        /// <param name="strSqlText">执行的SQL语句</param>
        /// <param name="objValue1">参数值</param>
        /// <param name="objValue2">参数值</param>
        /// <param name="objValue3">参数值</param>
        /// <returns>返回至目标类型的结果值</returns>
        public Nullable<T> GetSingleValue<T>(string strSqlText, Object objValue1, Object objValue2, Object objValue3) where T : struct , IConvertible
        {
            return ChangeType<T>(GetSingleValue(strSqlText, objValue1, objValue2,objValue3));
        }

        /// <summary>
        /// 执行带多个参数的[SELECT]SQL语句，返回该语句返回结果的第一行的第一个字段值转换后的可空类型的结果
        /// </summary>
        /// <typeparam name="T">返回结果的数据类型（基础类型）</typeparam>
        /// <param name="strSqlText">执行的SQL语句</param>
        /// <param name="objValues">参数列表</param>
        /// <returns>返回至目标类型的结果值</returns>
        public Nullable<T> GetSingleValue<T>(string strSqlText, Object[] objValues) where T : struct , IConvertible
        {
            // Values bind as @P0, @P1 ... as in the untyped overload, and only then is the scalar
            // converted.
            return ChangeType<T>(GetSingleValue(strSqlText, objValues));
        }

        /// <summary>
        /// 执行带多个参数的[SELECT]SQL语句，返回该语句返回结果的第一行的第一个字段值转换后的可空类型的结果
        /// </summary>
        /// <typeparam name="T">返回结果的数据类型（基础类型）</typeparam>
        /// <param name="strSqlText">执行的SQL语句</param>
        /// <param name="objValues">参数列表</param>
        /// <returns>返回至目标类型的结果值</returns>
        public Nullable<T> GetSingleValue<T>(string strSqlText, List<Object> objValues) where T : struct , IConvertible
        {
            return ChangeType<T>(GetSingleValue(strSqlText, objValues));
        }

        /// <summary>
        ///  执行带多个参数的[SELECT]SQL语句，返回该语句返回结果的第一行的第一个字段值转换后的可空类型的结果
        /// </summary>
        /// <typeparam name="T">返回结果的数据类型（基础类型）</typeparam>
        /// <param name="strSqlText">执行的SQL语句</param>
        /// <param name="objValues">参数列表</param>
        /// <returns>返回至目标类型的结果值</returns>
        public Nullable<T> GetSingleValue<T>(string strSqlText, ArrayList objValues) where T : struct , IConvertible
        {
            return ChangeType<T>(GetSingleValue(strSqlText, objValues));
        }



        /// <summary>
        /// 执行带参数的存储过程并将其第一行的第一个字段值转换后的可空类型的值
        /// </summary>
        /// <typeparam name="T">返回结果的数据类型（基础类型）</typeparam>
        /// <param name="strSpName">存储过程名（存储过程中必须带有"Return"返回值）</param>
        /// <returns>返回至目标类型的结果值</returns>
        public Nullable<T> GetSingleValueByProc<T>(string strSpName) where T : struct,  IConvertible
        {
            // Converts the first non-Input parameter after execution, normally the return value,
            // not a cell of any result set.
            return ChangeType<T>(GetSingleValueByProc(strSpName));
        }

        /// <summary>
        /// 执行带一个参数的存储过程并将其第一行的第一个字段值转换后的可空类型的值
        /// </summary>
        /// <typeparam name="T">返回结果的数据类型（基础类型）</typeparam>
        /// <param name="strSpName">存储过程名（存储过程中必须带有"Return"返回值）</param>
        /// <param name="objValue">参数值</param>
        /// <returns>返回至目标类型的结果值</returns>
        public Nullable<T> GetSingleValueByProc<T>(string strSpName, Object objValue) where T : struct , IConvertible
        {
            return ChangeType<T>(GetSingleValueByProc(strSpName, objValue));
        }
        /// <summary>
        /// 执行带两个参数的存储过程并将其第一行的第一个字段值转换后的可空类型的值
        /// </summary>
        /// <typeparam name="T">返回结果的数据类型（基础类型）</typeparam>
        /// <param name="strSpName">存储过程名（存储过程中必须带有"Return"返回值）</param>
        /// <param name="objValue1">参数值</param>
        /// <param name="objValue2">参数值</param>
        /// <returns>返回至目标类型的结果值</returns>
        public Nullable<T> GetSingleValueByProc<T>(string strSpName, Object objValue1, Object objValue2) where T : struct , IConvertible
        {
            // The two values fill the first parameters after the return value before the returned
            // status is converted.
            return ChangeType<T>(GetSingleValueByProc(strSpName, objValue1, objValue2));
        }

        /// <summary>
        /// 执行带三个参数的存储过程并将其第一行的第一个字段值转换后的可空类型的值
        /// </summary>
        /// <typeparam name="T">返回结果的数据类型（基础类型）</typeparam>
        /// <param name="strSpName">存储过程名（存储过程中必须带有"Return"返回值）</param>
        /// <param name="objValue1">参数值</param>
        /// <param name="objValue2">参数值</param>
        /// <param name="objValue3">参数值</param>
        /// <returns>返回至目标类型的结果值</returns>
        public Nullable<T> GetSingleValueByProc<T>(string strSpName,  Object objValue1, Object objValue2, Object objValue3) where T : struct , IConvertible
        {
            return ChangeType<T>(GetSingleValueByProc(strSpName, objValue1, objValue2, objValue3));
        }

        /// <summary>
        /// 执行带多个参数的存储过程并将其第一行的第一个字段值转换后的可空类型的值
        /// </summary>
        /// <typeparam name="T">返回结果的数据类型（基础类型）</typeparam>
        /// <param name="strSpName">存储过程名（存储过程中必须带有"Return"返回值）</param>
        /// <param name="objValues">参数列表</param>
        /// <returns>返回至目标类型的结果值</returns>
        public Nullable<T> GetSingleValueByProc<T>(string strSpName, Object[] objValues) where T : struct , IConvertible
        {
            return ChangeType<T>(GetSingleValueByProc(strSpName, objValues));
        }

        /// <summary>
        /// 执行带多个参数的存储过程并将其第一行的第一个字段值转换后的可空类型的值
        /// </summary>
        /// <typeparam name="T">返回结果的数据类型（基础类型）</typeparam>
        /// <param name="strSpName">存储过程名（存储过程中必须带有"Return"返回值）</param>
        /// <param name="objValues">参数列表</param>
        /// <returns>返回至目标类型的结果值</returns>
        public Nullable<T> GetSingleValueByProc<T>(string strSpName, List<Object> objValues) where T : struct , IConvertible
        {
            // List values bind by position, and the first non-Input parameter's value is converted
            // to T.
            return ChangeType<T>(GetSingleValueByProc(strSpName, objValues));
        }

        /// <summary>
        /// 执行带多个参数的存储过程并将其第一行的第一个字段值转换后的可空类型的值
        /// </summary>
        /// <typeparam name="T">返回结果的数据类型（基础类型）</typeparam>
        /// <param name="strSpName">存储过程名（存储过程中必须带有"Return"返回值）</param>
        /// <param name="objValues">参数列表</param>
        /// <returns>返回至目标类型的结果值</returns>
        public Nullable<T> GetSingleValueByProc<T>(string strSpName, ArrayList objValues) where T : struct , IConvertible
        {
            return ChangeType<T>(GetSingleValueByProc(strSpName, objValues));
        }

        /// <summary>
        /// 业务层对象是否已经销毁
        /// </summary>
        public bool IsDisposed
        {
            // Reads the flag that Destroy sets; it stays false until Dispose or the finalizer has
            // run.
            get { return m_IsDisposed; }
        }


    }
}
