using System;

namespace App.Holders {
    /// <summary>
    /// Turns text into a hex string with random filler, and reverses that. Encoding the same text
    /// twice gives different output.
    /// </summary>
    internal class TextCodec {
        public TextCodec() {}
        public string Encode(string text) {
            return EncodeCore(text);
        }
        public string Decode(string text) {
            return DecodeCore(text);
        }

        /// <summary>
        /// The bytes of the base64 form are scattered into randomly chosen fixed-size records. Each
        /// record carries a data byte, its index and a flag, and every unused record keeps random
        /// filler.
        /// </summary>
        private string EncodeCore(string plain) {
            byte[] plainBytes = SingletonHolder130.Invoke().GetBytes(plain);
            string base64 = Twig.Invoke(plainBytes);
            string roundTrip = SingletonHolder130.Invoke().GetString(Convert.FromBase64String(base64));
            byte[] dataBytes = SingletonHolder130.Invoke().GetBytes(base64);
            int i = ConstantTable.Get(15732), j = ConstantTable.Get(15736), found = ConstantTable.Get(15740), slots = base64.Length;
            slots = (((slots / ConstantTable.Get(15744)) + ConstantTable.Get(15748)) * ConstantTable.Get(15752));
            int[] used = new int[slots];
            byte[] output = new byte[(slots * ConstantTable.Get(15756))];
            int slot = ConstantTable.Get(15760);
            System.Random random = new System.Random();
            for (i = ConstantTable.Get(15764); i < slots; i += ConstantTable.Get(15772)) used[i] = ConstantTable.Get(15768);
            // The whole output is filled with random bytes first, so that records which never get
            // data look like the rest.
            for (i = ConstantTable.Get(15776); i < (slots * ConstantTable.Get(15792)); i += ConstantTable.Get(15788)) output[i] = InstanceHolder048.Invoke(random.Next(ConstantTable.Get(15780), ConstantTable.Get(15784)));
            for (i = ConstantTable.Get(15796); i < slots; i += ConstantTable.Get(15980)) {
                // If the chosen slot is taken, the search probes forward from it and then from the
                // start. It stops at the first free slot.
                slot = random.Next(ConstantTable.Get(15800), slots - ConstantTable.Get(15804));
                if (used[slot] != 0) {
                    found = ConstantTable.Get(15808);
                    for (j = slot; j < slots && found == 0; j += ConstantTable.Get(15816))
                        if (used[j] == 0) {
                            found = ConstantTable.Get(15812);
                            slot = j;
                        }

                    if (found == 0) {
                        for (j = ConstantTable.Get(15820); j < slot && found == 0; j += ConstantTable.Get(15828))
                            if (used[j] == 0) {
                                found = ConstantTable.Get(15824);
                                slot = j;
                            }
                    }
                }

                // The slot is marked as taken so that no two bytes share a record.
                used[slot] = ConstantTable.Get(15832);
                if (i < dataBytes.Length) {
                    output[slot * ConstantTable.Get(15836)] = dataBytes[i];
                    output[slot * ConstantTable.Get(15840) + ConstantTable.Get(15844)] &= (byte)ConstantTable.Get(15848);
                    // The index i is stored as a quotient field and a remainder field. The random
                    // filler is masked before each part is added, and the decoder recombines the
                    // two parts into the target position.
                    output[(slot * ConstantTable.Get(15852)) + ConstantTable.Get(15856)] += (InstanceHolder048.Invoke(i / ConstantTable.Get(15860)));
                    output[(slot * ConstantTable.Get(15864)) + ConstantTable.Get(15868)] &= (byte)ConstantTable.Get(15872);
                    output[(slot * ConstantTable.Get(15876)) + ConstantTable.Get(15880)] += (InstanceHolder048.Invoke(i % ConstantTable.Get(15884)));
                    // The modulo test on the data byte decides which flag is set. The decoder
                    // repeats the same test on the stored byte to choose which flag it checks.
                    if (((dataBytes[i] % ConstantTable.Get(15896)) == 0)) {output[(slot * ConstantTable.Get(15900)) + ConstantTable.Get(15904)] |= (byte)ConstantTable.Get(15908);} else {output[(slot * ConstantTable.Get(15912)) + ConstantTable.Get(15916)] |= (byte)ConstantTable.Get(15920);}
                } else {
                    // In filler records, the flag the decoder would check is reduced when it is
                    // present, so that the record claims no position.
                    if (((output[(slot * ConstantTable.Get(15924))] % ConstantTable.Get(15928)) == 0)) {
                        if (((output[(slot * ConstantTable.Get(15932)) + ConstantTable.Get(15936)] & ConstantTable.Get(15940)) != 0)) {output[(slot * ConstantTable.Get(15944)) + ConstantTable.Get(15948)] -= (byte)ConstantTable.Get(15952);}
                    } else if (((output[(slot * ConstantTable.Get(15956)) + ConstantTable.Get(15960)] & ConstantTable.Get(15964)) != 0)) {output[(slot * ConstantTable.Get(15968)) + ConstantTable.Get(15972)] -= (byte)ConstantTable.Get(15976);}
                }
            }
            string encoded = ValueHolder041.Call(InstanceHolder92.Invoke(output), StringTable.Get(4821), "");
            return encoded;
        }

