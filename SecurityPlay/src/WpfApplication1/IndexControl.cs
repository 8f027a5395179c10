namespace WpfApplication1
{
    /// <summary>
    /// Limit for the application resource DataBinding_Resource.BarIndex (MainWindow.6
    /// img_zoom_MouseDown): past Operation the zoom asks for the menu to be opened. No file gives
    /// the number; 0 is assumed.
    /// </summary>
    enum IndexControl
    {
        Operation = 0,
    }
}
