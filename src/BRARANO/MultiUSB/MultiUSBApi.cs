/*
 * Exposes the native MultiUSB.dll to managed code as static P/Invoke declarations, along with
 * constants for debug masks and two settings selectors. The class holds no state of its own, so
 * whatever the device keeps between calls sits on the native side. Plain getters return a reading
 * directly, and each WithAge variant returns the same kind of reading while writing an age through
 * an out parameter. The analog settings getter hands over two StringBuilders as writable character
 * buffers for the native code to fill. Its setter passes plain strings as input only.
 */
using System;
using System.Runtime.InteropServices;		// Interop
using System.Text;			// für String Builder für Get Settings Analog

namespace BRARANO.MultiUSB
{
	/// <summary>
	/// Every member is const or static extern, so callers use the class name and never need an
	/// instance.
	/// </summary>
	public class MultiUSBApi
	{
		//-----------------------------------------------------------------------
		// CONSTs
		//-----------------------------------------------------------------------
		public const uint MUU_DEBUG_ALL = 0xFFFFFFFF;
		public const uint MUU_DEBUG_NONE = 0x00000000;
		/// <summary>
		/// ERRORS and MSG1 are single bits, so they can be combined with bitwise OR. ALL has every
		/// bit set and therefore includes both, while NONE has none set.
		/// </summary>
		public const uint MUU_DEBUG_ERRORS = 0x00000001;
		public const uint MUU_DEBUG_MSG1 = 0x00020000;

		public const int MUU_SETTINGS_PATHLENA = 100;
		public const int MUU_SETTINGS_PATHLENB = 101;
		//-----------------------------------------------------------------------
		// IMPORTS
		//-----------------------------------------------------------------------

		[DllImport("MultiUSB.dll")]
		public static extern uint MUU_GetDLLVersionVB();

		/// <summary>
		/// Returns nothing, so this call cannot report a rejected device type or number; only later
		/// calls' results can show it.
		/// </summary>
		[DllImport("MultiUSB.dll")]
		public static extern void MUU_SetDevTypeAndNoVB(int DeviceType, int DeviceNo);

		/// <summary>
		/// Connect, disconnect and the connected check return int status values rather than bool,
		/// so callers compare against numbers.
		/// </summary>
		[DllImport("MultiUSB.dll")]
		public static extern int MUU_ConnectVB();

		[DllImport("MultiUSB.dll")]
		public static extern int MUU_DisconnectVB();

		[DllImport("MultiUSB.dll")]
		public static extern int MUU_IsConnectedVB();

		[DllImport("MultiUSB.dll")]
		public static extern void MUU_SetDebugVB(uint DebugMode);

		[DllImport("MultiUSB.dll")]
		public static extern uint MUU_GetStatusBitsVB();

		/// <summary>
		/// The out parameter is written by the marshaller after the native call returns, so the
		/// caller need not initialise Age first.
		/// </summary>
		[DllImport("MultiUSB.dll")]
		public static extern uint MUU_GetStatusBitsWithAgeVB(out uint Age);

		[DllImport("MultiUSB.dll")]
		public static extern uint MUU_GetSwitchesVB();

		[DllImport("MultiUSB.dll")]
		public static extern uint MUU_GetSwitchesWithAgeVB(out uint Age);

		[DllImport("MultiUSB.dll")]
		public static extern double MUU_GetPathlenAVB();

		[DllImport("MultiUSB.dll")]
		public static extern double MUU_GetPathlenAWithAgeVB(out uint Age);

