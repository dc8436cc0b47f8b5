/*
 * Drives a serial-connected text overlay device and, when enabled, reads path lengths and
 * inclinations from a MultiUSB device through MultiUSBApi. Init finds or opens the COM port,
 * connects the USB side, loads settings and places fifteen named screen objects. The caller then
 * calls DoTick repeatedly; it polls the measured values and rewrites only the objects whose
 * formatted text changed. Each screen object keeps prefix, value and suffix text, a position and
 * an attribute, and redraws itself through the owning WinCanTG09, which sends escape sequences via
 * the nested TG09Comm. Close clears the screen, sends a goodbye text, closes the port and saves
 * the object settings.
 */
using System;
using System.Runtime.InteropServices;

using System.IO.Ports;
using System.Diagnostics;
using System.Reflection;

using CDLAB.Core;
using BRARANO.MultiUSB;
using CDLAB.Tech.Multimedia;


namespace BRARANO.WinCanTG09
{
    //-------------------------------------------------------------------------

    [Guid("A50F3BDD-7F73-4843-B9F9-DBFAB5EB59C1"), ComVisible(false)]
    public interface IWinCanTG09Net
    {
        // Basics

        void GetAppVersion(out int Major, out int Minor, out int Revision);

        /// <summary>
        /// Port number chosen by Init, either the one passed in or the one FindCOMPort found; 0
        /// until Init has stored it.
        /// </summary>
        int ComPort
        {
            get;
        }

        bool IsConnected
        {
            get;
        }

        string GetAppPathAndName();

        /// <summary>
        /// Becomes true once DoTick has finished a pass without an exception.
        /// </summary>
        bool IsBRARANOConnected
        {
            get;
        }

        /// <summary>
        /// Device type handed to the MultiUSB library in Init. Unless the setter runs first, it is
        /// read from the settings file, with 1 as the default.
        /// </summary>
        int DevTypeMMU
        {
            set;
            get;
        }

        // Init & Close

        WinCanTG09.RetCodes Init(int ComPort, bool UseMultiUSB);
        /// <summary>
        /// Shows a modal configuration form that gets this instance and the given grabber.
        /// </summary>
        void DeviceConfigDlg(clsVCR Grabber);
        void Close();

        /// <summary>
        /// Must be called repeatedly after a successful Init; it does nothing while not connected.
        /// </summary>
        void DoTick();

        // Settings & Objects
        void SaveSettings();
        /// <summary>
        /// Reads from the settings loaded by Init, so it needs Init to have run and Close not to
        /// have run yet.
        /// </summary>
        void ReloadObjects();

        void CLS();
        void GoToXY(int x, int y);
        void WriteTextXY(int x, int y, string s);
        void WriteText(string s);

        WinCanTG09.ScreenAttibutes DisplayGetAttribute();
        void DisplaySetAttribute(WinCanTG09.ScreenAttibutes Attribute);
        void SetOverlayVisible(bool Visible);
        void SelectFont(int FontNo);
        bool GetOverlayVisible();

        int ScreenWidth
        {
            get;
        }

        int ScreenHeight
        {
            get;
        }

        bool UseUTF8Coding
        {
            get;
            set;
        }

        bool ObjectGetVisible(WinCanTG09.BRARANOObjects BraranoObj);
        void ObjectSetVisible(WinCanTG09.BRARANOObjects BraranoObj, bool Visible);
        void ObjectHideAll(bool Hide);

        void ObjectSetPreText(WinCanTG09.BRARANOObjects BraranoObj, string Text);
        void ObjectSetPostText(WinCanTG09.BRARANOObjects BraranoObj, string Text);

        void ObjectSetPos(WinCanTG09.BRARANOObjects BraranoObj, int x, int y);
        void ObjectGetPos(WinCanTG09.BRARANOObjects BraranoObj, out int x, out int y);
        int ObjectGetMaxXPos(WinCanTG09.BRARANOObjects BraranoObj);

        void ObjectSetAttribute(WinCanTG09.BRARANOObjects BraranoObj, WinCanTG09.ScreenAttibutes Attrib);
        void ObjectAllSetAttribute(WinCanTG09.ScreenAttibutes Attrib);

        /// <summary>
        /// Faktor and Offset come from the MultiUSB analog settings only for objects that have a
        /// channel, while USB is in use; otherwise they are 1 and 0.
        /// </summary>
        void ObjectGetSettings(WinCanTG09.BRARANOObjects BraranoObj, out string PreText, out string PostText,
                                out int XPos, out int YPos, out bool Visible, out WinCanTG09.ScreenAttibutes Attrib, out double Faktor, out double Offset);

        // Werte
        void SetVCRTime(int Hour, int Minute, int Second);
        /// <summary>
        /// Like SetVCRTime, this rewrites the object only when the number differs from the last one
        /// set.
        /// </summary>
        void SetPhotoNo(int No);

        /// <summary>
        /// Cycles through the six attributes in declaration order and wraps back to White.
        /// </summary>
        WinCanTG09.ScreenAttibutes GetNextAttibute(WinCanTG09.ScreenAttibutes a);

        bool TimeHasSeconds
        {
            get;
            set;
        }

        void GetMUUDllVersion(out int Major, out int Minor, out int Revision);
        void GetMUUFirmwareVersion(out int Major, out int Minor, out int Revision);

        /// <summary>
        /// The Get methods return USB readings while MultiUSB is in use and the values stored by
        /// the matching Set methods otherwise.
        /// </summary>
        double GetPathlen1();
        double GetPathlen1MUUValue();
        double GetSatPathlen();
        double GetInclinationL();
        double GetInclinationT();

        void SetPathlen1(double NewPathlen);
        /// <summary>
        /// Takes effect only while a distance table is loaded; it then writes a raw counter value
        /// to the USB device.
        /// </summary>
        void SetPathlen1Abs(double NewPathlen);
        void SetSatPathlen(double NewPathlen);
        void SetInclinationL(double NewInclination);
        void SetInclinationT(double NewInclination);

        /// <summary>
        /// Returns the number of the first port that answers the probe, or 0.
        /// </summary>
        int FindCOMPort();

        string Dist1TableName
        {
            get;
        }

        /// <summary>
        /// Returns false only when the file cannot be read or parsed; an empty name switches table
        /// mode off and returns true.
        /// </summary>
        bool ReadDist1Table(string FileName);

        string GetAppPathAndNameCDLABBasics();

        void Test1();
        void Test2();
    }

    //-------------------------------------------------------------------------
    // COM-Objekt:

