using MimeMex;

namespace WpfApplication1
{
    /// <summary>
    /// A device-store call in proxy form: (int, string) -> bool fits only
    /// Device_info.check_dv_gp_name, which is false when the name is already in use.
    /// </summary>
    public static class devlist_path
    {
        public static bool contentCompare(Device_info dv, int mode, string name)
        {
            return dv.check_dv_gp_name(mode, name);
        }
    }
}
