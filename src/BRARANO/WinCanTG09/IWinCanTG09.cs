using System;
using System.Runtime.InteropServices;


namespace BRARANO.WinCanTG09
{
    /// <summary>
    /// The Guid is this interface's identity in the COM registry and in clients built against it,
    /// so it must stay fixed while the members stay compatible. As a dual interface, callers can
    /// bind by dispatch id or through the vtable. Vtable slots follow the declaration order, so new
    /// members belong at the end of the interface, and existing ones must not be reordered, removed
    /// or have their signatures changed.
    /// </summary>
    [ComVisible(true), Guid("D26DF130-DF9A-41ed-B486-10D50A033494"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWinCanTG09
    {
        /// <summary>
        /// Returns the Version Number of the Active-X component (for example "1.0.0.9")
        /// </summary>
        /// <param name="Major">Major Version</param>
        /// <param name="Minor">Minor Version</param>
        /// <param name="Revision">Short Version</param>
        [DispId(1)]
        void GetAppVersion([Out]out int Major, [Out]out int Minor, [Out]out int Revision);

        /// <summary>
        /// Returns the App Path and Name of the Active-X component
        /// </summary>
        /// <returns>Application Path and Name</returns>
        [DispId(2)]
        string GetAppPathAndName();

        /// <summary>
        /// Initialize the BRARANO Functions
        /// This Function must be called with one of the parameters!
        /// </summary>
        /// <param name="ComPort">COM Port for Control (use <see cref="FindCOMPort"/> to find the COM Port)</param>
        /// <param name="UseMultiUSB">Use "USB to UART" chip instead of a COM Port</param>
        /// <returns>see <see cref="WinCanTG09.RetCodes"/></returns>
        [DispId(3)]
        WinCanTG09.RetCodes Init(int ComPort, bool UseMultiUSB);

        /// <summary>
        /// Close all connections to the On-Screen-Display
        /// </summary>
        [DispId(4)]
        void Close();

        /// <summary>
        /// Datapoints must be updated after this Function
        /// </summary>
        [DispId(5)]
        void DoTick();

        /// <summary>
        /// Must be called after Changing a Display Settings from the BRARANO (Pressing the
        /// &lt;SET&gt; -Button on the BRARANO)
        /// </summary>
        [DispId(6)]
        void ReloadObjects();

        /// <summary>
        /// Clear the text-screen
        /// </summary>
        /// <remarks>
        /// Not useful, because the BRARANO has no character graphics
        /// </remarks>
        [DispId(7)]
        void CLS();
        /// <summary>
        /// Set the Text-Cusror to the given position (for future functions)
        /// </summary>
        /// <remarks>
        /// Not useful, because the BRARANO has no character graphics
        /// </remarks>
        /// <param name="x">Horizontal Position</param>
        /// <param name="y">Vertical Position</param>
        [DispId(8)]
        void GoToXY(int x, int y);

        /// <summary>
        /// Dispatch ids are the contract with late-bound callers and must stay unique across the
        /// interface. The numbers are grouped by area (1.. for general, 101.. for objects, 201..
        /// for readings, 301.. for initial values, 350.. for versions, 1001.. for screen size), not
        /// by declaration order.
        /// </summary>
        [DispId(9)]
        void WriteTextXY(int x, int y, string s);
        /// <summary>
        /// Keeps id 10 next to WriteTextXY. Reusing a free number here would send calls from
        /// existing clients to the wrong member.
        /// </summary>
        [DispId(10)]
        void WriteText(string s);

        /// <summary>
        /// Current Text-Attribute
        /// </summary>
        /// <returns>see <see cref="WinCanTG09.ScreenAttibutes"/></returns>
        [DispId(11)]
        WinCanTG09.ScreenAttibutes DisplayGetAttribute();

        /// <summary>
        /// Change the Text-Attribute
        /// </summary>
        /// <param name="Attribute">see <see cref="WinCanTG09.ScreenAttibutes"/></param>
        [DispId(12)]
        void DisplaySetAttribute(WinCanTG09.ScreenAttibutes Attribute);

        /// <summary>
        /// Change the visibility of the Tracking-Overlay
        /// </summary>
        /// <param name="Visible">True for "Visible" else False</param>
        [DispId(13)]
        void SetOverlayVisible(bool Visible);

        /// <summary>
        /// Get the Visibility of the Tracking-Overlay
        /// </summary>
        /// <returns>True for "Visible" else False</returns>
        [DispId(14)]
        bool GetOverlayVisible();

        /// <summary>
        /// sets the next Text-Attribute
        /// </summary>
        /// <remarks>
        /// for future Versions
        /// </remarks>
        /// <param name="a">Current Text-Attribute</param>
        /// <returns>Next Text-Attribute</returns>
        [DispId(15)]
        WinCanTG09.ScreenAttibutes GetNextAttibute(WinCanTG09.ScreenAttibutes a);

        /// <summary>
        /// Set the font ID
        /// </summary>
        /// <param name="FontNo">0, 1, 3 or 4 (for MUU-Devices: 0..4)</param>
        [DispId(16)]
        void SelectFont(int FontNo);

        /// <summary>
        /// Get the visibility of Display Object
        /// </summary>
        /// <param name="BraranoObj"><see cref="WinCanTG09.BRARANOObjects"/></param>
        /// <returns>True for "Visible" else False</returns>
        [DispId(101)]
        bool ObjectGetVisible(WinCanTG09.BRARANOObjects BraranoObj);
 
        /// <summary>
        /// Set the visibility of a Display Object
        /// </summary>
        /// <param name="BraranoObj"><see cref="WinCanTG09.BRARANOObjects"/></param>
        /// <param name="Visible">True for "Visible" else False</param>
        [DispId(102)]
        void ObjectSetVisible(WinCanTG09.BRARANOObjects BraranoObj, bool Visible);

        /// <summary>
        /// Set the PreText of a Display Object
        /// </summary>
        /// <param name="BraranoObj"><see cref="WinCanTG09.BRARANOObjects"/></param>
        /// <param name="Text">Text, eg: "Timer: "</param>
        [DispId(103)]
        void ObjectSetPreText(WinCanTG09.BRARANOObjects BraranoObj, string Text);
 
        /// <summary>
        /// Set the PostText of a Display Object
        /// </summary>
        /// <remarks>
        /// for future Versions
        /// </remarks>
        /// <param name="BraranoObj"><see cref="WinCanTG09.BRARANOObjects"/></param>
        /// <param name="Text">Text, eg: "sec."</param>
        [DispId(104)]
        void ObjectSetPostText(WinCanTG09.BRARANOObjects BraranoObj, string Text);

        /// <summary>
        /// Set the Position of a Display Object
        /// </summary>
        /// <param name="BraranoObj"><see cref="WinCanTG09.BRARANOObjects"/></param>
        /// <param name="x">Horizontal position</param>
        /// <param name="y">Vertical position</param>
        [DispId(105)]
        void ObjectSetPos(WinCanTG09.BRARANOObjects BraranoObj, int x, int y);

        /// <summary>
        /// Set the Attribute (Colour) of a Display Object
        /// </summary>
        /// <param name="BraranoObj"><see cref="WinCanTG09.BRARANOObjects"/></param>
        /// <param name="Attrib"><see cref="WinCanTG09.ScreenAttibutes"/></param>
        [DispId(106)]
        void ObjectSetAttribute(WinCanTG09.BRARANOObjects BraranoObj, WinCanTG09.ScreenAttibutes Attrib);

        /// <summary>
        /// set the Color of all Objects on the Display
        /// </summary>
        /// <param name="Attrib"><see cref="WinCanTG09.ScreenAttibutes"/></param>
        [DispId(107)]
        void ObjectAllSetAttribute(WinCanTG09.ScreenAttibutes Attrib);

        /// <summary>
        /// Get the Settings of the Display Objects
        /// All Values are need to set the Object
        /// </summary>
        /// <remarks>
        /// <code>Example</code>
        /// Get Settings from the Time-Object and the read-out Values (Pre- and PostText, Attribute,
        /// Position) set the "Second"-Object on the Display.
        /// </remarks>
        /// <param name="BraranoObj"><see cref="WinCanTG09.BRARANOObjects"/></param>
        /// <param name="PreText">PreText</param>
        /// <param name="PostText">PostText</param>
        /// <param name="XPos">Horizontal position</param>
        /// <param name="YPos">Vertical position</param>
        /// <param name="Visible">True for "Visible" else False</param>
        /// <param name="Attrib"><see cref="WinCanTG09.ScreenAttibutes"/></param>
        /// <param name="Faktor">Calibration Faktor for Distance calculation</param>
        /// <param name="Offset">Calibration Offset for Distance calculation</param>
        [DispId(108)]
        void ObjectGetSettings(WinCanTG09.BRARANOObjects BraranoObj, [Out] out string PreText, [Out] out string PostText, [Out] out int XPos, [Out] out int YPos,
            [Out] out bool Visible, [Out] out WinCanTG09.ScreenAttibutes Attrib, [Out] out double Faktor, [Out] out double Offset);

        /// <summary>
        /// Hide All Display Objects (for screen shot)
        /// </summary>
        /// <param name="Hide">True for "Visible" else False</param>
        [DispId(109)]
        void ObjectHideAll(bool Hide);

        /// <summary>
        /// Read the actual Satellite Range from DTD-1 Equipment
        /// </summary>
        /// <returns>Range in km</returns>
        [DispId(201)]
        double GetPathlen1();

        /// <summary>
        /// Read the actual Satellite Range from LOS-Calculation
        /// </summary>
        /// <returns>Range in km</returns>
        [DispId(202)]
        double GetSatPathlen();

        /// <summary>
        /// Read the Angle of Inclination from LOS-Calculation (2D)
        /// </summary>
        /// <returns>Inclination in deg</returns>
        [DispId(203)]
        double GetInclinationL();

        /// <summary>
        /// Read the Angle of Inclination from LOS-Calculation (3D)
        /// </summary>
        /// <returns>Inclination in deg</returns>
        [DispId(204)]
        double GetInclinationT();

        /// <summary>
        /// Do an initialize of the ViCAM-Timecod 
        /// </summary>
        /// <param name="Hour">after 0</param>
        /// <param name="Minute">after 0</param>
        /// <param name="Second">after 0</param>
        [DispId(301)]
        void SetVCRTime(int Hour, int Minute, int Second);

        /// <summary>
        /// Do an initialize of the Photo-No. 
        /// </summary>
        /// <param name="No">after "Wait"</param>
        [DispId(302)]
        void SetPhotoNo(int No);

        /// <summary>
        /// Do an initialize of the Path-Length 1 for Photo-Datapoint
        /// </summary>
        /// <param name="NewPathlen">after "Reset"</param>
        [DispId(303)]
        void SetPathlen1(double NewPathlen);

        /// <summary>
        /// Do an initialize of the Satellite Path-Length
        /// </summary>
        /// <param name="NewPathlen">after "Reset"</param>
        [DispId(304)]
        void SetSatPathlen(double NewPathlen);


        /// <summary>
        /// Get the Version Number of the MUUDLL (for example "1.0.0.1")
        /// </summary>
        /// <param name="Major">Major Version</param>
        /// <param name="Minor">Minor Version</param>
        /// <param name="Revision">Short Version</param>
        [DispId(350)]
        void GetMUUDllVersion([Out] out int Major, [Out] out int Minor, [Out] out int Revision);

        /// <summary>
        /// get the Firmware Version Number of the MUU-Device (example "1.1.0", "1.42.0")
        /// </summary>
        /// <param name="Major">Major Version</param>
        /// <param name="Minor">Minor Version</param>
        /// <param name="Revision">Short Version</param>
        [DispId(351)]
        void GetMUUFirmwareVersion([Out] out int Major, [Out] out int Minor, [Out] out int Revision);


        /// <summary>
        /// Returns the number of Characters per Line
        /// </summary>
        [DispId(1001)]
        int ScreenWidth { get; }

        /// <summary>
        /// Returns the number of Lines
        /// </summary>
        [DispId(1002)]
        int ScreenHeight { get; }

        /// <summary>
        /// Test only
        /// </summary>
        /// <remarks>
        /// no use
        /// </remarks>
        [DispId(998)]
        void Test2();

        /// <summary>
        /// Test only
        /// </summary>
        /// <remarks>
        /// no use
        /// </remarks>
        [DispId(999)]
        void Test1();
		
        /// <summary>
        /// Returns the App Path and Name of the CDLAB.Basics.dll
        /// </summary>
        /// <returns>Application Path and Name</returns>
        [DispId(1000)]
        string GetAppPathAndNameCDLABBasics();


        /// <summary>
        /// Init's documentation points here to obtain the ComPort argument, so the result should be
        /// passable straight to Init.
        /// </summary>
        [DispId(17)]
        int FindCOMPort();

        /// <summary>
        /// Exposed as get only, so a COM caller cannot assign the port through this property. The
        /// port is chosen by the argument to Init.
        /// </summary>
        [DispId(18)]
        int ComPort
        {
            // Adding a setter later adds a vtable slot, so it must not be inserted ahead of
            // existing members.
            get;
        }

        /// <summary>
        /// Both accessors are exposed, so late-bound callers can read and change this value at any
        /// time.
        /// </summary>
        [DispId(19)]
        bool TimeHasSeconds
        {
            // The getter and setter share dispatch id 19, told apart by property-get and
            // property-put calls.
            get;
            // Removing the setter would break callers that assign the value, even though the
            // getter's id stays the same.
            set;
        }

        /// <summary>
        /// Read-only for COM callers, who cannot force the connected state from outside.
        /// </summary>
        [DispId(20)]
        bool IsBRARANOConnected
        {
            // Only a getter is declared here.
            get;
        }

        /// <summary>
        /// Ids 17 to 27 follow on from 16 (SelectFont) and sit between the general and the object
        /// ranges. A new id must avoid every number already used in this interface.
        /// </summary>
        [DispId(21)]
        void SaveSettings();

        /// <summary>
        /// Read the Distance-1 Table
        /// </summary>
        [DispId(22)]
        bool ReadDist1Table(string fileName);

        /// <summary>
        /// Do an initialize of the Path-Length 1 for Photo-Datapoint from this DLL
        /// </summary>
        /// <param name="NewPathlen">after "Reset"</param>
		[DispId(23)]
        void SetPathlen1Abs(double NewPathlen);

        /// <summary>
        /// Full Filename of the Distance-1 Table
        /// </summary>
        [DispId(24)]
        string Dist1TableName
        {
            // No setter is declared, so callers cannot assign the file name through this property.
            get;
        }

        /// <summary>
        /// Both accessors are exposed under one dispatch id, so the value can be read and written
        /// from COM.
        /// </summary>
        [DispId(25)]
        int DistanceDecimalPlaces
        {
            // Getter and setter must keep the same type. Changing int here changes the dispatch
            // and vtable contract.
            get;
            // A put through IDispatch arrives here with the caller's value.
            set;
        }

        /// <summary>
        /// get the max XPos of an object
        /// </summary>
        /// <remarks>
        /// 70 or 30
        /// </remarks>
        /// <param name="BraranoObj">Object</param>
        [DispId(26)]
        int ObjectGetMaxXPos(WinCanTG09.BRARANOObjects BraranoObj);


        /// <summary>
        /// Declared last, so this property's vtable slots come after every other member. New
        /// members should go after it.
        /// </summary>
        [DispId(27)]
        int DevTypeMMU
        {
            // Read access under dispatch id 27.
            get;
            // Write access under the same id 27.
            set;
        }


    }
}
