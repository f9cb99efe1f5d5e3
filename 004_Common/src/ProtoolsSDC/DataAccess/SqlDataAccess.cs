/*
 * Wraps one ADO.NET connection, one command, one data adapter and an optional transaction, all
 * built from a SQL Server or SQLite provider factory. Through them it runs SQL text and stored
 * procedures and returns tables, data sets, readers, scalars, output parameter values or affected
 * row counts. Every query or execute method funnels into PrepareCommand, which opens the
 * connection if needed and resets the shared command's text, parameters and transaction. It then
 * either binds positional values to the procedure's server-derived parameters, which are cached in
 * a static dictionary shared by all instances, or rewrites {0}-style placeholders in SQL text into
 * @_i_N parameters. The transaction set by BeginTransaction is attached to every command until
 * Commit or Rollback clears it, and the connection stays open across calls until Dispose or the
 * finalizer releases everything.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Reflection;
using System.Text;
using ZENTANOR.Common.Logger;

namespace ZENTANOR.DataAccess
{
    /// <summary>
    /// 数据访问类
    /// </summary>
    public class SqlDataAccess : IDataAccess, ITransaction, IDisposable, ICloneable
    {
        #region Private Variables
        /// <summary>
        /// Only Dispose2 sets this, and it is read back through IsDisposed. No method checks it
        /// before running; a disposed instance fails instead on its null connection or command.
        /// </summary>
        private bool disposed;
        /// <summary>
        /// Kept as given to the constructor so that Clone can build a new instance against the same
        /// database; the connection object receives it once, in InitProperty.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// 提供器类型
        /// </summary>
        private ProviderTypes providerType;

        /// <summary>
        /// 连接
        /// </summary>
        private System.Data.Common.DbConnection connection;
        /// <summary>
        /// 事务
        /// </summary>
        private System.Data.Common.DbTransaction trans;
        /// <summary>
        /// 命令
        /// </summary>
        private System.Data.Common.DbCommand cmd;
        /// <summary>
        /// 适配器
        /// </summary>
        private System.Data.Common.DbDataAdapter adapter;

        /// <summary>
        /// 参数数组 - 静态成员
        /// </summary>
        private static Dictionary<string, System.Data.Common.DbParameter[]> paramCacheList;
        #endregion

        #region Private Methods
        /// <summary>
        /// 数据库提供器工厂对象
        /// </summary>
        private System.Data.Common.DbProviderFactory providerFactory;
        #endregion

        #region Properties
        /// <summary>
        /// 数据库提供器类型
        /// </summary>
        public ProviderTypes ProviderType
        {
            // Returns the provider chosen at construction; it never changes for the life of the
            // instance.
            get { return this.providerType; }
        }
        /// <summary>
        /// 数据库提供器类型(本属性已过时.)
        /// </summary>
        public ProviderTypes DataBaseProviderType
        {
            // Returns the same field as ProviderType. InitProperty, PrepareCommand and Clone read
            // the provider through this property.
            get { return this.providerType; }
        }
        /// <summary>
        /// 数据库提供器工厂对象
        /// </summary>
        public System.Data.Common.DbProviderFactory ProviderFactory
        {
            // The factory chosen in InitProperty, exposed so callers can create parameters or
            // other objects of the same provider as this instance's connection.
            get { return providerFactory; }
        }
        #endregion

        #region Constructor & Destructor
        /// <summary>
        /// 初始化<see cref="SqlDataAccess"/>类的新实例(SqlServer).
        /// </summary>
        /// <param name="strConnection"></param>
        public SqlDataAccess(string strConnection)
            : this(ProviderTypes.Default, strConnection)
        {
        }
        /// <summary>
        /// 初始化<see cref="SqlDataAccess"/>类的新实例.
        /// </summary>
        /// <param name="providerType">提供器类型.</param>
        /// <param name="strConnection">数据库连接字符串.</param>
        public SqlDataAccess(ProviderTypes providerType, string strConnection)
        {
            // A new instance starts as not disposed; only Dispose2 changes this.
            this.disposed = false;
            // All ADO.NET objects are created and wired together here, but the connection is left
            // closed; PrepareCommand or BeginTransaction opens it on first use.
            this.InitProperty(providerType, strConnection);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitProperty(ProviderTypes providerType, string strConnection)
        {
            // Stored before the switch below, because the switch reads the provider back through
            // DataBaseProviderType.
            this.providerType = providerType;
            this.connectionString = strConnection;

            System.Data.Common.DbProviderFactory factory = null;
            switch (this.DataBaseProviderType)
            {
                // Default and SqlServer both map to the SqlClient factory singleton, so the
                // one-argument constructor always yields a SQL Server instance.
                case ProviderTypes.Default:
                case ProviderTypes.SqlServer:
                    factory = System.Data.SqlClient.SqlClientFactory.Instance;
                    break;
                //扩展
                case ProviderTypes.SQLite:
                    // The SQLite provider is bound late: its assembly is loaded by full name,
                    // including version and public key token, so that exact assembly must be
                    // resolvable at run time while this code compiles with no reference to it.
                    Type type = Assembly.Load("System.Data.SQLite, Version=1.0.66.0, Culture=neutral, PublicKeyToken=db937bc2d44ff139").GetType("System.Data.SQLite.SQLiteFactory", false);
                    FieldInfo fieldInfo = type.GetField("Instance");
                    // The SQLite factory is read from its public static Instance field, the same
                    // singleton pattern that SqlClientFactory exposes.
                    factory = fieldInfo.GetValue(null) as System.Data.Common.DbProviderFactory;
                    break;
            }

            // Only the provider values handled above assign a factory; any other value leaves it
            // null when it reaches CreateConnection.
            this.providerFactory = factory;

            this.connection = factory.CreateConnection();
            this.connection.ConnectionString = this.ConnectionString;
            this.cmd = factory.CreateCommand();
            this.cmd.Connection = this.connection;
            // Zero means the command waits without limit. The CommandTimeout setter later clamps
            // to this same floor.
            this.cmd.CommandTimeout = 0;
            this.trans = null;
            this.adapter = factory.CreateDataAdapter();
            // The adapter's SelectCommand is the shared cmd itself, so every Fill runs whatever
            // text, parameters and transaction the last PrepareCommand left on it.
            this.adapter.SelectCommand = this.cmd;
        }

        /// <summary>
        /// 是否已连接
        /// </summary>
        public bool IsConnected
        {
            // False after disposal, because Dispose2 nulls the connection; otherwise true only
            // while the state is exactly Open.
            get { return this.connection != null && this.connection.State == ConnectionState.Open; }
        }

        /// <summary>
        /// 测试连接.
        /// </summary>
        public bool TestConnected()
        {
            // The open attempt is wrapped in a delegate so the caller waits at most a fixed time
            // for it, instead of waiting out the provider's own connect timeout.
            Action<System.Data.Common.DbConnection> openAction = conn =>
            {
                // lock(this) keeps overlapping TestConnected calls from opening the same
                // connection at once. A second attempt that waited on the lock finds the
                // connection Open and skips.
                lock (this)
                {
                    if (conn != null && conn.State != ConnectionState.Open)
                    {
                        try
                        {
                            conn.Open();
                        }
                        catch (Exception ex)
                        {
                            // A failed open is only logged; the caller learns of it through the
                            // false result of IsConnected.
                            SystemLogger.Default.Write(ex);
                        }
                    }
                }
            };
            // BeginInvoke runs openAction on a thread-pool thread, the callback calls EndInvoke to
            // complete that call, and WaitOne(1000) blocks here for at most one second. If Open
            // takes longer, the method returns false now while the open may still finish later, so
            // a later IsConnected can turn true.
            openAction.BeginInvoke(this.connection, ar => (ar.AsyncState as Action<System.Data.Common.DbConnection>).EndInvoke(ar), openAction).AsyncWaitHandle.WaitOne(1000);

            // Reads the state after the wait, whether or not the open has finished.
            return this.IsConnected;
        }

        /// <summary>
        /// Finalizes an instance of the SqlDataAccess class.
        /// </summary>
        ~SqlDataAccess()
        {
            // The finalizer runs the same release path as Dispose, so an instance that was never
            // disposed still closes its connection when it is collected.
            this.Dispose2();
        }

        /// <summary>
        /// 释放所用资源
        /// </summary>
        private void Dispose2()
        {
            // Each resource is released in its own try block. An exception while closing the
            // connection is logged, and the command, transaction and adapter are still released.
            if (this.connection != null)
            {
                try
                {
                    this.connection.Close();
                    this.connection.Dispose();
                }
                catch (Exception ex)
                {
                    SystemLogger.Default.Write(ex);
                }
                finally
                {
                    // Nulling in finally makes a second Dispose2 call, such as Dispose followed by
                    // the finalizer, skip this block. PrepareCommand turns the null into
                    // ObjectDisposedException.
                    this.connection = null;
                }
            }

            //释放相关资源
            if (this.cmd != null)
            {
                try
                {
                    // The parameter collection is emptied before the command is disposed, so the
                    // command releases the parameter objects it held.
                    this.cmd.Parameters.Clear();
                    this.cmd.Dispose();
                }
                catch (Exception ex)
                {
                    SystemLogger.Default.Write(ex);
                }
                finally
                {
                    this.cmd = null;
                }
            }
            //释放相关资源
            if (this.trans != null)
            {
                try
                {
                    // Runs after the connection has already been closed above; an uncommitted
                    // transaction is disposed here, and any error is logged like the others.
                    this.trans.Dispose();
                }
                catch (Exception ex)
                {
                    SystemLogger.Default.Write(ex);
                }
                finally
                {
                    this.trans = null;
                }
            }

            if (this.adapter != null)
            {
                try
                {
                    this.adapter.Dispose();
                }
                catch (Exception ex)
                {
                    SystemLogger.Default.Write(ex);
                }
                finally
                {
                    this.adapter = null;
                }
            }

            // Set after all four blocks, whatever they logged, so IsDisposed reports true even
            // when a release step threw.
            this.disposed = true;
        }

        #endregion

        #region Methods
        /// <summary>
        /// 构建之前先清除cmd中的参数列表
        /// </summary>
        /// <param name="ct"></param>
        /// <param name="strSqlText"></param>
        /// <param name="objValues"></param>
        private void PrepareCommand(CommandType ct, string strSqlText, object[] objValues)
        {
            // Null or empty text is rejected before the connection is touched, so a bad call never
            // opens it.
            if (string.IsNullOrEmpty(strSqlText) || strSqlText.Length <= 0)
            {
                throw new ArgumentNullException("strSqlText", "无效的SQL语句");
            }

            // The connection is null only after Dispose2, so a null connection is reported as
            // disposal.
            if (this.connection == null)
            {
                throw new ObjectDisposedException("Connection");
            }

            if (this.connection.State != ConnectionState.Open)
            {
                // The connection is opened on first use and left open. Apart from disposal,
                // nothing here closes it, so later calls and any transaction reuse the same open
                // connection.
                this.connection.Open();
            }

            // The command is shared by every method, so its type, text, parameters and transaction
            // are all reset on each call and nothing from the previous call survives.
            this.cmd.CommandType = ct;
            this.cmd.CommandText = strSqlText;

            cmd.Parameters.Clear();
            // Attaching the current transaction on every call makes each statement issued between
            // BeginTransaction and Commit or Rollback run inside it. With no transaction, the
            // property is cleared so a finished one is not reused.
            if (trans != null)
            {
                cmd.Transaction = trans;
            }
            else
            {
                cmd.Transaction = null;
            }

            // A stored procedure gets its parameter list from the server the first time its name
            // is seen, and from the static cache after that.
            if (this.cmd.CommandType == CommandType.StoredProcedure)
            {
                System.Data.Common.DbParameter[] cachedParams;
                // paramCacheList is static and shared by every instance, so every read and write
                // on it takes its lock.
                lock (paramCacheList)
                {
                    // The key is the procedure text exactly as passed, compared case-sensitively,
                    // so 'dbo.P' and 'P' are cached separately even when they name the same
                    // procedure.
                    paramCacheList.TryGetValue(cmd.CommandText, out cachedParams);
                }
                if (cachedParams != null)
                {
                    foreach (System.Data.Common.DbParameter param in cachedParams)
                    {
                        // Each cached parameter is cloned and its value cleared. The cached
                        // templates therefore never carry a value from one call into another, and
                        // two instances never share a parameter object.
                        System.Data.Common.DbParameter p = ((ICloneable)param).Clone() as System.Data.Common.DbParameter;
                        p.Value = null;
                        cmd.Parameters.Add(p);
                    }
                }
                else
                {
                    switch (this.DataBaseProviderType)
                    {
                        case ProviderTypes.Default:
                        case ProviderTypes.SqlServer:
                            // DeriveParameters asks SQL Server for the procedure's parameters and
                            // fills cmd.Parameters, with the return value parameter first, at
                            // index 0. The value binding below depends on that position.
                            SqlCommandBuilder.DeriveParameters(cmd as System.Data.SqlClient.SqlCommand);
                            break;
                        //扩展
                        case ProviderTypes.SQLite:
                            // For SQLite this branch always throws, so stored-procedure methods
                            // work only with SQL Server.
                            throw new NotSupportedException("SQLite存储过程存储过程执行失败");
                    }

                    // The cache receives clones, which leaves the command's own parameter objects
                    // free to take this call's values.
                    System.Data.Common.DbParameter[] a = new System.Data.Common.DbParameter[cmd.Parameters.Count];
                    for (int i = 0; i < cmd.Parameters.Count; i++)
                    {
                        System.Data.Common.DbParameter param = ((ICloneable)cmd.Parameters[i]).Clone() as System.Data.Common.DbParameter;

                        a[i] = param;
                    }
                    lock (paramCacheList)
                    {
                        // Another instance may have derived and cached the same procedure between
                        // the lookup and this point. The check keeps Add from throwing on a
                        // duplicate key and keeps the first entry.
                        if (!paramCacheList.ContainsKey(cmd.CommandText))
                        {
                            paramCacheList.Add(cmd.CommandText, a);
                        }

                    }
                }

                // Values are positional: objValues[i] goes to parameter i+1, skipping the return
                // value at index 0. Example: with parameters [@RETURN_VALUE, @a, @b, @c] and
                // values {5, 'x'}, @a becomes 5, @b becomes 'x', and the next loop sets @c to
                // DBNull. Passing more values than the procedure declares makes the parameter
                // indexer throw.
                if (objValues != null && objValues.Length != 0)
                {
                    for (int i = 0; i < objValues.Length; i++)
                    {
                        // A null value is assigned as it stands here, unlike the text path, where
                        // FormatParameterFromSqlText substitutes DBNull.
                        cmd.Parameters[i + 1].Value = objValues[i];
                    }
                    // Every parameter after the last supplied value, output ones included, starts
                    // as DBNull.
                    for (int i = objValues.Length + 1; i < cmd.Parameters.Count; i++)
                    {
                        cmd.Parameters[i].Value = DBNull.Value;
                    }
                }
                else
                {
                    // With no values, every parameter, the return value included, is set to
                    // DBNull, so each input of the procedure receives NULL.
                    for (int i = 0; i < cmd.Parameters.Count; i++)
                    {
                        cmd.Parameters[i].Value = DBNull.Value;
                    }
                }
            }
            else
            {
                // Text commands get parameters only when values are given. Without values the SQL
                // is sent verbatim, and braces in it are not interpreted.
                if (objValues != null && objValues.Length != 0)
                {
                    string newSqlText = string.Empty;
                    System.Data.Common.DbParameter[] paramList = null;

                    // The rewritten text replaces the command text set above, and the new
                    // parameters go into the collection that was just cleared.
                    FormatParameterFromSqlText(strSqlText, objValues, out newSqlText, out paramList);

                    cmd.CommandText = newSqlText;
                    cmd.Parameters.AddRange(paramList);
                }
            }
        }

        /// <summary>
        /// 将SQL语句格式化为包含参数的SQL语句,并创建参数对象(只支持有序输入参数)
        /// </summary>
        /// <param name="strSqlText">SQL语句</param>
        /// <param name="objValues">参数</param>
        /// <param name="strFormattedSqlText">格式化后的SQL语句</param>
        /// <param name="paramList">参数列表</param>
        private void FormatParameterFromSqlText(string strSqlText, object[] objValues, out string strFormattedSqlText, out System.Data.Common.DbParameter[] paramList)
        {
            // Assigned first so the out parameter has a value even before string.Format runs.
            strFormattedSqlText = strSqlText;
            paramList = new System.Data.Common.DbParameter[objValues.Length];
            string[] paramNames = new string[objValues.Length];
            for (int i = 0; i < objValues.Length; i++)
            {
                // Names follow the value index: the first value becomes @_i_0, the second @_i_1,
                // and so on.
                string paramName = "@_i_" + i;
                paramNames[i] = paramName;

                System.Data.Common.DbParameter param = cmd.CreateParameter();
                param.ParameterName = paramName;
                // A null value becomes DBNull, which ADO.NET sends as SQL NULL.
                if (objValues[i] == null)
                {
                    param.Value = DBNull.Value;
                }
                else
                {
                    param.Value = objValues[i];
                }
                paramList[i] = param;
            }
            string newSqlText = strSqlText;
            // The name array is passed to string.Format as its object[] argument list, so the
            // array's elements are taken as the positional format arguments.
            object[] params0 = paramNames;
            // Placeholders {0}, {1} in the SQL are replaced by parameter names, never by the
            // values themselves. Example: 'select * from T where a={0} and b={1}' with {5, null}
            // becomes 'select * from T where a=@_i_0 and b=@_i_1', with @_i_0 = 5 and @_i_1 =
            // DBNull. Literal braces in the SQL must be doubled, and a placeholder index with no
            // matching value makes string.Format throw FormatException.
            strFormattedSqlText = string.Format(newSqlText, params0);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// 获取连接字符串.
        /// </summary>
        public string ConnectionString
        {
            // The connection string given to the constructor, which Clone also reuses.
            get { return this.connectionString; }
        }

        /// <summary>
        /// 获取DataTable.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <returns>返回查询语句运行后的DataTable对象.</returns>
        public DataTable GetDataTable(string strSqlText)
        {
            // No values are passed, so the SQL runs without parameters and any braces in it stay
            // literal.
            this.PrepareCommand(CommandType.Text, strSqlText, null);

            DataTable returnValue = new DataTable();
            // Fill runs the adapter's SelectCommand, which is the cmd that PrepareCommand has just
            // configured; the connection stays open afterwards.
            this.adapter.Fill(returnValue);

            return returnValue;
        }
        /// <summary>
        /// 执行查询语句,返回DataTable.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <returns>返回查询语句运行后的DataTable对象.</returns>
        public DataTable GetDataTableByProc(string strSpName)
        {
            // A procedure called with no values: every derived parameter is DBNull.
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, null);

            DataTable returnValue = new DataTable();
            this.adapter.Fill(returnValue);

            return returnValue;
        }
        /// <summary>
        /// 执行查询语句,返回DataTable.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValue">输入参数.</param>
        /// <returns>返回查询语句运行后的DataTable对象.</returns>
        public DataTable GetDataTableByProc(string strSpName, object objValue)
        {
            // The single value fills the first declared parameter after the return value; the
            // remaining parameters become DBNull.
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, new object[] { objValue });

            DataTable returnValue = new DataTable();
            this.adapter.Fill(returnValue);

            return returnValue;
        }
        /// <summary>
        /// 执行查询语句,返回DataTable.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的DataTable对象.</returns>
        public DataTable GetDataTableByProc(string strSpName, object[] objValues)
        {
            // Values bind in declaration order, starting from the parameter after the return
            // value.
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, objValues);

            DataTable returnValue = new DataTable();
            this.adapter.Fill(returnValue);

            return returnValue;
        }

        /// <summary>
        /// 将SqlDataReader数据读入DataTable中.
        /// </summary>
        /// <param name="reader">包含数据的SqlDataReader.</param>
        /// <returns>装载后的DataTable.</returns>
        protected DataTable FillTable(System.Data.Common.DbDataReader reader)
        {
            // Builds the table by hand from any reader, independently of the adapter and the
            // shared command.
            DataTable tableSchema = new DataTable();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                // Columns take their names and types from the reader's schema, so a result with
                // duplicate column names makes Columns.Add throw DuplicateNameException.
                tableSchema.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
            }
            while (reader.Read())
            {
                object[] values = new object[reader.FieldCount];
                // GetValues copies the whole row at once into an array sized to FieldCount, and
                // Rows.Add takes that array as the values in column order.
                reader.GetValues(values);
                tableSchema.Rows.Add(values);
            }
            // The reader is closed here, so the caller must not read from it afterwards.
            reader.Close();

            return tableSchema;
        }

        /// <summary>
        /// 获取DataSet.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <returns>返回查询语句运行后的DataSet对象.</returns>
        public DataSet GetDataSet(string strSqlText)
        {
            // Same path as GetDataTable, but the result keeps every result set rather than only
            // the first.
            this.PrepareCommand(CommandType.Text, strSqlText, null);

            DataSet returnValue = new DataSet();
            // A DataSet receives each result set of the batch or procedure as its own table.
            this.adapter.Fill(returnValue);

            return returnValue;
        }
        /// <summary>
        /// 执行查询语句,返回DataSet.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <returns>返回查询语句运行后的DataSet对象.</returns>
        public DataSet GetDataSetByProc(string strSpName)
        {
            // With no values, every derived parameter of the procedure is DBNull.
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, null);

            DataSet returnValue = new DataSet();
            this.adapter.Fill(returnValue);

            return returnValue;
        }
        /// <summary>
        /// 执行查询语句,返回DataSet.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValue">输入参数.</param>
        /// <returns>返回查询语句运行后的DataSet对象.</returns>
        public DataSet GetDataSetByProc(string strSpName, object objValue)
        {
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, new object[] { objValue });

            DataSet returnValue = new DataSet();
            this.adapter.Fill(returnValue);

            return returnValue;
        }
        /// <summary>
        /// 执行查询语句,返回DataSet.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的DataSet对象.</returns>
        public DataSet GetDataSetByProc(string strSpName, object[] objValues)
        {
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, objValues);

            DataSet returnValue = new DataSet();
            this.adapter.Fill(returnValue);

            return returnValue;
        }

        /// <summary>
        /// 获取单值
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <returns>返回查询语句运行后的值.</returns>
        public object GetSingleValue(string strSqlText)
        {
            this.PrepareCommand(CommandType.Text, strSqlText, null);

            // ExecuteScalar returns the first column of the first row, or null when the query
            // returns no rows.
            return this.cmd.ExecuteScalar();
        }
        /// <summary>
        /// 执行查询语句,返回单值.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <returns>返回查询语句运行后的值.</returns>
        public object GetSingleValueByProc(string strSpName)
        {
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, null);

            // The procedure runs only for its output parameters; any result set it returns is
            // discarded.
            cmd.ExecuteNonQuery();
            // The loop starts at 1, so the return value at index 0 is never the answer; the first
            // Output or InputOutput parameter in declaration order is returned. Example: with
            // [@RETURN_VALUE, @id, @name OUTPUT], the value of @name comes back. With no such
            // parameter the result is null, not the return value.
            for (int i = 1; i < this.cmd.Parameters.Count; i++)
            {
                if (cmd.Parameters[i].Direction != ParameterDirection.Input)
                {
                    return cmd.Parameters[i].Value;
                }
            }
            return null;
        }
        /// <summary>
        /// 执行查询语句,返回单值.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValue">输入参数.</param>
        /// <returns>返回查询语句运行后的值.</returns>
        public object GetSingleValueByProc(string strSpName, object objValue)
        {
            // The single value is wrapped in an array and bound to the first parameter after the
            // return value.
            return this.GetSingleValueByProc(strSpName, new object[] { objValue });
        }
        /// <summary>
        /// 执行查询语句,返回单值.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的值.</returns>
        public object GetSingleValueByProc(string strSpName, object[] objValues)
        {
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, objValues);

            // As in the overload without values, the procedure's result sets are discarded and
            // only parameter values are read.
            cmd.ExecuteNonQuery();
            // Same search from index 1: the first non-input parameter wins, and null comes back if
            // there is none.
            for (int i = 1; i < cmd.Parameters.Count; i++)
            {
                if (cmd.Parameters[i].Direction != ParameterDirection.Input)
                {
                    return cmd.Parameters[i].Value;
                }
            }
            return null;
        }

        /// <summary>
        /// (未验证任何情况,请尽量不要使用)获取返回参数的值
        /// </summary>
        /// <param name="strSpName">存储过程名称</param>
        /// <returns>返回参数的值(按定义存储过程参数的顺序排列,如果至少有一个以上的返回参数,则第一个是意义是不确定的,所以必须舍弃掉第一个参数)</returns>
        public List<object> GetValuesByProc(string strSpName)
        {
            List<object> paramValueList = null;
            // With no values, every parameter goes to the procedure as DBNull, outputs included.
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, null);

            cmd.ExecuteNonQuery();
            paramValueList = new List<object>();
            // Collects every non-input parameter after index 0 in declaration order, then appends
            // the index 0 value last. Example: [@RETURN_VALUE = 0, @a, @b OUTPUT = 7, @c
            // INPUT/OUTPUT = 'z'] gives {7, 'z', 0}.
            for (int i = 1; i < this.cmd.Parameters.Count; i++)
            {
                if (cmd.Parameters[i].Direction != ParameterDirection.Input)
                {
                    paramValueList.Add(cmd.Parameters[i].Value);
                }
            }
            // Index 0 is the return value placed first by DeriveParameters, so the list always
            // ends with it, even when the procedure has no output parameters.
            paramValueList.Add(cmd.Parameters[0].Value);
            //这里添加函数返回值是因为可能是RETURN的返回值

            return paramValueList;
        }
        /// <summary>
        /// (未验证任何情况,请尽量不要使用)获取返回参数的值
        /// </summary>
        /// <param name="strSpName">存储过程名称</param>
        /// <param name="objValue">输入参数</param>
        /// <returns>返回参数的值(按定义存储过程参数的顺序排列,如果至少有一个以上的返回参数,则第一个是意义是不确定的,所以必须舍弃掉第一个参数)</returns>
        public List<object> GetValuesByProc(string strSpName, object objValue)
        {
            // The single value goes through the array overload and is bound after the return
            // value.
            return this.GetValuesByProc(strSpName, new object[] { objValue });
        }
        /// <summary>
        /// (未验证任何情况,请尽量不要使用)获取返回参数的值
        /// </summary>
        /// <param name="strSpName">存储过程名称</param>
        /// <param name="objValues">输入参数</param>
        /// <returns>返回参数的值(按定义存储过程参数的顺序排列,如果至少有一个以上的返回参数,则第一个是意义是不确定的,所以必须舍弃掉第一个参数)</returns>
        public List<object> GetValuesByProc(string strSpName, object[] objValues)
        {
            List<object> paramValueList = null;
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, objValues);

            cmd.ExecuteNonQuery();
            paramValueList = new List<object>();
            // Same collection as the overload without values: outputs in declaration order, then
            // the return value last.
            for (int i = 1; i < cmd.Parameters.Count; i++)
            {
                if (cmd.Parameters[i].Direction != ParameterDirection.Input)
                {
                    paramValueList.Add(cmd.Parameters[i].Value);
                }
            }
            paramValueList.Add(cmd.Parameters[0].Value);
            //这里添加函数返回值是因为可能是RETURN的返回值

            return paramValueList;
        }

        /// <summary>
        /// 执行SQL语句.
        /// </summary>
        /// <param name="strSqlText">SQL标准更新语句.</param>
        /// <returns>返回SQL语句影响的行数.</returns>
        public int ExecuteSql(string strSqlText)
        {
            this.PrepareCommand(CommandType.Text, strSqlText, null);

            // Returns the row count the provider reports for the statement.
            return this.cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// 执行SQL语句.(事务提交,如果当前不在事务状态中的话.)
        /// </summary>
        /// <param name="listSqlText">SQL标准更新语句的列表.</param>
        /// <returns>返回SQL语句影响的行数.</returns>
        public int ExecuteSql(List<string> listSqlText)
        {
            StringBuilder strSqlText = new StringBuilder();
            // Each statement gets a trailing semicolon, so ['A', 'B'] becomes 'A;B;' and is sent
            // as one batch in one round trip.
            for (int i = 0; i < listSqlText.Count; i++)
            {
                strSqlText.Append(listSqlText[i]);
                strSqlText.Append(";");
            }

            // Trim drops only surrounding whitespace. An empty list gives '' and returns -1
            // without touching the connection, but a list holding one empty string gives ';' and
            // is executed.
            string newSqlText = strSqlText.ToString().Trim();

            if (newSqlText.Length <= 0)
                return -1;

            // The batch runs inside a transaction only when the caller has already started one;
            // otherwise each statement stands on its own.
            this.PrepareCommand(CommandType.Text, newSqlText, null);

            // The count is the one the provider reports for the whole batch.
            return this.cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// 执行SQL语句.(强制用事务提交.)
        /// </summary>
        /// <param name="listSqlText">SQL标准更新语句的列表.</param>
        /// <returns>返回SQL语句影响的行数.</returns>
        public int ExecuteSqlInTransaction(List<string> listSqlText)
        {
            StringBuilder strSqlText = new StringBuilder();
            for (int i = 0; i < listSqlText.Count; i++)
            {
                strSqlText.Append(listSqlText[i]);
                strSqlText.Append(";");
            }

            // Built the same way as in ExecuteSql(List<string>); an empty list returns -1 before
            // any transaction is opened.
            string newSqlText = strSqlText.ToString().Trim();

            if (newSqlText.Length <= 0)
                return -1;

            int sum = 1;
            bool started = false;
            try
            {
                // BeginTransaction throws when a transaction is already open. started is still
                // false then, so the catch returns -1 without rolling back the caller's
                // transaction.
                this.BeginTransaction();
                started = true;
                // PrepareCommand attaches the transaction just opened, so the whole batch commits
                // or rolls back together.
                this.PrepareCommand(CommandType.Text, newSqlText, null);
                sum = this.cmd.ExecuteNonQuery();
                this.CommitTransaction();
            }
            catch
            {
                // An exception from the begin, the batch or the commit is swallowed and reported
                // as -1; only an exception from the rollback itself escapes. The rollback runs
                // only when this method opened the transaction.
                if (started)
                {
                    this.RollbackTransaction();
                }
                return -1;
            }

            // On success, this is the provider's row count for the batch.
            return sum;
        }
        /// <summary>
        /// 执行存储过程.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <returns>返回存储过程影响的行数.</returns>
        public int ExecuteProc(string strSpName)
        {
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, null);

            // The count is whatever rows the procedure's statements report as affected.
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// 执行存储过程.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValue">输入参数.</param>
        /// <returns>返回存储过程影响的行数.</returns>
        public int ExecuteProc(string strSpName, object objValue)
        {
            // The single value binds to the first parameter after the return value; any other
            // parameters go as DBNull.
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, new object[] { objValue });

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// 执行存储过程.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回存储过程影响的行数.</returns>
        public int ExecuteProc(string strSpName, object[] objValues)
        {
            // Values bind positionally after the return value, and any parameters left over go as
            // DBNull.
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, objValues);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 直接存储于数据库中
        /// </summary>
        /// <param name="strSqlText">SQL标准更新语句</param>
        /// <param name="strColumnName">二进制列名</param>
        /// <param name="buffer">二进制数据区</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool SaveFile(string strSqlText, string strColumnName, byte[] buffer)
        {
            // No values are passed, so the text is not formatted and must already refer to the
            // parameter added below: @ followed by the column name.
            this.PrepareCommand(CommandType.Text, strSqlText, null);

            DbParameter imageParam = this.cmd.CreateParameter();
            // Example: strColumnName 'Photo' gives @Photo, which the SQL must reference, as in
            // 'update T set Photo=@Photo where id=1'.
            imageParam.ParameterName = "@" + strColumnName;
            imageParam.DbType = DbType.Binary;
            // Size is the full buffer length, so the whole array is sent.
            imageParam.Size = buffer.Length;
            // SourceColumn names the column for adapter updates; ExecuteNonQuery itself matches
            // the parameter by its name in the text.
            imageParam.SourceColumn = strColumnName;
            imageParam.Value = buffer;
            this.cmd.Parameters.Add(imageParam);

            this.cmd.ExecuteNonQuery();

            // True after any run that does not throw; failures reach the caller as exceptions,
            // never as false.
            return true;
        }
        /// <summary>
        /// 直接存储于数据库中
        /// </summary>
        /// <param name="strSqlText">SQL标准更新语句</param>
        /// <param name="listColumnName">二进制列名列表</param>
        /// <param name="listBuffer">二进制数据区列表</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool SaveFile(string strSqlText, List<string> listColumnName, List<byte[]> listBuffer)
        {
            // Null lists are rejected with false before PrepareCommand, so a rejected call never
            // opens the connection.
            if (listColumnName == null || listBuffer == null)
            {
                return false;
            }
            // Column i pairs with buffer i, so both lists must have the same length.
            if (listColumnName.Count != listBuffer.Count)
            {
                return false;
            }

            this.PrepareCommand(CommandType.Text, strSqlText, null);
            // Each pair adds one binary parameter named @ plus its column name, all to the same
            // command after PrepareCommand has cleared it.
            for (int i = 0; i < listColumnName.Count; i++)
            {
                byte[] buffer = listBuffer[i];
                string strColumnName = listColumnName[i];

                DbParameter imageParam = this.cmd.CreateParameter();
                imageParam.ParameterName = "@" + strColumnName;
                imageParam.DbType = DbType.Binary;
                imageParam.Size = buffer.Length;
                imageParam.SourceColumn = strColumnName;
                imageParam.Value = buffer;
                this.cmd.Parameters.Add(imageParam);
            }

            // All buffers go in a single execution of the one statement.
            this.cmd.ExecuteNonQuery();

            return true;
        }

        #endregion

        #region 扩展方法

        #region GetDataTableXXX()
        /// <summary>
        /// 获取DataTable.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <param name="objValue">输入参数.</param>
        /// <returns>返回查询语句运行后的DataTable对象.</returns>
        public DataTable GetDataTable(string strSqlText, object objValue)
        {
            // The single value is wrapped so that {0} in the SQL maps to @_i_0.
            return this.GetDataTable(strSqlText, new object[] { objValue });
        }
        /// <summary>
        /// 获取DataTable.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的DataTable对象.</returns>
        public DataTable GetDataTable(string strSqlText, object[] objValues)
        {
            // Values turn {N} placeholders in the text into @_i_N parameters before the adapter
            // fills the table.
            this.PrepareCommand(CommandType.Text, strSqlText, objValues);

            DataTable returnValue = new DataTable();
            this.adapter.Fill(returnValue);

            return returnValue;
        }

        /// <summary>
        /// 获取DataTable.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <param name="objValue1">第一个参数值.</param>
        /// <param name="objValue2">第二个参数值.</param>
        /// <returns>返回查询语句运行后的DataTable对象.</returns>
        public DataTable GetDataTable(string strSqlText, object objValue1, object objValue2)
        {
            // Two values bind to {0} and {1} in the text.
            return GetDataTable(strSqlText, new object[] { objValue1, objValue2 });
        }
        /// <summary>
        /// 获取DataTable.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <param name="objValue1">第一个参数值.</param>
        /// <param name="objValue2">第二个参数值.</param>
        /// <param name="objValue3">第三个参数值.</param>
        /// <returns>返回查询语句运行后的DataTable对象.</returns>
        public DataTable GetDataTable(string strSqlText, object objValue1, object objValue2, object objValue3)
        {
            return GetDataTable(strSqlText, new object[] { objValue1, objValue2, objValue3 });
        }

        /// <summary>
        /// 执行查询语句,返回DataTable.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValue1">第一个参数值.</param>
        /// <param name="objValue2">第二个参数值.</param>
        /// <returns>返回查询语句运行后的DataTable对象.</returns>
        public DataTable GetDataTableByProc(string strSpName, object objValue1, object objValue2)
        {
            // Two values bind to the first two parameters after the return value.
            return GetDataTableByProc(strSpName, new object[] { objValue1, objValue2 });
        }
        /// <summary>
        /// 执行查询语句,返回DataTable.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValue1">第一个参数值.</param>
        /// <param name="objValue2">第二个参数值.</param>
        /// <param name="objValue3">第三个参数值.</param>
        /// <returns>返回查询语句运行后的DataTable对象.</returns>
        public DataTable GetDataTableByProc(string strSpName, object objValue1, object objValue2, object objValue3)
        {
            return GetDataTableByProc(strSpName, new object[] { objValue1, objValue2, objValue3 });
        }

        /// <summary>
        /// 获取DataTable.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的DataTable对象.</returns>
        public DataTable GetDataTable(string strSqlText, List<object> objValues)
        {
            // ToArray copies the list, so later changes to it do not affect this call; a null list
            // throws before PrepareCommand runs.
            return this.GetDataTable(strSqlText, objValues.ToArray());
        }
        /// <summary>
        /// 获取DataTable.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的DataTable对象.</returns>
        public DataTable GetDataTable(string strSqlText, ArrayList objValues)
        {
            // ArrayList.ToArray yields the object[] that the array overload expects.
            return this.GetDataTable(strSqlText, objValues.ToArray());
        }

        /// <summary>
        /// 执行查询语句,返回DataTable.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的DataTable对象.</returns>
        public DataTable GetDataTableByProc(string strSpName, List<object> objValues)
        {
            // The list is copied and bound in order after the procedure's return value.
            return this.GetDataTableByProc(strSpName, objValues.ToArray());
        }
        /// <summary>
        /// 执行查询语句,返回DataTable.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的DataTable对象.</returns>
        public DataTable GetDataTableByProc(string strSpName, ArrayList objValues)
        {
            return this.GetDataTableByProc(strSpName, objValues.ToArray());
        }
        #endregion

        #region GetDataSetXXX()
        /// <summary>
        /// 获取DataSet.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <param name="objValue">输入参数.</param>
        /// <returns>返回查询语句运行后的DataSet对象.</returns>
        public DataSet GetDataSet(string strSqlText, object objValue)
        {
            // The single value is wrapped so that {0} in the SQL maps to @_i_0.
            return this.GetDataSet(strSqlText, new object[] { objValue });
        }
        /// <summary>
        /// 获取DataSet.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的DataSet对象.</returns>
        public DataSet GetDataSet(string strSqlText, object[] objValues)
        {
            // Same placeholder rewriting as GetDataTable with values, but every result set is kept
            // as a table.
            this.PrepareCommand(CommandType.Text, strSqlText, objValues);

            DataSet returnValue = new DataSet();
            this.adapter.Fill(returnValue);

            return returnValue;
        }

        /// <summary>
        /// 获取DataSet.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <param name="objValue1">第一个参数值.</param>
        /// <param name="objValue2">第二个参数值.</param>
        /// <returns>返回查询语句运行后的DataSet对象.</returns>
        public DataSet GetDataSet(string strSqlText, object objValue1, object objValue2)
        {
            // Two values bind to {0} and {1} in the text.
            return GetDataSet(strSqlText, new object[] { objValue1, objValue2 });
        }
        /// <summary>
        /// 获取DataSet.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <param name="objValue1">第一个参数值.</param>
        /// <param name="objValue2">第二个参数值.</param>
        /// <param name="objValue3">第三个参数值.</param>
        /// <returns>返回查询语句运行后的DataSet对象.</returns>
        public DataSet GetDataSet(string strSqlText, object objValue1, object objValue2, object objValue3)
        {
            return GetDataSet(strSqlText, new object[] { objValue1, objValue2, objValue3 });
        }

        /// <summary>
        /// 执行查询语句,返回DataSet.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValue1">第一个参数值.</param>
        /// <param name="objValue2">第二个参数值.</param>
        /// <returns>返回查询语句运行后的DataSet对象.</returns>
        public DataSet GetDataSetByProc(string strSpName, object objValue1, object objValue2)
        {
            // Two values bind to the first two parameters after the return value.
            return GetDataSetByProc(strSpName, new object[] { objValue1, objValue2 });
        }
        /// <summary>
        /// 执行查询语句,返回DataSet.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValue1">第一个参数值.</param>
        /// <param name="objValue2">第二个参数值.</param>
        /// <param name="objValue3">第三个参数值.</param>
        /// <returns>返回查询语句运行后的DataSet对象.</returns>
        public DataSet GetDataSetByProc(string strSpName, object objValue1, object objValue2, object objValue3)
        {
            return GetDataSetByProc(strSpName, new object[] { objValue1, objValue2, objValue3 });
        }

        /// <summary>
        /// 获取DataSet.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的DataSet对象.</returns>
        public DataSet GetDataSet(string strSqlText, List<object> objValues)
        {
            // The list is copied into an array before the call.
            return this.GetDataSet(strSqlText, objValues.ToArray());
        }
        /// <summary>
        /// 获取DataSet.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的DataSet对象.</returns>
        public DataSet GetDataSet(string strSqlText, ArrayList objValues)
        {
            return this.GetDataSet(strSqlText, objValues.ToArray());
        }

        /// <summary>
        /// 执行查询语句,返回DataSet.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的DataSet对象.</returns>
        public DataSet GetDataSetByProc(string strSpName, List<object> objValues)
        {
            // The list is copied and bound positionally after the return value.
            return this.GetDataSetByProc(strSpName, objValues.ToArray());
        }
        /// <summary>
        /// 执行查询语句,返回DataSet.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的DataSet对象.</returns>
        public DataSet GetDataSetByProc(string strSpName, ArrayList objValues)
        {
            return this.GetDataSetByProc(strSpName, objValues.ToArray());
        }
        #endregion

        #region GetSingleValueXXX()
        /// <summary>
        /// 执行查询语句,返回单值.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <param name="objValue">输入参数.</param>
        /// <returns>返回查询语句运行后的值.</returns>
        public object GetSingleValue(string strSqlText, object objValue)
        {
            // The single value is wrapped so that {0} in the SQL maps to @_i_0.
            return this.GetSingleValue(strSqlText, new object[] { objValue });
        }
        /// <summary>
        /// 执行查询语句,返回单值.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的值.</returns>
        public object GetSingleValue(string strSqlText, object[] objValues)
        {
            this.PrepareCommand(CommandType.Text, strSqlText, objValues);

            // Returns the first column of the first row, or null when there is no row; DBNull
            // comes back for a NULL value.
            return this.cmd.ExecuteScalar();
        }

        /// <summary>
        /// 执行查询语句,返回单值.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <param name="objValue1">第一个参数值.</param>
        /// <param name="objValue2">第二个参数值.</param>
        /// <returns>返回查询语句运行后的值.</returns>
        public object GetSingleValue(string strSqlText, object objValue1, object objValue2)
        {
            return GetSingleValue(strSqlText, new object[] { objValue1, objValue2 });
        }
        /// <summary>
        /// 执行查询语句,返回单值.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <param name="objValue1">第一个参数值.</param>
        /// <param name="objValue2">第二个参数值.</param>
        /// <param name="objValue3">第三个参数值.</param>
        /// <returns>返回查询语句运行后的值.</returns>
        public object GetSingleValue(string strSqlText, object objValue1, object objValue2, object objValue3)
        {
            return GetSingleValue(strSqlText, new object[] { objValue1, objValue2, objValue3 });
        }

        /// <summary>
        /// 执行查询语句,返回单值.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValue1">第一个参数值.</param>
        /// <param name="objValue2">第二个参数值.</param>
        /// <returns>返回查询语句运行后的值.</returns>
        public object GetSingleValueByProc(string strSpName, object objValue1, object objValue2)
        {
            // Returns the first output parameter value, not the procedure's return value.
            return GetSingleValueByProc(strSpName, new object[] { objValue1, objValue2 });
        }
        /// <summary>
        /// 执行查询语句,返回单值.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValue1">第一个参数值.</param>
        /// <param name="objValue2">第二个参数值.</param>
        /// <param name="objValue3">第三个参数值.</param>
        /// <returns>返回查询语句运行后的值.</returns>
        public object GetSingleValueByProc(string strSpName, object objValue1, object objValue2, object objValue3)
        {
            return GetSingleValueByProc(strSpName, new object[] { objValue1, objValue2, objValue3 });
        }

        /// <summary>
        /// 执行查询语句,返回单值.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的值.</returns>
        public object GetSingleValue(string strSqlText, List<object> objValues)
        {
            // The list is copied into an array before the call.
            return this.GetSingleValue(strSqlText, objValues.ToArray());
        }
        /// <summary>
        /// 执行查询语句,返回单值.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的值.</returns>
        public object GetSingleValue(string strSqlText, ArrayList objValues)
        {
            return this.GetSingleValue(strSqlText, objValues.ToArray());
        }

        /// <summary>
        /// 执行查询语句,返回单值.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的值.</returns>
        public object GetSingleValueByProc(string strSpName, List<object> objValues)
        {
            // The list is copied and bound positionally after the return value.
            return this.GetSingleValueByProc(strSpName, objValues.ToArray());
        }
        /// <summary>
        /// 执行查询语句,返回单值.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的值.</returns>
        public object GetSingleValueByProc(string strSpName, ArrayList objValues)
        {
            return this.GetSingleValueByProc(strSpName, objValues.ToArray());
        }
        #endregion

        #region GetValuesByProc()
        /// <summary>
        /// (未验证任何情况,请尽量不要使用)获取返回参数的值
        /// </summary>
        /// <param name="strSpName">存储过程名称</param>
        /// <param name="objValue1">第一个参数值.</param>
        /// <param name="objValue2">第二个参数值.</param>
        /// <returns>返回参数的值(按定义存储过程参数的顺序排列,如果至少有一个以上的返回参数,则第一个是意义是不确定的,所以必须舍弃掉第一个参数)</returns>
        public List<object> GetValuesByProc(string strSpName, object objValue1, object objValue2)
        {
            // Returned values follow the same order as the array overload: output parameters
            // first, then the return value.
            return GetValuesByProc(strSpName, new object[] { objValue1, objValue2 });
        }
        /// <summary>
        /// (未验证任何情况,请尽量不要使用)获取返回参数的值
        /// </summary>
        /// <param name="strSpName">存储过程名称</param>
        /// <param name="objValue1">第一个参数值.</param>
        /// <param name="objValue2">第二个参数值.</param>
        /// <param name="objValue3">第三个参数值.</param>
        /// <returns>返回参数的值(按定义存储过程参数的顺序排列,如果至少有一个以上的返回参数,则第一个是意义是不确定的,所以必须舍弃掉第一个参数)</returns>
        public List<object> GetValuesByProc(string strSpName, object objValue1, object objValue2, object objValue3)
        {
            return GetValuesByProc(strSpName, new object[] { objValue1, objValue2, objValue3 });
        }
        /// <summary>
        /// (未验证任何情况,请尽量不要使用)获取返回参数的值
        /// </summary>
        /// <param name="strSpName">存储过程名称</param>
        /// <param name="objValues">输入参数</param>
        /// <returns>返回参数的值(按定义存储过程参数的顺序排列,如果至少有一个以上的返回参数,则第一个是意义是不确定的,所以必须舍弃掉第一个参数)</returns>
        public List<object> GetValuesByProc(string strSpName, List<object> objValues)
        {
            // The list is copied into an array before the call.
            return GetValuesByProc(strSpName, objValues.ToArray());
        }
        /// <summary>
        /// (未验证任何情况,请尽量不要使用)获取返回参数的值
        /// </summary>
        /// <param name="strSpName">存储过程名称</param>
        /// <param name="objValues">输入参数</param>
        /// <returns>返回参数的值(按定义存储过程参数的顺序排列,如果至少有一个以上的返回参数,则第一个是意义是不确定的,所以必须舍弃掉第一个参数)</returns>
        public List<object> GetValuesByProc(string strSpName, ArrayList objValues)
        {
            return GetValuesByProc(strSpName, objValues.ToArray());
        }
        #endregion

        #region ExecuteSqlXXX()
        /// <summary>
        /// 执行SQL语句.
        /// </summary>
        /// <param name="strSqlText">SQL标准更新语句.</param>
        /// <param name="objValue">输入参数.</param>
        /// <returns>返回SQL语句影响的行数.</returns>
        public int ExecuteSql(string strSqlText, object objValue)
        {
            // The single value is wrapped so that {0} in the SQL maps to @_i_0.
            return this.ExecuteSql(strSqlText, new object[] { objValue });
        }
        /// <summary>
        /// 执行SQL语句.
        /// </summary>
        /// <param name="strSqlText">SQL标准更新语句.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回SQL语句影响的行数.</returns>
        public int ExecuteSql(string strSqlText, object[] objValues)
        {
            // Values become @_i_N parameters through the {N} placeholders before execution.
            this.PrepareCommand(CommandType.Text, strSqlText, objValues);

            return this.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 执行SQL语句.
        /// </summary>
        /// <param name="strSqlText">SQL标准更新语句.</param>
        /// <param name="objValue1">第一个参数值.</param>
        /// <param name="objValue2">第二个参数值.</param>
        /// <returns>返回SQL语句影响的行数.</returns>
        public int ExecuteSql(string strSqlText, object objValue1, object objValue2)
        {
            // Two values bind to {0} and {1} in the text.
            return this.ExecuteSql(strSqlText, new object[] { objValue1, objValue2 });
        }
        /// <summary>
        /// 执行SQL语句.
        /// </summary>
        /// <param name="strSqlText">SQL标准更新语句.</param>
        /// <param name="objValue1">第一个参数值.</param>
        /// <param name="objValue2">第二个参数值.</param>
        /// <param name="objValue3">第三个参数值.</param>
        /// <returns>返回SQL语句影响的行数.</returns>
        public int ExecuteSql(string strSqlText, object objValue1, object objValue2, object objValue3)
        {
            return this.ExecuteSql(strSqlText, new object[] { objValue1, objValue2, objValue3 });
        }

        /// <summary>
        /// 执行SQL语句.
        /// </summary>
        /// <param name="strSqlText">SQL标准更新语句.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回SQL语句影响的行数.</returns>
        public int ExecuteSql(string strSqlText, List<object> objValues)
        {
            // The list is copied into an array before the call.
            return this.ExecuteSql(strSqlText, objValues.ToArray());
        }
        /// <summary>
        /// 执行SQL语句.
        /// </summary>
        /// <param name="strSqlText">SQL标准更新语句.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回SQL语句影响的行数.</returns>
        public int ExecuteSql(string strSqlText, ArrayList objValues)
        {
            return this.ExecuteSql(strSqlText, objValues.ToArray());
        }
        #endregion

        #region ExecuteProcXXX()
        /// <summary>
        /// 执行存储过程.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValue1">第一个参数值.</param>
        /// <param name="objValue2">第二个参数值.</param>
        /// <returns>返回存储过程影响的行数.</returns>
        public int ExecuteProc(string strSpName, object objValue1, object objValue2)
        {
            // Two values bind to the first two parameters after the return value.
            return this.ExecuteProc(strSpName, new object[] { objValue1, objValue2 });
        }

        /// <summary>
        /// 执行存储过程.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValue1">第一个参数值.</param>
        /// <param name="objValue2">第二个参数值.</param>
        /// <param name="objValue3">第三个参数值.</param>
        /// <returns>返回存储过程影响的行数.</returns>
        public int ExecuteProc(string strSpName, object objValue1, object objValue2, object objValue3)
        {
            return this.ExecuteProc(strSpName, new object[] { objValue1, objValue2, objValue3 });
        }

        /// <summary>
        /// 执行存储过程.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回存储过程影响的行数.</returns>
        public int ExecuteProc(string strSpName, List<object> objValues)
        {
            // The list is copied and bound positionally after the return value.
            return this.ExecuteProc(strSpName, objValues.ToArray());
        }
        /// <summary>
        /// 执行存储过程.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回存储过程影响的行数.</returns>
        public int ExecuteProc(string strSpName, ArrayList objValues)
        {
            return this.ExecuteProc(strSpName, objValues.ToArray());
        }
        #endregion

        #endregion

        #region ITransaction : 成员

        #region Properties
        /// <summary>
        /// 是否已经在事务中.
        /// </summary>
        public bool IsStarted
        {
            // True between a BeginTransaction and the Commit or Rollback that clears the field.
            get { return this.trans != null; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// 开始事务.
        /// </summary>
        public void BeginTransaction()
        {
            //如果连接处于关闭状态,就激活它
            if (this.connection.State != ConnectionState.Open)
            {
                // A transaction needs an open connection; opening it here also means
                // PrepareCommand finds it already open.
                this.connection.Open();
            }
            // Only one transaction at a time: a second begin throws rather than nesting, so code
            // that may run inside another transaction should check IsStarted first.
            if (trans == null)
            {
                trans = this.connection.BeginTransaction();
            }
            else
            {
                throw new Exception("当前需要启动事务,但是当前已经在事务中了.");
            }
        }
        /// <summary>
        /// 4种隔离类型方式开始事务..
        /// </summary>
        /// <param name="isolationLevel">4种隔离类型.</param>
        public void BeginTransaction(IsolationLevel isolationLevel)
        {
            //如果连接处于关闭状态,就激活它
            if (this.connection.State != ConnectionState.Open)
            {
                this.connection.Open();
            }
            if (trans == null)
            {
                // Same as the parameterless overload, but the caller chooses the isolation level.
                this.trans = this.connection.BeginTransaction(isolationLevel);
            }
            else
            {
                throw new Exception("当前需要启动事务,但是当前已经在事务中了.");
            }
        }

        /// <summary>
        /// 提交事务.
        /// </summary>
        public void CommitTransaction()
        {
            // Committing with no open transaction is reported as an error rather than ignored.
            if (this.trans == null)
            {
                throw new Exception("当前需要提交事务,但是当前不在事务中.");
            }

            // Commit comes before clearing the field. If Commit throws, trans stays set, IsStarted
            // stays true, and RollbackTransaction can still be called.
            this.trans.Commit();
            this.trans = null;
        }

        /// <summary>
        /// 回滚事务.
        /// </summary>
        public void RollbackTransaction()
        {
            if (trans == null)
            {
                throw new Exception("当前需要回滚事务,但是当前不在事务中.");
            }

            // As with commit, the field is cleared only after Rollback returns, so a failed
            // rollback leaves IsStarted true.
            trans.Rollback();
            trans = null;
        }
        #endregion

        #endregion

        #region IDataAccess 成员
        /// <summary>
        /// 数据访问对象.
        /// </summary>
        public IDataAccess DataAccess
        {
            // The instance serves as its own data access object.
            get { return this; }
        }
        #endregion

        #region IDisposable 成员

        /// <summary>
        /// 释放所用资源
        /// </summary>
        public virtual void Dispose()
        {
            // Shares its release path with the finalizer; a second call only repeats the null
            // checks and sets the flag again.
            this.Dispose2();
        }
        #endregion

        #region IDataAccess 成员 扩展

        #region GetDataReaderXXX

        /// <summary>
        /// 获取DataReader.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <returns>返回查询语句运行后的DataReader对象.</returns>
        public System.Data.Common.DbDataReader GetDataReader(string strSqlText)
        {
            // PrepareCommand treats an empty array as no values, so the SQL runs unformatted.
            return this.GetDataReader(strSqlText, new object[] { });
        }
        /// <summary>
        /// 获取DataReader.
        /// </summary>
        /// <param name="strSqlText"></param>
        /// <param name="objValue"></param>
        /// <returns></returns>
        public System.Data.Common.DbDataReader GetDataReader(string strSqlText, object objValue)
        {
            // The single value is wrapped so that {0} in the SQL maps to @_i_0.
            return this.GetDataReader(strSqlText, new object[] { objValue });
        }

        /// <summary>
        /// 获取DataReader.不推荐使用该方法执行存储过程.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <returns>返回查询语句运行后的DataReader对象.</returns>
        public System.Data.Common.DbDataReader GetDataReader(string strSqlText, object objValue1, object objValue2)
        {
            return this.GetDataReader(strSqlText, new object[] { objValue1, objValue2 });
        }
        /// <summary>
        /// 获取DataReader.不推荐使用该方法执行存储过程.
        /// </summary>
        /// <param name="strSqlText"></param>
        /// <param name="objValue1"></param>
        /// <param name="objValue2"></param>
        /// <param name="objValue3"></param>
        /// <returns></returns>
        public System.Data.Common.DbDataReader GetDataReader(string strSqlText, object objValue1, object objValue2, object objValue3)
        {
            return this.GetDataReader(strSqlText, new object[] { objValue1, objValue2, objValue3 });
        }

        /// <summary>
        /// 获取DataReader.不推荐使用该方法执行存储过程.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <returns>返回查询语句运行后的DataReader对象.</returns>
        public System.Data.Common.DbDataReader GetDataReader(string strSqlText, object[] objValues)
        {
            // Same placeholder rewriting as the other text methods with values.
            this.PrepareCommand(CommandType.Text, strSqlText, objValues);

            // The reader is returned open on the shared connection. With SqlClient, unless the
            // connection string enables multiple active result sets, the next command on this
            // instance fails until the caller closes the reader.
            return cmd.ExecuteReader();
        }

        /// <summary>
        /// 获取DataReader.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的DataReader对象.</returns>
        public System.Data.Common.DbDataReader GetDataReader(string strSqlText, List<object> objValues)
        {
            // The list is copied into an array before the call.
            return this.GetDataReader(strSqlText, objValues.ToArray());
        }
        /// <summary>
        /// 获取DataReader.
        /// </summary>
        /// <param name="strSqlText">SQL标准查询语句.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的DataReader对象.</returns>
        public System.Data.Common.DbDataReader GetDataReader(string strSqlText, ArrayList objValues)
        {
            return this.GetDataReader(strSqlText, objValues.ToArray());
        }

        /// <summary>
        /// 执行查询语句,返回DataReader.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <returns>返回查询语句运行后的DataReader对象.</returns>
        public System.Data.Common.DbDataReader GetDataReaderByProc(string strSpName)
        {
            // An empty array makes PrepareCommand set every derived parameter to DBNull.
            return this.GetDataReaderByProc(strSpName, new object[] { });
        }
        /// <summary>
        /// 执行查询语句,返回DataReader.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName"></param>
        /// <param name="objValue"></param>
        /// <returns></returns>
        public System.Data.Common.DbDataReader GetDataReaderByProc(string strSpName, object objValue)
        {
            // The single value binds to the first parameter after the return value.
            return this.GetDataReaderByProc(strSpName, new object[] { objValue });
        }
        /// <summary>
        /// 执行查询语句,返回DataReader.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValue1">第一个参数值.</param>
        /// <param name="objValue2">第二个参数值.</param>
        /// <returns>返回查询语句运行后的DataReader对象.</returns>
        public System.Data.Common.DbDataReader GetDataReaderByProc(string strSpName, object objValue1, object objValue2)
        {
            return this.GetDataReaderByProc(strSpName, new object[] { objValue1, objValue2 });
        }
        /// <summary>
        /// 执行查询语句,返回DataReader.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValue1">第一个参数值.</param>
        /// <param name="objValue2">第二个参数值.</param>
        /// <param name="objValue3">第三个参数值.</param>
        /// <returns>返回查询语句运行后的DataReader对象.</returns>
        public System.Data.Common.DbDataReader GetDataReaderByProc(string strSpName, object objValue1, object objValue2, object objValue3)
        {
            return this.GetDataReaderByProc(strSpName, new object[] { objValue1, objValue2, objValue3 });
        }

        /// <summary>
        /// 执行查询语句,返回DataReader.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的DataReader对象.</returns>
        public System.Data.Common.DbDataReader GetDataReaderByProc(string strSpName, object[] objValues)
        {
            this.PrepareCommand(CommandType.StoredProcedure, strSpName, objValues);

            // Output parameters of the procedure are filled only after the returned reader has
            // been closed.
            return cmd.ExecuteReader();
        }
        /// <summary>
        /// 执行查询语句,返回DataReader.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的DataReader对象.</returns>
        public System.Data.Common.DbDataReader GetDataReaderByProc(string strSpName, List<object> objValues)
        {
            // The list is copied and bound positionally after the return value.
            return this.GetDataReaderByProc(strSpName, objValues.ToArray());
        }
        /// <summary>
        /// 执行查询语句,返回DataReader.采用存储过程的方法.
        /// </summary>
        /// <param name="strSpName">过程名.</param>
        /// <param name="objValues">输入参数.</param>
        /// <returns>返回查询语句运行后的DataReader对象.</returns>
        public System.Data.Common.DbDataReader GetDataReaderByProc(string strSpName, ArrayList objValues)
        {
            return this.GetDataReaderByProc(strSpName, objValues.ToArray());
        }

        #endregion

        #endregion

        #region ICloneable 成员

        /// <summary>
        /// 复制.
        /// </summary>
        /// <returns>当前实例相同配置下的网另一个新实例.</returns>
        public object Clone()
        {
            // The copy gets its own closed connection, command and adapter, with no transaction
            // and the default command timeout; only the static parameter cache is shared.
            return new SqlDataAccess(DataBaseProviderType, ConnectionString);
        }
        #endregion

        #region IDataAccess 成员 - 额外

        /// <summary>
        /// 获取或设置执行超时时间，单位秒.
        /// </summary>
        /// <value>The timeout of command.</value>
        public int CommandTimeout
        {
            get
            {
                // Throws once Dispose2 has nulled the command.
                if (cmd == null)
                {
                    throw new ObjectDisposedException("Command");
                }

                return this.cmd.CommandTimeout;
            }
            set
            {
                if (cmd == null)
                {
                    throw new ObjectDisposedException("Command");
                }

                // Negative values are clamped to 0, which means no limit: setting -5 stores 0. The
                // value applies to every later call, because all of them use this one command.
                this.cmd.CommandTimeout = Math.Max(value, 0);
            }
        }

        /// <summary>
        /// Converts an Object to a system base object.
        /// </summary>
        /// <typeparam name="T">system base object type</typeparam>
        /// <param name="o">object</param>
        /// <returns>system base object</returns>
        private T? ConvertTo<T>(object o) where T : struct, IConvertible
        {
            // Null and DBNull both give an empty result, so a query with no row or with a NULL
            // value returns null rather than default(T).
            if (o == null || o == DBNull.Value) return null;

            // The Convert method is picked by T's full name, so the boxed result has exactly type
            // T, as the unbox at the end requires. Example: a decimal 2.5 with T = int goes
            // through Convert.ToInt32, which rounds to the even value 2.
            switch (typeof(T).FullName)
            {
                case "System.Boolean":
                    o = Convert.ToBoolean(o);
                    break;
                case "System.Char":
                    o = Convert.ToChar(o);
                    break;
                case "System.SByte":
                    o = Convert.ToSByte(o);
                    break;
                case "System.Byte":
                    o = Convert.ToByte(o);
                    break;
                case "System.Int16":
                    o = Convert.ToInt16(o);
                    break;
                case "System.Int32":
                    o = Convert.ToInt32(o);
                    break;
                case "System.Int64":
                    o = Convert.ToInt64(o);
                    break;
                case "System.UInt16":
                    o = Convert.ToUInt16(o);
                    break;
                case "System.UInt32":
                    o = Convert.ToUInt32(o);
                    break;
                case "System.UInt64":
                    o = Convert.ToUInt64(o);
                    break;
                case "System.Single":
                    o = Convert.ToSingle(o);
                    break;
                case "System.Double":
                    o = Convert.ToDouble(o);
                    break;
                case "System.Decimal":
                    o = Convert.ToDecimal(o);
                    break;
                case "System.DateTime":
                    o = Convert.ToDateTime(o);
                    break;
                case "System.String":
                    o = Convert.ToString(o);
                    break;
                default:
                    // Any other value type, such as Guid or TimeSpan, is refused.
                    throw new InvalidOperationException("No conversion from Object value to value type");
            }

            // After the conversion above, o holds a boxed T, so this unbox succeeds.
            return (T)o;
        }

        public T? GetSingleValue<T>(string strSqlText) where T : struct, IConvertible
        {
            // A string scalar such as 'abc' with T = int makes Convert throw FormatException; the
            // exception is not caught here.
            return ConvertTo<T>(GetSingleValue(strSqlText));
        }

        public T? GetSingleValue<T>(string strSqlText, object objValue) where T : struct, IConvertible
        {
            // The single value is wrapped so that {0} maps to @_i_0, then the scalar is converted.
            return ConvertTo<T>(GetSingleValue(strSqlText, objValue));
        }

        public T? GetSingleValue<T>(string strSqlText, object objValue1, object objValue2) where T : struct, IConvertible
        {
            return ConvertTo<T>(GetSingleValue(strSqlText, objValue1, objValue2));
        }

        public T? GetSingleValue<T>(string strSqlText, object objValue1, object objValue2, object objValue3) where T : struct, IConvertible
        {
            return ConvertTo<T>(GetSingleValue(strSqlText, objValue1, objValue2, objValue3));
        }

        public T? GetSingleValue<T>(string strSqlText, object[] objValues) where T : struct, IConvertible
        {
            // Null is returned when the query yields no row or a NULL first column.
            return ConvertTo<T>(GetSingleValue(strSqlText, objValues));
        }

        public T? GetSingleValue<T>(string strSqlText, List<object> objValues) where T : struct, IConvertible
        {
            // Resolves to the List<object> overload, which copies the list before running.
            return ConvertTo<T>(GetSingleValue(strSqlText, objValues));
        }

        public T? GetSingleValue<T>(string strSqlText, ArrayList objValues) where T : struct, IConvertible
        {
            return ConvertTo<T>(GetSingleValue(strSqlText, objValues));
        }

        public T? GetSingleValueByProc<T>(string strSpName) where T : struct, IConvertible
        {
            // Converts the first output parameter value that GetSingleValueByProc finds, not the
            // procedure's return value; with no output parameter the result is null.
            return ConvertTo<T>(GetSingleValueByProc(strSpName));
        }

        public T? GetSingleValueByProc<T>(string strSpName, object objValue) where T : struct, IConvertible
        {
            return ConvertTo<T>(GetSingleValueByProc(strSpName, objValue));
        }

        public T? GetSingleValueByProc<T>(string strSpName, object objValue1, object objValue2) where T : struct, IConvertible
        {
            return ConvertTo<T>(GetSingleValueByProc(strSpName, objValue1, objValue2));
        }

        public T? GetSingleValueByProc<T>(string strSpName, object objValue1, object objValue2, object objValue3) where T : struct, IConvertible
        {
            return ConvertTo<T>(GetSingleValueByProc(strSpName, objValue1, objValue2, objValue3));
        }

        public T? GetSingleValueByProc<T>(string strSpName, object[] objValues) where T : struct, IConvertible
        {
            // Values bind after the return value; the first non-input parameter's value is
            // converted.
            return ConvertTo<T>(GetSingleValueByProc(strSpName, objValues));
        }

        public T? GetSingleValueByProc<T>(string strSpName, List<object> objValues) where T : struct, IConvertible
        {
            return ConvertTo<T>(GetSingleValueByProc(strSpName, objValues));
        }

        public T? GetSingleValueByProc<T>(string strSpName, ArrayList objValues) where T : struct, IConvertible
        {
            // Resolves to the ArrayList overload, which copies the list before running.
            return ConvertTo<T>(GetSingleValueByProc(strSpName, objValues));
        }

        /// <summary>
        /// 是否已释放所用资源，只读属性.
        /// </summary>
        /// <value><c>true</c> if this instance is disposed; otherwise, <c>false</c>.</value>
        public bool IsDisposed
        {
            // Becomes true only after Dispose or the finalizer has run Dispose2.
            get { return this.disposed; }
        }
        #endregion

        #region Static
        /// <summary>
        /// 初始化<see cref="SqlDataAccess"/>类型的静态成员.
        /// </summary>
        static SqlDataAccess()
        {
            // Runs once for the type before first use. Nothing here removes entries, so every
            // procedure name seen stays cached; 10 is only the starting capacity.
            paramCacheList = new Dictionary<string, DbParameter[]>(10);
        }
        #endregion
    }
}
