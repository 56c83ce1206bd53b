/*
 * xUnit tests that pin down CMDHelper's error handling across its four wrapper forms. A
 * TimeoutException must reach TimeOutHandler, a ReadErrorDataException must reach
 * ReadErrorDataHandler, and any other exception must be swallowed; a bool result is true only when
 * the command succeeds. Further tests check three things: the static _SyncRoot lock is free again
 * after failures; a wrapper given a timeout argument while another thread holds that lock neither
 * runs the command nor succeeds; and a disposed helper reports nothing.
 */
using D07.Client.Helpers;
using SerialPortsUtils.Exceptions;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace D07.Client.Tests
{
    public class CMDHelperTests
    {
        /// <summary>
        /// Yields 16 pairs, 4 wrappers × 4 error kinds, one run of the Theory each.
        /// </summary>
        public static IEnumerable<object[]> WrappersAndErrors()
        {
            foreach (string wrapper in new[] { "WithLock", "WithLock<T>", "Wrapper", "Wrapper<T>" })
            {
                foreach (string error in new[] { "none", "timeout", "read", "other" })
                {
                    yield return new object[] { wrapper, error };
                }
            }
        }

        /// <summary>
        /// Runs the command through one wrapper; null where the wrapper reports nothing.
        /// </summary>
        static bool? Run(CMDHelper helper, string wrapper, Action command)
        {
            string model;
            switch (wrapper)
            {
                case "WithLock":
                    return helper.CMDWrapperWithLock(command);
                case "WithLock<T>":
                    // True only if the wrapper succeeds and its out value is what the command
                    // returned, so a success that loses the value fails the test.
                    return helper.CMDWrapperWithLock(() => { command(); return "read"; }, out model) && model == "read";
                case "Wrapper<T>":
                    return helper.CMDWrapper(() => { command(); return "read"; }, out model) && model == "read";
                // The Action form of CMDWrapper returns nothing, so null tells the test to skip
                // the success check.
                default:
                    helper.CMDWrapper(command);
                    return null;
            }
        }

        [Theory]
        [MemberData(nameof(WrappersAndErrors))]
        public void TimeoutsAndReadErrorsReachTheirHandlersAndOthersAreSwallowed(string wrapper, string error)
        {
            var timeouts = new List<TimeoutException>();
            var readErrors = new List<ReadErrorDataException>();
            var helper = new CMDHelper { TimeOutHandler = timeouts.Add, ReadErrorDataHandler = readErrors.Add };

            bool? success = Run(helper, wrapper, () =>
            {
                if (error == "timeout") throw new TimeoutException();
                if (error == "read") throw new ReadErrorDataException("bad frame");
                if (error == "other") throw new InvalidOperationException();
            });

            // Exactly one report for the matching kind and none otherwise; an "other" error
            // reaches neither list and must not escape Run.
            Assert.Equal(error == "timeout" ? 1 : 0, timeouts.Count);
            Assert.Equal(error == "read" ? 1 : 0, readErrors.Count);
            if (success.HasValue)
            {
                Assert.Equal(error == "none", success.Value);
            }
        }

        [Fact]
        public async Task TheSharedLockIsFreeAgainAfterAFailure()
        {
            var helper = new CMDHelper();
            helper.CMDWrapperWithLock(() => { throw new TimeoutException(); });
            helper.CMDWrapperWithLock<string>(() => { throw new InvalidOperationException(); }, out _);

            // TryEnter runs on a pool thread because Monitor is reentrant: on this thread it would
            // succeed even if a wrapper had left the lock held.
            bool free = await Task.Run(() =>
            {
                bool taken = Monitor.TryEnter(CMDHelper._SyncRoot);
                if (taken) Monitor.Exit(CMDHelper._SyncRoot);
                return taken;
            });

            Assert.True(free);
        }

        [Fact]
        public void WithoutTheLockTheCommandDoesNotRunAndTimesOut()
        {
            var timeouts = new List<TimeoutException>();
            var helper = new CMDHelper { TimeOutHandler = timeouts.Add };
            int runs = 0;
            using (var held = new ManualResetEventSlim())
            using (var release = new ManualResetEventSlim())
            {
                // This thread holds _SyncRoot until release is set; held signals that it owns the
                // lock before the wrappers are tried.
                var holder = new Thread(() =>
                {
                    lock (CMDHelper._SyncRoot)
                    {
                        held.Set();
                        release.Wait();
                    }
                });
                holder.Start();
                held.Wait();

                // With the lock held elsewhere and a timeout argument of 50, both forms must
                // return false without running the command.
                Assert.False(helper.CMDWrapperWithLock(() => { runs++; }, 50));
                Assert.False(helper.CMDWrapperWithLock(() => { runs++; return "read"; }, out string model, 50));
                release.Set();
                holder.Join();
            }

            Assert.Equal(0, runs);
            Assert.Equal(2, timeouts.Count);
        }

        [Fact]
        public void AfterDisposeNothingIsReported()
        {
            int reported = 0;
            var helper = new CMDHelper { TimeOutHandler = e => reported++, ReadErrorDataHandler = e => reported++ };
            // Disposed first, so the handlers are set but must stay silent for both calls.
            helper.Dispose();

            Assert.False(helper.CMDWrapperWithLock(() => { throw new TimeoutException(); }));
            helper.CMDWrapper(() => { throw new ReadErrorDataException("bad frame"); });

            Assert.Equal(0, reported);
        }
    }
}
