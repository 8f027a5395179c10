/*
 * Reads device records kept under a current-user registry key and groups them for display.
 * TryOpenKey sets the shared currentUserKey and softwareKey fields and returns a status code.
 * ReadRegistryValues opens numbered subkeys beneath softwareKey, so that key has to be opened
 * first. ReadPageTable reads a record count through registryAccess and groups record indices that
 * share the same stored value. ReadRegistryValues either decodes a record with FeedLoader and
 * writes the decoded fields back into its subkey, or reads back fields stored earlier. It returns
 * the record as a string array, and failures are logged through StoreValue and returned as marker
 * arrays.
 */
using System;
using System.Windows;
using Microsoft.Win32;
using Singletons;

namespace MimeMex
{
    public partial class Device_info
    {
       /// <summary>
       /// Returns one group per distinct non-empty value found across the n numbered entries. Each
       /// group holds a header array and an array of indices. The first index that had the value is
       /// written into the header, and later matching indices go into the member array at the
       /// group's running count.
       /// </summary>
       string[][][] ReadPageTable()
        {
            // n is the number of numbered entries to scan. It also sizes every per-group array,
            // because one group could hold all n indices. When n is zero, the loops are skipped
            // and the result is empty.
            int n = Convert.ToInt32(registryAccess.ReadValue(ResourceNames.Get(30657), ResourceNames.Get(30690)));
            // dimensionTracker has two rows. One is a short counter row whose slot holds how many
            // groups exist so far. The other has length n and holds each group's member count.
            int[][] dimensionTracker = new int[NumberLiterals.Get(320)][];
            dimensionTracker[NumberLiterals.Get(324)] = new int[NumberLiterals.Get(328)];
            dimensionTracker[NumberLiterals.Get(332)] = new int[n];
            string[][][] arrayString = new string[n][][];
            int connected = NumberLiterals.Get(336);
            int matchIndex;
            int i = NumberLiterals.Get(340);
            i = NumberLiterals.Get(348);
            while (i < n)
            {
                // Slot i is allocated before the search below because the search bound is the
                // group count, which can never exceed i. Every slot it reads therefore already
                // exists, and slots not yet filled have a null header, so they cannot match.
                arrayString[i] = new string[NumberLiterals.Get(352)][];
                arrayString[i][NumberLiterals.Get(356)] = new string[NumberLiterals.Get(360)]; arrayString[i][NumberLiterals.Get(364)] = new string[n];
                connected = NumberLiterals.Get(368); matchIndex = NumberLiterals.Get(372);
                // Entries whose value is empty are skipped and join no group.
                if (!string.Equals(registryAccess.ReadValue(string.Concat(ResourceNames.Get(30720), string.Concat(ResourceNames.Get(30735), i)), ResourceNames.Get(30752)), ""))
                {
                    var strValue = registryAccess.ReadValue(string.Concat(ResourceNames.Get(30720), string.Concat(ResourceNames.Get(30735), i)), ResourceNames.Get(30752));
                    // If several groups matched, matchIndex would end on the last one scanned.
                    for (int j = NumberLiterals.Get(376); j <= dimensionTracker[NumberLiterals.Get(396)][NumberLiterals.Get(400)]; j += NumberLiterals.Get(392))
                    {
                        if (string.Equals(strValue, arrayString[j][NumberLiterals.Get(380)][NumberLiterals.Get(384)]))
                        {
                            connected = NumberLiterals.Get(388); matchIndex = j;
                        }
                    }
                    // No match: the group-count slot doubles as the index of the new group. The
                    // header is written there before both the group's member count and the group
                    // count are bumped.
                    if (connected == 0)
                    {
                        arrayString[dimensionTracker[NumberLiterals.Get(404)][NumberLiterals.Get(408)]][NumberLiterals.Get(412)][NumberLiterals.Get(416)] = strValue;
                        arrayString[dimensionTracker[NumberLiterals.Get(420)][NumberLiterals.Get(424)]][NumberLiterals.Get(428)][NumberLiterals.Get(432)] = i.ToString();
                        dimensionTracker[NumberLiterals.Get(436)][dimensionTracker[NumberLiterals.Get(440)][NumberLiterals.Get(444)]] += NumberLiterals.Get(448);
                        dimensionTracker[NumberLiterals.Get(452)][NumberLiterals.Get(456)] += NumberLiterals.Get(460);
                    }
                    else
                    {
                        // Match: i is stored at the matched group's current member count, and then
                        // that count grows.
                        arrayString[matchIndex][NumberLiterals.Get(464)][dimensionTracker[NumberLiterals.Get(468)][matchIndex]] = i.ToString();
                        dimensionTracker[NumberLiterals.Get(472)][matchIndex] += NumberLiterals.Get(476);
                    }
                }
                i += NumberLiterals.Get(480);
            }
            // Trims the outer array to the groups actually created, dropping the preallocated
            // unused slots. The loop after it trims each group's member array to its count, so
            // callers can rely on Length.
            Array.Resize<string[][]>(ref arrayString, dimensionTracker[NumberLiterals.Get(484)][NumberLiterals.Get(488)]);
            i = NumberLiterals.Get(492);
            while (i < dimensionTracker[NumberLiterals.Get(508)][NumberLiterals.Get(512)])
            {
                Array.Resize<string>(ref arrayString[i][NumberLiterals.Get(496)], dimensionTracker[NumberLiterals.Get(500)][i]);
                i += NumberLiterals.Get(504);
            }
            return arrayString;

        }
       /// <summary>
       /// Opens keyPath under the current user hive into softwareKey and returns one of three
       /// status codes. The codes mean the key is missing (OpenSubKey returned null), the key was
       /// opened, or an exception occurred, which is logged with its text via StoreValue. The
       /// writable flag passed to OpenSubKey comes from a constant compared with zero.
       /// </summary>
       private int TryOpenKey()
        {
            int stats = NumberLiterals.Get(516);
            try
            {
                currentUserKey = Microsoft.Win32.Registry.CurrentUser;
                softwareKey = currentUserKey.OpenSubKey(keyPath, NumberLiterals.Get(520) != 0);
                if (softwareKey == null)
                {
                    stats = NumberLiterals.Get(524);
                }
                else
                {
                    stats = NumberLiterals.Get(528);
                }
            }
            catch (Exception e)
            {
                StoreValue(ResourceNames.Get(30912), string.Concat(ResourceNames.Get(30923), SingletonHolder38.Call(e)));
                stats = NumberLiterals.Get(532);
            }

            return stats;
        }

