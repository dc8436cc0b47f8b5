/*
 * Tests the component where Init with Data I/O is expected to give ErrMuUSBDllMissing: they open
 * the configuration dialog through clsDialogDriver as the example host does, read the version and
 * path details, and check that the TG-09 still connects after that error. Parallel runs are turned
 * off because the tests create files such as COM4 in the shared working folder.
 * clsWithoutDataIOPortTests gets m_TG09, m_Port and PORT from clsTG09TestBase.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRARANO.WinCanTG09;
using CDLAB.Tech.Multimedia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WinCanTG09.Tests
{
    public class clsWithoutDataIOTests
    {
        //--------------------------------------------------
        // J1: the configuration dialog, opened the way the host opens it

        [Fact]
        public void ConfigDialog_ShowsVersionsAndPorts_AndHandsTheVideoBack()
        {
            BRARANO.WinCanTG09.WinCanTG09 TG09 = new BRARANO.WinCanTG09.WinCanTG09();
            clsVCR Grabber = new clsVCR();
            // Any non-zero handle serves, since the test only compares it before, during and after
            // the dialog.
            IntPtr HWndHost = new IntPtr(4711);
            IntPtr HWndDuringDialog = IntPtr.Zero;
            string sDllVersion = null, sAppPath = null;
            string[] Ports = null;

            Grabber.StartLiveVideo(HWndHost);
            // A file named COM4 in the working folder, named like the port links the tests use, is
            // expected to show up in the dialog's port list; the finally block removes it so later
            // tests do not find it.
            File.WriteAllText("COM4", "");
            try
            {
                clsDialogDriver.Run(() => TG09.DeviceConfigDlg(Grabber), Dialog =>
                {
                    // Read while the dialog is open, when the grabber's video is expected to point
                    // at some other window.
                    HWndDuringDialog = Grabber.HWndVideo;
                    sDllVersion = Dialog.Find<Label>("lblMultiUSBDLLVersion").Text;
                    sAppPath = Dialog.Find<Label>("lblMUUBOBPath").Text;
                    Ports = Dialog.Find<ComboBox>("cboComPorts").Items.Cast<object>().Select(p => p.ToString()).ToArray();
                });
            }
            finally
            {
                File.Delete("COM4");
            }

            Assert.Equal("999.999.999", sDllVersion);
            Assert.EndsWith("WinCanTG09.dll  V " + typeof(BRARANO.WinCanTG09.WinCanTG09).Assembly.GetName().Version.ToString(3), sAppPath);
            Assert.Contains("COM4", Ports);
            // The video points elsewhere while the dialog is shown and back at the host window
            // once it has closed.
            Assert.NotEqual(HWndHost, HWndDuringDialog);
            Assert.Equal(HWndHost, Grabber.HWndVideo);
        }

        //--------------------------------------------------
        // J12: version and path info

        [Fact]
        public void VersionInfo_OfThisBuild_CDLABBasics_AndMissingMultiUSB()
        {
            BRARANO.WinCanTG09.WinCanTG09 TG09 = new BRARANO.WinCanTG09.WinCanTG09();
            int iMajor, iMinor, iRevision;

            TG09.GetAppVersion(out iMajor, out iMinor, out iRevision);
            Version v = typeof(BRARANO.WinCanTG09.WinCanTG09).Assembly.GetName().Version;
            Assert.Equal(new[] { v.Major, v.Minor, v.Revision }, new[] { iMajor, iMinor, iRevision });

            // The path must also name a file that exists, not only end in CDLAB.Basics.dll.
            Assert.Equal("CDLAB.Basics.dll", Path.GetFileName(TG09.GetAppPathAndNameCDLABBasics()));
            Assert.True(File.Exists(TG09.GetAppPathAndNameCDLABBasics()));

            TG09.GetMUUDllVersion(out iMajor, out iMinor, out iRevision);
            Assert.Equal(new[] { 999, 999, 999 }, new[] { iMajor, iMinor, iRevision });
        }
    }

    public class clsWithoutDataIOPortTests : clsTG09TestBase
    {
        //--------------------------------------------------
        // J4: Init with Data I/O while MultiUSB.dll is missing

        [Fact]
        public void InitWithDataIO_LibraryMissing_IsReported_TheTG09StillConnects()
        {
            // The error code comes back, yet IsConnected is true and index 19 holds the same
            // display line as after any other Init in these tests.
            Assert.Equal(BRARANO.WinCanTG09.WinCanTG09.RetCodes.ErrMuUSBDllMissing, m_TG09.Init(PORT, true));

            Assert.True(m_TG09.IsConnected);
            Assert.Equal("attribute 64 overlay 1 font 8", m_Port.Screen[19]);
        }
    }
}
