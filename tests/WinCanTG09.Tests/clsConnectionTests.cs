/*
 * Tests connecting and disconnecting the TG-09 on the port set up by clsTG09TestBase: Init on a
 * given port or with 0 to search, Init with the Data I/O unit, Close, and settings that carry over
 * to a new WinCanTG09 instance through the WinCanTG09.xml document beside the application. Several
 * tests close m_TG09 and assign a fresh instance to it, so the second Init can only show what the
 * first one saved. Rows are checked in the port's Screen, whose index 19 holds the attribute,
 * overlay and font line.
 */
using System;
using System.IO;
using BRARANO.WinCanTG09;
using Xunit;
using TG09 = BRARANO.WinCanTG09.WinCanTG09;

namespace WinCanTG09.Tests
{
    public class clsConnectionTests : clsTG09TestBase
    {
        //--------------------------------------------------
        // J2: connect on a chosen port

        [Fact]
        public void Init_DrawsDateVCRTimeAndPhotoNoOfTheStoredVisibleObjects_MissingPortFails()
        {
            Assert.Equal(TG09.RetCodes.NoError, m_TG09.Init(PORT, false));
            m_TG09.ObjectSetVisible(TG09.BRARANOObjects.ObjDate, true);
            m_TG09.ObjectSetVisible(TG09.BRARANOObjects.ObjVCRTime, true);
            m_TG09.ObjectSetVisible(TG09.BRARANOObjects.ObjPhotoNo, true);
            m_TG09.Close();

            // The fresh instance sets no objects visible itself, so rows 7, 9 and 10 being filled
            // shows that Init draws the visible objects saved by the Close above.
            m_TG09 = new TG09();
            Assert.Equal(TG09.RetCodes.NoError, m_TG09.Init(PORT, false));

            string[] Screen = m_Port.Screen;
            Assert.True(m_TG09.IsConnected);
            Assert.Equal(DateTime.Now.ToShortDateString(), Screen[7].Trim());
            Assert.Equal("00:00:00", Screen[9].Trim());
            Assert.Equal("0", Screen[10].Trim());
            Assert.Equal("attribute 64 overlay 1 font 8", Screen[19]);

            // No TG-09 answers on port 9, so Init is expected to fail with ErrInitComPort rather
            // than search.
            Assert.Equal(TG09.RetCodes.ErrInitComPort, new TG09().Init(9, false));
        }

        //--------------------------------------------------
        // J3: find the TG-09 on any port

        [Fact]
        public void FindCOMPort_PassesAPortThatDoesNotAnswer_ThenNoneFound()
        {
            // A file named COM2 looks like a port to the search, but nothing answers on it;
            // FindCOMPort must pass over it and return PORT.
            File.WriteAllText("COM2", "");
            try
            {
                Assert.Equal(PORT, m_TG09.FindCOMPort());
                // Port 0 makes Init search, and ComPort then holds the port it found.
                Assert.Equal(TG09.RetCodes.NoError, m_TG09.Init(0, false));
                Assert.Equal(PORT, m_TG09.ComPort);
                m_TG09.Close();

                // Disposing m_Port removes the only answering TG-09, so the search gives 0 and
                // Init with 0 reports ErrComPortNotFound.
                m_Port.Dispose();
                Assert.Equal(0, m_TG09.FindCOMPort());
                Assert.Equal(TG09.RetCodes.ErrComPortNotFound, new TG09().Init(0, false));
            }
            finally
            {
                File.Delete("COM2");
            }
        }

        //--------------------------------------------------
        // J4, J12: connect with the Data I/O unit, device type from the caller or the settings

