/*
 * Defines a database-access object: connection state, provider, timeout, and families of query
 * calls. Each family comes as plain SQL text and as a stored-procedure variant, each in seven
 * argument shapes: none, one, two or three values, an array, a List<object>, or an ArrayList. It
 * also extends ITransaction, whose DataAccess property leads back to an IDataAccess, so
 * transaction control and queries live on the same object. ICloneable lets callers ask for a copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace ZENTANOR.DataAccess
{
    /// <summary>
    /// 数据访问接口。
    /// </summary>
    public interface IDataAccess : ZENTANOR.DataAccess.ITransaction, IDisposable, ICloneable
    {
        bool IsConnected { get; }
        /// <summary>
        /// STR.DB_Dispose_Err holds the message text for use after disposal.
        /// </summary>
        bool IsDisposed { get; }
        bool TestConnected();
        /// <summary>
        /// One of ProviderTypes, whose Default member describes automatic selection among
        /// SqlServer, Oracle and SQLite.
        /// </summary>
        ProviderTypes ProviderType { get; }
        string ConnectionString { get; }
        /// <summary>
        /// The only setting here with a setter; IsConnected, ProviderType and ConnectionString are
        /// read-only through this interface.
        /// </summary>
        int CommandTimeout { get; set; }

        /// <summary>
        /// The one-, two- and three-value forms need no collection, while the array,
        /// List&lt;object&gt; and ArrayList forms take any number of values.
        /// </summary>
        DataTable GetDataTable(string strSqlText);
        DataTable GetDataTable(string strSqlText, object objValue);
        DataTable GetDataTable(string strSqlText, object objValue1, object objValue2);
        DataTable GetDataTable(string strSqlText, object objValue1, object objValue2, object objValue3);
        DataTable GetDataTable(string strSqlText, object[] objValues);
        DataTable GetDataTable(string strSqlText, List<object> objValues);
        DataTable GetDataTable(string strSqlText, ArrayList objValues);

        /// <summary>
        /// The ByProc forms take a stored-procedure name instead of SQL text and accept values in
        /// the same seven shapes.
        /// </summary>
        DataTable GetDataTableByProc(string strSpName);
        DataTable GetDataTableByProc(string strSpName, object objValue);
        DataTable GetDataTableByProc(string strSpName, object objValue1, object objValue2);
        DataTable GetDataTableByProc(string strSpName, object objValue1, object objValue2, object objValue3);
        DataTable GetDataTableByProc(string strSpName, object[] objValues);
        DataTable GetDataTableByProc(string strSpName, List<object> objValues);
        DataTable GetDataTableByProc(string strSpName, ArrayList objValues);

        /// <summary>
        /// Returns a DbDataReader, which reads rows forward-only and is IDisposable, unlike the
        /// detached DataTable and DataSet results.
        /// </summary>
        DbDataReader GetDataReader(string strSqlText);
        DbDataReader GetDataReader(string strSqlText, object objValue);
        DbDataReader GetDataReader(string strSqlText, object objValue1, object objValue2);
        DbDataReader GetDataReader(string strSqlText, object objValue1, object objValue2, object objValue3);
        DbDataReader GetDataReader(string strSqlText, object[] objValues);
        DbDataReader GetDataReader(string strSqlText, List<object> objValues);
        DbDataReader GetDataReader(string strSqlText, ArrayList objValues);


        DbDataReader GetDataReaderByProc(string strSpName);
        DbDataReader GetDataReaderByProc(string strSpName, object objValue);
        DbDataReader GetDataReaderByProc(string strSpName, object objValue1, object objValue2);
        DbDataReader GetDataReaderByProc(string strSpName, object objValue1, object objValue2, object objValue3);
        DbDataReader GetDataReaderByProc(string strSpName, object[] objValues);
        DbDataReader GetDataReaderByProc(string strSpName, List<object> objValues);
        DbDataReader GetDataReaderByProc(string strSpName, ArrayList objValues);

        /// <summary>
        /// A DataSet can hold several tables, for commands that return more than one result set.
        /// </summary>
        DataSet GetDataSet(string strSqlText);
        DataSet GetDataSet(string strSqlText, object objValue);
        DataSet GetDataSet(string strSqlText, object objValue1, object objValue2);
        DataSet GetDataSet(string strSqlText, object objValue1, object objValue2, object objValue3);
        DataSet GetDataSet(string strSqlText, object[] objValues);
        DataSet GetDataSet(string strSqlText, List<object> objValues);
        DataSet GetDataSet(string strSqlText, ArrayList objValues);

        DataSet GetDataSetByProc(string strSpName);
        DataSet GetDataSetByProc(string strSpName, object objValue);
        DataSet GetDataSetByProc(string strSpName, object objValue1, object objValue2);
        DataSet GetDataSetByProc(string strSpName, object objValue1, object objValue2, object objValue3);
        DataSet GetDataSetByProc(string strSpName, object[] objValues);
        DataSet GetDataSetByProc(string strSpName, List<object> objValues);
        DataSet GetDataSetByProc(string strSpName, ArrayList objValues);

        /// <summary>
        /// The untyped scalar forms return the single value as object.
        /// </summary>
        object GetSingleValue(string strSqlText);
        object GetSingleValue(string strSqlText, object objValue);
        object GetSingleValue(string strSqlText, object objValue1, object objValue2);
        object GetSingleValue(string strSqlText, object objValue1, object objValue2, object objValue3);
        object GetSingleValue(string strSqlText, object[] objValues);
        object GetSingleValue(string strSqlText, List<object> objValues);
        object GetSingleValue(string strSqlText, ArrayList objValues);
        /// <summary>
        /// The generic forms constrain T to struct and IConvertible and return T?, so an absent
        /// value can come back as null.
        /// </summary>
        T? GetSingleValue<T>(string strSqlText) where T : struct, IConvertible;
        T? GetSingleValue<T>(string strSqlText, object objValue) where T : struct, IConvertible;
        T? GetSingleValue<T>(string strSqlText, object objValue1, object objValue2) where T : struct, IConvertible;
        T? GetSingleValue<T>(string strSqlText, object objValue1, object objValue2, object objValue3) where T : struct, IConvertible;
        T? GetSingleValue<T>(string strSqlText, object[] objValues) where T : struct, IConvertible;
        T? GetSingleValue<T>(string strSqlText, List<object> objValues) where T : struct, IConvertible;
        T? GetSingleValue<T>(string strSqlText, ArrayList objValues) where T : struct, IConvertible;

        object GetSingleValueByProc(string strSpName);
        object GetSingleValueByProc(string strSpName, object objValue);
        object GetSingleValueByProc(string strSpName, object objValue1, object objValue2);
        object GetSingleValueByProc(string strSpName, object objValue1, object objValue2, object objValue3);
        object GetSingleValueByProc(string strSpName, object[] objValues);
        object GetSingleValueByProc(string strSpName, List<object> objValues);
        object GetSingleValueByProc(string strSpName, ArrayList objValues);
        /// <summary>
        /// Mirrors the generic SQL-text set, keyed by procedure name.
        /// </summary>
        T? GetSingleValueByProc<T>(string strSpName) where T : struct, IConvertible;
        T? GetSingleValueByProc<T>(string strSpName, object objValue) where T : struct, IConvertible;
        T? GetSingleValueByProc<T>(string strSpName, object objValue1, object objValue2) where T : struct, IConvertible;
        T? GetSingleValueByProc<T>(string strSpName, object objValue1, object objValue2, object objValue3) where T : struct, IConvertible;
        T? GetSingleValueByProc<T>(string strSpName, object[] objValues) where T : struct, IConvertible;
        T? GetSingleValueByProc<T>(string strSpName, List<object> objValues) where T : struct, IConvertible;
        T? GetSingleValueByProc<T>(string strSpName, ArrayList objValues) where T : struct, IConvertible;

        /// <summary>
        /// Only the procedure family returns a List&lt;object&gt;; no SQL-text method here has that
        /// return type.
        /// </summary>
        List<object> GetValuesByProc(string strSpName);
        List<object> GetValuesByProc(string strSpName, object objValue);
        List<object> GetValuesByProc(string strSpName, object objValue1, object objValue2);
        List<object> GetValuesByProc(string strSpName, object objValue1, object objValue2, object objValue3);
        List<object> GetValuesByProc(string strSpName, object[] objValues);
        List<object> GetValuesByProc(string strSpName, List<object> objValues);
        List<object> GetValuesByProc(string strSpName, ArrayList objValues);

        /// <summary>
        /// The non-query calls return an int for each overload shape.
        /// </summary>
        int ExecuteSql(string strSqlText);
        int ExecuteSql(string strSqlText, object objValue);
        int ExecuteSql(string strSqlText, object objValue1, object objValue2);
        int ExecuteSql(string strSqlText, object objValue1, object objValue2, object objValue3);
        int ExecuteSql(string strSqlText, object[] objValues);
        int ExecuteSql(string strSqlText, List<object> objValues);
        int ExecuteSql(string strSqlText, ArrayList objValues);
        /// <summary>
        /// Takes the same List&lt;string&gt; as ExecuteSqlInTransaction, and the signatures are
        /// identical, so only the method name chooses between them.
        /// </summary>
        int ExecuteSql(List<string> listSqlText);
        int ExecuteSqlInTransaction(List<string> listSqlText);

        /// <summary>
        /// ExecuteProc has the same seven shapes as ExecuteSql but no list-of-procedures form.
        /// </summary>
        int ExecuteProc(string strSpName);
        int ExecuteProc(string strSpName, object objValue);
        int ExecuteProc(string strSpName, object objValue1, object objValue2);
        int ExecuteProc(string strSpName, object objValue1, object objValue2, object objValue3);
        int ExecuteProc(string strSpName, object[] objValues);
        int ExecuteProc(string strSpName, List<object> objValues);
        int ExecuteProc(string strSpName, ArrayList objValues);

        /// <summary>
        /// Stores binary data either as one column name with one buffer, or as parallel lists of
        /// column names and buffers.
        /// </summary>
        bool SaveFile(string strSqlText, string strColumnName, byte[] buffer);
        bool SaveFile(string strSqlText, List<string> listColumnName, List<byte[]> listBuffer);
    }
}
