using System.Threading;

namespace WpfApplication1
{
    /// <summary>
    /// Blinks one channel's e-map status icon. start_twinkle starts a background blinker that
    /// calls cIco(lastStat, ch_num, hide) with hide alternating, twice per blink, twinkle_type
    /// blinks in all, and ends with the icon shown. is_running is 1 while it blinks; a start while
    /// it runs only sets the new blink count.
    /// </summary>
    public class eMap_statIcon_Control
    {
        public delegate void changeIcon(int type, int ch, bool is_hide);

        public changeIcon cIco;
        public int ch_num;
        public int lastStat;
        public int twinkle_type;
        public int is_running;
        public int interval_ms = 500;
        private readonly object sync = new object();

        public void start_twinkle()
        {
            lock (sync)
            {
                if (is_running != 0)
                    return;
                is_running = 1;
            }
            Thread t = new Thread(twinkle);
            t.IsBackground = true;
            t.Start();
        }

        private void twinkle()
        {
            try
            {
                for (int i = 0; i < twinkle_type * 2; i++)
                {
                    changeIcon call = cIco;
                    if (call != null)
                        call(lastStat, ch_num, i % 2 == 0);
                    Thread.Sleep(interval_ms);
                }
                changeIcon last = cIco;
                if (last != null)
                    last(lastStat, ch_num, false);
            }
            finally
            {
                lock (sync)
                    is_running = 0;
            }
        }
    }
}
