// Stand-in for the MahApps.Metro package (not served by any registry here): only the members this suite uses.
namespace MahApps.Metro.Controls
{
    public class MetroWindow : System.Windows.Window
    {
    }
}
