/*
 * Holds a click back until it is known not to be part of a double click. StartWatch stores the
 * click's args and starts a timer. If StopWatch runs before the interval passes, nothing is
 * raised. Otherwise the Tick handler stops the timer and raises SingleClickDecided with the stored
 * args.
 */
using System.Windows.Forms;

namespace MyLauncher.Utility
{
    class DoubleClickWatcher
    {
        private MouseEventArgs mouseClickedArgs;
        public event MouseEventHandler SingleClickDecided;

        private Timer timer = new Timer(){Enabled=false};

        public DoubleClickWatcher()
        {
            timer.Tick += (sender, args) =>
            {
                timer.Enabled = false;
                timer.Stop();

                if (SingleClickDecided != null)
                {
                    SingleClickDecided(this, mouseClickedArgs);
                }
            };
        }


        public void StartWatch(int interval, MouseEventArgs args)
        {
            // A new StartWatch replaces the stored args and restarts the countdown.
            mouseClickedArgs = args;
            timer.Enabled = true;
            timer.Interval = interval;
            timer.Start();
        }


        public void StopWatch()
        {
            if (timer.Enabled)
            {
                timer.Enabled = false;
                timer.Stop();
            }
        }




    }
}
