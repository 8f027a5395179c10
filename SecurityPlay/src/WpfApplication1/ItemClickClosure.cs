namespace WpfApplication1
{
    public partial class MainWindow
    {
        /// <summary>
        /// The state a tile click hands to the UI thread (MainWindow.m_view_ocx_ViewerStatus):
        /// the window and the view entry of the current split mode. Execute shows that entry's
        /// zoom step on the zoom button, the step the handler then copies into channelOffset
        /// (inferred: the handler reads the same entry back for channelOffset, and ShowZoomImage
        /// is what shows a zoom step).
        /// </summary>
        internal class ItemClickClosure
        {
            public MainWindow owner;
            public Singletons.ViewSettings item;

            public void Execute()
            {
                owner.ShowZoomImage(item.zoom);
            }
        }
    }
}
