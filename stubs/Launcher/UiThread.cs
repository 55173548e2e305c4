// Stand-in for the phone's main (UI) thread, for the launcher: work posted to it (await
// continuations among it) runs in order on the one thread that runs it, and it knows when the app
// is idle: nothing queued and none of the app's async void methods still running.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Launcher
{
    public sealed class UiThread : SynchronizationContext
    {
        readonly BlockingCollection<(SendOrPostCallback Work, object State)> queue = new BlockingCollection<(SendOrPostCallback, object)>();
        int operations;

        public override void Post(SendOrPostCallback d, object state) => queue.Add((d, state));

        public override void OperationStarted() => Interlocked.Increment(ref operations);
        public override void OperationCompleted() => Interlocked.Decrement(ref operations);

        /// <summary>Runs an action on this thread, then the work it leaves, until the app is idle. What the
        /// app throws comes out here.</summary>
        public void Run(Action action)
        {
            SynchronizationContext previous = Current;
            SetSynchronizationContext(this);
            try
            {
                action();
                while (true)
                {
                    bool running = Volatile.Read(ref operations) > 0;
                    if (queue.TryTake(out var item, running ? 50 : 0)) item.Work(item.State);
                    else if (!running) break;
                }
            }
            finally
            {
                SetSynchronizationContext(previous);
            }
        }

        /// <summary>Forgets the work of an app that has ended.</summary>
        public void Clear()
        {
            while (queue.TryTake(out _)) { }
            operations = 0;
        }
    }
}