        /// <summary>
        /// Returns null when the input is too short to hold a single record, or when the recovered
        /// text is not valid base64.
        /// </summary>
        private string DecodeCore(string encoded) {
            string hexPair;
            int i = ConstantTable.Get(15984), position = ConstantTable.Get(15988), count = encoded.Length / ConstantTable.Get(15992);
            if (count == 0) return null;
            byte[] raw = new byte[(count * ConstantTable.Get(15996))];
            byte[] result = new byte[count];
            for (i = ConstantTable.Get(16000); i < count; i += ConstantTable.Get(16008)) result[i] = (byte)ConstantTable.Get(16004);
            for (i = ConstantTable.Get(16012); i < (count * ConstantTable.Get(16032)); i += ConstantTable.Get(16028)) {
                hexPair = encoded.Substring(i * ConstantTable.Get(16016), ConstantTable.Get(16020));
                raw[i] = InstanceHolder048.Invoke(HexParser.Invoke(hexPair, (System.Globalization.NumberStyles)ConstantTable.Get(16024)));
            }
            for (i = ConstantTable.Get(16036); i < count; i += ConstantTable.Get(16140)) {
                position = ConstantTable.Get(16040);
                if (((raw[(i * ConstantTable.Get(16044))] % ConstantTable.Get(16048)) == 0)) {
                    if (((raw[(i * ConstantTable.Get(16052)) + ConstantTable.Get(16056)] & ConstantTable.Get(16060)) != 0)) {position = ((raw[(i * ConstantTable.Get(16064)) + ConstantTable.Get(16068)] & ConstantTable.Get(16072)) * ConstantTable.Get(16076)) + (raw[(i * ConstantTable.Get(16080)) + ConstantTable.Get(16084)] & ConstantTable.Get(16088));}
                } else if (((raw[(i * ConstantTable.Get(16092)) + ConstantTable.Get(16096)] & ConstantTable.Get(16100)) != 0)) {position = ((raw[(i * ConstantTable.Get(16104)) + ConstantTable.Get(16108)] & ConstantTable.Get(16112)) * ConstantTable.Get(16116)) + (raw[(i * ConstantTable.Get(16120)) + ConstantTable.Get(16124)] & ConstantTable.Get(16128));}

                // Positions outside the accepted range are dropped. If two records claim the same
                // position, the later one wins.
                if ((position >= ConstantTable.Get(16132)) && (position < count)) result[position] = raw[i * ConstantTable.Get(16136)];
            }
            string decodedText = SingletonHolder130.Invoke().GetString(result);
            string text = decodedText;
            string trimmed, plain, failed; char[] trimChars = new char[ConstantTable.Get(16144)];
            trimmed = text.Trim(trimChars);
            plain = "";
            try {
                plain = SingletonHolder130.Invoke().GetString(Convert.FromBase64String(trimmed));
            } catch (Exception ex) {
                // A decoding failure is logged and null is returned instead of throwing.
                WriteLog(StringTable.Get(3200), string.Format(StringTable.Get(25628), ex.Message));
                failed = null;
                return failed;
            }
            return plain;
        }

        private void WriteLog(string source, string message) {
            // A new logger is created for every message.
            FileLogger logger = new FileLogger();
            logger.LogEvent(source, message);
            logger = null;
        }
    }
}
