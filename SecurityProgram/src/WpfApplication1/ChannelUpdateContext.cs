using System;

namespace WpfApplication1
{
    /// <summary>
    /// What UpdateChannelList hands to the UI thread for one row: the window, the shared row cursor
    /// and the mode and state texts. Apply is the body that ran on the UI thread; which window
    /// member it called can't be read from the code, so it is a stand-in that throws.
    /// </summary>
    public class ChannelUpdateContext
    {
        public ChannelCursor cursor;
        public MainWindow owner;
        public string modeText;
        public string stateText;

        public void Apply()
        {
            throw new NotSupportedException("ChannelUpdateContext.Apply: the window member it calls is not known");
        }
    }
}
