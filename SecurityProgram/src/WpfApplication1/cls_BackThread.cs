using System.Collections.Generic;

namespace WpfApplication1
{
    /// <summary>
    /// The channel refresh's clean-up step: it removes the entries that carry no device id, and a
    /// second entry with an id already listed, so each device is handled once.
    /// </summary>
    public class cls_BackThread
    {
        public List<env_CCTV> removing_Event(List<env_CCTV> list)
        {
            List<env_CCTV> kept = new List<env_CCTV>();
            HashSet<string> seen = new HashSet<string>();
            foreach (env_CCTV cctv in list)
            {
                if (cctv == null || string.IsNullOrEmpty(cctv.DeviceID))
                    continue;
                if (seen.Add(cctv.DeviceID))
                    kept.Add(cctv);
            }
            return kept;
        }
    }
}
