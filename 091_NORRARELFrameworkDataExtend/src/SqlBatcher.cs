/*
 * Exposes the non-public batching methods of an ADO.NET DbDataAdapter subclass, so any commands
 * can be queued and sent to the database together. The constructor looks these methods up by
 * reflection on the given adapter type. StartBatch creates an adapter, gives it an insert command
 * on the caller's connection and transaction, binds the methods to that instance as delegates and
 * initializes batching. Calls must follow StartBatch, AddToBatch, ExecuteBatch, then EndBatch.
 * CreateCommand, AddToBatch, ExecuteBatch and ClearBatch throw InvalidOperationException while no
 * batch is started.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;
using IBatisNet.Common;

namespace NORRAREL.Framework.Data.Extend
{
	/// <summary>
	/// 根据不同的数据库使用批量插入更新
	/// </summary>
    public class SqlBatcher
    {
        /// <summary>
        /// The MethodInfo fields are resolved once per batcher; the delegate fields below are
        /// rebound to each new adapter in StartBatch.
        /// </summary>
        readonly Type adapterType;
        MethodInfo addToBatch;
        readonly MethodInfo clearBatch;
        readonly MethodInfo initializeBatching;
        readonly MethodInfo executeBatch;
        Func<IDbCommand, int> addToBatchCall;
        Action clearBatchCall;
        Action initializeBatchingCall;
        Func<int> executeBatchCall;

        IDbDataAdapter adapter;

        bool started;

        public SqlBatcher(Type dataAdapterType)
        {
            if (null == dataAdapterType) throw new ArgumentNullException("dataAdapterType");
            // Only DbDataAdapter subclasses have these protected batching methods. If one is not
            // found, GetMethod leaves its field null and binding fails in StartBatch.
            if (!dataAdapterType.IsSubclassOf(typeof(DbDataAdapter))) throw new ArgumentException("类型必须继承自 System.Data.Common.DbDataAdapter", "dataAdapterType");
            adapterType = dataAdapterType;
            addToBatch = adapterType.GetMethod("AddToBatch", BindingFlags.Instance | BindingFlags.NonPublic);
            clearBatch = adapterType.GetMethod("ClearBatch", BindingFlags.Instance | BindingFlags.NonPublic);
            initializeBatching = adapterType.GetMethod("InitializeBatching", BindingFlags.Instance | BindingFlags.NonPublic);
            executeBatch = adapterType.GetMethod("ExecuteBatch", BindingFlags.Instance | BindingFlags.NonPublic);
        }

        IDbDataAdapter CreateDataAdapter()
        {
            return (IDbDataAdapter)Activator.CreateInstance(adapterType);
        }

        /// <summary>
        /// 批处理是否已经启动
        /// </summary>
        public bool Started
        {
            get { return started; }
        }

        /// <summary>
        /// 后去批处理启动之后，可以使用的命令
        /// </summary>
        /// <returns></returns>
        public IDbCommand CreateCommand()
        {
            if (!started) throw new InvalidOperationException();
            // The new command takes the insert command's connection and transaction, so it runs in
            // the same transaction as the batch.
            var command = adapter.InsertCommand.Connection.CreateCommand();
            command.Transaction = adapter.InsertCommand.Transaction;
            return command;
        }

        /// <summary>
        /// 启动批量插入
        /// </summary>
        /// <param name="connection">数据库连接</param>
        public void StartBatch(IDbConnection connection)
        {
            StartBatch(connection, null);
        }

        /// <summary>
        /// 启动批量插入
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="transaction"></param>
        public void StartBatch(IDbConnection connection, IDbTransaction transaction)
        {
            // A second start while a batch is active is ignored, which keeps the first connection
            // and any commands already queued.
            if (started) return;

            var command = connection.CreateCommand();
            if (transaction != null)
            {
                command.Transaction = transaction;
            }

            // A fresh adapter is made for each batch; the delegates are bound to this instance and
            // stay valid until EndBatch drops it.
            adapter = CreateDataAdapter();
            adapter.InsertCommand = command;
            // CreateDelegate needs each delegate's signature to match its method, for example
            // AddToBatch taking IDbCommand and returning int.
            initializeBatchingCall = (Action)Delegate.CreateDelegate(typeof(Action), adapter, initializeBatching);
            addToBatchCall = (Func<IDbCommand, int>)Delegate.CreateDelegate(typeof(Func<IDbCommand, int>), adapter, addToBatch);
            clearBatchCall = (Action)Delegate.CreateDelegate(typeof(Action), adapter, clearBatch);
            executeBatchCall = (Func<int>)Delegate.CreateDelegate(typeof(Func<int>), adapter, executeBatch);

            // Batching must be initialized on the adapter before any command is added.
            initializeBatchingCall();

            started = true;
        }

        /// <summary>
        /// 添加要执行的命令到批处理中
        /// </summary>
        /// <param name="command">要插入的命令</param>
        /// <returns>整形结果</returns>
        public int AddToBatch(IDbCommand command)
        {
            if (!started) throw new InvalidOperationException();
            return addToBatchCall(command);
        }

        /// <summary>
        /// 执行批处理
        /// </summary>
        /// <returns></returns>
        public int ExecuteBatch()
        {
            if (!started) throw new InvalidOperationException();
            return executeBatchCall();
        }

        /// <summary>
        /// 结束批处理
        /// </summary>
        public void EndBatch()
        {
            // Calling EndBatch when no batch is started does nothing. Afterwards, StartBatch may
            // be called again and creates a new adapter.
            if (started)
            {
                ClearBatch();
                var disposable = adapter as IDisposable;
                if (disposable != null) disposable.Dispose();
                adapter = null;
                started = false;
            }
        }

        /// <summary>
        /// 清除执行的命令
        /// </summary>
        public void ClearBatch()
        {
            if (!started) throw new InvalidOperationException();
            clearBatchCall();
        }

        /// <summary>
        /// These nested delegates hide System.Action and System.Func inside this class, so the
        /// delegate casts in StartBatch use these types.
        /// </summary>
        delegate void Action();
        public delegate R Func<R>();

        public delegate R Func<T, R>(T argument);
    }
}
