/*
 * Manages a family of numbered registry subkeys under softwareKey and edits them according to a
 * command code read from deviceData. One branch finds the first reusable subkey, or creates the
 * next one, and writes its starting values. The other branches open the subkey chosen by another
 * deviceData element and do one of four things: fill the first free position, blank the subkey,
 * reset one position, or overwrite one position in two values that are treated as
 * separator-delimited lists. Each list edit reads both values, splits them, changes entries,
 * rejoins the first deviceCount entries and writes both back. Failures are logged through
 * StoreValue and returned as numeric codes.
 */
using Microsoft.Win32;
using System;
using System.IO.Ports;
using System.Linq;
using System.Runtime.Serialization.Json;
using Singletons;


namespace MimeMex
{
    public partial class Device_info
    {
        /// <summary>
        /// Returns an int whose meaning depends on the branch: a slot number, a found position, or
        /// a status code. The deviceData elements it reads must parse as integers, or
        /// Convert.ToInt32 throws.
        /// </summary>
        private int WriteDeviceRegistry(string[][] deviceData)
        {

            int freeIndex, index;
            RegistryKey probeKey, newKey, freeKey, slotKey;
            int foundIndex;
            string[] firstValues, secondValues;
            int slotIndex;
            string firstJoined, secondJoined;
            int joinIndex;
            RegistryKey clearKey, resetKey;
            int resetIndex;
            string[] resetFirst, resetSecond;
            string resetFirstJoined, resetSecondJoined;
            int resetJoinIndex;
            RegistryKey assignKey;
            int assignIndex;
            string[] assignFirst, assignSecond;
            string assignFirstJoined, assignSecondJoined;
            int assignJoinIndex;

            // The integer parsed from this element chooses the operation. A value outside 0 to 4
            // falls to the default code.
            switch (Convert.ToInt32(deviceData[NumberLiterals.Get(1708)][NumberLiterals.Get(1712)]))
            {


                case 0:

                    // freeIndex starts at a fixed value, and the scan below replaces it only while
                    // it still equals the value it is compared against.
                    freeIndex = NumberLiterals.Get(1716);

                    // The loop has no end condition. It stops at the first index whose subkey does
                    // not exist, so index ends as the first missing slot number.
                    for (index = NumberLiterals.Get(1720); ; index += NumberLiterals.Get(1728))
                    {
                        probeKey = softwareKey.OpenSubKey(ResourceNames.GetKey(32354) + String.Format(ResourceNames.GetKey(30735), index));

                        if (probeKey == null) { break; }

                        // Convert.ToString turns a missing value (null) into an empty string, so a
                        // slot whose value was never written also counts as reusable.
                        if (Convert.ToString(probeKey.GetValue(ResourceNames.GetKey(32365))) == "" && freeIndex == NumberLiterals.Get(1724))
                        {
                            freeIndex = index;

                        }

                    }

                    // The scan found no reusable slot and ran past timeoutMs indexes, so the
                    // method gives up and does not create a new subkey.
                    if (freeIndex == NumberLiterals.Get(1732) && index > timeoutMs)
                    {
                        return NumberLiterals.Get(1736);
                    }

                    // This branch creates a new subkey at the first missing index; the else branch
                    // reuses the free slot found by the scan.
                    if (freeIndex == NumberLiterals.Get(1740))
                    {

                        try
                        {
                            // Writes both list values, a text value built from the slot number,
                            // and a DWord value. The else branch writes the same four values to
                            // the reused slot.
                            newKey = softwareKey.CreateSubKey(ResourceNames.GetKey(32354) + String.Format(ResourceNames.GetKey(30735), index));
                            newKey.SetValue(ResourceNames.GetKey(32365), ResourceNames.GetKey(32469), RegistryValueKind.String);
                            newKey.SetValue(ResourceNames.GetKey(32374), ResourceNames.GetKey(32469), RegistryValueKind.String);
                            newKey.SetValue(ResourceNames.GetKey(32727), ResourceNames.GetKey(32742) + String.Format(ResourceNames.GetKey(30838), index), RegistryValueKind.String);
                            newKey.SetValue(ResourceNames.GetKey(32755), ResourceNames.GetKey(32776), RegistryValueKind.DWord);
                            newKey.Close();
                            // The returned slot number is offset from the registry index. Adding
                            // the same offset back gives the subkey name the other cases open.
                            return index - NumberLiterals.Get(1760);
                        }
                        catch (Exception ex)
                        {
                            StoreValue(ResourceNames.GetKey(30912), ResourceNames.GetKey(32779) + ex.Message);
                            return NumberLiterals.Get(1764);
                        }

                    }
                    else
                    {
                        try
                        {

                            // The second argument asks for write access, which SetValue needs on
                            // an existing key. Without it the writes throw and the catch below
                            // returns its code.
                            freeKey = softwareKey.OpenSubKey(ResourceNames.GetKey(32354) + String.Format(ResourceNames.GetKey(30735), freeIndex), NumberLiterals.Get(1768) != 0);
                            freeKey.SetValue(ResourceNames.GetKey(32365), ResourceNames.GetKey(32469), RegistryValueKind.String);
                            freeKey.SetValue(ResourceNames.GetKey(32374), ResourceNames.GetKey(32469), RegistryValueKind.String);
                            freeKey.SetValue(ResourceNames.GetKey(32727), ResourceNames.GetKey(32742) + String.Format(ResourceNames.GetKey(30838), freeIndex), RegistryValueKind.String);
                            freeKey.SetValue(ResourceNames.GetKey(32755), ResourceNames.GetKey(32776), RegistryValueKind.DWord);
                            freeKey.Close();

                            return freeIndex - NumberLiterals.Get(1788);
                        }
                        catch (Exception ex)
                        {
                            StoreValue(ResourceNames.GetKey(30912), ResourceNames.GetKey(32894) + ex.Message);
                            return NumberLiterals.Get(1792);
                        }

                    }

                // Claims the first position where both lists hold 0 and stores two deviceData
                // numbers there.
                case 1:

                    try
                    {

                        // The subkey index comes from a deviceData element plus an offset. If the
                        // subkey is missing, OpenSubKey returns null and the first GetValue throws
                        // into the catch.
                        slotKey = softwareKey.OpenSubKey(ResourceNames.GetKey(32354) + String.Format(ResourceNames.GetKey(30735), Convert.ToInt32(deviceData[NumberLiterals.Get(1796)][NumberLiterals.Get(1800)]) + NumberLiterals.Get(1804)), NumberLiterals.Get(1808) != 0);
                        foundIndex = NumberLiterals.Get(1812);

                        // Both lists are split on a character from NumberLiterals. Fewer than
                        // deviceCount entries, or an entry that is not an integer, makes the loop
                        // below throw.
                        firstValues = Convert.ToString(slotKey.GetValue(ResourceNames.GetKey(32365))).Split(new Char[] { (char)NumberLiterals.Get(1824) });
                        secondValues = Convert.ToString(slotKey.GetValue(ResourceNames.GetKey(32374))).Split(new Char[] { (char)NumberLiterals.Get(1836) });

                        // Both entries at a position must be 0 for it to count as free. The first
                        // such position wins, and the break leaves later ones untouched.
                        for (slotIndex = NumberLiterals.Get(1840); slotIndex < deviceCount; slotIndex += NumberLiterals.Get(1868))
                        {
                            if (Convert.ToInt32(firstValues[slotIndex]) == 0)
                            {
                                if (Convert.ToInt32(secondValues[slotIndex]) == 0)
                                {
                                    // Each stored number is a deviceData value shifted by an
                                    // offset, so a stored 0 can still mean free.
                                    firstValues[slotIndex] = (Convert.ToInt32(deviceData[NumberLiterals.Get(1844)][NumberLiterals.Get(1848)]) + NumberLiterals.Get(1852)).ToString();
                                    secondValues[slotIndex] = (Convert.ToInt32(deviceData[NumberLiterals.Get(1856)][NumberLiterals.Get(1860)]) + NumberLiterals.Get(1864)).ToString();
                                    foundIndex = slotIndex;
                                    break;
                                }
                            }
                        }

                        // Starts the rejoin from empty strings. Every entry is followed by the
                        // separator, so deviceCount 3 with entries a, b, c and separator s gives
                        // "asbscs". Entries past deviceCount are dropped.
                        firstJoined = "";
                        secondJoined = "";

                        for (joinIndex = NumberLiterals.Get(1872); joinIndex < deviceCount; joinIndex += NumberLiterals.Get(1876))
                        {
                            firstJoined = String.Concat(firstJoined, firstValues[joinIndex], ResourceNames.GetKey(32385));
                            secondJoined = String.Concat(secondJoined, secondValues[joinIndex], ResourceNames.GetKey(32385));
                        }

                        // The lists are written back even when no free position was found, which
                        // rewrites them in the rejoined form.
                        slotKey.SetValue(ResourceNames.GetKey(32365), firstJoined, RegistryValueKind.String);
                        slotKey.SetValue(ResourceNames.GetKey(32374), secondJoined, RegistryValueKind.String);

                        // foundIndex keeps its starting value when no position qualified, and the
                        // code then returns a fixed status instead of the offset position.
                        if (foundIndex != NumberLiterals.Get(1888))
                        {
                            return foundIndex + NumberLiterals.Get(1892);
                        }
                        else
                        {
                            return NumberLiterals.Get(1896);
                        }

                    }
                    catch (Exception ex)
                    {
                        StoreValue(ResourceNames.GetKey(30912), ResourceNames.GetKey(33015) + ex.Message);
                        return NumberLiterals.Get(1900);
                    }

                case 2:

                    // The key is opened before the try, so only failures in the writes below reach
                    // this catch handler.
                    clearKey = softwareKey.OpenSubKey(ResourceNames.GetKey(32354) + String.Format(ResourceNames.GetKey(30735), Convert.ToInt32(deviceData[NumberLiterals.Get(1904)][NumberLiterals.Get(1908)]) + NumberLiterals.Get(1912)), NumberLiterals.Get(1916) != 0);

                    try
                    {

                        // Empties both lists and the text value, which makes case 0 treat this
                        // slot as reusable. The DWord value is left as it is.
                        clearKey.SetValue(ResourceNames.GetKey(32365), "", RegistryValueKind.String);
                        clearKey.SetValue(ResourceNames.GetKey(32374), "", RegistryValueKind.String);
                        clearKey.SetValue(ResourceNames.GetKey(32727), "", RegistryValueKind.String);

                        return NumberLiterals.Get(1932);

                    }
                    catch (Exception ex)
                    {
                        StoreValue(ResourceNames.GetKey(30912), ResourceNames.GetKey(33136) + ex.Message);
                        return NumberLiterals.Get(1936);

                    }

                case 3:

                    resetKey = softwareKey.OpenSubKey(ResourceNames.GetKey(32354) + String.Format(ResourceNames.GetKey(30735), Convert.ToInt32(deviceData[NumberLiterals.Get(1940)][NumberLiterals.Get(1944)]) + NumberLiterals.Get(1948)), NumberLiterals.Get(1952) != 0);

                    try
                    {
                        // The position to reset comes straight from deviceData. An index outside
                        // the split arrays throws IndexOutOfRangeException, which the catch
                        // reports.
                        resetIndex = Convert.ToInt32(deviceData[NumberLiterals.Get(1956)][NumberLiterals.Get(1960)]);

                        resetFirst = Convert.ToString(resetKey.GetValue(ResourceNames.GetKey(32365))).Split(new Char[] { (char)NumberLiterals.Get(1972) });
                        resetSecond = Convert.ToString(resetKey.GetValue(ResourceNames.GetKey(32374))).Split(new Char[] { (char)NumberLiterals.Get(1984) });

                        // Both lists get the same resource string at that position. Other
                        // positions keep the text they were read with.
                        resetFirst[resetIndex] = ResourceNames.GetKey(30626); resetSecond[resetIndex] = ResourceNames.GetKey(30626);

                        resetFirstJoined = ""; resetSecondJoined = "";

                        // Uses the same rejoin as case 1: deviceCount entries, each followed by
                        // the separator.
                        for (resetJoinIndex = NumberLiterals.Get(1988); resetJoinIndex < deviceCount; resetJoinIndex += NumberLiterals.Get(1992))
                        {

                            resetFirstJoined = String.Concat(resetFirstJoined, resetFirst[resetJoinIndex], ResourceNames.GetKey(32385));
                            resetSecondJoined = String.Concat(resetSecondJoined, resetSecond[resetJoinIndex], ResourceNames.GetKey(32385));

                        }

                        resetKey.SetValue(ResourceNames.GetKey(32365), resetFirstJoined, RegistryValueKind.String);
                        resetKey.SetValue(ResourceNames.GetKey(32374), resetSecondJoined, RegistryValueKind.String);

                        return NumberLiterals.Get(2004);
                    }
                    catch (Exception ex)
                    {
                        StoreValue(ResourceNames.GetKey(30912), ResourceNames.GetKey(33257) + ex.Message);
                        return NumberLiterals.Get(2008);

                    }

                case 4:

                    try
                    {
                        // Unlike cases 2 and 3, the open is inside the try, so a failure to open
                        // is also logged and returned as a code.
                        assignKey = softwareKey.OpenSubKey(ResourceNames.GetKey(32354) + String.Format(ResourceNames.GetKey(30735), Convert.ToInt32(deviceData[NumberLiterals.Get(2012)][NumberLiterals.Get(2016)]) + NumberLiterals.Get(2020)), NumberLiterals.Get(2024) != 0);

                        assignIndex = Convert.ToInt32(deviceData[NumberLiterals.Get(2028)][NumberLiterals.Get(2032)]);

                        assignFirst = Convert.ToString(assignKey.GetValue(ResourceNames.GetKey(32365))).Split(new Char[] { (char)NumberLiterals.Get(2044) });
                        assignSecond = Convert.ToString(assignKey.GetValue(ResourceNames.GetKey(32374))).Split(new Char[] { (char)NumberLiterals.Get(2056) });

                        // Writes the same offset form as case 1, but at a caller-chosen position,
                        // without checking that it is free, and it replaces what was there.
                        assignFirst[assignIndex] = (Convert.ToInt32(deviceData[NumberLiterals.Get(2060)][NumberLiterals.Get(2064)]) + NumberLiterals.Get(2068)).ToString();
                        assignSecond[assignIndex] = (Convert.ToInt32(deviceData[NumberLiterals.Get(2072)][NumberLiterals.Get(2076)]) + NumberLiterals.Get(2080)).ToString();

                        assignFirstJoined = ""; assignSecondJoined = "";

                        for (assignJoinIndex = NumberLiterals.Get(2084); assignJoinIndex < deviceCount; assignJoinIndex += NumberLiterals.Get(2088))
                        {

                            assignFirstJoined = String.Concat(assignFirstJoined, assignFirst[assignJoinIndex], ResourceNames.GetKey(32385));
                            assignSecondJoined = String.Concat(assignSecondJoined, assignSecond[assignJoinIndex], ResourceNames.GetKey(32385));

                        }

                        assignKey.SetValue(ResourceNames.GetKey(32365), assignFirstJoined, RegistryValueKind.String);
                        assignKey.SetValue(ResourceNames.GetKey(32374), assignSecondJoined, RegistryValueKind.String);

                        return NumberLiterals.Get(2100);
                    }
                    catch (Exception ex)
                    {
                        StoreValue(ResourceNames.GetKey(30912), ResourceNames.GetKey(33378) + ex.Message);
                        return NumberLiterals.Get(2104);

                    }

                // An unrecognised command leaves the registry untouched.
                default:
                    return NumberLiterals.Get(2108);

            }

        }

    }
}
