using System.Globalization;
using System.Resources;

namespace WpfApplication1.Properties
{
    /// <summary>
    /// Texts of the playback client read as Properties.Resources (MainWindow.5: str_Nochange), from
    /// Resources.resx beside this file. No file of the tree holds the wording of str_Nochange, so
    /// its entry there is empty until the text is supplied.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    // The name the SDK gives src/WpfApplication1/Properties/Resources.resx in
                    // SecurityPlay.csproj (root namespace + folder + file).
                    resourceManager = new ResourceManager("WpfApplication1.src.WpfApplication1.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceManager;
            }
        }

        internal static CultureInfo Culture { get; set; }

        /// <summary>Shown when the OSD button is pressed while ChannelFlags[0] is 0 (MainWindow.img_osd_MouseDown).</summary>
        internal static string str_Nochange
        {
            get { return ResourceManager.GetString("str_Nochange", Culture); }
        }
    }
}
