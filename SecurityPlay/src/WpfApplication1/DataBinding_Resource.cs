namespace WpfApplication1
{
    /// <summary>
    /// Keys of application resources that the code looks up (app.xaml must hold them).
    /// </summary>
    static class DataBinding_Resource
    {
        /// <summary>An int resource (MainWindow.6 img_zoom_MouseDown); no file gives its value.</summary>
        public const string BarIndex = "BarIndex";
    }
}
