namespace ZENTANOR.Common.DataAccess
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using ZENTANOR.DataAccess;

	/// <summary>
	/// 事物管理类，包装数据访问对象的事物操作。
	/// </summary>
    public class TransactionManager : ITransaction, IDisposable
    {
        private ITransaction m_transaction;

        /// <summary>
        /// Initializes a new instance of the <see cref="TransactionManager"/> class.
        /// </summary>
        /// <param name="strConnectString">The STR connect string.</param>
        public TransactionManager(string strConnectString)
        {
            // The wrapped ZentanorDataAccess serves as the transaction, and it always uses
            // ProviderTypes.Default.
            m_transaction = new ZentanorDataAccess(ProviderTypes.Default, strConnectString);
        }

        /// <summary>
        /// 启用事物
        /// </summary>
        public void BeginTransaction()
        {
            // Every member only forwards to the wrapped object, so transaction state and errors
            // come from it.
            m_transaction.BeginTransaction();
        }

        /// <summary>
        /// 启用指定隔绝水平的事物
        /// </summary>
        public void BeginTransaction(IsolationLevel isolationLevel)
        {
            m_transaction.BeginTransaction(isolationLevel);
        }

        /// <summary>
        /// 提交事物
        /// </summary>
        public void CommitTransaction()
        {
            m_transaction.CommitTransaction();
        }

        /// <summary>
        /// 回滚事物。
        /// </summary>
        public void RollbackTransaction()
        {
            m_transaction.RollbackTransaction();
        }

        /// <summary>
        /// 获取<see cref="IDataAccess"/>的类。注：要先BeginTransaction再访问该属性。
        /// </summary>
        public IDataAccess DataAccess
        {
            get { return m_transaction.DataAccess; }
        }

        public void Dispose()
        {
            // Disposing the manager disposes the wrapped data access, so the manager cannot be
            // used afterwards.
            m_transaction.Dispose();
        }

        public bool IsStarted
        {
            // This reports the wrapped object's own state.
            get { return m_transaction.IsStarted; }
        }
    }
}