       /// <summary>
       /// Returns a fresh array of fixed length whose elements are all null.
       /// </summary>
       private string[] EmptyStringArray()
        {
            string[] Sec_data = new string[NumberLiterals.Get(536)];
            
            return Sec_data;
        }
       /// <summary>
       /// Builds the record for one numbered subkey. mounted chooses between decoding the record
       /// now and reading back fields that an earlier decode stored. info_type only matters on the
       /// decode path, where it replaces the is_init value handed to FeedLoader.
       /// </summary>
       private string[] ReadRegistryValues(int index, int mounted = 1, bool info_type = false)
        {
            index += NumberLiterals.Get(540);//the registry key search index
            int sub_init = is_init;
            string fname = "";
            RegistryKey rk = softwareKey.OpenSubKey(string.Concat(ResourceNames.Get(30976), string.Concat(ResourceNames.Get(30735), index)), NumberLiterals.Get(544) != 0);

            //test for valid registry exist index
            if (string.Equals(SingletonHolder42.Call(rk.GetValue(ResourceNames.Get(30985))), ""))
            {
                // A subkey whose key value is empty is treated as absent. The caller gets an array
                // carrying the same marker string that the catch block uses, not a full record.
                string[] Outy = new string[NumberLiterals.Get(548)];
                Outy[NumberLiterals.Get(552)] = ResourceNames.Get(30626);
                return Outy;
            }
            try
            {
                fname = "";
                if (NumberLiterals.Get(556) == mounted)
                {
                    if (info_type)
                    { sub_init = NumberLiterals.Get(560); }
                    
                    var init_used = Environment.TickCount;//timer

                    StoreValue(ResourceNames.Get(31004), ResourceNames.Get(31013));
                    // FeedLoader receives the stored source value, the init setting and a second
                    // stored value. Its GetFields and GetFirstValue results are used below.
                    App.Holders.FeedLoader ed = new App.Holders.FeedLoader(SingletonHolder42.Call(rk.GetValue(ResourceNames.Get(30985))), sub_init, SingletonHolder42.Call(rk.GetValue(ResourceNames.Get(31070))));
                    string cmd_tot = ResourceNames.Get(31004);
                    object[] parts = new object[NumberLiterals.Get(564)];
                    parts[NumberLiterals.Get(568)] = ResourceNames.Get(31085);
                    parts[NumberLiterals.Get(572)] = index;
                    parts[NumberLiterals.Get(576)] = ResourceNames.Get(31136);
                    parts[NumberLiterals.Get(580)] = SingletonHolder42.Call(rk.GetValue(ResourceNames.Get(30985)));
                    parts[NumberLiterals.Get(584)] = ResourceNames.Get(31151);
                    // The elapsed time covers only building FeedLoader and the log parts
                    // before it; Decode runs after the log line, so its cost is not in this
                    // figure.
                    int runtime = Environment.TickCount - init_used;
                    parts[NumberLiterals.Get(588)] = runtime.ToString();
                    StoreValue(cmd_tot, string.Concat(parts));//print the ammout of time it takes to do data decryption
                    string[] cdata = ed.GetFields();

                    // The decoded fields are written back to the subkey, so the else branch and
                    // the reads at the end of this method pick them up. On this path fname comes
                    // straight from cdata instead of the registry.
                    rk.SetValue(ResourceNames.Get(31190), cdata[NumberLiterals.Get(592)], (RegistryValueKind)NumberLiterals.Get(596));
                    rk.SetValue(ResourceNames.Get(31205), cdata[NumberLiterals.Get(600)], (RegistryValueKind)NumberLiterals.Get(604));
                    rk.SetValue(ResourceNames.Get(31224), ed.GetFirstValue(), (RegistryValueKind)NumberLiterals.Get(608));
                    fname = cdata[NumberLiterals.Get(612)];
                }
                else
                {
                    // Without decoding, fname is the value the decode branch stored under this
                    // same name, so it reflects the last decode written to this subkey.
                    fname = SingletonHolder42.Call(rk.GetValue(ResourceNames.Get(31190)));
                }
                string[] all_data = new string[NumberLiterals.Get(616)];
                all_data[NumberLiterals.Get(620)] = ResourceNames.Get(30687);
                all_data[NumberLiterals.Get(624)] = ResourceNames.Get(31241);
                all_data[NumberLiterals.Get(628)] = SingletonHolder42.Call(rk.GetValue(ResourceNames.Get(30985)));
                all_data[NumberLiterals.Get(632)] = SingletonHolder42.Call(rk.GetValue(ResourceNames.Get(30778)));
                // The stored value passes through encryptor.decrypt before it enters the record.
                all_data[NumberLiterals.Get(636)] = encryptor.decrypt(SingletonHolder42.Call(rk.GetValue(ResourceNames.Get(31254))));
                // A null in the checked slot shows a message box naming the device, found via
                // group_device_name_op with the index shifted back, and logs the same text. The
                // method still goes on to return the record.
                if (all_data[NumberLiterals.Get(640)] == null)
                {
                    MessageBoxResult err_deg = MessageBox.Show(string.Format(CultureSource.Invoke(), ResourceNames.Get(31267), group_device_name_op(index - NumberLiterals.Get(644), NumberLiterals.Get(648), "", NumberLiterals.Get(652)), ResourceNames.Get(31272)));
                    StoreValue(ResourceNames.Get(30912), string.Concat(ResourceNames.Get(31275), group_device_name_op(index - NumberLiterals.Get(656), NumberLiterals.Get(660), "", NumberLiterals.Get(664)), ResourceNames.Get(31272)));
                }
                // These reads return the values written back on the decode path, or the values
                // from an earlier decode otherwise.
                all_data[NumberLiterals.Get(668)] = SingletonHolder42.Call(rk.GetValue(ResourceNames.Get(31224)));
                all_data[NumberLiterals.Get(672)] = fname;
                all_data[NumberLiterals.Get(676)] = SingletonHolder42.Call(rk.GetValue(ResourceNames.Get(31070)));
                all_data[NumberLiterals.Get(680)] = SingletonHolder42.Call(rk.GetValue(ResourceNames.Get(31465)));
                all_data[NumberLiterals.Get(684)] = SingletonHolder42.Call(rk.GetValue(ResourceNames.Get(31205)));

                return all_data;
            }
            catch (Exception e)
            {
                // Any failure inside the try, including one from FeedLoader or the registry
                // writes, is logged with the exception text. The caller then gets the marker plus
                // two values read directly from the subkey.
                StoreValue(ResourceNames.Get(30912), string.Concat(ResourceNames.Get(31480), SingletonHolder38.Call(e)));
                string[] Sec_data = new string[NumberLiterals.Get(688)]; Sec_data[NumberLiterals.Get(692)] = ResourceNames.Get(30626); Sec_data[NumberLiterals.Get(696)] = SingletonHolder42.Call(rk.GetValue(ResourceNames.Get(31465))); Sec_data[NumberLiterals.Get(700)] = SingletonHolder42.Call(rk.GetValue(ResourceNames.Get(31205)));
                return Sec_data;
            }
        }
    }
}
