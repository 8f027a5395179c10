using System;
using Microsoft.Win32;
using Singletons;

namespace MimeMex
{
    public partial class Device_info
    {
        public string invalid_group_ch_check()
        {
            // The first pass flags each group key found under softwareKey, one slot per key, until
            // a key is missing. The fixed capacity of haa bounds how many groups can be flagged
            // before the trim at the end.
            int i = NumberLiterals.Get(1364);
            int hat = NumberLiterals.Get(1368),
                check = NumberLiterals.Get(1372);
            int[] haa = new int[NumberLiterals.Get(1376)];
            while (true)
            {
                RegistryKey test = softwareKey.OpenSubKey(string.Concat(ResourceNames.GetKey(30976), string.Concat(ResourceNames.GetKey(30735), i + NumberLiterals.Get(1380))));
                if (test == null)
                {
                    break;
                }
                // A group is flagged by whether its value reads back as a present string. Only
                // groups with the matching flag can accept entries below.
                if (SingletonHolder02.Call(SingletonHolder42.Invoke(test.GetValue(ResourceNames.GetKey(30985))), "")
                    && SingletonHolder42.Invoke(test.GetValue(ResourceNames.GetKey(30985))) != null)
                {
                    haa[i] = NumberLiterals.Get(1384);
                }
                else
                {
                    haa[i] = NumberLiterals.Get(1388);
                }
                i += NumberLiterals.Get(1392);
            }
            // This trims haa to the number of group keys actually found, so the group scan below
            // never sees unused slots.
            Array.Resize(ref haa, i);
            while (true)
            {
                // This key is written back at the end of each iteration, so it is opened with the
                // extra boolean argument.
                RegistryKey test = softwareKey.OpenSubKey(string.Concat(ResourceNames.GetKey(32354), string.Concat(ResourceNames.GetKey(30735), hat)), NumberLiterals.Get(1396) != 0);
                hat += NumberLiterals.Get(1400);
                if (test == null)
                {
                    break;
                }
                // An empty value in either list ends the whole scan, not just this key, so keys
                // after it are never checked.
                if (string.Equals(SingletonHolder42.Invoke(test.GetValue(ResourceNames.GetKey(32365))), ""))
                {
                    break;
                }
                if (string.Equals(SingletonHolder42.Invoke(test.GetValue(ResourceNames.GetKey(32374))), ""))
                {
                    break;
                }
                string weeText = SingletonHolder42.Invoke(test.GetValue(ResourceNames.GetKey(32365)));
                char[] weeSeparator = new char[NumberLiterals.Get(1404)];
                weeSeparator[NumberLiterals.Get(1408)] = (char)NumberLiterals.Get(1412);
                string[] wee = weeText.Split(weeSeparator);
                string weenText = SingletonHolder42.Invoke(test.GetValue(ResourceNames.GetKey(32374)));
                char[] weenSeparator = new char[NumberLiterals.Get(1416)];
                weenSeparator[NumberLiterals.Get(1420)] = (char)NumberLiterals.Get(1424);
                string[] ween = weenText.Split(weenSeparator);
                string ww = "", www = "";
                int ccs, w = NumberLiterals.Get(1428);
                // Both split lists are expected to hold at least deviceCount fields, indexed by
                // the same device position.
                for (i = NumberLiterals.Get(1432); i < deviceCount; i += NumberLiterals.Get(1472))
                {
                    w = NumberLiterals.Get(1436);
                    int wew = Convert.ToInt32(ween[i]), wee2 = Convert.ToInt32(wee[i]);
                    // A device with both numbers zero is left untouched.
                    if (wew != 0 || wee2 != 0)
                    {
                        // ccs is the limit for the group this entry names, which the second number
                        // must not exceed.
                        ccs = Convert.ToInt32(GroupIndexCalculator.Call(this, wew - NumberLiterals.Get(1440), ResourceNames.GetKey(31190), NumberLiterals.Get(1444)));
                        for (int wwee = NumberLiterals.Get(1448); wwee < haa.Length; wwee += NumberLiterals.Get(1468))
                        {
                            if (haa[wwee] != 0 && haa[wwee] == NumberLiterals.Get(1452))
                            {
                                // A group matches when the stored group number equals its slot
                                // plus an offset. The scan stops at the first match.
                                if (Convert.ToInt32(ween[i]) == wwee + NumberLiterals.Get(1456))
                                {
                                    if (wee2 > ccs)
                                    {
                                        w = NumberLiterals.Get(1460);
                                        break;
                                    }
                                    w = NumberLiterals.Get(1464);
                                    break;
                                }
                            }
                        }
                        // When the outcome is zero, both fields are replaced together so the two
                        // lists stay aligned by position.
                        if (w == 0)
                        {
                            ween[i] = ResourceNames.GetKey(30626);
                            wee[i] = ResourceNames.GetKey(30626);
                        }
                    }
                }
                // The lists are rebuilt from only the first deviceCount fields, so any fields
                // beyond that are dropped on write.
                for (i = NumberLiterals.Get(1476); i < deviceCount; i += NumberLiterals.Get(1480))
                {
                    www = string.Concat(www, wee[i], ResourceNames.GetKey(32385));
                    ww = string.Concat(ww, ween[i], ResourceNames.GetKey(32385));
                }
                try
                {
                    test.SetValue(ResourceNames.GetKey(32365), www, (RegistryValueKind)NumberLiterals.Get(1484));
                    test.SetValue(ResourceNames.GetKey(32374), ww, (RegistryValueKind)NumberLiterals.Get(1488));
                    // check is overwritten on every key, so the result reflects only the last
                    // write attempted.
                    check = NumberLiterals.Get(1492);
                }
                catch (Exception ex)
                {
                    StoreValue(ResourceNames.GetKey(30912), string.Concat(ResourceNames.GetKey(32388), SingletonHolder38.Invoke(ex)));
                    check = NumberLiterals.Get(1496);
                }
            }
            // If no key reached the write step, check keeps its starting value.
            if (check == 0)
            {
                return ResourceNames.GetKey(30629);
            }
            return ResourceNames.GetKey(30687);
        }
        private string[][][] ReadGroupTable()
        {
            string[][][] i_g_i = new string[NumberLiterals.Get(1500)][][];
            int hat = NumberLiterals.Get(1504);
            // hat is advanced inside the condition, so the first key read is the start value plus
            // one step.
            while ((hat = hat + NumberLiterals.Get(1608)) > NumberLiterals.Get(1612))
            {
                RegistryKey test = softwareKey.OpenSubKey(string.Concat(ResourceNames.GetKey(30976), string.Concat(ResourceNames.GetKey(30735), hat)));
                if (test == null)
                {
                    break;
                }
                if (SingletonHolder42.Invoke(test.GetValue(ResourceNames.GetKey(31465))) != null)
                {
                    if (!string.Equals(SingletonHolder42.Invoke(test.GetValue(ResourceNames.GetKey(31465))), ""))
                    {
                        string list_ok = "";
                        // This makes a bounded number of read attempts, logging each miss. If all
                        // miss, list_ok stays empty and is matched like any other name.
                        for (int i = NumberLiterals.Get(1508); i < NumberLiterals.Get(1520); i += NumberLiterals.Get(1516))
                        {
                            if (test.GetValue(ResourceNames.GetKey(31205)) == null)
                            {
                                Logger.Call(NumberLiterals.Get(1512));
                                continue;
                            }
                            list_ok = SingletonHolder42.Invoke(test.GetValue(ResourceNames.GetKey(31205)));
                            break;
                        }
                        int hay = NumberLiterals.Get(1524);
                        // There is no break here, so the last group with an equal name wins. A new
                        // group is only added when none match, which keeps names unique.
                        for (int i = NumberLiterals.Get(1528); i < i_g_i.Length; i += NumberLiterals.Get(1540))
                        {
                            if (i_g_i[i] != null)
                            {
                                if (string.Compare(i_g_i[i][NumberLiterals.Get(1532)][NumberLiterals.Get(1536)], list_ok) == 0)
                                {
                                    hay = i;
                                }
                            }
                        }
                        // hay still equal to the sentinel means no existing group had this name,
                        // so a new group is appended with its name stored.
                        if (hay == NumberLiterals.Get(1544))
                        {
                            hay = i_g_i.Length;
                            Array.Resize(ref i_g_i, i_g_i.Length + NumberLiterals.Get(1548));
                            i_g_i[hay] = new string[NumberLiterals.Get(1552)][];
                            i_g_i[hay][NumberLiterals.Get(1556)] = new string[NumberLiterals.Get(1560)];
                            i_g_i[hay][NumberLiterals.Get(1564)] = new string[NumberLiterals.Get(1568)];
                            i_g_i[hay][NumberLiterals.Get(1572)][NumberLiterals.Get(1576)] = list_ok;
                        }
                        // This grows the member list by one and puts this key's index, shifted
                        // back by the offset, in the new last slot.
                        Array.Resize(ref i_g_i[hay][NumberLiterals.Get(1580)], i_g_i[hay][NumberLiterals.Get(1584)].Length + NumberLiterals.Get(1588));
                        string[] tw = i_g_i[hay][NumberLiterals.Get(1592)];
                        int test_two = i_g_i[hay][NumberLiterals.Get(1596)].Length - NumberLiterals.Get(1600);
                        int w = hat - NumberLiterals.Get(1604);
                        tw[test_two] = w.ToString();
                    }
                }
            }
            return i_g_i;
        }
        private string[] ReadValueNames()
        {
            // check counts the collected indices and also serves as the next write position. The
            // fixed size of haa bounds how many fit before the trim.
            int hay = NumberLiterals.Get(1616),
                check = NumberLiterals.Get(1620);
            string[] haa = new string[NumberLiterals.Get(1624)];
            while ((hay = hay + NumberLiterals.Get(1636)) > NumberLiterals.Get(1640))
            {
                RegistryKey test = softwareKey.OpenSubKey(string.Concat(ResourceNames.GetKey(32354), string.Concat(ResourceNames.GetKey(30735), hay)));
                if (test == null)
                {
                    break;
                }
                if (!string.Equals(SingletonHolder42.Invoke(test.GetValue(ResourceNames.GetKey(32365))), ""))
                {
                    int w = hay - NumberLiterals.Get(1628);
                    haa[check] = w.ToString();
                    check += NumberLiterals.Get(1632);
                }
            }
            Array.Resize(ref haa, check);
            return haa;
        }
        private string[][] ReadEntries(int chhay)
        {
            // The caller's index is shifted by the offset used to name the keys. The key is
            // expected to exist, since test is used without a null check.
            chhay = chhay + NumberLiterals.Get(1644);
            RegistryKey test = softwareKey.OpenSubKey(string.Concat(ResourceNames.GetKey(32354), string.Concat(ResourceNames.GetKey(30735), chhay)));
            if (string.Equals(SingletonHolder42.Invoke(test.GetValue(ResourceNames.GetKey(32365))), ""))
            {
                return new string[NumberLiterals.Get(1648)][];
            }
            string[][] ass = new string[NumberLiterals.Get(1652)][];
            string hatText = SingletonHolder42.Invoke(test.GetValue(ResourceNames.GetKey(32365)));
            char[] hatSeparator = new char[NumberLiterals.Get(1656)];
            hatSeparator[NumberLiterals.Get(1660)] = (char)NumberLiterals.Get(1664);
            string[] hat = hatText.Split(hatSeparator);
            string aaText = SingletonHolder42.Invoke(test.GetValue(ResourceNames.GetKey(32374)));
            char[] aaSeparator = new char[NumberLiterals.Get(1668)];
            aaSeparator[NumberLiterals.Get(1672)] = (char)NumberLiterals.Get(1676);
            string[] aa = aaText.Split(aaSeparator);
            // Each device gets a pair of numbers taken from the two lists at the same position,
            // each shifted by an offset.
            for (int i = NumberLiterals.Get(1680); i < deviceCount; i += NumberLiterals.Get(1704))
            {
                ass[i] = new string[NumberLiterals.Get(1684)];
                int first = Convert.ToInt32(aa[i]) - NumberLiterals.Get(1692);
                ass[i][NumberLiterals.Get(1688)] = first.ToString();
                int second = Convert.ToInt32(hat[i]) - NumberLiterals.Get(1700);
                ass[i][NumberLiterals.Get(1696)] = second.ToString();
            }
            return ass;
        }
    }
}
