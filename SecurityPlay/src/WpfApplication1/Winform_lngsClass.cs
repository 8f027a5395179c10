using System.Resources;

namespace WpfApplication1
{
    /// <summary>
    /// Status texts of the playback view (MainWindow.29 reads ResMsg "loading", "normal" and
    /// "no_signal_acc"), from Winform_lngsClass.resx beside this file. No file of the tree holds
    /// their wording, so that file holds no entries and GetString returns null for them until the
    /// texts are supplied (empty texts would make every status match "loading").
    /// </summary>
    static class Winform_lngsClass
    {
        // The name the SDK gives src/WpfApplication1/Winform_lngsClass.resx in SecurityPlay.csproj
        // (root namespace + folder + file).
        public static readonly ResourceManager ResMsg = new ResourceManager("WpfApplication1.src.WpfApplication1.Winform_lngsClass", typeof(Winform_lngsClass).Assembly);
    }
}
