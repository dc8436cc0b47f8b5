/*
 * Tests the live readings: values set through the Set methods or counted by the Data I/O unit are
 * drawn on DoTick in the chosen format, speed comes from distance 1 over time, calibration comes
 * per channel from MUU_ environment variables, and distance 1 goes through the pulse table.
 * MultiUSBApi is called directly to feed the pulse count the unit reports.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using BRARANO.MultiUSB;
using Xunit;
using TG09 = BRARANO.WinCanTG09.WinCanTG09;

namespace WinCanTG09.Tests
{
    public class clsReadingsTests : clsTG09TestBase
    {
        //--------------------------------------------------
        // J9: live readings redrawn on DoTick, in the format chosen

        [Fact]
        public void DoTick_RedrawsReadingsInTheChosenFormat()
        {
            m_TG09.Init(PORT, false);
            foreach (TG09.BRARANOObjects Obj in new[] { TG09.BRARANOObjects.ObjDistance1, TG09.BRARANOObjects.ObjDistance2,
                TG09.BRARANOObjects.ObjInclinationL, TG09.BRARANOObjects.ObjTime, TG09.BRARANOObjects.ObjVCRTime, TG09.BRARANOObjects.ObjPhotoNo })
                m_TG09.ObjectSetVisible(Obj, true);

            m_TG09.DistanceDecimalPlaces = 3;
            m_TG09.TimeHasSeconds = false;
            m_TG09.SetPathlen1(12.3456);
            m_TG09.SetSatPathlen(7);
            m_TG09.SetInclinationL(-1.5);
            m_TG09.SetVCRTime(1, 2, 3);
            m_TG09.SetPhotoNo(42);
            m_TG09.DoTick();

            string[] Screen = m_Port.Screen;
            // 12.3456 at 3 places rounds to 12.346, and the 7 set through SetSatPathlen shows as
            // distance 2 on row 6.
            Assert.Equal(" 12.346", Screen[5].TrimEnd());
            Assert.Equal("  7.000", Screen[6].TrimEnd());
            // Seconds are off, so only the hh:mm form is checked, not the current time.
            Assert.Matches(new Regex(@"^\d\d:\d\d$"), Screen[8].TrimEnd());
            Assert.Equal("01:02:03", Screen[9].TrimEnd());
            Assert.Equal("42", Screen[10].TrimEnd());
            Assert.Equal("-1.5", Screen[11].TrimEnd());
            Assert.True(m_TG09.IsBRARANOConnected);

            // Only 0 to 4 places are taken; any other number gives 2.
            m_TG09.DistanceDecimalPlaces = 7;
            m_TG09.DoTick();
            // 7 reads back as 2 once DoTick has run, and 12.3456 is then drawn as 12.35.
            Assert.Equal(2, m_TG09.DistanceDecimalPlaces);
            Assert.Equal(" 12.35", m_Port.Screen[5].TrimEnd());
        }

        //--------------------------------------------------
        // J9: speed from distance 1 per second, its magnitude capped at 99 with its sign

        [Fact]
        public void DoTick_SpeedIsCappedAt99_KeepingItsSign()
        {
            m_TG09.Init(PORT, false);
            m_TG09.ObjectSetVisible(TG09.BRARANOObjects.ObjSpeed1, true);
            m_TG09.SetPathlen1(0);
            m_TG09.DoTick();

            // Just over a second passes between the ticks, so the change per second is about -500
            // / 1.1, near -455, shown as -99.00.
            Thread.Sleep(1100);
            m_TG09.SetPathlen1(-500);
            m_TG09.DoTick();
            Assert.Equal("-99.00", m_Port.Screen[13].TrimEnd());

            Thread.Sleep(1100);
            m_TG09.SetPathlen1(1000);
            m_TG09.DoTick();
            // From -500 to 1000 is +1500 in about 1.1 s, far above the cap, so 99.00 is drawn.
            Assert.Equal("99.00", m_Port.Screen[13].TrimEnd());
        }

        //--------------------------------------------------
        // J8: calibration of the distance and inclination objects from their Data I/O channel

        [Fact]
        public void ObjectGetSettings_CalibrationFromTheDataIOChannelOfEachObject()
        {
            // Name and value pairs set as environment variables before Init and cleared in
            // finally; the test expects channel 100 to calibrate distance 1, 101 distance 2 and 6
            // inclination L.
            string[] DataIOSettings = { "MUU_FAKTOR100", "2", "MUU_FAKTOR101", "3", "MUU_OFFSET101", "0.5", "MUU_FAKTOR6", "4" };
            for (int i = 0; i < DataIOSettings.Length; i += 2)
                Environment.SetEnvironmentVariable(DataIOSettings[i], DataIOSettings[i + 1]);
            try
            {
                m_TG09.Init(PORT, true);
                (double, double) Calibration(TG09.BRARANOObjects Obj)
                {
                    var Settings = ObjectSettings(Obj);
                    return (Settings.Faktor, Settings.Offset);
                }
                Assert.Equal((2.0, 0.0), Calibration(TG09.BRARANOObjects.ObjDistance1));
                Assert.Equal((3.0, 0.5), Calibration(TG09.BRARANOObjects.ObjDistance2));
                Assert.Equal((4.0, 0.0), Calibration(TG09.BRARANOObjects.ObjInclinationL));
                // An object without a channel keeps factor 1 and offset 0.
                Assert.Equal((1.0, 0.0), Calibration(TG09.BRARANOObjects.ObjDate));
            }
            finally
            {
                for (int i = 0; i < DataIOSettings.Length; i += 2)
                    Environment.SetEnvironmentVariable(DataIOSettings[i], null);
            }
        }

        //--------------------------------------------------
        // J10: Data I/O pulses through the distance table; offset and absolute set

        [Fact]
        public void DistanceTable_TurnsPulsesIntoDistance_SetsOffsetAndAbsolute()
        {
            string sTable = Path.GetFullPath("dist1-pulses.csv");
            // 100 pulses per turn; 1.5, 3.0, 4.5 at 1, 2, 3 turns (0 at 0 turns).
            File.WriteAllLines(sTable, new[] { "100", "1.5", "3.0", "4.5" });
            Assert.Equal(TG09.RetCodes.NoError, m_TG09.Init(PORT, true));
            Assert.True(m_TG09.ReadDist1Table(sTable));

            // 250 pulses are 2.5 turns at 100 per turn, halfway from 3.0 at 2 turns to 4.5 at 3
            // turns, giving 3.75.
            MultiUSBApi.MUU_SetPathlenAVB(250);
            Assert.Equal(3.75, m_TG09.GetPathlen1(), 3);
            Assert.Equal(250, m_TG09.GetPathlen1MUUValue());

            // SetPathlen1 shifts the shown distance to 10 but leaves the unit's count at 250.
            m_TG09.SetPathlen1(10);
            Assert.Equal(10, m_TG09.GetPathlen1(), 3);
            Assert.Equal(250, m_TG09.GetPathlen1MUUValue());

            // 2.25 lies halfway from 1.5 at one turn to 3.0 at two, so 1.5 turns, or 150 pulses.
            m_TG09.SetPathlen1Abs(2.25);
            Assert.Equal(150, m_TG09.GetPathlen1MUUValue(), 3);

            // 9 and -1 lie outside 0 to 4.5, the range the table covers, and the test expects
            // neither to move the count from 150.
            m_TG09.SetPathlen1Abs(9);
            m_TG09.SetPathlen1Abs(-1);
            Assert.Equal(150, m_TG09.GetPathlen1MUUValue(), 3);

            // Without a table, the pulses are the distance.
            m_TG09.ReadDist1Table("");
            Assert.Equal(150, m_TG09.GetPathlen1(), 3);
        }
    }
}
