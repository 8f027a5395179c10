/*
 * Keeps per-device registry subkeys dv1, dv2, … and group subkeys gp1, gp2, … under softwareKey.
 * It counts the devices, lists those with a non-empty "50" value, reads and writes string values
 * (optionally through encryptor) and renumbers the devices. Callers pass zero-based ids, and the
 * accessors add one to form the key name. Counting and renumbering both stop at the first missing
 * dvN. reSortReg deletes dv keys whose "50" is empty, shifts later keys down to close the gaps,
 * then rewrites every group's "id" list through the resulting old-to-new index map.
 */
using Microsoft.Win32;
using System.Collections.Generic;

namespace MimeMex
{
    public partial class Device_info
    {
        //check device limitation
        public int[] deviceLimitationChk()
        {
            var dkE = 0x1;  //count all device
            var dkQ = 0x0;  //count unlicense-device only
            while (this.softwareKey.OpenSubKey("dv" + dkE) != null)
            {
                // A missing "50" casts to null, which is not equal to "", so such a device counts
                // as licensed here.
                if ((string)this.softwareKey.OpenSubKey("dv" + dkE).GetValue("50") == "") dkQ++;
                dkE++;
            }
            // dkE ends one past the last key, so this is the licensed count: with dv1..dv3 and one
            // empty "50", 4 - 1 - 1 = 2.
            if (dkE - dkQ - 1 >= fallbackCount)
            {
                return new int[] { 1, fallbackCount };
            }
            return new int[] { fallbackCount };
          
        }

        //count device
        public int getDeviceCountInReg()
        {
            var dkW = 0x1;
            while (this.softwareKey.OpenSubKey("dv" + dkW) != null) dkW++;
            // The loop stops at the first absent dvN, so dv1, dv2, dv4 gives 2, and a missing dv1
            // gives 0.
            return dkW - 1;
        }

        public int[] getAllDeviceID()
        {
            var tc = getDeviceCountInReg();
            var dkS = new Queue<int>();
            // Every key is examined: dv1, dv2 and so on. Each returned id is zero-based
            // for get_RegDV, so id 1 refers to dv2.
            for (var dkQ = 0; dkQ < tc; dkQ++)
            {
                RegistryKey dkW = this.softwareKey.OpenSubKey("dv" + (dkQ + 1));
                if (dkW == null) break;
                // Only devices whose "50" is neither null nor empty are listed.
                if (!string.IsNullOrEmpty((string)dkW.GetValue("50"))) dkS.Enqueue(dkQ);
            }
            return dkS.ToArray();
        }

