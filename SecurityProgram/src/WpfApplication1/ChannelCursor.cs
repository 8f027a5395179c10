namespace WpfApplication1
{
    /// <summary>The row index UpdateChannelList shares with each ChannelUpdateContext.</summary>
    public class ChannelCursor
    {
        public int currentIndex;
    }
}
