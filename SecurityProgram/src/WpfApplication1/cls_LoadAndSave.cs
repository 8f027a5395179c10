using System.Collections.Generic;

namespace WpfApplication1
{
    /// <summary>
    /// Loads the list of CCTV devices the channel refresh starts from. Nothing in the program saves
    /// such a list, so every load starts empty and the refresh fills it from the device store.
    /// </summary>
    public static class cls_LoadAndSave
    {
        public static List<env_CCTV> Load_CCTV()
        {
            return new List<env_CCTV>();
        }
    }
}
