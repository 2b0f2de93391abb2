// Stand-in for the winmm multimedia timer (Multimedia.Timer) that Mono lacks: raises Tick every
// Period milliseconds from Start until Stop, through SynchronizingObject when one is set.
using System;
using System.ComponentModel;

namespace Multimedia
{
    public class Timer
    {
        readonly object sync = new object();
        System.Threading.Timer timer;
        bool running;

        public int Period { get; set; } = 1;

        public ISynchronizeInvoke SynchronizingObject { get; set; }

        public event EventHandler Tick;

        public void Start()
        {
            lock (sync) {
                running = true;
                timer = new System.Threading.Timer(onElapsed, null, Period, Period);
            }
        }

        public void Stop()
        {
            lock (sync) {
                running = false;
                timer?.Dispose();
                timer = null;
            }
        }

        void onElapsed(object state)
        {
            // Holding the lock while posting keeps Stop from returning before the post is made,
            // so a stopped timer never posts to a form that is gone.
            lock (sync) {
                if (!running) return;
                if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
                    SynchronizingObject.BeginInvoke(new Action(RaiseTick), null);
                else
                    RaiseTick();
            }
        }

        void RaiseTick()
        {
            // A tick posted just before Stop arrives after it, and is dropped.
            if (running && Tick != null) Tick(this, EventArgs.Empty);
        }
    }
}
