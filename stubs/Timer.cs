// Stand-in for Gadgeteer.Timer of the .NET Gadgeteer framework: after Start(), Tick fires every
// interval until Stop(), on the thread that runs Program.Run().
using System;
using System.Collections.Generic;

namespace Gadgeteer
{
    public class Timer
    {
        internal static readonly List<Timer> Running = new List<Timer>();

        private readonly int interval;

        internal long Due;

        public delegate void TickEventHandler(Timer timer);

        public event TickEventHandler Tick;

        public Timer(int intervalMilliseconds)
        {
            interval = intervalMilliseconds;
        }

        public void Start()
        {
            Due = Environment.TickCount64 + interval;
            if (!Running.Contains(this))
            {
                Running.Add(this);
            }
        }

        public void Stop()
        {
            Running.Remove(this);
        }

        internal void Fire()
        {
            Due += interval;
            if (Tick != null)
            {
                Tick(this);
            }
        }
    }
}
