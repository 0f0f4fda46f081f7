/*
 * Reads a binary table of vendor, device and register entries and checks whether a register value
 * is known for a given vendor and device. Load fills the entry list, or clears it on any failure,
 * and Valid reports which happened. FindMatch searches that list for one value, and FindMatch_Main
 * splits a hex string into two 16-bit halves and runs FindMatch on each. Calls made before a
 * successful Load return false.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace ConfigWizard
{
    class VSCCommn
    {
        private const uint MagicID = 0xdeadbeef;
        
        private string timestamp;
        private byte major, minor;
        private ushort VSCCEntryLength;
        private ushort VSCCEntryCount;
        private List<VSCCEntry> entries;

        public bool Valid
        {
            get 
            {
                return (entries != null);
            }
        }

        /// <summary>
        /// Reads, little-endian: 64 characters decoded with BinaryReader's default UTF-8, a uint
        /// magic number, major and minor bytes, two ushorts for entry length and count, then count
        /// entries of three bytes and one uint each. A missing file, short data or wrong magic ends
        /// in the catch, which closes the stream and sets entries to null, so a failed reload also
        /// drops an earlier table.
        /// </summary>
        public bool Load(string filename)
        {
            FileStream fs = null;
            try
            {
                fs = File.OpenRead(filename);
                BinaryReader br = new BinaryReader(fs);
                timestamp = new string(br.ReadChars(64));
                if (br.ReadUInt32() != MagicID)
                {
                    throw new Exception("wrong VSCCommn file Magic ID.");
                }
                major = br.ReadByte();
                minor = br.ReadByte();
                VSCCEntryLength = br.ReadUInt16();
                VSCCEntryCount = br.ReadUInt16();
                entries = new List<VSCCEntry>(VSCCEntryCount);
                for (int i = 0; i < VSCCEntryCount; i++)
                {
                    entries.Add(
                        new VSCCEntry(
                            br.ReadByte(),
                            br.ReadByte(), 
                            br.ReadByte(),
                            br.ReadUInt32()
                            )
                    );
                }
                br.Close();
                fs.Close();
            }
            catch (Exception)
            {
                if (fs != null) fs.Close();
                entries = null;
                return false;
            }
            return true;
        }

        public bool FindMatch_Main(byte VendorID, byte DeviceID0, byte DeviceID1, String VSCCRegister,out uint suggestedVSCC)
        {
            int VSCCRegister_High = 0;
            int VSCCRegister_Low = 0;

            uint suggestedHighWord = 0;
            uint suggestedLowWord = 0;

            bool retValue = true;

            // The padded string is expected as "0x" plus 8 hex digits. Characters 2..5 are the
            // high word and 6..9 the low word, so "0x12345678" gives High=0x1234 and Low=0x5678.
            // Non-hex text throws FormatException.
            VSCCRegister = WizardUtils.StrZeroPadding(VSCCRegister, 10);

            VSCCRegister_High = int.Parse(VSCCRegister.Substring(2, 4), System.Globalization.NumberStyles.HexNumber);
            VSCCRegister_Low = int.Parse(VSCCRegister.Substring(6, 4), System.Globalization.NumberStyles.HexNumber);

            suggestedVSCC = 0;

            // &= does not short-circuit, so both halves are searched and both suggestions are
            // filled even when the first half fails.
            retValue &= FindMatch(VendorID, DeviceID0, DeviceID1, (uint)VSCCRegister_High, out suggestedHighWord);
            retValue &= FindMatch(VendorID, DeviceID0, DeviceID1, (uint)VSCCRegister_Low, out suggestedLowWord);

            // Example: half suggestions 0x2005 and 0x0001 give 0x20050001. When both halves match,
            // suggestedVSCC stays 0.
            if (!retValue)
            {
                // The suggestion is built only when either half fails to match.
                suggestedVSCC = (suggestedHighWord << 16) | (suggestedLowWord);
            }

            return retValue;
        }

        /// <summary>
        /// Scans entries in file order, looking only at those with the same VendorID, and the first
        /// such entry's register becomes the suggestion. Returns true on an entry matching both
        /// device IDs and the register, or when the register equals that first entry's register
        /// whatever the device IDs. Otherwise returns false with the suggestion, which stays 0 when
        /// the vendor is absent or no table is loaded.
        /// </summary>
        public bool FindMatch(byte VendorID, byte DeviceID0, byte DeviceID1, 
            uint VSCCRegister, out uint suggestedVSCC)
        {
            bool noMatch = true;

            suggestedVSCC = 0;
            if (entries == null) return false;
            foreach (VSCCEntry entry in entries)
            {
                if (entry.VendorID == VendorID)
                {
                    if (noMatch)
                    {
                        // first match, populate the rest for suggested values
                        suggestedVSCC = entry.VSCCRegister;
                        noMatch = false;
                    }
                    if (entry.DeviceID0 == DeviceID0
                        && entry.DeviceID1 == DeviceID1
                        && entry.VSCCRegister == VSCCRegister)
                    {
                        return true;

                    }
                    else if (VSCCRegister == suggestedVSCC)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

    }

    /// <summary>
    /// One record from the file, filled by Load in read order.
    /// </summary>
    class VSCCEntry
    {
        public byte VendorID;
        public byte DeviceID0;
        public byte DeviceID1;
        public uint VSCCRegister;

        public VSCCEntry(byte VendorID, byte DeviceID0,byte DeviceID1, uint VSCCRegister)
        {
            this.VendorID = VendorID;
            this.DeviceID0 = DeviceID0;
            this.DeviceID1 = DeviceID1;
            this.VSCCRegister = VSCCRegister;
        }
    }
}
