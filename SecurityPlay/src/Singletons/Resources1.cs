using System.Globalization;
using System.Resources;

namespace Singletons
{
    /// <summary>
    /// The two download texts of FileDownloader, read from Resources1.resx beside this file. No
    /// file of the tree holds their wording, so the entries there are empty until the texts are
    /// supplied.
    /// </summary>
    internal static class Resources1
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    // The name the SDK gives src/Singletons/Resources1.resx in SecurityPlay.csproj
                    // (root namespace + folder + file).
                    resourceManager = new ResourceManager("WpfApplication1.src.Singletons.Resources1", typeof(Resources1).Assembly);
                }
                return resourceManager;
            }
        }

        internal static CultureInfo Culture { get; set; }

        /// <summary>Shown when a download ends with an error (before the progress window closes).</summary>
        internal static string close是否关闭
        {
            get { return ResourceManager.GetString("close是否关闭", Culture); }
        }

        /// <summary>Console prefix of a progress report when the downloader runs without UI.</summary>
        internal static string 正在下载
        {
            get { return ResourceManager.GetString("正在下载", Culture); }
        }
    }
}
