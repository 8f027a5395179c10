using System.Threading;

namespace WpfApplication1
{
    /// <summary>
    /// Blinks one channel's e-map status icon. twinkle_type is the kind of blink, the image the
    /// window's changeIcon shows (1, 2, 4 or 8, see GetStatusImage); lastStat is the last event
    /// seen. start_twinkle starts a background blinker that calls cIco(twinkle_type, ch_num, hide)
    /// with hide alternating, blink_count times hidden and shown, and ends with the icon shown.
    /// is_running is 1 while it blinks; a start while it runs changes nothing but the type.
    /// </summary>
    public class eMap_statIcon_Control
    {
        public delegate void changeIcon(int type, int ch, bool is_hide);

        public changeIcon cIco;
        public int ch_num;
        public int lastStat;
        public int twinkle_type;
        public int is_running;
        // How often and how fast it blinks can't be read from the code; both are assumed.
        public int blink_count = 5;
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
                for (int i = 0; i < blink_count * 2; i++)
                {
                    Show(i % 2 == 0);
                    Thread.Sleep(interval_ms);
                }
                Show(false);
            }
            finally
            {
                lock (sync)
                    is_running = 0;
            }
        }

        private void Show(bool hide)
        {
            changeIcon call = cIco;
            if (call != null)
                call(twinkle_type, ch_num, hide);
        }
    }
}