        [Fact]
        public void InitWithDataIO_DeviceTypeFromSettingsOrCaller_ShowsVersions()
        {
            int iMajor, iMinor, iRevision;

            Assert.Equal(TG09.RetCodes.NoError, m_TG09.Init(PORT, true));
            m_TG09.GetMUUFirmwareVersion(out iMajor, out iMinor, out iRevision);
            Assert.Equal(new[] { 1, 42, 0 }, new[] { iMajor, iMinor, iRevision });
            m_TG09.GetMUUDllVersion(out iMajor, out iMinor, out iRevision);
            Assert.Equal(new[] { 1, 0, 0 }, new[] { iMajor, iMinor, iRevision });
            // The unit is of type 1; type 0 is stored for the next start.
            m_TG09.DevTypeMMU = 0;
            Assert.Equal(0, m_TG09.DevTypeMMU);
            m_TG09.Close();

            m_TG09 = new TG09();
            Assert.Equal(TG09.RetCodes.ErrInitMuUSB, m_TG09.Init(PORT, true));
            m_TG09.Close();

            m_TG09 = new TG09();
            m_TG09.DevTypeMMU = 1;
            Assert.Equal(TG09.RetCodes.NoError, m_TG09.Init(PORT, true));
        }

        //--------------------------------------------------
        // J5: disconnect

        [Fact]
        public void Close_ShowsTheGoodbyeText_AndSaves()
        {
            m_TG09.Init(PORT, false);
            m_TG09.WriteTextXY(0, 0, "Hello");
            m_TG09.ObjectSetVisible(TG09.BRARANOObjects.ObjPhotoNo, true);

            m_TG09.Close();

            // Close writes its goodbye text on row 8, blanks the Hello written at row 0, and
            // leaves the PhotoNo object's element in the settings document.
            string[] Screen = m_Port.Screen;
            Assert.False(m_TG09.IsConnected);
            Assert.Equal("           WinCanTG09", Screen[8].TrimEnd());
            Assert.Equal(new string(' ', 34), Screen[0]);
            Assert.Contains("<ooPhotoNo>", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WinCanTG09.xml")));
        }

        //--------------------------------------------------
        // J11: settings kept between runs; Discard Changes reloads the saved objects

        [Fact]
        public void Settings_SavedComeBackAfterInit_ReloadDiscardsUnsaved()
        {
            string sTable = Path.GetFullPath("dist1-settings.csv");
            // Pulses per turn, then distances; the table's full path is saved with the other
            // settings and read back as Dist1TableName.
            File.WriteAllLines(sTable, new[] { "100", "1", "2" });
            m_TG09.Init(PORT, false);
            m_TG09.ObjectSetPreText(TG09.BRARANOObjects.ObjDate, "D:");
            m_TG09.ObjectSetPos(TG09.BRARANOObjects.ObjDate, 2, 3);
            m_TG09.ObjectSetAttribute(TG09.BRARANOObjects.ObjDate, TG09.ScreenAttibutes.BlackWhite);
            m_TG09.ObjectSetVisible(TG09.BRARANOObjects.ObjDate, true);
            m_TG09.DisplaySetAttribute(TG09.ScreenAttibutes.WhiteBlack);
            m_TG09.TimeHasSeconds = false;
            m_TG09.DistanceDecimalPlaces = 3;
            m_TG09.ReadDist1Table(sTable);
            m_TG09.SaveSettings();

            // Changed after SaveSettings, so ReloadObjects must bring back the saved D:.
            m_TG09.ObjectSetPreText(TG09.BRARANOObjects.ObjDate, "X:");
            m_TG09.ReloadObjects();
            Assert.Equal("D:", ObjectSettings(TG09.BRARANOObjects.ObjDate).PreText);
            m_TG09.Close();

            m_TG09 = new TG09();
            m_TG09.Init(PORT, false);
            var Date = ObjectSettings(TG09.BRARANOObjects.ObjDate);
            Assert.Equal(("D:", 2, 3, true, TG09.ScreenAttibutes.BlackWhite), (Date.PreText, Date.X, Date.Y, Date.Visible, Date.Attrib));
            Assert.Equal(TG09.ScreenAttibutes.WhiteBlack, m_TG09.DisplayGetAttribute());
            Assert.False(m_TG09.TimeHasSeconds);
            Assert.Equal(3, m_TG09.DistanceDecimalPlaces);
            Assert.Equal(sTable, m_TG09.Dist1TableName);
            // The object at X 2, Y 3 is drawn on row 3 behind two blanks once the new instance
            // connects.
            Assert.StartsWith("  D:", m_Port.Screen[3]);
        }
    }
}