        public string get_RegDV(int dvID, string regKey, int encrypt = 0)
        {
            //dvID is start form 0
            dvID += 1;
            // Opened read-only; if dvN does not exist this is null, and the GetValue below throws
            // inside the try, so null is returned.
            var tRdv = this.softwareKey.OpenSubKey("dv" + dvID);

            //if not found, return null
            try
            {
                if (tRdv.GetValue(regKey) == null) //value not found
                {
                    return null;
                }
                else
                {
                    // Decryption runs inside the try, so a failure there also yields null rather
                    // than an exception.
                    if (encrypt == 1) return this.encryptor.decrypt((string)tRdv.GetValue(regKey)); //encrypted
                    return (string)tRdv.GetValue(regKey); //no encrypt
                }
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        public bool set_RegDV(int dvID, string regKey, string value, int encrypt = 0)
        {
            //dvID is start form 0
            dvID += 1;
            // Opened writable but never created, so writing to a missing dvN makes SetValue throw
            // and the method returns false.
            var dkY = this.softwareKey.OpenSubKey("dv" + dvID, true);
          
            string ddB;
            // Encoding happens before the try, so an exception from encode reaches the caller.
            if (encrypt == 1) ddB = this.encryptor.encode(value); //encrypt
            else ddB = value; //no encrypt
            try
            {
                dkY.SetValue(regKey, ddB, RegistryValueKind.String);
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        public string get_RegGP(int gpID, string regKey, int encrypt = 0)
        {
            gpID += 1;
            // Same lookup as get_RegDV but on the gpN keys.
            var dkE = this.softwareKey.OpenSubKey("gp" + gpID);

            //if not found, return null
            try
            {
                if (dkE.GetValue(regKey) == null) //value not found
                {
                    return null;
                }
                else
                {
                    if (encrypt == 1) return this.encryptor.decrypt((string)dkE.GetValue(regKey)); //encrypted
                    return (string)dkE.GetValue(regKey); //no encrypt
                }
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        public bool set_RegGP(int gpID, string regKey, string value, int encrypt = 0)
        {
            gpID += 1;
            // Like set_RegDV, this only writes into an existing gpN and never creates one.
            var dkE = this.softwareKey.OpenSubKey("gp" + gpID, true);
         
            string ddB;          
            if (encrypt == 1) ddB = this.encryptor.encode(value); //encrypt
            else ddB = value; //no encrypt
            try
            {
                dkE.SetValue(regKey, ddB, RegistryValueKind.String);
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
        public void reSortReg()
        {
            compactRegistry();
        }

        private void compactRegistry()
        {
            // dhY walks old indexes, dhX is the next free new index, dhW stays 1 only while no
            // empty device is found, and dhV maps each old index to its new one or -1.
            var dhY = 0;
            var dhX = 0;
            var dhW = 1;
            var dhV = new int[200];
            //check if has gap
            while (true)
            {
                var dhS = enumerateDeviceIndexes(dhY);
                if (dhS[0] == 0) break;
                // The map is sized to exactly the keys seen so far, so its final length equals the
                // device count.
                System.Array.Resize(ref dhV, dhY + 1);
                if (dhS[1] == 1)
                {
                    dhV[dhY] = dhX;
                    dhX += 1;
                }
                else
                {
                    dhV[dhY] = -1;
                    dhW = 0;
                }
                dhY += 1;
            }

            // With no empty device, nothing is moved and the group lists are left alone.
            if (dhW == 1) return;
            //resort key name
            for (var dhQ = 0; dhQ < dhY; dhQ++)
            {
                // Ascending order matters: a target index is never above its source, and that slot
                // was already deleted or vacated. For map [0,-1,1], dv1 stays, dv2 is deleted and
                // dv3 becomes dv2.
                var dhU = moveRegistryEntry(dhQ, dhV[dhQ]);
            }

            // Group membership is remapped only after every key has reached its new name.
            rewriteRegistryValues(dhV);
        }

        private int moveRegistryEntry(int srcId, int dstId)
        {
            // 1  success or removed
            // 2  already matched
            var dhW = "dv" + (srcId + 1);
            if (dstId == -1)
            {
                //Remove subkey
                this.softwareKey.DeleteSubKey(dhW);
            }
            else
            {
                if (srcId == dstId) return 2;
                var dhS = "dv" + (dstId + 1);
                //Get src key
                var dhU = this.softwareKey.OpenSubKey(dhW, true);
                // Every value is read back as a string and recreated as a String value under the
                // new name.
                var dhN = dhU.GetValueNames();
                var dhT = new string[dhN.Length];
                for (var dhR = 0; dhR < dhN.Length; dhR++)
                {
                    dhT[dhR] = (string)dhU.GetValue(dhN[dhR]);
                }
                //Remove old subkey
                this.softwareKey.DeleteSubKey(dhW);
                //set new subkey
                dhU = this.softwareKey.CreateSubKey(dhS);
                for (var dhR = 0; dhR < dhN.Length; dhR++)
                {
                    dhU.SetValue(dhN[dhR], dhT[dhR], RegistryValueKind.String);
                }
            }
            return 1;
        }

        private void rewriteRegistryValues(int[] dkY)
        {
            var dkX = 0;
            while (true)
            {
                var dkS = enumerateDeviceIndexes(dkX, 1);
                // An empty "id" still comes back nonzero, so it is processed, and it is rewritten
                // as "".
                if (dkS[0] == 0) return;
                var dkQ = "gp" + (dkX + 1);
                var dkU = this.softwareKey.OpenSubKey(dkQ, true);
                var dkT = dkU.GetValue("id");
                var dkR = (string)dkT;
                // "id" holds comma-terminated one-based device numbers: "1,3," splits into "1",
                // "3" and a trailing "".
                string[] dkV = dkR.Split(',');
                dkR = "";
                // The last split piece is skipped, so any text after the final comma is not
                // copied. With map [0,-1,1], "1,3," becomes "1,2,".
                for (int dkZ = 0; dkZ < dkV.Length - 1; dkZ++)
                {
                    int dkW;
                    try
                    {
                        //key index -1
                        dkW = System.Convert.ToInt32(dkV[dkZ]) - 1;
                    }
                    catch (System.Exception)
                    {
                        // Non-numeric entries such as an earlier "null", and "0", land on -1 and
                        // are copied unchanged.
                        dkW = -1;
                    }
                    if (dkW != -1)
                    {
                        if (dkY[dkW] == -1)
                        {
                            dkV[dkZ] = "null";
                            // A member whose device was deleted is replaced by the text "null",
                            // and StoreValue is called with two resource strings.
                            StoreValue(Singletons.ResourceNames.GetKey(34102), Singletons.ResourceNames.GetKey(34115));
                        }
                        else
                        {
                            // Zero-based new index converted back to the one-based form stored in
                            // the list.
                            dkV[dkZ] = "" + (dkY[dkW] + 1);
                        }
                    }
                    dkR += dkV[dkZ] + ",";
                }
                dkU.SetValue("id", dkR, RegistryValueKind.String);
                dkX++;
            }
        }

        /// <summary>
        /// Returns {0,0} when the key is missing, {-1,0} when its checked value ("50" for dv, "id"
        /// for gp) is an empty string, and {1,1} otherwise, including when that value is absent.
        /// </summary>
        private int[] enumerateDeviceIndexes(int id, int mod = 0)
        {
            id += 1;
            string skey;
            if (mod == 0)
            {
                skey = "dv" + id;
            }
            else
            {
                skey = "gp" + id;
            }
            var dbQ = this.softwareKey.OpenSubKey(skey);
            if (dbQ == null)
            {
                int[] di = new int[2];
                return di;
            }
            if (mod == 0)
            {
                if ((string)dbQ.GetValue("50") == "")
                {
                    int[] dhA = new int[2];
                    dhA[0] = -1;
                    return dhA;
                }

                int[] dan = new int[2];
                dan[0] = 1;
                dan[1] = 1;
                return dan;
            }

            if ((string)dbQ.GetValue("id") == "")
            {
                int[] dao = new int[2];
                dao[0] = -1;
                return dao;
            }

            int[] aq = new int[2];
            aq[0] = 1;
            aq[1] = 1;
            return aq;
        }
    }
}
