/*
 * Runs a delegate, retrying after any exception with a fixed sleep, and rethrows once the retries
 * run out.
 */
using System;
using System.Threading;

namespace MitaRix
{
    public class Retry
    {
        public delegate void Func();

        private const uint DefaultMaxRetry = 3;

        private const int DefaultDelay = 10;

        public static TResult Exec<TResult>(Func<TResult> func, uint maxRetry = DefaultMaxRetry, int millisecondsDelay = DefaultDelay)
        {
            int cur = 0;

            if (func == null)
                throw new ArgumentNullException("func");

            while (true)
            {
                try
                {
                    return func();
                }
                catch (System.Exception)
                {
                    ++cur;
                    // With maxRetry 3, the call runs up to four times: the fourth failure makes
                    // cur 4, which exceeds 3 and rethrows.
                    if (cur > maxRetry)
                        throw;
                }
                Thread.Sleep(millisecondsDelay);
            }
        }

        public static void Exec(Func func, uint maxRetry = DefaultMaxRetry, int millisecondsDelay = DefaultDelay)
        {
            // Wraps the void delegate to return true so both overloads share one retry loop.
            Exec<bool>(() => { func(); return true; }, maxRetry, millisecondsDelay);
        }
    }
}
