/*
 * Builds jagged title tables of three columns each for a device from its registry subkey under
 * softwareKey. One method loads records through a FeedLoader built from the subkey's
 * source_profile and device_name values. The other makes numbered placeholder rows. Both log
 * failures through StoreValue and return arrays of null rows.
 */
using System;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using Singletons;


namespace MimeMex
{
    public partial class Device_info
    {
        private string[][] LoadDeviceEntries(int d_id)
        {
            // Registry device numbers are the caller's id plus 3; d_id 2 opens Devices\Device5.
            d_id = d_id + Convert.ToInt32("3");
            RegistryKey key = softwareKey.OpenSubKey("Devices\\" + "Device" + d_id.ToString(),true);            
            try
            {
                // A missing subkey or value makes this line throw, which lands in the catch.
                App.Holders.FeedLoader profile = new App.Holders.FeedLoader(key.GetValue(@"source_profile").ToString(), is_init, key.GetValue(@"device_name").ToString());

                string[][] titles = profile.GetAllRecords();
                string[][] m_titles = new string[titles.Length][];
                for( int i = 0; i< titles.Length;i++)
                {
                    // Concatenating with "" turns a null first column into an empty string.
                    string t = "" + titles[i][0];
                    m_titles[i] = new string[3];
                    m_titles[i][0] = "Titel: " + (t);
                    m_titles[i][1] = titles[i][1];
                    m_titles[i][2] = titles[i][2];
                }
                return m_titles;
            }
            catch (Exception e)
            {
                StoreValue(TALDAREN_messages.application_name, "Source-Titel: konnten nicht geladen werden." + e.ToString());
                // Fallback rows are all null, so callers must expect null entries.
                return new string[9][];
            }
        }

        public string[][] get_device_camera_title(int d_id)
        {
            d_id = d_id + Convert.ToInt32("3");
            RegistryKey key = softwareKey.OpenSubKey("Devices\\" + "Device" + d_id.ToString());
            try
            {
                // Row count is the character count of the image_titels string, not a parsed
                // number; "abc" gives three rows.
                string[][] titles = new string[(key.GetValue(@"image_titels").ToString()).Length][];
                for (int i = 0; i < (key.GetValue(@"image_titels").ToString()).Length; i++)
                {
                    // Titles count from 1, so row 0 reads "Titel: 1".
                    string val = "" + (i + 1);
                    titles[i] = new string[3];
                    titles[i][0] = "Titel: " + (val);
                    titles[i][1] = "";
                    titles[i][2] = "";
                }
                return titles;
            }
            catch (Exception e)
            {
                StoreValue(TALDAREN_messages.application_name, "Source-Titel: konnten nicht geladen werden." + e.ToString());
                return new string[6][];
            }
        }
    }

}