		[DllImport("MultiUSB.dll")]
		public static extern int MUU_SetPathlenAVB(double NewPathlen);

//-----------------------------------------------------------------------
// MUU_SetPathlenBVB
//-----------------------------------------------------------------------
		[DllImport("MultiUSB.dll")]
		public static extern int MUU_SetPathlenBVB(double NewPathlen);

//-----------------------------------------------------------------------
// MUU_GetPathlenBVB
//-----------------------------------------------------------------------
		[DllImport("MultiUSB.dll")]
		public static extern double MUU_GetPathlenBVB();

//-----------------------------------------------------------------------
// MUU_GetPathlenBWithAgeVB
//-----------------------------------------------------------------------
		[DllImport("MultiUSB.dll")]
		public static extern double MUU_GetPathlenBWithAgeVB(out uint Age);

//-----------------------------------------------------------------------
		[DllImport("MultiUSB.dll")]
		public static extern double MUU_GetAnalogValueVB(uint Channel);

		/// <summary>
		/// Unlike the neighbouring analog getters that return double, this variant returns an
		/// unsigned integer for the same channel argument.
		/// </summary>
		[DllImport("MultiUSB.dll")]
		public static extern uint MUU_GetAnalogValueNMVB(uint Channel);

		[DllImport("MultiUSB.dll")]
		public static extern double MUU_GetAnalogValueWithAgeVB(uint Channel, out uint Age);

		[DllImport("MultiUSB.dll")]
		public static extern uint MUU_GetCounterVB(uint CounterNo);

		/// <summary>
		/// Returns one value and passes a data block count back through the out parameter, so one
		/// call yields both numbers.
		/// </summary>
		[DllImport("MultiUSB.dll")]
		public static extern uint MUU_GetTimeStampDeltaVB(out uint CntDataBlock);

		/// <summary>
		/// With no MarshalAs attribute, bool is marshalled as a four-byte Win32 BOOL, where any
		/// nonzero value means true.
		/// </summary>
		[DllImport("MultiUSB.dll")]
		public static extern int MUU_SetLEDVB(bool OnOff);

		[DllImport("MultiUSB.dll")]
		public static extern uint MUU_GetAnalogChannelCountVB();

		/// <summary>
		/// The version comes back through the out parameter, and the int return is a separate
		/// status.
		/// </summary>
		[DllImport("MultiUSB.dll")]
		public static extern int MUU_GetMultiUSBVersionVB(out uint Version);

		[DllImport("MultiUSB.dll")]
		public static extern int MUU_GetMultiUSBSNoVB(out uint SNo);

		/// <summary>
		/// Takes the serial number by value, the counterpart of the getter above, which returns it
		/// through an out parameter.
		/// </summary>
		[DllImport("MultiUSB.dll")]
		public static extern int MUU_SetMultiUSBSNoVB(uint SNo);

//-----------------------------------------------------------------------
// MUU_GetSettingsAnalogVB
//-----------------------------------------------------------------------
		[DllImport("MultiUSB.dll")]
		public static extern int MUU_GetSettingsAnalogVB(int Channel, 
														 out double pFaktor,
														 out double pOffset,
														 StringBuilder pText,
														 StringBuilder pUnit);

//-----------------------------------------------------------------------
// MUU_SetSettingsAnalogVB
//-----------------------------------------------------------------------
		[DllImport("MultiUSB.dll")]
		public static extern int MUU_SetSettingsAnalogVB(int Channel, 
														 double pFaktor,
														 double pOffset,
														 string pText,
														 string pUnit);

//-----------------------------------------------------------------------
// MUU_SetTriggerModeVB
//-----------------------------------------------------------------------
		[DllImport("MultiUSB.dll")]
		public static extern int MUU_SetTriggerModeVB(int Mode);		

//-----------------------------------------------------------------------
// MUU_SetTriggerDistanceVB
//-----------------------------------------------------------------------
		[DllImport("MultiUSB.dll")]
		public static extern int MUU_SetTriggerDistanceVB(int Distance);

//-----------------------------------------------------------------------
// MUU_SetFlashRateVB
//-----------------------------------------------------------------------
		[DllImport("MultiUSB.dll")]
		public static extern int MUU_SetFlashRateVB(int FlashRate);
	}
}
