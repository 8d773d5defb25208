// Stand-in for Silverlight's System.Windows.Threading: the UI Dispatcher and DispatcherTimer.
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace System.Windows.Threading
{
    /// <summary>
    /// The one UI queue. The thread that runs it (RunUntil/Run) is the UI thread; after each round
    /// (posted actions, due timers) comes the update pass over the shown tree.
    /// </summary>
    public class Dispatcher
    {
        private readonly object _lock = new object();
        private readonly Queue<Action> _queue = new Queue<Action>();
        internal readonly List<DispatcherTimer> Timers = new List<DispatcherTimer>();
        private bool _shutdown;

        /// <summary>
        /// Takes only an Action and returns void; Silverlight's returns a DispatcherOperation and
        /// has a Delegate overload.
        /// </summary>
        public void BeginInvoke(Action a)
        {
            lock (_lock)
            {
                _queue.Enqueue(a);
                Monitor.PulseAll(_lock);
            }
        }

        public void Run()
        {
            _shutdown = false;
            RunUntil(() => _shutdown, Timeout.InfiniteTimeSpan);
        }

        public void Shutdown()
        {
            BeginInvoke(() => _shutdown = true);
        }

        public bool RunUntil(Func<bool> condition, TimeSpan timeout)
        {
            SynchronizationContext old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new DispatcherSynchronizationContext(this));
            DateTime end = timeout == Timeout.InfiniteTimeSpan ? DateTime.MaxValue : DateTime.UtcNow + timeout;
            try
            {
                while (true)
                {
                    if (condition())
                    {
                        return true;
                    }
                    if (DateTime.UtcNow >= end)
                    {
                        return false;
                    }
                    if (!RunRound())
                    {
                        DateTime wake = Timers.Select(t => t.Due).Concat(new[] { end }).Min();
                        double ms = Math.Min(50, Math.Max(0, (wake - DateTime.UtcNow).TotalMilliseconds));
                        lock (_lock)
                        {
                            if (_queue.Count == 0)
                            {
                                Monitor.Wait(_lock, (int)ms);
                            }
                        }
                    }
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(old);
            }
        }

        /// <summary>
        /// One round; true when it did any work, so the loop goes on without waiting.
        /// </summary>
        private bool RunRound()
        {
            List<Action> actions;
            lock (_lock)
            {
                actions = _queue.ToList();
                _queue.Clear();
            }
            foreach (Action a in actions)
            {
                Guard(a);
            }
            bool ticked = false;
            foreach (DispatcherTimer t in Timers.ToList())
            {
                if (Timers.Contains(t) && t.Due <= DateTime.UtcNow)
                {
                    t.Due = DateTime.UtcNow + t.Interval;
                    ticked = true;
                    Guard(t.RaiseTick);
                }
            }
            bool loaded = false;
            Guard(() => loaded = Application.UpdatePass());
            return actions.Count > 0 || ticked || loaded;
        }

        /// <summary>
        /// An exception in a handler is printed and the loop goes on.
        /// </summary>
        internal static void Guard(Action a)
        {
            // Silverlight would raise Application.UnhandledException here; this stub only prints.
            try
            {
                a();
            }
            catch (Exception e)
            {
                while (e is Reflection.TargetInvocationException && e.InnerException != null)
                {
                    e = e.InnerException;
                }
                Console.WriteLine("Error: " + e);
            }
        }
    }

    internal class DispatcherSynchronizationContext : SynchronizationContext
    {
        private readonly Dispatcher _dispatcher;

        public DispatcherSynchronizationContext(Dispatcher dispatcher)
        {
            _dispatcher = dispatcher;
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            _dispatcher.BeginInvoke(() => d(state));
        }
    }

    public class DispatcherTimer
    {
        internal DateTime Due;

        public TimeSpan Interval { get; set; }

        public event EventHandler Tick;

        public void Start()
        {
            Dispatcher d = Deployment.Current.Dispatcher;
            Due = DateTime.UtcNow + Interval;
            if (!d.Timers.Contains(this))
            {
                d.Timers.Add(this);
            }
        }

        public void Stop()
        {
            Deployment.Current.Dispatcher.Timers.Remove(this);
        }

        internal void RaiseTick()
        {
            if (Tick != null)
            {
                Tick(this, EventArgs.Empty);
            }
        }
    }
}
