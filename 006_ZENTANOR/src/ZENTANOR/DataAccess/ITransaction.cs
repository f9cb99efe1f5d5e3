/*
 * Begin, commit and rollback on one data-access object. STR holds the messages for a commit or
 * rollback before begin, and for a second begin.
 */
using System;
using System.Data;

namespace ZENTANOR.DataAccess
{
    /// <summary>
    /// 事务处理接口。
    /// </summary>
    public interface ITransaction : IDisposable
    {
        bool IsStarted { get; }

        void BeginTransaction();
        void BeginTransaction(IsolationLevel isolationLevel);
        void CommitTransaction();
        void RollbackTransaction();
        IDataAccess DataAccess { get; }
    }
}
