/*
 * Queues integer transfer events and hands each one, in order, to every registered TransThread on
 * a single background thread. EventModify adds an event and wakes that thread, and Start and Stop
 * control the thread. The caller fills TransThreads, and GlobalCache gives a shared place to keep
 * the TransManagement instance.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using NORRAREL.Framework.Core;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 传输接口
    /// </summary>
    public static class TransInterface
    {
        /// <summary>
        /// 传输事件
        /// </summary>
        public enum EventCommands
        {
            /// <summary>
            /// 数据传输
            /// </summary>
            TRANSACTION = 1,

            /// <summary>
            /// 检查是否有新数据需要下载
            /// </summary>
            CHECK_IS_DOWN_DATA = 2
        }
    }

    /// <summary>
    /// 传输结果
    /// </summary>
    public enum TransStatus
    {
        Successeful,
        Error
    }

    /// <summary>
    /// 传输线程：处理传输管理发来的事件
    /// </summary>
    public abstract class TransThread
    {
        protected TransThread(TransManagement transManagement)
        {
            TransManagement = transManagement;
        }

        /// <summary>
        /// 所属传输管理
        /// </summary>
        public TransManagement TransManagement { get; private set; }

        /// <summary>
        /// 处理事件
        /// </summary>
        public abstract void DoSomeThing(int evt, ref TransStatus transStatus, ref object tag);
    }

    /// <summary>
    /// 传输管理：一个后台线程按顺序把事件交给各传输线程
    /// </summary>
    public class TransManagement
    {
        private readonly Queue<int> events = new Queue<int>();

        private Thread worker;

        /// <summary>
        /// Marked volatile so a Stop on another thread is seen by the worker loop's check.
        /// </summary>
        private volatile bool running;

        /// <summary>
        /// 传输线程（事件编号 → 线程）
        /// </summary>
        public Dictionary<int, TransThread> TransThreads { get; set; }

        public void Start()
        {
            // A second Start while running is ignored.
            if (running)
                return;
            running = true;
            worker = new Thread(Run) { IsBackground = true, Name = "TransManagement" };
            worker.Start();
        }

        public void Stop()
        {
            // Clearing the flag and pulsing wakes a thread waiting for events so it can return;
            // events still in the queue are left unprocessed.
            running = false;
            lock (events)
            {
                Monitor.PulseAll(events);
            }
        }

        /// <summary>
        /// 发出事件
        /// </summary>
        public void EventModify(int evt)
        {
            lock (events)
            {
                events.Enqueue(evt);
                // PulseAll wakes the worker if it is waiting in Monitor.Wait.
                Monitor.PulseAll(events);
            }
        }

        private void Run()
        {
            while (running)
            {
                int evt;
                lock (events)
                {
                    // The loop guards against waking with an empty queue; Wait gives up the lock
                    // so EventModify can enqueue meanwhile.
                    while (running && events.Count == 0)
                        Monitor.Wait(events);
                    if (!running)
                        return;
                    // Taken inside the lock, but handlers run after the lock is released, so new
                    // events can be queued while a handler runs.
                    evt = events.Dequeue();
                }
                // With no TransThreads set, the event has already left the queue and is dropped.
                if (TransThreads == null)
                    continue;
                // Every thread receives every event, and the dictionary key plays no part in
                // dispatch, so each TransThread must ignore events it does not handle.
                foreach (TransThread thread in TransThreads.Values)
                {
                    // Status and tag start fresh for each thread; a thread reports failure by
                    // setting status to Error through the ref argument.
                    TransStatus status = TransStatus.Successeful;
                    object tag = null;
                    try
                    {
                        if (thread != null)
                            thread.DoSomeThing(evt, ref status, ref tag);
                    }
                    catch (Exception ex)
                    {
                        // An exception is logged and counts as Error, and the remaining threads
                        // still receive the event.
                        status = TransStatus.Error;
                        Logger.Write("传输事件" + evt + "处理异常：" + ex);
                    }
                    if (status == TransStatus.Error)
                        Logger.Write("传输事件" + evt + "处理失败：" + (thread == null ? "" : thread.GetType().Name));
                }
            }
        }
    }

    /// <summary>
    /// 全局缓存
    /// </summary>
    public class GlobalCache
    {
        /// <summary>
        /// Shared instance; TransMgt stays null until something assigns it.
        /// </summary>
        private static readonly GlobalCache instance = new GlobalCache();

        public static GlobalCache Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// 传输管理
        /// </summary>
        public TransManagement TransMgt { get; set; }
    }
}
