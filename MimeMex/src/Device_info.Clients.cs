using System;

namespace MimeMex
{
    /// <summary>
    /// The store's settings that the live (005) and playback (006) clients read and that no
    /// other member covers: the info rows of a snapshot and a camera's decode mode.
    /// </summary>
    public partial class Device_info
    {
        /// <summary>
        /// The info rows a snapshot carries to the FTP upload (006 OnViewSnapshot).
        /// </summary>
        public enum Element { TIME, OPERATOR, SESSION, LICENCE_PLATE, PROFILE, FIREARM, REASON_SEARCH }

        /// <summary>
        /// One info row of a snapshot, "NAME: value", cut to size characters. The value is the
        /// one stored under the element's name, or defaultValue when none is stored or the store
        /// is not loaded.
        /// </summary>
        public string getData(Element element, string defaultValue, int size)
        {
            string value = ReadSetting(element.ToString());
            if (String.IsNullOrEmpty(value))
            {
                value = defaultValue;
            }
            string row = element + ": " + value;
            return row.Length > size ? row.Substring(0, size) : row;
        }

        /// <summary>
        /// The camera stored as name followed by index, e.g. "Camera0".
        /// </summary>
        public Camera GetCamera(string name, int index)
        {
            return new Camera(this, name + index);
        }

        /// <summary>
        /// A camera of the store; its decode mode is a setting under the camera's key.
        /// </summary>
        public class Camera
        {
            private Device_info store;
            private string key;

            internal Camera(Device_info store, string key)
            {
                this.store = store;
                this.key = key;
            }

            /// <summary>
            /// Sets mode to the stored decode mode and returns true. With no number stored, or the
            /// store not loaded, mode keeps the value the caller seeded and the result is false.
            /// </summary>
            public bool GetCameraMode(ref int mode)
            {
                int stored;
                if (!Int32.TryParse(store.ReadSetting(key), out stored))
                {
                    return false;
                }
                mode = stored;
                return true;
            }
        }

        /// <summary>
        /// A setting of the loaded store: mode 0 reads the taldaren section of the INI file, mode 1
        /// the settings key. Not loaded, or another mode, gives null.
        /// </summary>
        private string ReadSetting(string name)
        {
            if (loadState != 0)
            {
                return null;
            }
            if (connectionMode == 0)
            {
                return registryAccess.ReadValue("SOFTWARE\\talritor\\1\\taldaren", name);
            }
            if (connectionMode == 1)
            {
                return get_RegSettings(name);
            }
            return null;
        }
    }
}
