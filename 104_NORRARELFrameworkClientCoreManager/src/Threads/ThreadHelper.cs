/*
 * Runs periodic background jobs. Each ProccessThread subclass gets one Worker, keyed by its type,
 * that holds one instance of it and its interval. ThreadHelper is one shared instance: callers
 * Init a type first, then Start, Stop or attach Refresh handlers by type. Calls for a type that
 * was never registered do nothing. Each Worker runs its job on its own background thread in a
 * loop: run, then wait for the interval or a stop signal.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using NORRAREL.Framework.Core;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 后台处理线程基类
    /// </summary>
    public abstract class ProccessThread
    {
        /// <summary>
        /// 刷新界面
        /// </summary>
        public event Action<object> Refresh;

        /// <summary>
        /// 处理一次；返回是否处理成功（下一次仍按间隔执行）
        /// </summary>
        public abstract bool DoSomeThing();

        /// <summary>
        /// 通知界面刷新
        /// </summary>
        protected void OnDoRefresh(object item)
        {
            // Refresh is raised on the worker's thread, so a handler that touches controls has to
            // pass the work to the UI thread itself.
            Action<object> handler = Refresh;
            if (handler != null)
                handler(item);
        }
    }

    /// <summary>
    /// 后台线程管理：每种 ProccessThread 一个线程，按间隔执行
    /// </summary>
    public class ThreadHelper
    {
        /// <summary>
        /// Created when the type loads; CreateInstance always returns this same object.
        /// </summary>
        private static readonly ThreadHelper instance = new ThreadHelper();

        private readonly Dictionary<Type, Worker> workers = new Dictionary<Type, Worker>();

        public static ThreadHelper CreateInstance()
        {
            return instance;
        }

        /// <summary>
        /// 登记线程
        /// </summary>
        /// <param name="seconds">执行间隔（秒）</param>
        public void Init<T>(int seconds) where T : ProccessThread, new()
        {
            lock (workers)
            {
                Worker worker;
                // Registering a type again only changes the existing worker's interval; its
                // instance and Refresh handlers are kept.
                if (workers.TryGetValue(typeof(T), out worker))
                    worker.Seconds = seconds;
                else
                    workers[typeof(T)] = new Worker(new T(), seconds);
            }
        }

        public void Start<T>() where T : ProccessThread
        {
            Worker worker = Get<T>();
            if (worker != null)
                worker.Start();
        }

        public void Start()
        {
            // All returns a copy, so starting and stopping happen outside the lock.
            foreach (Worker worker in All())
                worker.Start();
        }

        public void Stop<T>() where T : ProccessThread
        {
            Worker worker = Get<T>();
            if (worker != null)
                worker.Stop();
        }

        public void Stop()
        {
            foreach (Worker worker in All())
                worker.Stop();
        }

        /// <summary>
        /// 停止并清除所有线程
        /// </summary>
        public void Exit()
        {
            // Stop only signals the threads, which may still be inside DoSomeThing after Clear;
            // starting a type again later needs a new Init.
            Stop();
            lock (workers)
            {
                workers.Clear();
            }
        }

        public void Event<T>(Action<object> handler) where T : ProccessThread
        {
            Worker worker = Get<T>();
            if (worker != null)
                worker.Thread.Refresh += handler;
        }

        public void UnEvent<T>(Action<object> handler) where T : ProccessThread
        {
            Worker worker = Get<T>();
            if (worker != null)
                worker.Thread.Refresh -= handler;
        }

        private Worker Get<T>()
        {
            lock (workers)
            {
                Worker worker;
                workers.TryGetValue(typeof(T), out worker);
                return worker;
            }
        }

        private List<Worker> All()
        {
            lock (workers)
            {
                return new List<Worker>(workers.Values);
            }
        }

        private class Worker
        {
            private readonly ManualResetEvent stopEvent = new ManualResetEvent(false);

            private System.Threading.Thread thread;

            public Worker(ProccessThread processThread, int seconds)
            {
                Thread = processThread;
                Seconds = seconds;
            }

            public ProccessThread Thread { get; private set; }

            public int Seconds { get; set; }

            public void Start()
            {
                // A live thread is left alone, so calling Start twice does not create a second
                // loop.
                if (thread != null && thread.IsAlive)
                    return;
                // Reset before the new thread starts, so a signal left from an earlier Stop does
                // not end the new loop at once.
                stopEvent.Reset();
                thread = new System.Threading.Thread(Run) { IsBackground = true, Name = Thread.GetType().Name };
                thread.Start();
            }

            public void Stop()
            {
                // Does not wait for the thread; a run already inside DoSomeThing finishes first.
                stopEvent.Set();
            }

            private void Run()
            {
                while (true)
                {
                    try
                    {
                        // The job runs at once on start, before the first wait, and its bool
                        // result is not used.
                        Thread.DoSomeThing();
                    }
                    catch (Exception ex)
                    {
                        Logger.Write(Thread.GetType().Name + "执行异常：" + ex);
                    }
                    // Seconds is read on every pass, so a new interval from Init applies from the
                    // next wait. Values of 0 or less become 1 second. WaitOne returns true when
                    // Stop sets the event, which ends the thread; otherwise it times out and the
                    // loop repeats.
                    if (stopEvent.WaitOne(Math.Max(1, Seconds) * 1000))
                        return;
                }
            }
        }
    }
}
