using System.Globalization;
using System.Resources;

namespace WpfApplication1
{
    /// <summary>
    /// Message texts of the playback view (MainWindow.6), read from Resource_Play.resx beside this
    /// file. No file of the tree holds their wording, so the entries there are empty until the
    /// texts are supplied.
    /// </summary>
    internal static class Resource_Play
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    // The name the SDK gives src/WpfApplication1/Resource_Play.resx in
                    // SecurityPlay.csproj (root namespace + folder + file).
                    resourceManager = new ResourceManager("WpfApplication1.src.WpfApplication1.Resource_Play", typeof(Resource_Play).Assembly);
                }
                return resourceManager;
            }
        }

        internal static CultureInfo Culture { get; set; }

        /// <summary>Shown when a view button is used with no split mode open.</summary>
        internal static string Message_Result_OpenMesh
        {
            get { return ResourceManager.GetString("Message_Result_OpenMesh", Culture); }
        }

        /// <summary>Shown when the zoom is used while BarIndex is past IndexControl.Operation.</summary>
        internal static string Message_Result_OpenMenu
        {
            get { return ResourceManager.GetString("Message_Result_OpenMenu", Culture); }
        }

        /// <summary>Shown when the zoom cannot step in the current mode.</summary>
        internal static string Message_Result_ZoomOutFuntion
        {
            get { return ResourceManager.GetString("Message_Result_ZoomOutFuntion", Culture); }
        }
    }
}
