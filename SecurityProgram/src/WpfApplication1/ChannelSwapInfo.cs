/*
 * Holds two ChannelPathInfo entries, ch1 and ch2, together in one object, with no behavior beyond
 * storing them.
 */
namespace WpfApplication1
{
    public class ChannelSwapInfo
    {
        public ChannelSwapInfo()
        { 
        }

        private ChannelPathInfo _ch1;
        public ChannelPathInfo ch1
        {
            get { return _ch1; }
            set { _ch1 = value; }
        }

        private ChannelPathInfo _ch2;
        public ChannelPathInfo ch2
        {
            get { return _ch2; }
            set { _ch2 = value; }
        }
    }
}
