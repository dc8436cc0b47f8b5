/*
 * Drives the configuration dialog through clsDialogDriver with a null grabber: it ticks Data I/O,
 * connects, sends text, discards an edit and disconnects by clicking the dialog's buttons. What it
 * sees is kept in locals and asserted only after Run has returned and the dialog is closed.
 */
using System;
using System.Windows.Forms;
using Xunit;
using TG09 = BRARANO.WinCanTG09.WinCanTG09;

namespace WinCanTG09.Tests
{
    public class clsDialogTests : clsTG09TestBase
    {
        //--------------------------------------------------
        // J2, J4, J5, J6, J11 from the dialog: Connect with Data I/O, Send Text, Discard Changes,
        // Disconnect

        [Fact]
        public void Dialog_ConnectSendTextDiscardDisconnect()
        {
            string sFirmware = null, sPreTextDiscarded = null;
            bool bConnected = false;
            string[] ScreenConnected = null;

            clsDialogDriver.Run(() => m_TG09.DeviceConfigDlg(null), Dialog =>
            {
                Dialog.Find<CheckBox>("chkUseMultiUSB").Checked = true;
                Dialog.Find<Button>("cmdBOB4Connect").PerformClick();
                bConnected = m_TG09.IsConnected;
                sFirmware = Dialog.Find<Label>("lblMultiUSBFirmwareVersion").Text;

                // X out of range falls back to 0.
                Dialog.Find<TextBox>("txtOSDX").Text = "34";
                Dialog.Find<TextBox>("txtOSDY").Text = "4";
                Dialog.Find<TextBox>("txtBRARANOText").Text = "Hi";
                Dialog.Find<Button>("cmdBOB4SendText").PerformClick();
                ScreenConnected = m_Port.Screen;

                // Distance 1 is selected after Connect; its edited pre-text is discarded.
                Dialog.Find<TextBox>("txtBOBObjPreText").Text = "XY";
                Dialog.Find<Button>("cmdDiscardChanges").PerformClick();
                sPreTextDiscarded = Dialog.Find<TextBox>("txtBOBObjPreText").Text;

                Dialog.Find<Button>("cmdBOB4Close").PerformClick();
            });

            Assert.True(bConnected);
            Assert.Equal("1.42.0", sFirmware);
            // Row 4 from column 0: an X of 34 lies past columns 0 to 33.
            Assert.Equal("Hi", ScreenConnected[4].TrimEnd());
            // Empty is the saved pre-text of distance 1, which Discard Changes puts back over XY.
            Assert.Equal("", sPreTextDiscarded);
            Assert.False(m_TG09.IsConnected);
            // The Disconnect button ends the link with the same goodbye text on row 8 as Close.
            Assert.Equal("WinCanTG09", m_Port.Screen[8].Trim());
        }
    }
}
