using System;
using System.Threading;

namespace Privovia.Helpers
{
    /// <summary>
    /// Runs work off the calling thread.
    /// </summary>
    public static class ICThreadPool
    {
        public static void InvokeAsync(Action action)
        {
            ThreadPool.QueueUserWorkItem(_ => action());
        }
    }
}
