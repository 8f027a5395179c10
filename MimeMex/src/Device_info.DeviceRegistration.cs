/*
 * Adds, updates and clears numbered device entries stored as subkeys of softwareKey, with the mode
 * taken from a fixed element of the jagged string array. Adding, and updating when the incoming
 * 30985 value differs from the stored one, first walk the numbered subkeys in order until one is
 * missing and reject input whose 30985 and 31070 values already match an entry. A new entry is
 * also refused once the non-blank slots reach fallbackCount. Those paths build a FeedLoader from
 * the input and stop early when its status code is zero, while clearing blanks a slot's values.
 * Each mode reports an integer code and logs caught exceptions through StoreValue.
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
        /// Concatenates two resource strings and the index into a subkey name, so each index maps
        /// to its own subkey; for example, index 3 yields the two resource strings followed by "3".
        /// Every scan, create and open in SaveDeviceRegistry goes through this, so changing the
        /// format here moves every stored slot out of reach.
        /// </summary>
        private string BuildDeviceKeyName(int index)
        {
            return string.Concat(ResourceNames.Get(30976), string.Concat(ResourceNames.Get(30735), (object)index));
        }

        /// <summary>
        /// Looks up a value by resource name and passes the raw object to
        /// SingletonHolder42.Execute; RegistryKey.GetValue returns null when the value is absent,
        /// so a missing value reaches Execute as null rather than throwing here.
        /// </summary>
        private static string ReadText(RegistryKey key, int nameId)
        {
            return SingletonHolder42.Execute(key.GetValue(ResourceNames.Get(nameId)));
        }

        /// <summary>
        /// Returns a status code rather than throwing; each mode's registry failures are caught,
        /// logged and turned into a code, and an unrecognised mode returns its own code without
        /// touching the registry.
        /// </summary>
        private int SaveDeviceRegistry(string[][] file_path)
        {
            App.Holders.FeedLoader record;
            int startTick, newIndex, index, matchFlag, emptyCount;
            int updateState, scanIndex, scanMatch, scanEmpty;
            string[] values;
            string firstValue, secondValue;
            RegistryKey rk;
            int result;

            // Convert.ToInt32 throws on non-numeric text, and it runs before any try block, so a
            // malformed mode element escapes this method.
            int mode = Convert.ToInt32(file_path[NumberLiterals.Value(788)][NumberLiterals.Value(792)]);
            switch (mode)
            {
                case 0:
                    // The elapsed time logged below covers only the FeedLoader construction,
                    // not the registry scan or the writes.
                    startTick = Environment.TickCount;
                    record = new App.Holders.FeedLoader(file_path[NumberLiterals.Value(796)][NumberLiterals.Value(800)], is_init, file_path[NumberLiterals.Value(804)][NumberLiterals.Value(808)]);
                    string logTitle = ResourceNames.Get(31004);
                    string logFormat = ResourceNames.Get(31732);
                    int elapsed = Environment.TickCount - startTick;
                    StoreValue(logTitle, string.Concat(logFormat, elapsed.ToString()));

                    // A zero status from the loader ends the add before the registry is scanned or
                    // written.
                    if (record.GetStatusCode() == 0)
                    {
                        return NumberLiterals.Value(812);
                    }

                    newIndex = NumberLiterals.Value(816);
                    index = NumberLiterals.Value(820);
                    matchFlag = NumberLiterals.Value(824);
                    emptyCount = NumberLiterals.Value(828);

                    // Walks consecutive slots until OpenSubKey returns null for a missing subkey;
                    // if the slots at the start index and the next step exist and the one after
                    // does not, the loop ends with index on that absent slot, which is where the
                    // create branch later puts the new entry.
                    while (true)
                    {
                        rk = softwareKey.OpenSubKey(BuildDeviceKeyName(index));
                        if (rk == null)
                        {
                            break;
                        }
                        // A slot whose 30985 value is an empty string was blanked by mode 2;
                        // counting it here lets the capacity check below ignore it.
                        if (string.Equals(ReadText(rk, 30985), ""))
                        {
                            emptyCount += NumberLiterals.Value(832);
                        }
                        // A duplicate needs both the 30985 and 31070 values to match the input; a
                        // match on 30985 alone does not set the flag.
                        if (string.Compare(ReadText(rk, 30985), file_path[NumberLiterals.Value(836)][NumberLiterals.Value(840)]) == 0)
                        {
                            if (string.Compare(ReadText(rk, 31070), file_path[NumberLiterals.Value(844)][NumberLiterals.Value(848)]) == 0)
                            {
                                matchFlag = NumberLiterals.Value(852);
                            }
                        }
                        index += NumberLiterals.Value(856);
                    }

                    if (matchFlag == NumberLiterals.Value(860))
                    {
                        return NumberLiterals.Value(864);
                    }

                    // Cleared entries are subtracted, so only slots that still hold data count
                    // against fallbackCount. A full store refuses the new device before anything
                    // is written.
                    if (index - emptyCount - NumberLiterals.Value(868) >= fallbackCount)
                    {
                        return NumberLiterals.Value(872);
                    }

                    // The create branch writes a brand-new subkey at the first missing index,
                    // while the other branch reopens slot newIndex with write access and
                    // overwrites it in place.
                    if (newIndex == NumberLiterals.Value(876))
                    {
                        try
                        {
                            rk = softwareKey.CreateSubKey(BuildDeviceKeyName(index));
                            // Nine values are written here; the open branch below writes the same
                            // set except the 31796 value.
                            rk.SetValue(ResourceNames.Get(31465), file_path[NumberLiterals.Value(880)][NumberLiterals.Value(884)], (RegistryValueKind)NumberLiterals.Value(888));
                            // The ComputeMachineKey result is stored with each entry, and mode 1
                            // rewrites it when the loader fields change.
                            rk.SetValue(ResourceNames.Get(31785), ComputeMachineKey(), (RegistryValueKind)NumberLiterals.Value(892));
                            rk.SetValue(ResourceNames.Get(30985), file_path[NumberLiterals.Value(896)][NumberLiterals.Value(900)], (RegistryValueKind)NumberLiterals.Value(904));
                            rk.SetValue(ResourceNames.Get(31070), file_path[NumberLiterals.Value(908)][NumberLiterals.Value(912)], (RegistryValueKind)NumberLiterals.Value(916));
                            rk.SetValue(ResourceNames.Get(30778), file_path[NumberLiterals.Value(920)][NumberLiterals.Value(924)], (RegistryValueKind)NumberLiterals.Value(928));
                            // The 31254 value is passed through encryptor.encode before storage,
                            // and every write path in this method encodes it the same way.
                            rk.SetValue(ResourceNames.Get(31254), encryptor.encode(file_path[NumberLiterals.Value(932)][NumberLiterals.Value(936)]), (RegistryValueKind)NumberLiterals.Value(940));
                            rk.SetValue(ResourceNames.Get(31224), file_path[NumberLiterals.Value(944)][NumberLiterals.Value(948)], (RegistryValueKind)NumberLiterals.Value(952));
                            rk.SetValue(ResourceNames.Get(31796), ResourceNames.Get(31809), (RegistryValueKind)NumberLiterals.Value(956));
                            rk.SetValue(ResourceNames.Get(31971), ResourceNames.Get(30687), (RegistryValueKind)NumberLiterals.Value(960));
                            rk.Close();
                            // The returned code is derived from the slot index just written, so a
                            // caller gets the new entry's position offset by a constant rather
                            // than a plain success flag.
                            result = index - NumberLiterals.Value(964);
                        }
                        catch (Exception e)
                        {
                            // Each mode logs under the same title but with its own message prefix,
                            // which tells apart which write path failed.
                            StoreValue(ResourceNames.Get(30912), string.Concat(ResourceNames.Get(31992), SingletonHolder38.Execute(e)));
                            result = NumberLiterals.Value(968);
                        }
                    }
                    else
                    {
                        try
                        {
                            rk = softwareKey.OpenSubKey(BuildDeviceKeyName(newIndex), NumberLiterals.Value(972) != 0);
                            rk.SetValue(ResourceNames.Get(31465), file_path[NumberLiterals.Value(976)][NumberLiterals.Value(980)], (RegistryValueKind)NumberLiterals.Value(984));
                            rk.SetValue(ResourceNames.Get(31785), ComputeMachineKey(), (RegistryValueKind)NumberLiterals.Value(988));
                            rk.SetValue(ResourceNames.Get(30985), file_path[NumberLiterals.Value(992)][NumberLiterals.Value(996)], (RegistryValueKind)NumberLiterals.Value(1000));
                            rk.SetValue(ResourceNames.Get(31070), file_path[NumberLiterals.Value(1004)][NumberLiterals.Value(1008)], (RegistryValueKind)NumberLiterals.Value(1012));
                            rk.SetValue(ResourceNames.Get(30778), file_path[NumberLiterals.Value(1016)][NumberLiterals.Value(1020)], (RegistryValueKind)NumberLiterals.Value(1024));
                            rk.SetValue(ResourceNames.Get(31254), encryptor.encode(file_path[NumberLiterals.Value(1028)][NumberLiterals.Value(1032)]), (RegistryValueKind)NumberLiterals.Value(1036));
                            rk.SetValue(ResourceNames.Get(31224), file_path[NumberLiterals.Value(1040)][NumberLiterals.Value(1044)], (RegistryValueKind)NumberLiterals.Value(1048));
                            rk.SetValue(ResourceNames.Get(31971), ResourceNames.Get(30687), (RegistryValueKind)NumberLiterals.Value(1052));
                            rk.Close();
                            result = newIndex - NumberLiterals.Value(1056);
                        }
                        catch (Exception e)
                        {
                            StoreValue(ResourceNames.Get(30912), string.Concat(ResourceNames.Get(32095), SingletonHolder38.Execute(e)));
                            result = NumberLiterals.Value(1060);
                        }
                    }
                    break;

                case 1:
                    try
                    {
                        rk = null;
                        // Mode 1 addresses the slot directly from a number in the input plus a
                        // fixed offset, and opens it with write access for the updates below.
                        rk = softwareKey.OpenSubKey(BuildDeviceKeyName(Convert.ToInt32(file_path[NumberLiterals.Value(1064)][NumberLiterals.Value(1068)]) + NumberLiterals.Value(1072)), NumberLiterals.Value(1076) != 0);
                        updateState = NumberLiterals.Value(1080);

                        // The duplicate scan and loader step run only when the incoming 30985
                        // value differs from the stored one; otherwise the existing handle from
                        // the line above is reused for the writes.
                        if (string.Compare(file_path[NumberLiterals.Value(1084)][NumberLiterals.Value(1088)], ReadText(rk, 30985)) != 0)
                        {
                            scanIndex = NumberLiterals.Value(1092);
                            scanMatch = NumberLiterals.Value(1096);
                            scanEmpty = NumberLiterals.Value(1100);

                            // This scan reuses rk, so when it ends rk is null and the target slot
                            // has to be reopened further down before anything is written.
                            while (true)
                            {
                                rk = softwareKey.OpenSubKey(BuildDeviceKeyName(scanIndex));
                                if (rk == null)
                                {
                                    break;
                                }
                                if (string.Equals(ReadText(rk, 30985), ""))
                                {
                                    scanEmpty += NumberLiterals.Value(1104);
                                }
                                if (string.Compare(ReadText(rk, 30985), file_path[NumberLiterals.Value(1108)][NumberLiterals.Value(1112)]) == 0)
                                {
                                    if (string.Compare(ReadText(rk, 31070), file_path[NumberLiterals.Value(1116)][NumberLiterals.Value(1120)]) == 0)
                                    {
                                        scanMatch = NumberLiterals.Value(1124);
                                    }
                                }
                                scanIndex += NumberLiterals.Value(1128);
                            }

                            // Both this duplicate exit and the zero-status exit below leave the
                            // switch, so the slot keeps its old values and
                            // SingletonHolder34.Invoke is not reached.
                            if (scanMatch == NumberLiterals.Value(1132))
                            {
                                result = NumberLiterals.Value(1136);
                                break;
                            }

                            record = new App.Holders.FeedLoader(file_path[NumberLiterals.Value(1140)][NumberLiterals.Value(1144)], is_init, file_path[NumberLiterals.Value(1148)][NumberLiterals.Value(1152)]);
                            // Reopens the target slot with write access, since the scan above left
                            // rk null.
                            rk = softwareKey.OpenSubKey(BuildDeviceKeyName(Convert.ToInt32(file_path[NumberLiterals.Value(1156)][NumberLiterals.Value(1160)]) + NumberLiterals.Value(1164)), NumberLiterals.Value(1168) != 0);

                            if (record.GetStatusCode() == 0)
                            {
                                result = NumberLiterals.Value(1172);
                                break;
                            }

                            updateState = NumberLiterals.Value(1176);
                            values = record.GetFields();
                            // The two loader fields and the machine key are rewritten only when
                            // either field differs from what is stored, and updateState records
                            // which case happened so the result code can tell them apart.
                            if (string.Compare(values[NumberLiterals.Value(1180)], ReadText(rk, 31205)) != 0
                                || string.Compare(values[NumberLiterals.Value(1184)], ReadText(rk, 31190)) != 0)
                            {
                                firstValue = values[NumberLiterals.Value(1188)];
                                secondValue = values[NumberLiterals.Value(1192)];
                                rk.SetValue(ResourceNames.Get(31205), firstValue, (RegistryValueKind)NumberLiterals.Value(1196));
                                rk.SetValue(ResourceNames.Get(31190), secondValue, (RegistryValueKind)NumberLiterals.Value(1200));
                                rk.SetValue(ResourceNames.Get(31785), ComputeMachineKey(), (RegistryValueKind)NumberLiterals.Value(1204));
                                updateState = NumberLiterals.Value(1208);
                            }
                        }

                        // These six core values are written on every mode 1 path that reaches
                        // here, whether or not the scan ran.
                        rk.SetValue(ResourceNames.Get(31465), file_path[NumberLiterals.Value(1212)][NumberLiterals.Value(1216)], (RegistryValueKind)NumberLiterals.Value(1220));
                        rk.SetValue(ResourceNames.Get(30985), file_path[NumberLiterals.Value(1224)][NumberLiterals.Value(1228)], (RegistryValueKind)NumberLiterals.Value(1232));
                        rk.SetValue(ResourceNames.Get(31070), file_path[NumberLiterals.Value(1236)][NumberLiterals.Value(1240)], (RegistryValueKind)NumberLiterals.Value(1244));
                        rk.SetValue(ResourceNames.Get(30778), file_path[NumberLiterals.Value(1248)][NumberLiterals.Value(1252)], (RegistryValueKind)NumberLiterals.Value(1256));
                        rk.SetValue(ResourceNames.Get(31254), encryptor.encode(file_path[NumberLiterals.Value(1260)][NumberLiterals.Value(1264)]), (RegistryValueKind)NumberLiterals.Value(1268));
                        rk.SetValue(ResourceNames.Get(31224), file_path[NumberLiterals.Value(1272)][NumberLiterals.Value(1276)], (RegistryValueKind)NumberLiterals.Value(1280));
                        rk.Close();
                        // Runs after the registry update, once the key is closed, here and again
                        // in mode 2.
                        SingletonHolder34.Invoke(this);

                        // The three outcomes map to three different codes, so a caller can tell an
                        // unchanged slot, a slot whose loader fields were refreshed and any other
                        // state apart.
                        if (updateState == NumberLiterals.Value(1284))
                        {
                            result = NumberLiterals.Value(1288);
                            break;
                        }
                        if (updateState == NumberLiterals.Value(1292))
                        {
                            result = NumberLiterals.Value(1296);
                            break;
                        }
                        result = NumberLiterals.Value(1300);
                    }
                    catch (Exception e)
                    {
                        StoreValue(ResourceNames.Get(30912), string.Concat(ResourceNames.Get(32204), SingletonHolder38.Execute(e)));
                        result = NumberLiterals.Value(1304);
                    }
                    break;

                case 2:
                    try
                    {
                        // Convert.ToInt32 here sits inside the try, so a non-numeric slot number
                        // is logged and returned as a failure code instead of escaping.
                        rk = softwareKey.OpenSubKey(BuildDeviceKeyName(Convert.ToInt32(file_path[NumberLiterals.Value(1308)][NumberLiterals.Value(1312)]) + NumberLiterals.Value(1316)), NumberLiterals.Value(1320) != 0);
                        // Values are blanked rather than the subkey deleted: the scans stop at the
                        // first missing subkey, so deleting would hide every later slot, while a
                        // blank 30985 value lets mode 0 count this slot as empty.
                        rk.SetValue(ResourceNames.Get(31465), "", (RegistryValueKind)NumberLiterals.Value(1324));
                        rk.SetValue(ResourceNames.Get(30985), "", (RegistryValueKind)NumberLiterals.Value(1328));
                        rk.SetValue(ResourceNames.Get(31070), "", (RegistryValueKind)NumberLiterals.Value(1332));
                        rk.SetValue(ResourceNames.Get(30778), "", (RegistryValueKind)NumberLiterals.Value(1336));
                        rk.SetValue(ResourceNames.Get(31254), "", (RegistryValueKind)NumberLiterals.Value(1340));
                        rk.SetValue(ResourceNames.Get(31224), "", (RegistryValueKind)NumberLiterals.Value(1344));
                        rk.SetValue(ResourceNames.Get(31785), "", (RegistryValueKind)NumberLiterals.Value(1348));
                        rk.Close();
                        SingletonHolder34.Invoke(this);
                        result = NumberLiterals.Value(1352);
                    }
                    catch (Exception e)
                    {
                        StoreValue(ResourceNames.Get(30912), string.Concat(ResourceNames.Get(32279), SingletonHolder38.Execute(e)));
                        result = NumberLiterals.Value(1356);
                    }
                    break;

                // An unknown mode returns before result is read, so no registry key is opened.
                default:
                    return NumberLiterals.Value(1360);
            }
            return result;
        }
    }
}
