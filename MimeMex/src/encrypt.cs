/*
 * Hides text in a hex string and recovers it. Encoding turns the text into Base64, then puts each
 * Base64 byte into a randomly chosen three-byte slot among random filler, with the byte's position
 * written into the slot's other two bytes. Decoding reads each slot's position, rebuilds the
 * Base64 text and decodes it. encode and decode only forward to the private encoder and to
 * decrypt, and no key is involved.
 */
using System;
using System.Text;

namespace MimeMex
{
    public class encrypt
    {
        public encrypt() { }
        public string encode(string str)
        {
            return encrypt2(str ); 
        }
        public string decode(string str)
        {
            return decrypt(str ); 
        }
        private string encrypt2(string plainText )
        { 
            byte[] original_key = Encoding.UTF8.GetBytes(plainText);

            string base64 = Convert.ToBase64String(original_key);

            byte[] rgbKey = Encoding.UTF8.GetBytes(base64);


            int x1, x2, n1;
            int n = base64.Length;

            // The slot count is a multiple of three with 18 slots beyond L/3. For example, "abcde"
            // gives the Base64 text "YWJjZGU=" (8 characters), so n = (2+6)*3 = 24 slots, 72 bytes
            // and 144 hex characters.
            n = (n / 3 + 0x6) * 0x3;
            int[] ch = new int[n];
            byte[] Cr = new byte[n * 0x3];

            int rr = 0;
            Random rnd = new Random();
            for (x1 = 0; x1 < n; x1 += 3) ch[x1] = 0;
            for (x1 = 0; x1 < n * 3; x1 += 3)
                Cr[x1] = Convert.ToByte(rnd.Next(0xa, 0x100));

            for (x1 = 0; x1 < n; x1++)
            {
                // Slots below 15 are never picked by the draw or by the rescan, so they keep their
                // random filler. A taken slot is replaced by the next free slot after it, and
                // failing that by the first free slot from 15 upward.
                rr = rnd.Next(0xf, n - 3);
                if (ch[rr] != 0)
                {
                    x2 = 0;
                    for (n1 = rr; n1 < n && x2 == 0x0; n1++) if (ch[n1] == 0) { x2 = 1; rr = n1; }
                    if (x2 == 0) for (n1 = 0xf; n1 < rr && x2 == 0; n1++) if (ch[n1] == 0) { x2 = 1; rr = n1; }
                }
                ch[rr] = 0x1;
                if (x1 < rgbKey.Length)
                {
                    // Byte 0 of a data slot holds the Base64 byte. Its index plus 10 is split into
                    // a quotient by 50, stored from bit 2 of byte 1, and a remainder, stored in
                    // the low bits of byte 2; for example, index 3 becomes 13 = 0*50 + 13.
                    Cr[rr * 0x3] = rgbKey[x1];
                    Cr[rr * 0x3 + 0x1] &= 0x7e;
                    Cr[rr * 0x3 + 0x1] += Convert.ToByte((x1 + 0xa) / 0x32 * 0x4);
                    Cr[rr * 0x3 + 0x2] &= 0xfc;
                    Cr[rr * 0x3 + 0x2] += Convert.ToByte((x1 + 0xa) % 0x32);

                    // These flag bits in byte 1 mark a data slot, and which bits are set depends
                    // on the parity of byte 0.
                    if (rgbKey[x1] % 0x2 == 0) Cr[(rr * 0x3) + 0x1] = Cr[(rr * 0x3) + 0x1] |= 0x2;
                    else Cr[(rr * 0x3) + 0x1] = Cr[(rr * 0x3) + 0x1] |= 0x3;
                }
                else if (Cr[rr * 0x3] % 0x2 == 0)
                {
                    // For filler slots, byte 1 is reduced by one when the flag bit that decrypt
                    // tests for that parity is set.
                    if ((Cr[(rr * 3) + 1] & 2) != 0) Cr[(rr * 3) + 1] -= 1;
                }
                else if ((Cr[(rr * 3) + 1] & 1) != 0) Cr[(rr * 3) + 1] -= 1;
            }

            string str = BitConverter.ToString(Cr).Replace("-", "");
            return str;
        }
        public string decrypt(string cipherText)
        {

            string s;
            // Each slot takes six hex characters, so input shorter than six characters returns
            // null.
            int x1 = 0, x2 = 0, len = cipherText.Length / 6;
            if (len == 0) return null;
            byte[] Cr = new byte[len * 3];
            byte[] ch = new byte[len];
            for (x1 = 0; x1 < len; x1 += 3) ch[x1] = 0; 
            for (x1 = 0; x1 < len * 3; x1++)
            {
                s = cipherText.Substring(x1 * 2, 2);
                Cr[x1] = Convert.ToByte(Int32.Parse(s, System.Globalization.NumberStyles.AllowHexSpecifier));
            }
            for (x1 = 0; x1 < len; x1++)
            {
                x2 = 0;
                if (Cr[x1 * 3] % 0x2 == 0x0)
                {
                    // The stored position is rebuilt as (byte1 >> 2) * 50 + (byte2 & 0x3f), and
                    // positions outside 10..len-1 are dropped.
                    if ((Cr[(x1 * 3) + 0x1] & 0x3) != 0x0) x2 = (Cr[(x1 * 3) + 0x1] >> 0x2) * 0x32 + (Cr[(x1 * 3) + 0x2] & 0x3f);
                }
                else if ((Cr[(x1 * 3) + 0x1] & 0x2) != 0x0) x2 = (Cr[(x1 * 3) + 0x1] >> 0x2) * 0x32 + (Cr[(x1 * 3) + 0x2] & 0x3f);
                if (x2 >= 0xa && x2 < len)
                {
                    ch[x2] = Cr[x1 * 3];
                }
            }

            string base64 = Encoding.UTF8.GetString(ch);


            
            string vvv = base64;
            // A new char array is all '\0', so Trim strips the NUL bytes left at unfilled
            // positions, including indexes 0 to 9.
            char[] nnn = new char[0x100];
            string fff = vvv.Trim(nnn);
            string plainText = "";
            try
            {
                plainText = Encoding.UTF8.GetString(Convert.FromBase64String(fff));
            }
            catch (Exception er)
            {
                // Text that is not valid Base64 is logged and returned as null instead of
                // throwing.
                eee("ERROR_CODE_1001", String.Concat("Error Exception : " ,er.Message) ); 
                return null; 
            } 
             
            return plainText; 
        }
        private void eee(string e, string f)
        {
            App.Holders.FileLogger curz = new App.Holders.FileLogger(); 
            curz.LogEvent(e , f );
            curz = null; 
            return; 
        }
    }
}
