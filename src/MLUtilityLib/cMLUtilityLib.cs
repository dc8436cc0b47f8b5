/*
 * Provides small helpers for a Windows Forms front end: probing COM1 to COM20 through kernel32,
 * listing the found ports in a combo box, and adjusting decimal separators to the current culture.
 * EnumComPorts feeds FillComboWithComPorts, which wraps each port number in a cboItemObject so the
 * combo shows text but keeps the number. The COMMCONFIG and DCB structs serve only as the output
 * buffer for the port probe. No state is shared between calls.
 */
using System;
using System.Runtime.InteropServices;

namespace MLUtilityLib
{
    class cMLUtilityLib
    {
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern Int32 GetDefaultCommConfigA(string lpszName, out COMMCONFIG lpCC, ref int lpdwSize);

        private const int ERROR_INSUFFICIENT_BUFFER = 122;

        public cMLUtilityLib()
        {
        }

        /// <summary>
        /// Checks only the fixed range 1 to 20, so a higher port is never reported. The result is
        /// in ascending order and is an empty array when nothing answers.
        /// </summary>
        public static int[] EnumComPorts()
        {
            COMMCONFIG cc = default(COMMCONFIG);
            string strPortName;
            Int32 res;

            System.Collections.ArrayList alPorte = new System.Collections.ArrayList();

            int size;

            //COM1 - COM20
            for (int i = 1; i <= 20; i++)
            {
                strPortName = "COM" + i.ToString();
                // The buffer size is passed in and may be rewritten by the call, so it is set
                // again for each probe.
                size = Marshal.SizeOf(cc);
                // A nonzero return means the port has a default configuration and is taken as
                // present, and so does a port whose configuration is larger than the buffer.
                res = GetDefaultCommConfigA(strPortName, out cc, ref size);
                if (res != 0)
                    alPorte.Add(i);
                else
                {
                    // This value is meaningful only because the import sets SetLastError, and it
                    // has to be read straight after the call before anything else changes it.
                    res = Marshal.GetLastWin32Error();
                    if (res == ERROR_INSUFFICIENT_BUFFER)
                        alPorte.Add(i);
                }
            }

            // The ArrayList holds boxed ints; ToArray with typeof(int) unboxes them into a typed
            // int[].
            return (int[])alPorte.ToArray(typeof(int));
        }
        /// <summary>
        /// Appends to the existing items without clearing them. For example, with ports 1 and 3
        /// found, Default 3 and an empty combo, COM3 at index 1 is selected. With Default 5,
        /// nothing matches and index 0 (COM1) is chosen. A selection already present before the
        /// call is kept if no port matches.
        /// </summary>
        public static void FillComboWithComPorts(System.Windows.Forms.ComboBox cbo, int Default)
        {
            int[] piPortArray;

            piPortArray = EnumComPorts();

            for (int i = 0; i < piPortArray.GetLength(0); i++)
            {
                cbo.Items.Add(new cboItemObject("COM" + piPortArray[i].ToString(), piPortArray[i]));
                // The entry just added is the last one, whatever the combo held before this call.
                if (piPortArray[i] == Default)
                    cbo.SelectedIndex = cbo.Items.Count - 1;
            }
            if (cbo.SelectedIndex == -1 && cbo.Items.Count != 0)
                cbo.SelectedIndex = 0;
        }

        public static string GetDecimalSeperator()
        {
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        }
        /// <summary>
        /// Swaps one separator for the other to suit the culture. For example, "1,5" becomes "1.5"
        /// when the culture uses ".", and the reverse when it uses ",". Under any other separator
        /// the input comes back unchanged.
        /// </summary>
        public static string ReplaceDecimalSeparator(string sValue)
        {
            string sSeperator = GetDecimalSeperator();
            if (sSeperator == ".")
                return sValue.Replace(",", ".");
            else if (sSeperator == ",")
                return sValue.Replace(".", ",");
            else
                return sValue;
        }

        /// <summary>
        /// Pack 1 with sequential layout fixes the field offsets, and Marshal.SizeOf on this struct
        /// gives the buffer size passed to the probe.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        private struct COMMCONFIG
        {
            public int dwSize;
            public Int16 wVersion;
            public Int16 wReserved;
            public DCB dcbx;
            public Int32 dwProviderSubType;
            public Int32 dwProviderOffset;
            public Int32 dwProviderSize;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] wcProviderData;
        }
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        private struct DCB
        {
            public Int32 DCBlength;
            public Int32 BaudRate;
            public Int32 fBitFields;
            public Int16 wReserved;
            public Int16 XonLim;
            public Int16 XoffLim;
            public byte ByteSize;
            public byte Parity;
            public byte StopBits;
            public byte XonChar;
            public byte XoffChar;
            public byte ErrorChar;
            public byte EofChar;
            public byte EvtChar;
            public Int16 wReserved1;
        }
    }

    /// <summary>
    /// Pairs display text with a value; the combo box displays an item through ToString, and oVal
    /// carries the port number as a boxed object.
    /// </summary>
    class cboItemObject
    {
        private string m_s;
        private object m_o;

        public cboItemObject(string str, object val)
        {
            m_s = str;
            m_o = val;
        }
        public string s
        {
            get { return m_s; }
        }
        public object oVal
        {
            get { return m_o; }
        }
        public override string ToString()
        {
            return m_s;
        }
    }
}