    [Guid("6DD0B61D-6951-4970-A8B0-22F6ACEF94D1"), ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WinCanTG09.WinCanTG09")]
    public class WinCanTG09 : IWinCanTG09, IWinCanTG09Net, IDisposable
    {
        /// <summary>
        /// Public identifiers for the screen objects. GetObjectFromEnum maps each one to its field.
        /// The order here differs from the order in AllObjects (Date comes third there), so a value
        /// of this enum is not an index into that array.
        /// </summary>
        [Guid("7F0427E7-4EA8-4a28-BFAF-EC93C1873F99"), ComVisible(true)]
        public enum BRARANOObjects
        {
            ObjDistance1 = 0,
            ObjDistance2,
            ObjInclinationL,
            ObjInclinationT,
            ObjDate,
            ObjTime,
            ObjSpeed1,
            ObjVCRTime,
            ObjPhotoNo,
            ObjTemperature,
            ObjPressure,
            ObjCounter1,
            ObjCounter2,
            ObjFreeObject1,
            ObjFreeObject2
        }

        /// <summary>
        /// Init results grouped by range: 100s for the serial port, 200s for MultiUSB and 300 for
        /// an exception caught in Init. ErrMuUSBDllMissing comes back with the serial connection
        /// working.
        /// </summary>
        [Guid("6E7B97EF-162F-4cce-83E7-6ECF5219FC7F"), ComVisible(true)]
        public enum RetCodes
        {
            NoError = 0,
            ErrInitComPort = 100,
            ErrComPortNotFound,
            ErrInitMuUSB = 200,
            ErrMuUSBDllMissing,
            ErrException = 300
        }

        /// <summary>
        /// DisplaySetAttribute sends the numeric value unchanged as the parameter of an ESC [ n m
        /// sequence, so these numbers must stay as the device expects them.
        /// </summary>
        [Guid("5E04A320-4B2C-404a-AFFB-B41E05A7D60F"), ComVisible(true)]
        public enum ScreenAttibutes
        {
            White = 64,
            Black = 72,
            WhiteBlack = 66,
            BlackWhite = 74,
            WhiteHalftone = 68,
            BlackHalftone = 76
        }

        /// <summary>
        /// MultiUSB analog input numbers for the two inclinations. They are used to read the values
        /// and are also the channel that GetObjectFromEnum reports for the inclination objects.
        /// </summary>
        private const int CHANNEL_INC_L = 6;
        private const int CHANNEL_INC_T = 7;

        // Constants *******************************************

        private const int BOBScreenHeight = 19;
        private const int BOBScreenWidth = 34;

        // TG-9 member variables *******************************

        private bool m_bConnected = false;
        private bool m_bUseMultiUSB = false;
        private int m_ComPort = 0;
        private bool m_isBRARANOConnected = false;

        // Add BRARANO objects ***************

        BRARANOObject ooDistance1;
        BRARANOObject ooDistance2;
        BRARANOObject ooInclinationL;
        BRARANOObject ooInclinationT;
        BRARANOObject ooDate;
        BRARANOObject ooTime;
        BRARANOObject ooSpeed1;
        BRARANOObject ooVCRTime;
        BRARANOObject ooPhotoNo;
        BRARANOObject ooTemperature;
        BRARANOObject ooPressure;
        BRARANOObject ooCounter1;
        BRARANOObject ooCounter2;
        BRARANOObject ooFreeObject1;
        BRARANOObject ooFreeObject2;

        /// <summary>
        /// The same fifteen objects in one array, used for bulk load, save, hide, attribute and
        /// redraw loops.
        /// </summary>
        BRARANOObject[] AllObjects;

        // TG-09-Comm Object

        TG09Comm oComm = new TG09Comm();

        // Last values

        int m_lLastQueryTick = 0;
        int m_lLastSpeedTick = 0;
        double m_dDistStart = 0;
        double m_dPathlen1SpeedLastIntervall = 0;

        ScreenAttibutes m_CurrentScreenAttribute = ScreenAttibutes.White;
        bool m_bOverlayVisible = true;
        bool m_bUseUTF8Encoding = true;

        /// <summary>
        /// Last values written to the screen. They start at -9999999, so the first DoTick formats
        /// and writes each object unless a reading equals exactly that number.
        /// </summary>
        double dLastDist1 = -9999999.0;
        double dLastDist2 = -9999999.0;
        double dLastIncL = -9999999.0;
        double dLastIncT = -9999999.0;
        double dLastSpeed = -9999999.0;

        /// <summary>
        /// iLastTimeTick counts whole seconds of the masked tick counter. The -99999 sentinels make
        /// Init's SetVCRTime(0,0,0) and SetPhotoNo(0) calls write their objects.
        /// </summary>
        int iLastTimeTick = 0;

        int iLastTimeSecond = -99999;
        int iLastVCRTime = -99999;
        int iLastPhotoNo = -99999;

        // Settings --------------------------------

        clsConfiguration m_Settings = null;

        // ExternValuesMember --------------------------------

        double m_dDist1FromExtern = 0;
        double m_dDist2FromExtern = 0;
        double m_dIncLFromExtern = 0;
        double m_dIncTFromExtern = 0;

        // Debug *********************************************
        clsLogging.enmMsgTypes m_Debugflags = 0;

        // Debug *********************************************
        eDebugFlags m_DebugflagsCls = eDebugFlags.None;

        uint m_uiDebugIndent = 0;

        const string CLASS_NAME = "WinCanTG09";

        /// <summary>
        /// Holds the same text as CLASS_NAME, so the DevTypeMMU getter, Init and the settings used
        /// for the objects all refer to one settings file.
        /// </summary>
        const string cSettingsFileName = "WinCanTG09";

        /// <summary>
        /// Keys for per-object settings; each object stores them in a section named after its
        /// unique name.
        /// </summary>
        const string cSettingPreText = "PreText";
        const string cSettingPostText = "PostText";
        const string cSettingXPos = "XPos";
        const string cSettingYPos = "YPos";
        const string cSettingAttrib = "Attrib";
        const string cSettingVisible = "Visible";

        bool m_TimeHasSeconds = true;

        /// <summary>
        /// m_DeviceTypeSet records that the device type came from the setter or from the getter's
        /// read of the settings file.
        /// </summary>
        int m_DeviceTypeMUU = 0;
        bool m_DeviceTypeSet = false;

        public WinCanTG09()
        {
            // Both debug fields are read from the same log-flag key; only the second argument
            // differs.
            m_Debugflags = (clsLogging.enmMsgTypes)clsLogging.GetPrivateLogFlags("CDLAB.WinCanTG09", true);
            m_DebugflagsCls = (eDebugFlags)clsLogging.GetPrivateLogFlags("CDLAB.WinCanTG09", false);

            // TG 09 BRARANO-Element-Objekts erzeugen

            ooDistance1 = new BRARANOObject(this, "ooDistance1", 0, 5);
            ooDistance2 = new BRARANOObject(this, "ooDistance2", 0, 6);
            ooDate = new BRARANOObject(this, "ooDate", 0, 7);
            ooTime = new BRARANOObject(this, "ooTime", 0, 8);
            ooVCRTime = new BRARANOObject(this, "ooVCRTime", 0, 9);
            ooPhotoNo = new BRARANOObject(this, "ooPhotoNo", 0, 10);
            ooInclinationL = new BRARANOObject(this, "ooInclinationL", 0, 11);
            ooInclinationT = new BRARANOObject(this, "ooInclinationT", 0, 12);
            ooSpeed1 = new BRARANOObject(this, "ooSpeed1", 0, 13);
            ooTemperature = new BRARANOObject(this, "ooTemperature", 0, 14);
            ooPressure = new BRARANOObject(this, "ooPressure", 0, 15);
            ooCounter1 = new BRARANOObject(this, "ooCounter1", 15, 5);
            ooCounter2 = new BRARANOObject(this, "ooCounter2", 15, 6);
            ooFreeObject1 = new BRARANOObject(this, "ooFreeObject1", 15, 7);
            ooFreeObject2 = new BRARANOObject(this, "ooFreeObject2", 15, 8);

            // The array order sets the order of loading, saving, hiding and redrawing.
            AllObjects = new BRARANOObject[] {
                ooDistance1,
			    ooDistance2,
			    ooDate,
			    ooTime,
			    ooVCRTime,
			    ooPhotoNo,
			    ooInclinationL,
			    ooInclinationT,
			    ooSpeed1,
			    ooTemperature,
			    ooPressure,
			    ooCounter1,
			    ooCounter2,
			    ooFreeObject1,
			    ooFreeObject2
        };
        }

        //--------------------------------------------------

        public void Dispose()
        {
            // Only writes a debug message; the serial port and USB connection are released by
            // Close, not here.
            if ( (m_Debugflags & clsLogging.enmMsgTypes.DevelopmentDebug) == clsLogging.enmMsgTypes.DevelopmentDebug)
            {
                clsLogging.WriteMsg(clsLogging.enmMsgTypes.DevelopmentDebug, clsCore.enmClassTypes.Internal, CLASS_NAME, "Dispose", "");
            }
        }

        ~WinCanTG09()
        {
            if ((m_Debugflags & clsLogging.enmMsgTypes.DevelopmentDebug) == clsLogging.enmMsgTypes.DevelopmentDebug)
            {
                clsLogging.WriteMsg(clsLogging.enmMsgTypes.DevelopmentDebug, clsCore.enmClassTypes.Internal, CLASS_NAME, "~WinCanTG09", "");
            }
        }

        //-------------------------------------------------------------------------

        public void GetAppVersion(out int Major, out int Minor, out int Revision)
        {
            // Reads the version of the assembly that contains this class, not of the calling
            // program.
            Version v = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

            Major = v.Major;
            Minor = v.Minor;
            Revision = v.Revision;
        }

        public string GetAppPathAndName()
        {
            string sAssemblyPath = System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase;
            sAssemblyPath = sAssemblyPath.Replace("file:///", "");
            return sAssemblyPath;
        }

        public int ComPort
        {
            get
            {
                return m_ComPort;
            }
        }

        public bool IsConnected
        {
            get
            {
                return m_bConnected;
            }
        }

        public bool IsBRARANOConnected
        {
            get
            {
                return m_isBRARANOConnected;
            }
        }

        public bool TimeHasSeconds
        {
            get
            {
                return m_TimeHasSeconds;
            }
            set
            {
                m_TimeHasSeconds = value;
            }
        }

        public int DevTypeMMU
        {
            get
            {
                // The settings file is read only while no device type is set or read yet.
                if (!m_DeviceTypeSet)
                {
                    clsConfiguration Settings = new clsConfiguration(clsConfiguration.enmLocations.AppPathApp, cSettingsFileName);

                    // Falls back to 1 when the file has no DeviceTypeMUU key. Later reads return
                    // the cached value without touching the file again.
                    m_DeviceTypeMUU = Settings.GetInt(cSettingScrSection, cSettingDeviceTypeMUU, 1);
                    m_DeviceTypeSet = true;
                }
                return m_DeviceTypeMUU;
            }
            set
            {
                m_DeviceTypeMUU = value;
                m_DeviceTypeSet = true;
            }
        }

        //-------------------------------------------------------------------------

        public RetCodes Init(int ComPort, bool UseMultiUSB)
        {
            // rc stays NoError unless the MultiUSB library fails to load; in that case Init still
            // completes over the serial port and returns ErrMuUSBDllMissing.
            RetCodes rc = RetCodes.NoError;

            try
            {
                if ((m_Debugflags & clsLogging.enmMsgTypes.Development) == clsLogging.enmMsgTypes.Development)
                {
                    clsLogging.WriteMsg(clsLogging.enmMsgTypes.Development, clsCore.enmClassTypes.Internal, CLASS_NAME, "Init", "");
                    clsLogging.WriteMsg(clsLogging.enmMsgTypes.Development, clsCore.enmClassTypes.Internal, CLASS_NAME, "", "ComPort:" + ComPort.ToString());
                }

                m_bUseMultiUSB = UseMultiUSB;

                // Reads the device type only when neither the setter nor the DevTypeMMU getter has
                // set it. Unlike the getter, it leaves m_DeviceTypeSet false.
                if (!m_DeviceTypeSet)
                {
                    m_Settings = new clsConfiguration(clsConfiguration.enmLocations.AppPathApp, cSettingsFileName);

                    m_DeviceTypeMUU = m_Settings.GetInt(cSettingScrSection, cSettingDeviceTypeMUU, 1);

                    // This settings object only serves the device-type read; a new one is created
                    // after the connection is up.
                    m_Settings = null;
                }

                // Find the TG-09 on a serial port

                if (ComPort == 0)
                {
                    // A port number of 0 asks Init to probe every enumerated port for the device.
                    ComPort = FindCOMPort();

                    if (ComPort == 0)
                        return RetCodes.ErrComPortNotFound;
                }

                // Stored before the port is opened, so ComPort reports the chosen port even when
                // opening fails.
                m_ComPort = ComPort;

                // When the port cannot be opened, Init returns here with m_bConnected still false,
                // so DoTick does nothing.
                if (oComm.Init(ComPort) == false)
                    return RetCodes.ErrInitComPort;

                // MUU-Schnittstelle öffnen

                if (m_bUseMultiUSB)
                {
                    try
                    {
                        MultiUSBApi.MUU_SetDevTypeAndNoVB(m_DeviceTypeMUU, 0);

                        // Any result other than -1 from MUU_ConnectVB is treated as failure. The
                        // serial port opened above is left open on that return.
                        if (MultiUSBApi.MUU_ConnectVB() != -1)
                            return RetCodes.ErrInitMuUSB;
                    }
                    catch (Exception Ex)
                    {
                        clsLogging.WriteException(clsCore.enmClassTypes.Internal, CLASS_NAME, "Init", "", Ex);
                        // When the USB library is missing, the error is reported in rc, but
                        // initialisation still continues over the serial port, with the values
                        // set from outside instead of the USB ones.
                        rc = RetCodes.ErrMuUSBDllMissing;
                        m_bUseMultiUSB = false;
                    }
                }

                // Set before the settings are applied. If a later step throws, Init returns
                // ErrException but m_bConnected stays true.
                m_bConnected = true;

                // Einstellungen holen und an Hardware ausgeben

                m_Settings = new clsConfiguration(clsConfiguration.enmLocations.AppPathApp, CLASS_NAME);

                if ((m_Debugflags & clsLogging.enmMsgTypes.Development) == clsLogging.enmMsgTypes.Development)
                    clsLogging.WriteMsg(clsLogging.enmMsgTypes.Development, clsCore.enmClassTypes.Internal, "", "", "Settings:"+m_Settings.DocumentFullName);

                // Read before the goodbye text below is converted, because ConvertText picks the
                // encoding from this flag.
                m_bUseUTF8Encoding = m_Settings.GetBool(cSettingScrSection, cSettingUTF8Coding, true);

                m_TimeHasSeconds = m_Settings.GetBool(cSettingScrSection, cSettingTimeHasSeconds, true);

                // The return value of ReadDist1Table is not checked; a failed read just leaves
                // table mode off.
                m_Dist1TableName = m_Settings.GetString(cSettingScrSection, cSettingDist1Table, "");
                if(m_Dist1TableName.Length > 0)
                    ReadDist1Table(m_Dist1TableName);

                // Goes through the property setter, which also selects the display format; values
                // outside 0 to 4 become 2.
                DistanceDecimalPlaces = m_Settings.GetInt(cSettingScrSection, cSettingDistDecimalPlaces, 2);

                // The goodbye bytes are kept in TG09Comm and sent by its Close.
                oComm.GoodbyeString = ConvertText(m_Settings.GetString(cSettingScrSection, cSettingGoodbyeString, "WinCanTG09"));

        		// The date is set once here and is not refreshed by DoTick.
        		ooDate.sValue=System.DateTime.Now.ToShortDateString();
                SetVCRTime(0,0,0);
                SetPhotoNo(0);

                // 8 is the highest font number SelectFont accepts.
                SelectFont(8);

                // Runs last: it loads every object from the settings, clears the screen and draws
                // the visible objects.
                ReloadObjects();
                return rc;
            }
            catch (Exception Ex)
            {
                // Any exception above ends Init with ErrException; resources already opened stay
                // open.
                clsLogging.WriteException(clsCore.enmClassTypes.Internal, CLASS_NAME, "Init", "", Ex);
                return RetCodes.ErrException;
            }
        }

        //--------------------------------------------------
        /// <summary>
        /// Öffnet den Konfigurations-Dialog für WinCanTG09
        /// </summary>
        public void DeviceConfigDlg(clsVCR Grabber)
        {
            // The form runs modally and is disposed as soon as it closes.
            frmWinCanTG09_ConfigProTouch ConfigForm = new frmWinCanTG09_ConfigProTouch();
            
            ConfigForm.TG09 = this;
            ConfigForm.Grabber = Grabber;

            ConfigForm.ShowDialog();

            ConfigForm.Dispose();
            ConfigForm = null;
        }
        //--------------------------------------------------

        public void Close()
        {
            // Closes the comm port and the USB connection.

            if ((m_Debugflags & clsLogging.enmMsgTypes.Development) == clsLogging.enmMsgTypes.Development)
                clsLogging.WriteMsg(clsLogging.enmMsgTypes.Development, clsCore.enmClassTypes.Internal, CLASS_NAME, "Close", "");

            // Cleared first, so DoTick stops polling at once.
            m_bConnected = false;

            try
            {
                // Errors while disconnecting the USB device are ignored, so the serial port and
                // settings are still handled.
                if (m_bUseMultiUSB)
                    MultiUSBApi.MUU_DisconnectVB();
            }
            catch
            {
            }	

            // oComm.Close clears the screen and sends the goodbye text before closing the port.
            // SaveSettings runs afterwards while m_Settings still exists; it is set to null only
            // at the end.
            oComm.Close();
            SaveSettings();
            m_Settings = null;
        }


        //--------------------------------------------------

        public void SaveSettings()
        {
            // Einstellungen speichern, wird auch in Close gemacht

            try
            {
                // These progress messages are written at Startup level whatever the debug flags
                // are.
                clsLogging.WriteMsg(clsLogging.enmMsgTypes.Startup, clsCore.enmClassTypes.Internal, CLASS_NAME, "SaveSettings", "Start");

                // Each object writes its own section; SaveObject skips writing while m_Settings is
                // null.
                for (int i = 0; i <= AllObjects.GetUpperBound(0); i++)
                {
                    AllObjects[i].SaveObject();
                }

                clsLogging.WriteMsg(clsLogging.enmMsgTypes.Startup, clsCore.enmClassTypes.Internal, CLASS_NAME, "SaveSettings", "Objects saved");

                // The common section is written only while settings are loaded, that is between
                // Init and the end of Close.
                if (m_Settings != null)
                {
                    m_Settings.Set(cSettingScrSection, cSettingScrAttrib, (int)m_CurrentScreenAttribute);
                    // The flag is stored as 1 or 0; Init reads it back with GetBool.
                    m_Settings.Set(cSettingScrSection, cSettingTimeHasSeconds, (m_TimeHasSeconds ? 1 : 0));
                    m_Settings.Set(cSettingScrSection, cSettingDist1Table, m_Dist1TableName);
                    m_Settings.Set(cSettingScrSection, cSettingDistDecimalPlaces, m_DistanceDecimalPlaces);

                    m_Settings.Set(cSettingScrSection, cSettingDeviceTypeMUU, m_DeviceTypeMUU);
                }

                clsLogging.WriteMsg(clsLogging.enmMsgTypes.Startup, clsCore.enmClassTypes.Internal, CLASS_NAME, "SaveSettings", "End");
            }
            catch (Exception Ex)
            {
                clsLogging.WriteException(clsCore.enmClassTypes.Internal, CLASS_NAME, "SaveSettings", "", Ex);
            }
        }

        //--------------------------------------------------

        public void ReloadObjects()
        {
            // Falls back to the current attribute when the key is missing, then sends it to the
            // device.
            m_CurrentScreenAttribute = (ScreenAttibutes)m_Settings.GetInt(cSettingScrSection, 
                                            cSettingScrAttrib, (int)m_CurrentScreenAttribute);
            m_bOverlayVisible = true;

            DisplaySetAttribute(m_CurrentScreenAttribute);

            // LoadObject only changes fields and draws nothing. The CLS that follows clears the
            // screen and redraws each object whose loaded Visible flag is true.
            for (int i = 0; i <= AllObjects.GetUpperBound(0); i++)
            {
                AllObjects[i].LoadObject();
            }
            CLS();
	    }

        //--------------------------------------------------

        //-------------------------------------------------------------------------
        #region Members

        //-------------------------
        // Basics

        public void CLS()
        {
            // ESC [2J clears the whole device screen; the visible objects are redrawn at once so
            // they survive a clear.
            oComm.Send("\u001B[2J");

            UpdateAllObjects();
        }

        public void GoToXY(int x, int y)
        {
            // Row comes before column in the sequence; for example GoToXY(3, 5) sends ESC [5;3H.
            string sText = "\u001B[" + y + ";" + x + "H";

            oComm.Send(sText);
        }

        public void WriteTextXY(int x, int y, string s)
        {
            GoToXY(x, y);
            // A null text is written as nothing rather than throwing in ConvertText.
            if (s == null)
                s = "";
            oComm.Send(ConvertText(s));

            // Every visible object on row y is redrawn after the text, so written text cannot hide
            // an object on the same row.
            for (int i = 0; i <= AllObjects.GetUpperBound(0); i++)
            {
                if (AllObjects[i].YPos == y)
                    AllObjects[i].Update();
            }
        }

        public void WriteText(string s)
        {
            // Writes at the current cursor position and redraws no objects.
            oComm.Send(ConvertText(s));
        }

        public ScreenAttibutes DisplayGetAttribute()
        {
            return m_CurrentScreenAttribute;
        }

        public void DisplaySetAttribute(ScreenAttibutes Attribute)
        {
            // The attribute is sent as its decimal number; for example White (64) sends ESC [64m.
            string sText = "\u001B[" + (byte)(Attribute) + "m";
            oComm.Send(sText);

            // Stored locally so that DrawMe and RemoveMe can restore the previous attribute after
            // drawing an object.
            m_CurrentScreenAttribute = Attribute;
        }

        public void SetOverlayVisible(bool Visible)
        {
            string sCom;

            if (Visible)
                sCom = "\u001B[28;1v";
            else
                sCom = "\u001B[28;0v";

            // The state is stored even if the send fails, since Send only logs errors and disables
            // the port.
            m_bOverlayVisible = Visible;

            oComm.Send(sCom);
        }

        public void SelectFont(int FontNo)
        {
            // Font numbers 0 to 8 are sent; any other number is ignored without error.
            if (!(FontNo < 0 || FontNo > 8))
            {
                // Uses the invariant culture so the number is sent as plain ASCII digits.
                string sCom = "\u001B[" + FontNo.ToString(System.Globalization.CultureInfo.InvariantCulture) + "z";
                oComm.Send(sCom);
            }
        }



        public bool GetOverlayVisible()
        {
            return m_bOverlayVisible;
        }

        public int ScreenWidth
        {
            get
            {
                return BOBScreenWidth;
            }
        }

        public int ScreenHeight
        {
            get
            {
                return BOBScreenHeight;
            }
        }


        public bool UseUTF8Coding
        {
            get
            {
                return m_bUseUTF8Encoding;
            }
            set
            {
                m_bUseUTF8Encoding = value;
            }
        }

        //-------------------------
        // Objects

        public bool ObjectGetVisible(BRARANOObjects BraranoObj)
        {
            BRARANOObject Obj = GetObjectFromEnum(BraranoObj);

            // While the objects are hidden this reports the saved visibility, not what is on
            // screen.
            return Obj.IsVisible;
        }

        public void ObjectSetVisible(BRARANOObjects BraranoObj, bool Visible)
        {
            BRARANOObject Obj = GetObjectFromEnum(BraranoObj);
            // Showing draws the object at once and hiding blanks it; while hidden, only the saved
            // state changes.
            Obj.IsVisible = Visible;
        }

        public void ObjectHideAll(bool Hide)
        {
            // Hide(true) blanks every visible object and remembers its state; Hide(false) restores
            // and redraws those states.
            if (m_DebugflagsCls != eDebugFlags.None)
                clsLogging.WriteMsg(clsLogging.enmMsgTypes.Startup, clsCore.enmClassTypes.Internal, CLASS_NAME, "ObjectHideAll", Hide.ToString());

            for (int i = 0; i <= AllObjects.GetUpperBound(0); i++)
            {
                AllObjects[i].Hide(Hide);
            }


        }

        public void ObjectSetPreText(BRARANOObjects BraranoObj, string Text)
        {
            BRARANOObject Obj = GetObjectFromEnum(BraranoObj);
            // A null text becomes empty. Setting the text recomputes the full text, re-clamps the
            // position and redraws the object if it is visible.
            Obj.sPreText = Text;
        }

        public void ObjectSetPostText(BRARANOObjects BraranoObj, string Text)
        {
            BRARANOObject Obj = GetObjectFromEnum(BraranoObj);
            Obj.sPostText = Text;
        }

        public void ObjectSetPos(BRARANOObjects BraranoObj, int x, int y)
        {
            BRARANOObject Obj = GetObjectFromEnum(BraranoObj);
            // Blanks the object at its old place, moves and clamps it, then redraws it if it was
            // visible.
            Obj.SetNewPos(x, y);
        }

        public void ObjectGetPos(BRARANOObjects BraranoObj, out int x, out int y)
        {
            BRARANOObject Obj = GetObjectFromEnum(BraranoObj);
            x = Obj.XPos;
            y = Obj.YPos;
        }

        public int ObjectGetMaxXPos(BRARANOObjects BraranoObj)
        {
            BRARANOObject Obj = GetObjectFromEnum(BraranoObj);
            // Rightmost column at which the object's full text still fits on the line.
            return Obj.MaxXPos;
        }

        public void ObjectSetAttribute(BRARANOObjects BraranoObj, ScreenAttibutes Attrib)
        {
            BRARANOObject Obj = GetObjectFromEnum(BraranoObj);
            // A visible object is redrawn at once in the new attribute.
            Obj.Attrib = Attrib;
        }

        public void ObjectAllSetAttribute(ScreenAttibutes Attrib)
        {
            for (int i = 0; i <= AllObjects.GetUpperBound(0); i++)
            {
                AllObjects[i].Attrib = Attrib;
            }
        }

        public void ObjectGetSettings(BRARANOObjects BraranoObj, out string PreText, out string PostText,
                                out int XPos, out int YPos, out bool Visible, out ScreenAttibutes Attrib, out double Faktor, out double Offset)
        {
            int Channel;
            // Channel is -1 for objects that have no measured value.
            BRARANOObject Obj = GetObjectFromEnum(BraranoObj, out Channel);

            if (Obj != null)
            {
                PreText = Obj.sPreText;
                PostText = Obj.sPostText;
                XPos = Obj.XPos;
                YPos = Obj.YPos;
                Visible = Obj.IsVisible;
                Attrib = Obj.Attrib;
            }
            else
            {
                PreText = "";
                PostText = "";
                XPos = 0;
                YPos = 0;
                Visible = false;
                Attrib = ScreenAttibutes.WhiteBlack;
            }

            // Only the two distances and the two inclinations have a channel, so only they query
            // the USB device.
            if (Channel >= 0 && m_bUseMultiUSB)
            {
                System.Text.StringBuilder sbText = new System.Text.StringBuilder();
                System.Text.StringBuilder sbUnit = new System.Text.StringBuilder();
                // The text and unit returned by the USB library are read into the builders and
                // then dropped.
                MultiUSBApi.MUU_GetSettingsAnalogVB(Channel, out Faktor, out Offset, sbText, sbUnit);
            }
            else
            {
                Faktor = 1.0;
                Offset = 0.0;
            }
        }

        //-------------------------
        // spezielleBRARANO-Funktionen

        public void SetVCRTime(int Hour, int Minute, int Second)
        {
            // The total seconds only detect a change; for example 1:02:03 gives 3723 and is shown
            // as "01:02:03".
            int Sec = Hour * (60 * 60) + Minute * 60 + Second;

            if (iLastVCRTime != Sec)
            {
                ooVCRTime.sValue = string.Format("{0:00}:{1:00}:{2:00}", Hour, Minute, Second);
                iLastVCRTime = Sec;
            }
        }

        public void SetPhotoNo(int No)
        {
            if (iLastPhotoNo != No)
            {
                ooPhotoNo.sValue = No.ToString();
                iLastPhotoNo = No;
            }
        }

        public ScreenAttibutes GetNextAttibute(ScreenAttibutes a)
        {
            // Any value outside the six named attributes maps to White.
            switch (a)
            {
                case ScreenAttibutes.White:
                    return ScreenAttibutes.Black;

                case ScreenAttibutes.Black:
                    return ScreenAttibutes.WhiteBlack;

                case ScreenAttibutes.WhiteBlack:
                    return ScreenAttibutes.BlackWhite;

                case ScreenAttibutes.BlackWhite:
                    return ScreenAttibutes.WhiteHalftone;

                case ScreenAttibutes.WhiteHalftone:
                    return ScreenAttibutes.BlackHalftone;


                case ScreenAttibutes.BlackHalftone:
                    return ScreenAttibutes.White;
            }
            return ScreenAttibutes.White;
        }

        //-------------------------

        public void GetMUUDllVersion(out int Major, out int Minor, out int Revision)
        {
            UInt32 Version = 0;

            try
            {
                // The DLL version is packed into the low three bytes; for example 0x00010203 gives
                // 1.2.3.
                Version = MultiUSBApi.MUU_GetDLLVersionVB();

                Major = (int)(Version & 0x00FF0000) >> 16;
                Minor = (int)(Version & 0x0000FF00) >> 8;
                Revision = (int)(Version & 0x000000FF);
            }
            catch (Exception Ex)
            {
                clsLogging.WriteException(clsCore.enmClassTypes.Internal, CLASS_NAME, "GetMUUDllVersion", "", Ex);
                // 999.999.999 marks a failed query, for example when the USB library cannot be
                // loaded.
                Major = 999;
                Minor = 999;
                Revision = 999;
            }
        }

        public void GetMUUFirmwareVersion(out int Major, out int Minor, out int Revision)
        {
            UInt32 Version = 0;

            // Without USB the version stays 0, so the result is 0.0.0.
            if (m_bUseMultiUSB)
                MultiUSBApi.MUU_GetMultiUSBVersionVB(out Version);

            Major = (int)(Version & 0x00FF0000) >> 16;
            Minor = (int)(Version & 0x0000FF00) >> 8;
            Revision = (int)(Version & 0x000000FF);
        }

        //-------------------------
        // Laenge 1

        #region Inclination

        public double GetPathlen1()
        {
            if (m_bUseMultiUSB)
            {
                // Without a table the raw USB path length A is returned; the table offset applies
                // only in table mode.
                if(!m_useDistTable)
                    return MultiUSBApi.MUU_GetPathlenAVB();
                else
                {
                    // Table mode: the raw USB count is divided by m_PulsesPerTurn to get turns,
                    // then the value is interpolated linearly between table entries. Example: with
                    // 100 pulses per turn and a raw count of 250, dist is 2.5 and the result lies
                    // halfway between m_distValues[2] and m_distValues[3].
                    float fUSBDist = (float)MultiUSBApi.MUU_GetPathlenAVB();
                    float dist = fUSBDist/m_PulsesPerTurn;     // now in [turns]
                    // distLen is the last table index, and count is clamped to 0 through distLen -
                    // 1 so that count + 1 stays in the table; this needs at least two entries.
                    // With five entries (distLen 4) and dist 7, count is 3 and fraction 4, so the
                    // value is extrapolated along the last segment. A negative dist uses count 0
                    // and a negative fraction along the first segment.
                    int distLen = m_distValues.GetLength(0) - 1;
                    int count;
                    if (dist < 0)
                        count = 0;
                    else
                    {
                        if (dist >= distLen)
                            count = distLen - 1;
                        else
                            count = (int)dist;
                    }
                    float lower = m_distValues[count];
                    float upper = m_distValues[count + 1];
                    float fraction = dist - count;  // distance between both tab entries
                    float result = lower + (upper - lower) * fraction;

                    // The offset stored by SetPathlen1 in table mode is added to every table
                    // result.
                    return result + m_Distance1Offset;
                }
            }
            else
                return m_dDist1FromExtern;
        }

        public double GetPathlen1MUUValue()
        {
            // Returns the raw USB path length without table lookup or offset, which is the value
            // that SetPathlen1Abs writes.
            if (m_bUseMultiUSB)
                return MultiUSBApi.MUU_GetPathlenAVB();
            else
                return m_dDist1FromExtern;
        }

        /// <summary>
        /// Path length B is never run through the distance table.
        /// </summary>
        public double GetSatPathlen()
        {
            if (m_bUseMultiUSB)
                return MultiUSBApi.MUU_GetPathlenBVB();
            else
                return m_dDist2FromExtern;
        }

        /// <summary>
        /// Reads MultiUSB analog channel 6 directly; the value is not scaled here.
        /// </summary>
        public double GetInclinationL()
        {
            if (m_bUseMultiUSB)
                return MultiUSBApi.MUU_GetAnalogValueVB(CHANNEL_INC_L);
            else
                return m_dIncLFromExtern;
        }

        public double GetInclinationT()
        {
            if (m_bUseMultiUSB)
                return MultiUSBApi.MUU_GetAnalogValueVB(CHANNEL_INC_T);
            else
                return m_dIncTFromExtern;
        }

        //-------------------------
        // Laenge 1 Setzen

        public void SetPathlen1(double NewPathlen)
        {
            if ((m_Debugflags & clsLogging.enmMsgTypes.Startup) == clsLogging.enmMsgTypes.Startup)
                clsLogging.WriteMsg(clsLogging.enmMsgTypes.Startup, clsCore.enmClassTypes.Internal, CLASS_NAME, "SetPathlen1", NewPathlen.ToString());
	        
            if(m_bUseMultiUSB)
            {
                if(m_useDistTable==false)
                    MultiUSBApi.MUU_SetPathlenAVB(NewPathlen);
                else
                {
                // metod:
		        // get actual distance
		        // calculate difference between physical distance and new distance, use this as
		        // distance offset until pathlen1 is set again

                    double olddist = GetPathlen1();
    		    // olddist minus the old offset is the pure table value. For example, a table value
    		    // of 12.0 with offset 0.5 gives olddist 12.5, and a new length of 20 gives offset
    		    // 20 - 12 = 8, so GetPathlen1 then returns 20. The raw USB counter is not touched.
    		    m_Distance1Offset = (float) (NewPathlen - ( olddist - m_Distance1Offset ) );
                if ((m_Debugflags & clsLogging.enmMsgTypes.Startup) == clsLogging.enmMsgTypes.Startup)
                        clsLogging.WriteMsg(clsLogging.enmMsgTypes.Startup, clsCore.enmClassTypes.Internal, CLASS_NAME, "SetPathlen1", "New distance offset:" + m_Distance1Offset.ToString());
                }
            }
            else
                m_dDist1FromExtern=NewPathlen;
        }

        public void SetPathlen1Abs(double NewPathlen)
        {
            // Only works, if NewPathlen is bigger than a value in the distance table

            if(!m_useDistTable)
                return;

            // Which is the next higher distance table entry?
            int i;
            // Finds the first entry greater than NewPathlen. Index 0 means the value is below the
            // table, and the length, reached without a break, that it is above the last entry;
            // those cases are rejected.
            for(i=0; i < m_distValues.GetLength(0); i++)
            {
                // The table counts as ascending: the search stops at the first entry larger than
                // the requested length.
                if(m_distValues[i] > NewPathlen)
                    break;
            }

            if(i == 0 || i == m_distValues.GetLength(0))
            {
                clsLogging.WriteMsg(clsLogging.enmMsgTypes.UseLimitationMsg, clsCore.enmClassTypes.Internal, CLASS_NAME, "SetPathlen1Abs", "New distance is out of range.");
                return;
            }

            NewPathlen = NewPathlen - m_distValues[i-1];    // distance against next smaller value
            // This inverts the table interpolation. With 100 pulses per turn and table [0, 10,
            // 25], a length of 17.5 gives i = 2, 7.5 * 100 / 15 = 50, plus 100, so 150 is written;
            // GetPathlen1 then reads 1.5 turns, which is 17.5 before the stored offset is added.
            double inc = NewPathlen*m_PulsesPerTurn/(m_distValues[i] - m_distValues[i-1]);
            inc += (i-1)*m_PulsesPerTurn;
            MultiUSBApi.MUU_SetPathlenAVB(inc);
        }
        

        #endregion
        //-------------------------
        // Laenge 2 Setzen
        
        public void SetSatPathlen(double NewPathlen)
        {
            if ((m_Debugflags & clsLogging.enmMsgTypes.Startup) == clsLogging.enmMsgTypes.Startup)
                clsLogging.WriteMsg(clsLogging.enmMsgTypes.Startup, clsCore.enmClassTypes.Internal, CLASS_NAME, "SetSatPathlen", NewPathlen.ToString());

            // Path length B is written straight to the USB device; without USB only the stored
            // value changes.
            if (m_bUseMultiUSB)
                MultiUSBApi.MUU_SetPathlenBVB(NewPathlen);
            else
                m_dDist2FromExtern=NewPathlen;
        }

        //-------------------------
        // Neigung L Setzen

        public void SetInclinationL(double NewInclination)
        {
            // While USB is in use the inclination comes from the analog channel, so the value
            // passed in is dropped.
            if (m_bUseMultiUSB == false)
            {
                m_dIncLFromExtern = NewInclination;
            }
        }

        //-------------------------
        // Neigung T Setzen

        public void SetInclinationT(double NewInclination)
        {
            if (m_bUseMultiUSB == false)
            {
                m_dIncTFromExtern = NewInclination;
            }
        }

        #endregion

        //-------------------------------------------------------------------------
        // private member functions

        /// <summary>
        /// Sucht TG-09 auf einem COM-Port, wird intern von Init aufgerufen, wenn COmPort=0
        /// </summary>
        /// <returns>
        /// COM-Port auf der das TG-09 gefunden wurde, oder 0, wenn kein
        /// TG-09 gefunden wurde.
        /// </returns>
        public int FindCOMPort()
        {
            string[] sPortNames;
            int FoundPort = 0;

            sPortNames = SerialPort.GetPortNames();
            // At this point, sPortNames includes all functional serial ports.

            int[] piPortArray = MLUtilityLib.cMLUtilityLib.EnumComPorts();

            SerialPort SerPort = new SerialPort();
            // Uses the same line settings as TG09Comm.Init, so a port found here can be opened
            // there.
            SerPort.BaudRate = 115200;
            SerPort.Parity = Parity.None;
            SerPort.DataBits = 8;
            SerPort.StopBits = StopBits.One;
            SerPort.Handshake = Handshake.None;
            SerPort.DtrEnable = false;
            SerPort.RtsEnable = false;
            SerPort.ReadBufferSize = 100;
            SerPort.WriteBufferSize = 500;
            // ReceivedBytesThreshold (1), DiscardNull (false) and ParityReplace (unused with Parity.None)
            // stay at their defaults: Mono's SerialPort throws NotImplementedException on setting them.

            SerPort.Encoding = System.Text.Encoding.ASCII;

            // The loop stops at the first port that answers.
            for (int i = 0; ((i < piPortArray.Length) && (FoundPort == 0)); i++)
            {
                string Response = "";
                int PortNum = 0;

                try
                {
                    PortNum=piPortArray[i];
                    clsLogging.WriteMsg(clsLogging.enmMsgTypes.Development, clsCore.enmClassTypes.Internal, CLASS_NAME, "FindTG09SerPort", "Checking Port " + PortNum.ToString());

                    // Port oeffnen
                    SerPort.PortName = "COM" + piPortArray[i].ToString(System.Globalization.CultureInfo.InvariantCulture);

                    SerPort.Open();
                    SerPort.DiscardInBuffer();
                    SerPort.DiscardOutBuffer();
                    // Probe sequence; the device is recognised when its reply contains a "PAL" or
                    // "NTSC" line.
                    SerPort.Write("\u001B[1;0}");    // Pal 0, VCR 1

                    // Waits at most five times 20 ms, about 100 ms per port, collecting whatever
                    // has arrived.
                    for (int k = 0; k < 5; k++)
                    {
                        System.Threading.Thread.Sleep(20);

                        if (SerPort.BytesToRead > 0)
                        {
                            Response += SerPort.ReadExisting();
                        }

                        if (Response.Contains("PAL\r\n") || Response.Contains("NTSC\r\n"))
                        {
                            FoundPort = PortNum;
                            break;
                        }
                    }

                    // The port object is reused for the next candidate, so it is closed after each
                    // probe.
                    SerPort.Close();
                }
                catch (Exception Ex)
                {
                    // A port that cannot be opened or written is logged and skipped, and the
                    // search goes on with the next one.
                    clsLogging.WriteException(clsCore.enmClassTypes.Internal, CLASS_NAME, "FindCOMPort", "", Ex);
                    try
                    {
                        SerPort.Close();
                    }
                    catch
                    {
                    }
                }
            }

            clsLogging.WriteMsg(clsLogging.enmMsgTypes.Development, clsCore.enmClassTypes.Internal, CLASS_NAME, "FindTG09SerPort", "Found Port " + FoundPort.ToString());

            return (FoundPort);
        }

        //--------------------------------------------------

        public void DoTick()
        {
            if (m_bConnected == false)
                return;
            try
            {
                double d;

                // Readings are compared exactly with the last shown value, and only changed values
                // are formatted and sent.
                d = GetPathlen1();
                if (dLastDist1 != d)
                {
                    // The format comes from DistanceDecimalPlaces, for example "{0,6:0.00}" turns
                    // 3.5 into "  3.50".
                    ooDistance1.sValue = string.Format(m_DistanceFormat, d);
                    
                    dLastDist1 = d;
                }
                
                d = GetSatPathlen();

                if (dLastDist2 != d)
                {
                    ooDistance2.sValue = string.Format(m_DistanceFormat, d);
                    dLastDist2 = d;
                }

                // Same source choice as GetInclinationL and GetInclinationT.
                if (m_bUseMultiUSB)
                    d = MultiUSBApi.MUU_GetAnalogValueVB(CHANNEL_INC_L);
                else
                    d = m_dIncLFromExtern;

                if (dLastIncL != d)
                {
                    // Right-aligned in four characters with one decimal, for example 2.34 becomes
                    // " 2.3".
                    ooInclinationL.sValue = string.Format("{0,4:0.0}", d);
                    dLastIncL = d;
                }

                if (m_bUseMultiUSB)
                    d = MultiUSBApi.MUU_GetAnalogValueVB(CHANNEL_INC_T);
                else
                    d = m_dIncTFromExtern;
               
                if (dLastIncT != d)
                {
                    ooInclinationT.sValue = string.Format("{0,4:0.0}", d);
                    dLastIncT = d;
                }

				// Whole seconds of the masked tick counter, so the clock is checked at most once
				// per counter second.
				int iTimeTick=(System.Environment.TickCount & 0x7fffffff)/1000;
				if(iLastTimeTick!=iTimeTick)
				{
					System.DateTime dt=System.DateTime.Now;
					// The clock text is reassigned on each change of the wall-clock second, even
					// when TimeHasSeconds is false and the "HH:mm" text is unchanged.
					if(iLastTimeSecond!=dt.Second)
                    {
                        if(m_TimeHasSeconds)
    						ooTime.sValue=dt.ToLongTimeString();
                        else
    						ooTime.sValue=dt.ToString("HH:mm");

                        iLastTimeSecond=dt.Second;
                    }
					iLastTimeTick=iTimeTick;
				}


                // Masking the sign bit keeps the tick non-negative when Environment.TickCount
                // passes into negative values.
                int iTick = System.Environment.TickCount & 0x7fffffff;

                // Speed is computed about once per second from the raw USB path length, not the
                // table value, in units per second. It is the average of this interval and the
                // previous one, and its magnitude is capped at 99, keeping its sign.
                if (iTick - m_lLastSpeedTick >= 1000)
                {
                    if (m_bUseMultiUSB)
                        d = MultiUSBApi.MUU_GetPathlenAVB();
                    else
                        d = m_dDist1FromExtern;

                    // For example, a raw length going from 500 to 530 over 1000 ms gives 30 units
                    // per second; with a previous interval of 20 the shown speed is 25.
                    double dLastIntervall = (d - m_dDistStart) / (iTick - m_lLastSpeedTick) * 1000;
                    double dSpeed = (m_dPathlen1SpeedLastIntervall + dLastIntervall) / 2;

                    m_dPathlen1SpeedLastIntervall = dLastIntervall;

                    // For example, -150 becomes -99 and 150 becomes 99.
                    if (Math.Abs(dSpeed) > 99) dSpeed = 99 * Math.Sign(dSpeed);

                    m_dDistStart = d;
                    m_lLastSpeedTick = iTick;

                    if (dLastSpeed != dSpeed)
                    {
                        ooSpeed1.sValue = string.Format("{0,4:0.00}", dSpeed);

                        dLastSpeed = dSpeed;
                    }
                    
                }

                    // nur alle 2,5 sec nachsehen, was im TG-09 noch so los ist
                    //------------

                if (iTick - m_lLastQueryTick >= 2500)
                {
                    // Only the query timestamp is kept up to date in this block.
                    m_lLastQueryTick = iTick;
                }
                // Reached only when every step above ran without an exception.
                m_isBRARANOConnected = true;
            }
            catch (Exception Ex)
			{
                // The exact type is compared, so subclasses fall through. This exception stops all
                // further ticks by clearing m_bConnected; any other exception is logged and the
                // next tick tries again.
                if (Ex.GetType() == typeof(UnauthorizedAccessException))
                {
                    clsLogging.WriteException(clsCore.enmClassTypes.Internal, CLASS_NAME, "DoTick", "UnauthorizedAccessException: ", Ex);

                    m_bConnected = false;
                    return;
                }
				// 13.4.2011 sonst kommt es zum Programmabbruch			
				clsLogging.WriteException(clsCore.enmClassTypes.Internal,CLASS_NAME,"DoTick","",Ex);
            }
        }

        #region ReadTabelle

        public bool ReadDist1Table(string fileName)
        {
            // An empty name turns table mode off and clears the name, but leaves the old values
            // and offset in place.
            if(fileName.Length == 0)
            {
                m_useDistTable = false;
                m_Dist1TableName = "";
                return true;
            }

            string[] content;
            float[] values;

            // get distances in turns in normal order
            try
            {
                // File layout: the first line holds the pulses per turn and each later line one
                // distance. values[0] is forced to 0 in place of the first line, so index i
                // matches turn i. For example, lines "100", "10", "25" give 100 pulses per turn
                // and the table [0, 10, 25].
                content = System.IO.File.ReadAllLines(fileName);
                // Parses in the current culture after the separator swap, so both "0.5" and "0,5"
                // are accepted.
                m_PulsesPerTurn = float.Parse(ReplaceDecimalSeparator(content[0]));
                values = new float[content.Length];
                values[0] = 0;		    // set first element to zero
                for (int i = 1; i < content.Length; i++) 
                {
                    values[i] = float.Parse(ReplaceDecimalSeparator(content[i]));
                }
            }
            catch(Exception Ex)
            {
                // On failure table mode is switched off while the previous name and values stay
                // stored.
                clsLogging.WriteException(clsCore.enmClassTypes.Internal,CLASS_NAME,"ReadDist1Table","", Ex);
                m_useDistTable = false;
                return false;
            }

            // The new table replaces the old one, but m_Distance1Offset from an earlier
            // SetPathlen1 is kept.
            m_useDistTable = true;
            m_Dist1TableName = fileName;
            m_distValues = values;

            return true;
        }

        #endregion

        #region Aufhuebschen

        public void Test1()
        {
        }

        public void Test2()
        {
            ReadDist1Table("D:\\bb\\TEMP\\TINYII_T9x.csv");
        }

        public string GetAppPathAndNameCDLABBasics()
        {
            // Location reported by the CDLAB core library, not the path of this assembly.
            return clsCore.GetAssLocation();
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Overload for callers that do not need the channel.
        /// </summary>
        BRARANOObject GetObjectFromEnum(BRARANOObjects oEnum)
        {
            int i;

            return GetObjectFromEnum(oEnum, out i);
        }

        BRARANOObject GetObjectFromEnum(BRARANOObjects oEnum, out int MultiUSBAnalogChannel)
        {
            // -1 means the object has no measured value from the USB device.
            MultiUSBAnalogChannel = -1;

            BRARANOObject Obj;
            switch (oEnum)
            {
                case BRARANOObjects.ObjDistance1:
                    Obj = ooDistance1;
                    // 100 and 101 are the codes used for path lengths A and B, not analog input
                    // numbers. Distance1 shows path length A, Distance2 path length B.
                    MultiUSBAnalogChannel = MultiUSBApi.MUU_SETTINGS_PATHLENA; // Kode für PathlenA = 100
                    break;

                case BRARANOObjects.ObjDistance2:
                    Obj = ooDistance2;
                    MultiUSBAnalogChannel = MultiUSBApi.MUU_SETTINGS_PATHLENB; // Kode für PathlenB = 101
                    break;

                case BRARANOObjects.ObjInclinationL:
                    Obj = ooInclinationL;
                    MultiUSBAnalogChannel = CHANNEL_INC_L; // Kode für ooInclinationL
                    break;

                case BRARANOObjects.ObjInclinationT:
                    Obj = ooInclinationT;
                    MultiUSBAnalogChannel = CHANNEL_INC_T; // Kode für ooInclinationT
                    break;

                case BRARANOObjects.ObjDate:
                    Obj = ooDate;
                    break;

                case BRARANOObjects.ObjTime:
                    Obj = ooTime;
                    break;

                case BRARANOObjects.ObjSpeed1:
                    Obj = ooSpeed1;
                    break;

                case BRARANOObjects.ObjVCRTime:
                    Obj = ooVCRTime;
                    break;

                case BRARANOObjects.ObjPhotoNo:
                    Obj = ooPhotoNo;
                    break;

                case BRARANOObjects.ObjTemperature:
                    Obj = ooTemperature;
                    break;

                case BRARANOObjects.ObjPressure:
                    Obj = ooPressure;
                    break;

                case BRARANOObjects.ObjCounter1:
                    Obj = ooCounter1;
                    break;

                case BRARANOObjects.ObjCounter2:
                    Obj = ooCounter2;
                    break;

                case BRARANOObjects.ObjFreeObject1:
                    Obj = ooFreeObject1;
                    break;

                case BRARANOObjects.ObjFreeObject2:
                    Obj = ooFreeObject2;
                    break;

                default:
                    Obj = null;
                    break;
            }
            return Obj;
        }

        //--------------------------------------------------

        private void WriteTextXYInternal(int x, int y, string s)
        {
            // Unlike WriteTextXY, this skips the null check and does not redraw the objects on the
            // row. Objects draw themselves through it; if they went through WriteTextXY, each draw
            // would update the objects on the row, itself included, and repeat.
            GoToXY(x,y);
            oComm.Send(ConvertText(s));
        }

        //--------------------------------------------------
        private byte[] ConvertText(string s)
        {
            byte[] bb;

            // UTF8 sends one byte for an ASCII character; Encoding.Unicode is UTF-16
            // little-endian, so "A" becomes 0x41 0x00.
            if( m_bUseUTF8Encoding == true)
                bb = System.Text.Encoding.UTF8.GetBytes(s);
            else
                bb = System.Text.Encoding.Unicode.GetBytes(s);

            return bb;
        }
		//--------------------------------------------------

		private void UpdateAllObjects()
		{
            // Each object is redrawn only if it is visible.
            for (int i = 0; i <= AllObjects.GetUpperBound(0); i++)
            {
                AllObjects[i].Update();
            }
        }
        #endregion


        string GetDecimalSeparator()
        {
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        }

        string ReplaceDecimalSeparator(string sValue)
        {
            // The culture's separator is read once and then cached in m_sDecSeparator.
            if (m_sDecSeparator.Length == 0)
                m_sDecSeparator = GetDecimalSeparator();

            // For example, "1.5" becomes "1,5" under a comma culture. Cultures with any other
            // separator get the text unchanged.
            if (m_sDecSeparator == ".")
                return sValue.Replace(",", ".");
            else if (m_sDecSeparator == ",")
                return sValue.Replace(".", ",");
            return sValue;
        }

        #region BRARANOObject

        /// <summary>
        /// One text item on the overlay screen: prefix, value and suffix drawn as a single string
        /// at one position in one attribute. m_sAllText always holds the three pieces joined and is
        /// what gets drawn, erased and measured.
        /// </summary>
        private class BRARANOObject
        {

            string m_sUniqueName;
            ScreenAttibutes m_eAttribute = ScreenAttibutes.White;
            int m_XPos = 0;
            int m_YPos = 0;
            string m_sPreText = "";
            string m_sPostText = "";
            string m_sValue = "";
            string m_sAllText = "";
            WinCanTG09 m_oServer = null;
            bool m_bVisible = false;
            /// <summary>
            /// m_bHidden is set by Hide(true). While it is set, m_bVisibleSaved holds the
            /// visibility that Hide(false) restores, and IsVisible reads and writes that saved
            /// state.
            /// </summary>
            bool m_bHidden = false;
            bool m_bVisibleSaved = false;

            /// <summary>
            /// Constructor BRARANOObject
            /// </summary>
            /// <param name="oServer">parent object</param>
            /// <param name="ObjectName">Identifikator</param>
            /// <param name="XPos">Standard-XPos for later puting into class</param>
            /// <param name="YPos">Standard-YPos for later puting into class</param>
            public BRARANOObject(WinCanTG09 oServer, string ObjectName, int XPos, int YPos)
            {
                m_sUniqueName = ObjectName;
                m_oServer = oServer;
                m_XPos = XPos;
                m_YPos = YPos;
            }

            //--------------------------------------------------

            public void Update()
            {
                // An object that is not shown stays off the screen.
                if (m_bVisible)
                    DrawMe();
            }

            //--------------------------------------------------
            public void SetNewPos(int XPos, int YPos)
            {
                // The object is blanked at its old place before the fields change, because
                // RemoveMe erases at the current position.
                if (m_XPos != XPos || m_YPos != YPos)
                {
                    bool bVisible = m_bVisible; // für DrawMe();

                    if (bVisible)
                        RemoveMe();

                    m_XPos = XPos;
                    m_YPos = YPos;
                    VerifyPosition();

                    if (bVisible)
                        DrawMe();
                }
            }

            //---------------------

            public int XPos
            {
                get
                {
                    return m_XPos;
                }
            }

            public int YPos
            {
                get
                {
                    return m_YPos;
                }
            }

            //--------------------
            
            public int MaxXPos
            {
                get
                {
                    // For example, a width of 34 and a 10-character text give 24.
                    return BOBScreenWidth - m_sAllText.Length;
                }
            }

            public bool IsVisible
            {
                get
                {
                    return m_bHidden ? m_bVisibleSaved : m_bVisible;
                }

                set
                {
                    // While hidden, only the saved state changes; it is shown on Hide(false).
                    if (m_bHidden)
                        m_bVisibleSaved = value;
                    else
                    {
                        // Nothing is sent when the requested state equals the current one.
                        if (value == true && m_bVisible == false)
                        {
                                if (m_oServer.m_DebugflagsCls != eDebugFlags.None)
                                    clsLogging.WriteMsg(clsLogging.enmMsgTypes.Startup, clsCore.enmClassTypes.Internal, CLASS_NAME, "IsVisible", m_sUniqueName + " Visible");

                            DrawMe();
                        }
                        else if (value == false && m_bVisible == true)
                        {
                            if (m_oServer.m_DebugflagsCls != eDebugFlags.None)
                                clsLogging.WriteMsg(clsLogging.enmMsgTypes.Startup, clsCore.enmClassTypes.Internal, CLASS_NAME, "IsVisible", m_sUniqueName + " not Visible");
                            RemoveMe();
                        }
                    }
                }
            }

			// Hide and show, what ever it was

			public void Hide(bool h)
			{
				if (h)
				{
					// A second Hide(true) does nothing, so the state saved by the first call is
					// kept.
					if (m_bHidden == false)
					{
                        m_bHidden = true;
                        m_bVisibleSaved = m_bVisible;
						if (m_bVisible)
						{
							RemoveMe();
						}
					}
				}
				else
				{
                    if (m_bHidden)
                    {
                        m_bHidden = false;

                        // The saved state becomes the live state again, and a visible object is
                        // drawn.
                        m_bVisible = m_bVisibleSaved;

                        if (m_bVisible)
                            DrawMe();
                    }
				}
			}

            //--------------------
            
            public ScreenAttibutes Attrib
            {
                get
                {
                    return m_eAttribute;
                }

                set
                {
                    // The new attribute is stored even when the object is not shown, and is used
                    // at the next draw.
                    m_eAttribute = value;
                    if (m_bVisible)
                        DrawMe();
                }
            }

            //--------------------
            
            public string sValue
            {
                set
                {
                    // Unlike the prefix and suffix setters, this setter does not re-clamp the
                    // position.
                    m_sValue = value;
                    int oldlen = m_sAllText.Length;
                    m_sAllText = m_sPreText + m_sValue + m_sPostText;

                    if (m_bVisible)
                    {
                        // When the text gets shorter, the difference is padded with spaces to
                        // erase the old tail; for example "12.50" to "9.5" appends two spaces.
                        if (m_sAllText.Length < oldlen)
                            DrawMe(oldlen - m_sAllText.Length);
                        else
                        DrawMe();
                }
            }
            }

            //--------------------
            
            public string sPreText
            {
                get
                {
                    return m_sPreText;
                }

                set
                {
                    m_sPreText = value;
                    // Null is stored as empty, so m_sAllText never contains a null part.
                    if (m_sPreText == null)
                        m_sPreText = "";
                    int oldlen = m_sAllText.Length;
                    m_sAllText = m_sPreText + m_sValue + m_sPostText;
                    VerifyPosition();
                    if (m_bVisible)
                    {
                        if (m_sAllText.Length < oldlen)
                            DrawMe(oldlen - m_sAllText.Length);
                        else
                            DrawMe();
                }
            }
            }

            //--------------------
            
            public string sPostText
            {
                get
                {
                    return m_sPostText;
                }

                set
                {
                    m_sPostText = value;

                    // Same null handling and redraw rule as the prefix setter.
                    if (m_sPostText == null)
                        m_sPostText = "";

                    int oldlen = m_sAllText.Length;
                        m_sAllText = m_sPreText + m_sValue + m_sPostText;
                    VerifyPosition();
                    if (m_bVisible)
                    {
                        if (m_sAllText.Length < oldlen)
                            DrawMe(oldlen - m_sAllText.Length);
                        else
                            DrawMe();
                }
            }
            }

            //--------------------------------------------------
            // save/load

            public void SaveObject()
            {
                if (m_oServer.m_Settings != null)
                {
                    try
                    {
                        clsLogging.WriteMsg(clsLogging.enmMsgTypes.Startup, clsCore.enmClassTypes.Internal, CLASS_NAME, 
                            "SaveObject", "Object name " + m_sUniqueName + ", '" + m_sPreText + "', '" + m_sPostText + "'");

                        m_oServer.m_Settings.Set(m_sUniqueName, cSettingPreText, m_sPreText);
                        m_oServer.m_Settings.Set(m_sUniqueName, cSettingPostText, m_sPostText);
                        m_oServer.m_Settings.Set(m_sUniqueName, cSettingXPos, m_XPos);
                        m_oServer.m_Settings.Set(m_sUniqueName, cSettingYPos, m_YPos);
                        m_oServer.m_Settings.Set(m_sUniqueName, cSettingAttrib, (int)m_eAttribute);
                        // While hidden, the saved visibility is stored, so hiding does not persist
                        // as invisible.
                        m_oServer.m_Settings.Set(m_sUniqueName, cSettingVisible, m_bHidden ? m_bVisibleSaved : m_bVisible);
                    }
                    catch (Exception Ex)
                    {
                        clsLogging.WriteException(clsCore.enmClassTypes.Internal, CLASS_NAME, "SaveObject", "", Ex);
                    }
                }
            }

            public void LoadObject()
            {
                // Loads only fields and does not draw, and the position is not checked against the
                // screen size here. The current value text is kept, and a hidden state is dropped.
                m_sPreText = m_oServer.m_Settings.GetString(m_sUniqueName, cSettingPreText, "");
                m_sPostText = m_oServer.m_Settings.GetString(m_sUniqueName, cSettingPostText, "");
                m_XPos = m_oServer.m_Settings.GetInt(m_sUniqueName, cSettingXPos, m_XPos);
                m_YPos = m_oServer.m_Settings.GetInt(m_sUniqueName, cSettingYPos, m_YPos);

                m_eAttribute = (ScreenAttibutes)m_oServer.m_Settings.GetInt(m_sUniqueName, cSettingAttrib, (int)m_eAttribute);
                m_bVisible = m_oServer.m_Settings.GetBool(m_sUniqueName, cSettingVisible, false);

                m_sAllText = m_sPreText + m_sValue + m_sPostText;

                m_bHidden = false;
            }

            //--------------------
            private void DrawMe()
            {
                ScreenAttibutes OldAttrib;

                // The device attribute is saved, set for this object and restored afterwards, so
                // drawing does not change the attribute seen by other writes.
                OldAttrib = m_oServer.DisplayGetAttribute();
                
                m_oServer.DisplaySetAttribute(m_eAttribute);

                m_oServer.WriteTextXYInternal(m_XPos, m_YPos, m_sAllText);

                m_oServer.DisplaySetAttribute(OldAttrib);

                // Drawing also marks the object as visible, which is how IsVisible and Hide bring
                // it on screen.
                m_bVisible = true;
            }

            private void DrawMe(int AddSpaces)
            {
                ScreenAttibutes OldAttrib;

                OldAttrib = m_oServer.DisplayGetAttribute();

                m_oServer.DisplaySetAttribute(m_eAttribute);

                m_oServer.WriteTextXYInternal(m_XPos, m_YPos, m_sAllText);

                // The padding spaces are written in White.
                m_oServer.DisplaySetAttribute(ScreenAttibutes.White);

                m_oServer.WriteText(new String(' ', AddSpaces));

                m_oServer.DisplaySetAttribute(OldAttrib);

                m_bVisible = true;
            }
            //--------------------

            private void RemoveMe()
            {
                ScreenAttibutes OldAttrib;

                OldAttrib = m_oServer.DisplayGetAttribute();
                m_oServer.DisplaySetAttribute(ScreenAttibutes.White);

                // Blanks exactly the current text length, so it must run before the text or
                // position changes, as SetNewPos does.
                m_oServer.WriteTextXYInternal(m_XPos, m_YPos, new String(' ', m_sAllText.Length));

                m_oServer.DisplaySetAttribute(OldAttrib);

                m_bVisible = false;
            }

            //--------------------

            private void VerifyPosition()
            {
                if (m_XPos < 0)
                    m_XPos = 0;
                if (m_YPos < 0)
                    m_YPos = 0;

                if (m_YPos >= BOBScreenHeight)
                    m_YPos = BOBScreenHeight - 1;

                int Len = m_sAllText.Length;

                // For example, a 10-character text at column 30 is moved to column 24.
                if (m_XPos > BOBScreenWidth - Len)
                    m_XPos = BOBScreenWidth - Len;
            }

        }	//class BRARANOObject

        #endregion
        #region Class TG09-Comm

        /// <summary>
        /// Owns the serial port to the device. It sends text or raw bytes, stops sending after the
        /// first failed write, and assembles received bytes into lines.
        /// </summary>
        private class TG09Comm
        {
            public string ArrivedData
            {
                get
                {
                    return m_arrivedData;
                }

                set
                {
                    m_arrivedData = value;
                }
            }

            public int ArrivedDataLength
            {
                get
                {
                    return m_arrivedData.Length;
                }
            }

            const string CLASS_NAME = "WinCanTG09.Comm";

            SerialPort oSP;

            /// <summary>
            /// Bytes of the line being received; m_arrivedData keeps the last complete line.
            /// </summary>
            System.Text.StringBuilder m_incommingData = new System.Text.StringBuilder(100);
            string m_arrivedData = "";
            bool m_bSerialPortDisconnected;

            /// <summary>
            /// Sent after the clear-screen sequence when the port is closed; Init fills it from the
            /// settings.
            /// </summary>
            public byte[] GoodbyeString = new byte[0];

            /// <summary>
            /// Static, so every port object passed to Close stays referenced for the rest of the
            /// process.
            /// </summary>
            private static System.Collections.ArrayList GarbagedSerialObjects = new System.Collections.ArrayList();

            public TG09Comm()
            {

            }

            ~TG09Comm()
            {
                clsLogging.WriteMsg(clsLogging.enmMsgTypes.Startup, clsCore.enmClassTypes.Internal, CLASS_NAME, "~TG09Comm", "");
            }

            //--------------------------------------------------
            public bool Init(int ComPort)
            {
                // A port already open is closed first, so Init can be called again.
                if (oSP != null)
                    Close();

                // Cleared so a new port starts sending again after an earlier failure.
                m_bSerialPortDisconnected = false;

                oSP = new SerialPort();

                // Set the attributes
                oSP.PortName = "COM" + ComPort.ToString(System.Globalization.CultureInfo.InvariantCulture);
                oSP.BaudRate = 115200;
                oSP.Parity = Parity.None;
                oSP.DataBits = 8;
                oSP.StopBits = StopBits.One;
                oSP.Handshake = Handshake.None;
                oSP.DtrEnable = false;
                oSP.RtsEnable = false;
                oSP.ReadBufferSize = 100;
                oSP.WriteBufferSize = 500;
                // ReceivedBytesThreshold (1), DiscardNull (false) and ParityReplace (unused with Parity.None)
                // stay at their defaults: Mono's SerialPort throws NotImplementedException on setting them.

                oSP.Encoding = System.Text.Encoding.ASCII;

                // Open the port and talk to it
                try
                {
                

                    // Handlers are attached before Open, so no received data is missed.
                    oSP.DataReceived += new SerialDataReceivedEventHandler(oSP_DataReceived);
                    oSP.ErrorReceived += new SerialErrorReceivedEventHandler(oSP_ErrorReceived);
                    oSP.PinChanged += new SerialPinChangedEventHandler(oSP_PinChanged);

                    oSP.Open();
                    oSP.DiscardInBuffer();
                    oSP.DiscardOutBuffer();
                }
                catch (Exception Ex)
                {
                    clsLogging.WriteException(clsCore.enmClassTypes.Internal, CLASS_NAME, "Init", "", Ex);
                    return (false);
                }

                return (true);
            }

            //--------------------------------------------------
            public void Close()
            {
				// versuchen, vielleicht ist sie schon weg
                clsLogging.WriteMsg(clsLogging.enmMsgTypes.Development, clsCore.enmClassTypes.Internal, CLASS_NAME, "Close", "Objects in list:" + GarbagedSerialObjects.Count.ToString());

                // The handlers are detached, the screen is cleared and the goodbye text sent, then
                // the port is closed unless an earlier write failed. Any error here, for example
                // Close before Init, is ignored.
                try
                {
                        oSP.DataReceived -= new SerialDataReceivedEventHandler(oSP_DataReceived);
                        oSP.ErrorReceived -= new SerialErrorReceivedEventHandler(oSP_ErrorReceived);
                        oSP.PinChanged -= new SerialPinChangedEventHandler(oSP_PinChanged);

                        GarbagedSerialObjects.Add(oSP);

                        Send("\u001B[2J\u001B[8;11H");	// CLS
				        Send(GoodbyeString);


						if (!m_bSerialPortDisconnected)
						{
							oSP.Close();
                            clsLogging.WriteMsg(clsLogging.enmMsgTypes.Development, clsCore.enmClassTypes.Internal, CLASS_NAME, "Close", "ComPort closed");
						}
						else
						{
                            clsLogging.WriteMsg(clsLogging.enmMsgTypes.Development, clsCore.enmClassTypes.Internal, CLASS_NAME, "Close", "ComPort not closed because of disconnection");
						}
                }
                catch
                {
                }
				finally
				{
					oSP = null;
					GarbagedSerialObjects.Add(oSP);					
				}
            }

            //--------------------------------------------------

            public void Send(string s)
            {
                // After the first failed write every later send is silently dropped, until Init
                // opens a new port.
                if (m_bSerialPortDisconnected)
                    return;

                try
                {
                    oSP.Write(s);
                }
                catch (Exception Ex)
                {
                    m_bSerialPortDisconnected = true;

                    clsLogging.WriteException(clsCore.enmClassTypes.Internal, CLASS_NAME, "Send", "", Ex);
                }
            }

            public void Send(byte[] ba)
            {
                if (m_bSerialPortDisconnected)
                    return;

                try
                {
                    oSP.Write(ba, 0, ba.Length);
                }
                catch (Exception Ex)
                {
                    m_bSerialPortDisconnected = true;
                    clsLogging.WriteException(clsCore.enmClassTypes.Internal, CLASS_NAME, "Send", "", Ex);
                }
            }

            //--------------------------------------------------
            public int LastDataArrival = 0;

            /// <summary>
            /// Runs on the serial port's event thread. A line feed (0x0A) ends a line; control
            /// bytes such as CR are dropped, and a partial line longer than 80 characters is
            /// discarded. For example "PAL\r\n" becomes "PAL".
            /// </summary>
            private void oSP_DataReceived(object sender, SerialDataReceivedEventArgs e)
            {
                while (oSP.BytesToRead > 0)
                {
                    int i = oSP.ReadByte();

                    if (i == 0xa)
                    {
                        m_arrivedData = m_incommingData.ToString();

                        m_incommingData.Length = 0;

                        clsLogging.WriteMsg(clsLogging.enmMsgTypes.DevelopmentDebug, clsCore.enmClassTypes.Internal, CLASS_NAME, "DataReceived", "Arrived data: " + m_arrivedData);

                        // Time of the last complete line, as a masked tick count in milliseconds.
                        LastDataArrival = (System.Environment.TickCount & 0x7fffffff);
                    }
                    else if (i >= 0x20)
                    {
                        m_incommingData.Append((char)i);

                        if (m_incommingData.Length > 80)
                            m_incommingData.Length = 0;
                    }
                }
            }

            private void oSP_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
            {
                // Each error type is received but no action is taken.
                switch (e.EventType)
                {
                    case SerialError.RXParity:

                        break;

                    case SerialError.TXFull:

                        break;

                    // some Character was Lost
                    case SerialError.RXOver:

                        break;

                    // some Character was Lost
                    case SerialError.Overrun:

                        break;

                    case SerialError.Frame:

                        break;
                }
            }

            private void oSP_PinChanged(object sender, SerialPinChangedEventArgs e)
            {
                // Pin changes are received but no action is taken.
                switch (e.EventType)
                {
                    case SerialPinChange.Break:

                        break;

                    case SerialPinChange.CDChanged:

                        break;

                    case SerialPinChange.CtsChanged:

                        break;

                    case SerialPinChange.DsrChanged:

                        break;

                    case SerialPinChange.Ring:

                        break;
                }
            }
        }

        #endregion

		// Dist1Table

		const string cSettingScrSection="Common";
		/// <summary>
		/// Keys for the shared settings in the "Common" section, read in Init and written in
		/// SaveSettings.
		/// </summary>
		const string cSettingScrAttrib="ScreenAttrib";
        const string cSettingUTF8Coding = "UTF8Coding";
        const string cSettingGoodbyeString = "GoodbyeString";
        const string cSettingTimeHasSeconds="TimeHasSeconds";
		const string cSettingDist1Table="Dist1Table";
		const string cSettingDistDecimalPlaces="DistDecimalPlaces";
		string m_Dist1TableName;		// Tabellenname fuer DI1 (oder leer)
		bool m_useDistTable = false;	// trifft zu, wenn distValues gueltig ist.
		float[] m_distValues;			// Tabellenwerte fuer Laenge 1 als float's; wie im File gefunden
		float m_PulsesPerTurn = 1.0f;	// Umdrehungen fuer 10 Meter; wie im File gefunden oder 1	
		/// <summary>
		/// Assigned only by SetPathlen1 in table mode, and added to every table-mode GetPathlen1
		/// result.
		/// </summary>
		float m_Distance1Offset;		// Offset wenn Laenge1 gesetzt wird.
        const string cSettingDeviceTypeMUU = "DeviceTypeMUU";

        /// <summary>
        /// Empty until ReplaceDecimalSeparator first needs it.
        /// </summary>
        string m_sDecSeparator = "";

		public string Dist1TableName
		{
			// Empty while table mode is off, even when a name is stored.
			get { if (m_useDistTable) return m_Dist1TableName; else return ""; }
		}
		/// <summary>
		/// Set only by the DistanceDecimalPlaces setter, which Init calls before the first DoTick.
		/// </summary>
		string m_DistanceFormat;
		int m_DistanceDecimalPlaces = 2;
		public int DistanceDecimalPlaces
		{
			get { return m_DistanceDecimalPlaces; }
			set 
			{ 
				// Each case sets a width that grows with the decimals; for example 1 place gives
				// "{0,5:0.0}", so 3.14 becomes "  3.1".
				switch(value)
				{
					case 0:
						m_DistanceDecimalPlaces = 0;
						m_DistanceFormat = "{0,3:0}";
						break;
					case 1:
						m_DistanceDecimalPlaces = 1;
						m_DistanceFormat = "{0,5:0.0}";
						break;
					case 3:
						m_DistanceDecimalPlaces = 3;
						m_DistanceFormat = "{0,7:0.000}";
						break;
					case 4:
						m_DistanceDecimalPlaces = 4;
						m_DistanceFormat = "{0,8:0.0000}";
						break;
					case 2:
					default:
						m_DistanceDecimalPlaces = 2;
						m_DistanceFormat = "{0,6:0.00}";
						break;
				}
				// when changing the value here, new values have to be formatted
				dLastDist1 = 99999;
				// Changing the stored last values makes the next DoTick rewrite both distances in
				// the new format, unless a reading is exactly 99999.
				dLastDist2 = 99999;
			}
		}

        /// <summary>
        /// Code in this class only compares the flags with None.
        /// </summary>
        enum eDebugFlags : uint
        {
            All = 0xFFFFFFFF,
            None = 0
        };
    }	//class WinCanTG09
}
