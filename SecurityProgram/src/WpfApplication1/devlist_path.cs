using MimeMex;

namespace WpfApplication1
{
    /// <summary>
    /// A device-store call in proxy form: (int, string) -> bool fits only
    /// Device_info.check_dv_gp_name, which is true when the name is already in use; the
    /// device dialog reads false as "in use", so this answers true for a free name.
    /// </summary>
    public static class devlist_path
    {
        public static bool contentCompare(Device_info dv, int mode, string name)
        {
            return !dv.check_dv_gp_name(mode, name);
        }
    }
}
