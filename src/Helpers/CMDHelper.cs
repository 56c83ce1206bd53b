/*
 * Runs device command delegates under one error policy and reports failure to callers only through
 * a false return value. Timeouts go to TimeOutHandler, ReadErrorDataException goes to
 * ReadErrorDataHandler, and any other exception is swallowed or written to the console. The two
 * CMDWrapperWithLock overloads first take the static _SyncRoot monitor, so locked calls from any
 * instance and any thread run one at a time. The CMDWrapper overloads run the delegate directly.
 * The handlers are plain properties set by the owner and cleared by Dispose.
 */
using SerialPortsUtils.Exceptions;
using System;
using System.Threading;

namespace D07.Client.Helpers
{
    public class CMDHelper : IDisposable
    {
        /// <summary>
        /// Static, so one lock is shared by every CMDHelper instance in the process rather than one
        /// per object.
        /// </summary>
        public static readonly Object _SyncRoot = new object();
        /// <summary>
        /// 读取数据调用  T为非空数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="func"></param>
        /// <param name="lockTimeOut"></param>
        /// <returns></returns>
        public bool CMDWrapperWithLock<T>(Func<T> func, out T model, int lockTimeOut = 1000) where T : class
        {
            bool lockTaken = false;
            model = null;
            //用于确保测试前一个指令执行完毕
            bool isSuccess = false;
            try
            {
                // TryEnter waits at most lockTimeOut milliseconds; without the lock func does not
                // run and the wait is reported as a timeout.
                lockTaken = Monitor.TryEnter(_SyncRoot, lockTimeOut);
                if (!lockTaken) throw new TimeoutException();
                model = func();
                isSuccess = true;
            }
            catch (TimeoutException ex)
            {
                // Catch blocks run before finally, so the handlers are called while the lock is
                // still held.
                if (this.TimeOutHandler != null)
                {
                    TimeOutHandler(ex);
                }
            }
            catch (ReadErrorDataException ex)
            {
                if (ReadErrorDataHandler != null)
                {
                    ReadErrorDataHandler(ex);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Exit is called only when TryEnter succeeded, because releasing a monitor this
                // thread does not own throws SynchronizationLockException.
                if (lockTaken)
                {
                    Monitor.Exit(_SyncRoot);
                }
            }
            // False covers every kind of failure alike: a lock timeout, a routed device error or a
            // swallowed exception.
            return isSuccess;
        }
        /// <summary>
        /// 带等待执行命令
        /// </summary>
        /// <param name="func"></param>
        /// <param name="lockTimeOut"></param>
        /// <returns></returns>
        public bool CMDWrapperWithLock(Action func, int lockTimeOut = 1000)
        {
            // Uses the same lock, timeout and error routing as the generic overload, for commands
            // that return nothing.
            bool lockTaken = false;
            //用于确保测试前一个指令执行完毕
            bool isSuccess = false;
            try
            {
                lockTaken = Monitor.TryEnter(_SyncRoot, lockTimeOut);
                if (!lockTaken) throw new TimeoutException();
                func();
                isSuccess = true;
            }
            catch (TimeoutException ex)
            {
                if (this.TimeOutHandler != null)
                {
                    TimeOutHandler(ex);
                }
            }
            catch (ReadErrorDataException ex)
            {
                if (ReadErrorDataHandler != null)
                {
                    ReadErrorDataHandler(ex);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(_SyncRoot);
                }
            }
            return isSuccess;
        }
        /// <summary>
        /// 读取数据调用  T为非空数据
        /// 不加锁不会等待结果
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="func"></param>
        /// <returns></returns>
        public bool CMDWrapper<T>(Func<T> func, out T model)
        {
            // No lock is taken, so this can run at the same time as a locked command on another
            // thread. Unlike the locked overloads, unexpected exceptions are written to the
            // console, and model stays default(T) on any failure.
            bool isSuccess = false;
            model = default(T);
            try
            {
                model = func.Invoke();
                isSuccess = true;
            }
            catch (TimeoutException ex)
            {
                if (this.TimeOutHandler != null)
                {
                    TimeOutHandler(ex);
                }
            }
            catch (ReadErrorDataException ex)
            {
                if (ReadErrorDataHandler != null)
                {
                    ReadErrorDataHandler(ex);
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            return isSuccess;
        }
        /// <summary>
        /// 不加锁不会等待结果
        /// </summary>
        /// <param name="func"></param>
        public void CMDWrapper(Action func)
        {
            // Returns nothing, so the caller cannot tell whether func succeeded; failures reach
            // only the handlers or the console.
            try
            {
                func();
            }
            catch (TimeoutException ex)
            {
                if (this.TimeOutHandler != null)
                {
                    TimeOutHandler(ex);
                }
            }
            catch (ReadErrorDataException ex)
            {
                if (ReadErrorDataHandler != null)
                {
                    ReadErrorDataHandler(ex);
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        public Action<TimeoutException> TimeOutHandler { get; set; }

        public Action<ReadErrorDataException> ReadErrorDataHandler { get; set; }

        /// <summary>
        /// With the handlers cleared, later failures through this instance are reported to no one,
        /// although the wrappers still run their delegates.
        /// </summary>
        public void Dispose()
        {
            this.TimeOutHandler = null;
            this.ReadErrorDataHandler = null;
        }
    }
}
