/*
 * Holds one clock configuration as a table of named integer settings, lets three wizard forms edit
 * it, and packs the settings into register-sized words. The constructor sets every name in TOKENS
 * to 0, builds the forms around this record, then applies the non-zero defaults. ShowWizard steps
 * through the forms, rolls back on cancel, and marks the record Customize when any setting differs
 * from its value before the first wizard run. The read-only properties read settings through
 * GetParam and shift each one into its own bit field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ConfigWizard.Clocks
{
    public class ClockRecord
    {
        private const int InputBufferEnable = 0;    // indicates there's a buffer on the BCLK input line
        private const int SSCEnabledValue = 0x13;   // 19 decimal, when SSC Enabled check is on

        /// <summary>
        /// Maps each token to a boxed int. The key set is fixed by the constructor, so SetParam and
        /// GetParam only accept names from TOKENS.
        /// </summary>
        private SortedList records;
        /// <summary>
        /// Snapshot taken on the first ShowWizard call and kept for later calls; it is the baseline
        /// that decides Customize.
        /// </summary>
        private SortedList original_records;
        private WizardContext context;
        private int record;
        private List<Form> forms;
        /// <summary>
        /// Backing values for PLLEN, DIVEN and SSCCTL; they are stored as given and are not derived
        /// from the token table.
        /// </summary>
        private uint _pllen;
        private uint _diven;
        private uint _sscctl;

        public enum RecordStatus { Default, Customize }
        public RecordStatus Status;
        public int Record
        {
            get { return record; }
        }

        /// <summary>
        /// Every name a setting can have. The constructor adds each one as a key, so a duplicate
        /// name here would make construction throw ArgumentException from SortedList.Add.
        /// </summary>
        public string[] TOKENS = {
                "F0OCKEN","F1OCKEN","F2OCKEN","F3OCKEN",
				"F0SS","F1SS","F2SS","F3SS",
				"F0SLC","F1SLC","F2SLC","F3SLC",
				"F0SDLSR","F1SDLSR","F2SDLSR","F3SDLSR",
				"CLKRUNCEN_FLEX0","CLKRUNCEN_FLEX1","CLKRUNCEN_FLEX2","CLKRUNCEN_FLEX3",
				"PCI0OCKEN","PCI1OCKEN","PCI2OCKEN","PCI3OCKEN","PCI4OCKEN",
				"PCI0SLC","PCI1SLC","PCI2SLC","PCI3SLC","PCI4SLC",
				"PCI0SDLSR","PCI1SDLSR","PCI2SDLSR","PCI3SDLSR","PCI4SDLSR",
				"CLKRUNCEN0","CLKRUNCEN1","CLKRUNCEN2","CLKRUNCEN3","CLKRUNCEN4",
				"SRC0OCKEN","SRC1OCKEN","SRC2OCKEN","SRC3OCKEN","SRC4OCKEN","SRC5OCKEN","SRC6OCKEN","SRC7OCKEN",
				"PAOCKEN","PBOCKEN",
				"BCLK0OCKEN",
				"DMIOCKEN",
				"DPBCLK1OCKEN",
				"CRQSELSRC0","CRQSELSRC1","CRQSELSRC2","CRQSELSRC3","CRQSELSRC4","CRQSELSRC5","CRQSELSRC6","CRQSELSRC7","CRQSELSRC8",   // Selects a reference output individually for SRCCLK[80]
				"CRQSELPEGA","CRQSELPEGB",	// Selects a reference output individually for PEGA and B
				"BCLKInClkBufDis",			// Input Buffer Enable
                "CKIN96InBufDis",
				"SSCEnabled",               // Spread Spectrum Enabled
                "CBSelectIDX"               // CB LUT TABLE
		};

        public ClockRecord(int record, WizardContext context)
        {
            records = new SortedList();
            this.record = record;
            foreach (string token in TOKENS)
            {
                records.Add(token, 0);
            }

            // The forms are built after the table exists and receive this record, so they can read
            // and write settings. They get the context parameter because the field is assigned
            // only at the end of the constructor, and their list order is the order ShowWizard
            // uses.
            forms = new List<Form>();
            forms.Add(new SingleEnded(this, context));
            forms.Add(new Differential(this, context));
            forms.Add(new Miscellaneous(this, context));

            SetParam("BCLKInClkBufDis", InputBufferEnable);     // BCLKInClkBufDis = 0
            SetParam("CKIN96InBufDis", InputBufferEnable);      // CKIN96InBufDis = 0, same bit as above, but different desc

            SetParam("SSCEnabled", SSCEnabledValue);

            this.context = context;

        }

        /// <summary>
        /// Overwrites an existing setting; a name outside TOKENS throws ArgumentException instead
        /// of adding a new key.
        /// </summary>
        public void SetParam(string reg, int val)
        {
            if (records.ContainsKey(reg))
            {
                records[reg] = val;
            }
            else
            {
                throw new ArgumentException(
                            String.Format(
                            "Clock register: '{0}' is not valid.",
                                reg));
            }
        }
        /// <summary>
        /// Returns the stored value unboxed to int. An unknown name throws ArgumentException, so a
        /// misspelt token in any packing property below fails at once.
        /// </summary>
        public int GetParam(string reg)
        {
            if (records.ContainsKey(reg))
            {
                return (int)records[reg];
            }
            else
            {
                throw new ArgumentException(
                                String.Format(
                                "Clock register: '{0}' is not valid.",
                                    reg));
            }
        }
        /// <summary>
        /// Shows the forms as modal dialogs. OK moves forward and No moves back, and leaving the
        /// range either way ends the loop, so Back on the first form exits with this run's edits
        /// kept. Any other dialog result shows the same form again.
        /// </summary>
        public bool ShowWizard()
        {
            if (original_records == null)
            {
                original_records = new SortedList(records);
            }
            // Per-call copy, so Cancel undoes only the edits made during this run.
            SortedList old_records = new SortedList(records);
            int index = 0;
            bool firstshow = true;
            Point currentPoint = new Point(0, 0);
            DialogResult res;
            do
            {
                // Next time we show, show in same place
                if (!firstshow)
                {
                    // Each later form opens where the previous one was closed, read from Location
                    // after ShowDialog returns; the first form keeps its default start position.
                    forms[index].StartPosition = FormStartPosition.Manual;
                    forms[index].Location = currentPoint;
                }
                else
                {
                    firstshow = false;
                }
                res = forms[index].ShowDialog();

                switch (res)
                {
                    case DialogResult.OK:
                        currentPoint = forms[index].Location;
                        index++;
                        break;
                    case DialogResult.No:
                        currentPoint = forms[index].Location;
                        index--;
                        break;
                    case DialogResult.Cancel:
                        // Restores this run's values by replacing the table, and index -1 ends the
                        // loop.
                        records = old_records;
                        index = -1;
                        break;
                }

            } while ((index >= 0) && (index < forms.Count));

            // Compares against the first-call baseline, not this run's snapshot, so a record
            // customized in an earlier run still returns true after Cancel. The first differing
            // token sets Status and stops the scan.
            foreach (string token in TOKENS)
            {
                int curval = (int)records[token];
                int origval = (int)original_records[token];
                if (curval != origval)
                {
                    Status = RecordStatus.Customize;
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// Packs F0SS..F3SS into one nibble each, F0 lowest, after mapping each value through
        /// mapbit: 0→4, 1→3, 2→2, 3→0. Values outside 0..3 throw IndexOutOfRangeException. Example:
        /// F0SS=1, F1SS=0, F2SS=3, F3SS=2 gives 3 | 4&lt;&lt;4 | 0&lt;&lt;8 | 2&lt;&lt;12 = 0x2043.
        /// </summary>
        public int FCSS
        {
            get
            {
                int[] mapbit = { 4, 3, 2, 0 };

                int fc_ssEn = mapbit[GetParam("F0SS")];
                fc_ssEn |= (mapbit[GetParam("F1SS")] << 4);
                fc_ssEn |= (mapbit[GetParam("F2SS")] << 8);
                fc_ssEn |= (mapbit[GetParam("F3SS")] << 12);

                return fc_ssEn;
            }
        }

        public uint PLLEN
        {
            set
            {
                _pllen = value;
            }
            get
            {
                return _pllen;
            }
        }
        public uint DIVEN
        {
            set
            {
                _diven = value;
            }
            get
            {
                return _diven;
            }
        }
        public uint SSCCTL
        {
            set
            {
                _sscctl = value;
            }
            get
            {
                return _sscctl;
            }
        }

        /// <summary>
        /// Layout: F0-F3 in bits 0-3, PCI0-PCI4 in bits 7-11, SRC0-SRC7 in bits 16-23, then BCLK0,
        /// DPBCLK1, PA, PB and DMI in bits 24-28. Nothing is masked, so each setting must be 0 or 1
        /// to stay in its own bit. With only F2OCKEN and PCI0OCKEN set to 1, the word is 0x84.
        /// </summary>
        public int OCKEN
        {
            get
            {
                int op = 0;
                op |= GetParam("DMIOCKEN") << 28;
                op |= GetParam("PBOCKEN") << 27;
                op |= GetParam("PAOCKEN") << 26;
                op |= GetParam("DPBCLK1OCKEN") << 25;
                op |= GetParam("BCLK0OCKEN") << 24;
                op |= GetParam("SRC7OCKEN") << 23;
                op |= GetParam("SRC6OCKEN") << 22;
                op |= GetParam("SRC5OCKEN") << 21;
                op |= GetParam("SRC4OCKEN") << 20;
                op |= GetParam("SRC3OCKEN") << 19;
                op |= GetParam("SRC2OCKEN") << 18;
                op |= GetParam("SRC1OCKEN") << 17;
                op |= GetParam("SRC0OCKEN") << 16;
                op |= GetParam("PCI4OCKEN") << 11;
                op |= GetParam("PCI3OCKEN") << 10;
                op |= GetParam("PCI2OCKEN") << 9;
                op |= GetParam("PCI1OCKEN") << 8;
                op |= GetParam("PCI0OCKEN") << 7;
                op |= GetParam("F3OCKEN") << 3;
                op |= GetParam("F2OCKEN") << 2;
                op |= GetParam("F1OCKEN") << 1;
                op |= GetParam("F0OCKEN");
                return op;
            }
        }

        /// <summary>
        /// BCLKInClkBufDis goes in bit 0 and CKIN96InBufDis in bit 1. With the constructor defaults
        /// both are 0, so the word is 0.
        /// </summary>
        public int IBEN
        {
            get
            {
                // input buffer settings
                int op = 0;
                op |= GetParam("CKIN96InBufDis") << 1;
                op |= GetParam("BCLKInClkBufDis");
                return op;
            }
        }

        /// <summary>
        /// Passes SSCEnabled through unpacked, so it is 0x13 unless a form changes it.
        /// </summary>
        public int PM1
        {
            get
            {
                 return GetParam("SSCEnabled");
            }
        }

        /// <summary>
        /// CLKRUNCEN0-4 fill bits 0-4 and CLKRUNCEN_FLEX0-3 fill bits 5-8. CLKRUNCEN1 and
        /// CLKRUNCEN_FLEX0 set to 1 give 0x2 | 0x20 = 0x22.
        /// </summary>
        public int PM2
        {
            get
            {
                int op = 0;
                op |= GetParam("CLKRUNCEN_FLEX0") << 5;
                op |= GetParam("CLKRUNCEN_FLEX1") << 6;
                op |= GetParam("CLKRUNCEN_FLEX2") << 7;
                op |= GetParam("CLKRUNCEN_FLEX3") << 8;
                op |= GetParam("CLKRUNCEN0");
                op |= GetParam("CLKRUNCEN1") << 1;
                op |= GetParam("CLKRUNCEN2") << 2;
                op |= GetParam("CLKRUNCEN3") << 3;
                op |= GetParam("CLKRUNCEN4") << 4;
                return op;
            }
        }

        /// <summary>
        /// F0-F3 get one nibble each, F0 lowest, with SDLSR in bit 0 and SLC in bit 1 of the
        /// nibble, and bits 2-3 left 0. F1SLC=1 and F1SDLSR=1 give 0x30.
        /// </summary>
        public int SEBP1
        {
            get
            {
                int op = 0;
                op |= GetParam("F3SLC") << 13;
                op |= GetParam("F3SDLSR") << 12;
                op |= GetParam("F2SLC") << 9;
                op |= GetParam("F2SDLSR") << 8;
                op |= GetParam("F1SLC") << 5;
                op |= GetParam("F1SDLSR") << 4;
                op |= GetParam("F0SLC") << 1;
                op |= GetParam("F0SDLSR");
                return op;
            }
        }
        /// <summary>
        /// Same nibble layout as SEBP1 for PCI0-PCI4, so PCI4 occupies bits 16-17.
        /// </summary>
        public int SEBP2
        {
            get
            {
                int op = 0;
                op |= GetParam("PCI4SLC") << 17;
                op |= GetParam("PCI4SDLSR") << 16;
                op |= GetParam("PCI3SLC") << 13;
                op |= GetParam("PCI3SDLSR") << 12;
                op |= GetParam("PCI2SLC") << 9;
                op |= GetParam("PCI2SDLSR") << 8;
                op |= GetParam("PCI1SLC") << 5;
                op |= GetParam("PCI1SDLSR") << 4;
                op |= GetParam("PCI0SLC") << 1;
                op |= GetParam("PCI0SDLSR");
                return op;
            }
        }
        /// <summary>
        /// CRQSELSRC0-7 take one nibble each, SRC0 lowest, so values must fit in 4 bits. A value of
        /// 8 or more in CRQSELSRC7 sets bit 31 and makes the int negative.
        /// </summary>
        public int PMSRCCLK1
        {
            get
            {
                int op = 0;
                op |= GetParam("CRQSELSRC0");
                op |= GetParam("CRQSELSRC1") << 4;
                op |= GetParam("CRQSELSRC2") << 8;
                op |= GetParam("CRQSELSRC3") << 12;
                op |= GetParam("CRQSELSRC4") << 16;
                op |= GetParam("CRQSELSRC5") << 20;
                op |= GetParam("CRQSELSRC6") << 24;
                op |= GetParam("CRQSELSRC7") << 28;
                return op;

            }
        }
        /// <summary>
        /// Bits 8-11 are always set, CRQSELPEGA fills the low nibble and CRQSELPEGB the next.
        /// PEGA=2 and PEGB=3 give 0xF32.
        /// </summary>
        public int PMSRCCLK2
        {
            get
            {
                int op = 0;
                op |= 0xF00;     // BCLKI no muxed intentional left at "DIFF" ( bit 11 = 1, 10,9,8 are don't care )
                op |= GetParam("CRQSELPEGB") << 4;
                op |= GetParam("CRQSELPEGA");
                return op;
            }
        }
    }
}
