// Stands for MillisecondTimer (namespace Timer), a multimedia-style timer that raises Tick off the UI
// thread. Small working replacement written from the callers in src/ because no registry serves the
// real one: it is built on System.Threading.Timer.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Timer
{
    /// <summary>Raises <see cref="Tick"/> on a thread-pool thread every <see cref="Interval"/> ms while
    /// started. Ticks never overlap (the next one is armed after the handler returns), and a started
    /// timer stays alive even when the caller keeps no reference to it.</summary>
    public class MillisecondTimer : IDisposable
    {
        private static readonly HashSet<MillisecondTimer> Running = new HashSet<MillisecondTimer>();
        private readonly object gate = new object();
        private System.Threading.Timer timer;
        private int interval = 100;
        private bool enabled, disposed;

        public event EventHandler Tick;

        public int Interval
        {
            get { return interval; }
            set
            {
                if (value < 1) throw new ArgumentOutOfRangeException(nameof(value), "Interval must be at least 1 ms.");
                lock (gate) { interval = value; if (enabled) timer.Change(value, Timeout.Infinite); }
            }
        }

        public void Start()
        {
            lock (gate)
            {
                if (disposed) throw new ObjectDisposedException(nameof(MillisecondTimer));
                if (timer == null) timer = new System.Threading.Timer(Fire);
                enabled = true;
                timer.Change(interval, Timeout.Infinite);
            }
            lock (Running) Running.Add(this);
        }

        public void Stop()
        {
            lock (gate) { enabled = false; timer?.Change(Timeout.Infinite, Timeout.Infinite); }
            lock (Running) Running.Remove(this);
        }

        private void Fire(object state)
        {
            if (!enabled) return;
            Tick?.Invoke(this, EventArgs.Empty);
            lock (gate) { if (enabled && !disposed) timer.Change(interval, Timeout.Infinite); }
        }

        public void Dispose()
        {
            Stop();
            lock (gate) { disposed = true; timer?.Dispose(); timer = null; }
        }
    }
}
