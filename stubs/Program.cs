// Stand-in for Gadgeteer.Program of the .NET Gadgeteer framework: Run() is its dispatcher,
// one thread that fires each running timer when it is due; off the board it returns once no timer runs.
using System;
using System.Threading;

namespace Gadgeteer
{
    public class Program
    {
        public static Mainboard Mainboard { get; set; }

        public void Run()
        {
            while (Timer.Running.Count > 0)
            {
                Timer next = Timer.Running[0];
                foreach (Timer timer in Timer.Running)
                {
                    if (timer.Due < next.Due)
                    {
                        next = timer;
                    }
                }

                long wait = next.Due - Environment.TickCount64;
                if (wait > 0)
                {
                    Thread.Sleep((int)wait);
                }
                next.Fire();
            }
        }
    }
}
