/*
 * Runs a configuration window for a WinCanTG09 instance: it connects over a serial port,
 * optionally with the data I/O unit, and edits the screen overlay and its positioned objects. Load
 * either adopts the instance the caller put in TG09 or creates its own in oBOB4, tags each object
 * radio button with its object id, and reads versions and settings into the controls. Once
 * connected, EnableDisableControls starts timer1, whose ticks poll distances, inclinations and
 * link state into labels. Most edits are sent to the instance as soon as a control changes; the
 * marker panel maps marker pixels to screen character cells and back. Closing disconnects only a
 * connection this form made, and hands live video back to the grabber's window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MLUtilityLib;
using System.IO;
using CDLAB.Tech.Multimedia;

namespace BRARANO.WinCanTG09
{
    public partial class frmWinCanTG09_ConfigProTouch : Form
    {
        /// <summary>
        /// Set through Grabber. When not null, Load shows its live video in picLiveVideo and
        /// closing sends it back to m_HWndGrabber.
        /// </summary>
        private clsVCR m_Grabber = null;

        /// <summary>
        /// Object that every object edit, arrow button and marker drag targets.
        /// radBOBObjects_CheckedChanged replaces it from the checked button's Tag.
        /// </summary>
        private WinCanTG09.BRARANOObjects m_ActiveBOB4Object = WinCanTG09.BRARANOObjects.ObjDistance1;

        /// <summary>
        /// cmdBOB4ConnectSearchPort_Click sets this to 0 for a single connect call and then puts it
        /// back to -1.
        /// </summary>
        private int m_ComPortFixed = -1;        // =-1 normal mode, =0 automatic Port search, >0 Port is hardcoded. 
        /// <summary>
        /// Recorded in Load before anything here can connect, so it reflects the caller's state.
        /// Closing uses it to decide whether to disconnect.
        /// </summary>
        private bool m_TG09WasConnected = false;

        /// <summary>
        /// The grabber's own video window, saved in Load so closing can restart live video there.
        /// </summary>
        private IntPtr m_HWndGrabber = IntPtr.Zero; 

        /// <summary>
        /// Optional instance supplied by the caller before the form loads. If it stays null, Load
        /// creates a private one.
        /// </summary>
        public WinCanTG09 TG09 = null;

        /// <summary>
        /// Instance used by every handler. It is assigned only in Load, so no handler may run
        /// before Load.
        /// </summary>
        private WinCanTG09 oBOB4;

        public frmWinCanTG09_ConfigProTouch()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Write-only. Only Load reads the value, so it must be set before the form is shown.
        /// </summary>
        public clsVCR Grabber
        {
            set
            {
                m_Grabber = value;
            }
        }



        /// <summary>
        /// The connected state is captured before EnableDisableControls, which needs oBOB4 to
        /// exist. The radio Tags are set before any radio is checked, because the selection handler
        /// unboxes Tag into the object enum.
        /// </summary>
        private void frmMUUBOB_Load(object sender, EventArgs e)
        {
            Text = "WinCanTG09 Config";

            btnCloseForm.Text = "";
            btnCloseForm.Image = CDLAB.WinCan.ResourcesPool.ImageResources.ButtonIcon32x32("Ok");

            int iMajor, iMinor, iSub;
            

            if (m_Grabber != null)
            {
                m_HWndGrabber = m_Grabber.HWndVideo;
                m_Grabber.StartLiveVideo(picLiveVideo.Handle);
              
            }

            if (TG09 != null)
                oBOB4 = TG09;
            else
                oBOB4 = new WinCanTG09();

            m_TG09WasConnected = oBOB4.IsConnected;

            EnableDisableControls();

            oBOB4.GetAppVersion(out iMajor, out iMinor, out iSub);
            lblMUUBOBPath.Text = oBOB4.GetAppPathAndName() + "  V " + iMajor.ToString() + "." + iMinor.ToString() + "." + iSub.ToString();

            oBOB4.GetMUUDllVersion(out iMajor, out iMinor, out iSub);
            lblMultiUSBDLLVersion.Text = iMajor.ToString() + "." + iMinor.ToString() + "." + iSub.ToString();

            // DevTypeMMU 0 is shown as the old-firmware box. The connect handler writes the box
            // back into DevTypeMMU before Init.
            if (oBOB4.DevTypeMMU == 0)
                chkOldFirmwareID.Checked = true;

            // Each item is a cboItemObject whose oVal holds the port number; the connect handler
            // casts items back to that type.
            cMLUtilityLib.FillComboWithComPorts(cboComPorts, 0);

            radBOBObjDist1.Tag = WinCanTG09.BRARANOObjects.ObjDistance1;
            radBOBObjDist2.Tag = WinCanTG09.BRARANOObjects.ObjDistance2;
            radBOBObjIncL.Tag = WinCanTG09.BRARANOObjects.ObjInclinationL;
            radBOBObjIncT.Tag = WinCanTG09.BRARANOObjects.ObjInclinationT;
            radBOBObjDate.Tag = WinCanTG09.BRARANOObjects.ObjDate;
            radBOBObjTime.Tag = WinCanTG09.BRARANOObjects.ObjTime;
            radBOBObjSpeed.Tag = WinCanTG09.BRARANOObjects.ObjSpeed1;
            radBOBObjVCRTime.Tag = WinCanTG09.BRARANOObjects.ObjVCRTime;
            radBOBObjPhotoNo.Tag = WinCanTG09.BRARANOObjects.ObjPhotoNo;


            // A caller-connected instance is kept connected: the communication group is hidden so
            // it cannot be closed or re-initialised here. The values the connect handler would
            // fill are read here instead.
            if (m_TG09WasConnected == true)
            {
                grpCommunication.Visible = false;
                tabControl1.SelectedTab = tabPage2;

                oBOB4.GetMUUFirmwareVersion(out iMajor, out iMinor, out iSub);
                lblMultiUSBFirmwareVersion.Text = iMajor.ToString() + "." + iMinor.ToString() + "." + iSub.ToString();

                chkUTF8Coding.Checked = oBOB4.UseUTF8Coding;

                // Setting Value raises ValueChanged, which writes the same number back to oBOB4. A
                // value outside 0..4 makes NumericUpDown throw.
                updnDistDecimalPlaces.Value = oBOB4.DistanceDecimalPlaces;
                lblDist1TableName.Text = Path.GetFileName(oBOB4.Dist1TableName);
                // Checking this radio fires radBOBObjects_CheckedChanged, which loads the first
                // object's settings into the object controls.
                radBOBObjDist1.Checked = true;

            }


        }

        private void frmWinCanTG09_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((TG09 == null) || (m_TG09WasConnected == false))
            {
                if (cmdBOB4Close.Enabled)
                    cmdBOB4Close_Click(this, new EventArgs());
            }

            if (m_Grabber != null)
            {
                m_Grabber.StartLiveVideo(m_HWndGrabber);
            }
        }

        /// <summary>
        /// Connect runs with m_ComPortFixed = 0, which means search. It is restored to -1
        /// afterwards so a later plain Connect again uses the combo selection.
        /// </summary>
        private void cmdBOB4ConnectSearchPort_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            m_ComPortFixed = 0;
            cmdBOB4Connect_Click(sender, e);
            m_ComPortFixed = -1;
            Cursor = Cursors.Default;
        }


        /// <summary>
        /// Port choice: when m_ComPortFixed is -1 the port comes from the combo item's oVal. When
        /// it is 0, search mode is flagged and 0 is passed to Init. A positive value is passed as
        /// the port itself.
        /// </summary>
        private void cmdBOB4Connect_Click(object sender, EventArgs e)
        {
            int iComPort;
            bool bSearchPort = false;
            int iMajor, iMinor, iSub;

            if (m_ComPortFixed != -1)
            {
                if (m_ComPortFixed == 0)
                    bSearchPort = true;
                iComPort = m_ComPortFixed;
            }
            else
                iComPort = System.Convert.ToInt16(((cboItemObject)cboComPorts.SelectedItem).oVal);

            // DevTypeMMU must be in place before Init, which receives only the port and the data
            // I/O flag.
            if (chkOldFirmwareID.Checked) 
                oBOB4.DevTypeMMU = 0;
            else
                oBOB4.DevTypeMMU = 1;

            WinCanTG09.RetCodes iRetCode = oBOB4.Init(iComPort, chkUseMultiUSB.Checked);
            switch (iRetCode)
            {
                // Setting chkUTF8Coding and updnDistDecimalPlaces raises their change handlers,
                // which write the just-read values back to oBOB4.
                case WinCanTG09.RetCodes.NoError:
                    oBOB4.GetMUUFirmwareVersion(out iMajor, out iMinor, out iSub);
                    lblMultiUSBFirmwareVersion.Text = iMajor.ToString() + "." + iMinor.ToString() + "." + iSub.ToString();

                    chkUTF8Coding.Checked = oBOB4.UseUTF8Coding;

                    updnDistDecimalPlaces.Value = oBOB4.DistanceDecimalPlaces;
                    lblDist1TableName.Text = Path.GetFileName(oBOB4.Dist1TableName);

                    break;

                case WinCanTG09.RetCodes.ErrInitComPort:
                    MessageBox.Show("Error connecting to WinCan TG09.\r\nThe serial port is not present or already in use.");
                    break;

                case WinCanTG09.RetCodes.ErrInitMuUSB:
                    MessageBox.Show("Error connecting to MultiUSB");
                    break;

                case WinCanTG09.RetCodes.ErrMuUSBDllMissing:
                    MessageBox.Show("MultiUSB.dll is not present");
                    break;

                case WinCanTG09.RetCodes.ErrComPortNotFound:
                    MessageBox.Show("TG09 was not found at any COM-Port");
                    break;

                default:
                    MessageBox.Show("Unknown error connecting to TG09/MultiUSB ( error code " + ((int)iRetCode).ToString() + ")");
                    break;
            }

            // On any failure, the message has already been shown. The instance is closed and the
            // method returns, so controls stay in their disconnected state.
            if (iRetCode != WinCanTG09.RetCodes.NoError)
            {
                oBOB4.Close();
                return;
            }

            // After a search, the combo item whose oVal equals the port Init found is selected. If
            // no item matches, the selection is left as it was.
            if (bSearchPort == true)
            {
                for (int iPort = 0; iPort < cboComPorts.Items.Count; iPort++)
                {
                    if(System.Convert.ToInt16(((cboItemObject)cboComPorts.Items[iPort]).oVal) == oBOB4.ComPort)
                        cboComPorts.SelectedIndex = iPort;
                }
                MessageBox.Show(this, "TG09 was found at COM" + oBOB4.ComPort.ToString());
            }

            // Loads the first object's settings, then EnableDisableControls enables the device
            // groups and starts the timer. If Dist1 was already checked, no CheckedChanged fires.
            radBOBObjDist1.Checked = true;
            EnableDisableControls();

        }

        /// <summary>
        /// EnableDisableControls stops timer1 when the instance reports it is not connected. The
        /// LED is set to BLACK afterwards, so no tick repaints it red or green.
        /// </summary>
        private void cmdBOB4Close_Click(object sender, EventArgs e)
        {
            
            oBOB4.Close();
            EnableDisableControls();

            picBRARANOConnected.Image = imageListLEDS.Images["BLACK"];
        }

        private void cmdBOB4CLS_Click(object sender, EventArgs e)
        {
            oBOB4.CLS();
        }

        /// <summary>
        /// Same call as cmdBOB4CLS_Click; this button sits on the objects tab.
        /// </summary>
        private void cmdBOB4CLSObjects_Click(object sender, EventArgs e)
        {
            oBOB4.CLS();
        }


        /// <summary>
        /// Text that does not parse leaves the coordinate at 0. An out-of-range coordinate is reset
        /// to 0 rather than clamped: with ScreenWidth 30, X = 35 is sent as 0, while X = 29 is
        /// kept.
        /// </summary>
        private void cmdBOB4SendText_Click(object sender, EventArgs e)
        {
            int iX = 0, iY = 0;

            int.TryParse(txtOSDX.Text, out iX);
            int.TryParse(txtOSDY.Text, out iY);

            if (iX > (oBOB4.ScreenWidth-1) || iX < 0)
                iX = 0;

            if (iY > (oBOB4.ScreenHeight-1) || iY < 0)
                iY = 0;
            

            oBOB4.WriteTextXY(iX, iY, txtBRARANOText.Text);
        }





        /// <summary>
        /// The new state is the inverse of what the instance reports now, not of any value held by
        /// the form.
        /// </summary>
        private void cmdOverlayToggle_Click(object sender, EventArgs e)
        {
            oBOB4.SetOverlayVisible(!oBOB4.GetOverlayVisible());
        }



        /// <summary>
        /// Grab point inside the marker, in marker-relative pixels. -1 means no drag is active, and
        /// MouseMove then does nothing.
        /// </summary>
        private int XPosStart = -1;
        private int YPosStart = -1;

        private void radMoveObject_MouseDown(object sender, MouseEventArgs e)
        {
            XPosStart = e.X;
            YPosStart = e.Y;           
        }

        private void radMoveObject_MouseUp(object sender, MouseEventArgs e)
        {
            XPosStart = -1;
            YPosStart = -1;
        }

        
        /// <summary>
        /// e.X is relative to the marker, which moves with the drag, so e.X - XPosStart is the
        /// movement since the last event. For example, with Left 100, grab at 5 and e.X 12, Left
        /// becomes 107. Each axis is clamped so the marker stays inside the panel: a move that
        /// would push its right edge past pnlMoveObject.Width pins it at Width minus marker width.
        /// Every move event also sends the new position to the device.
        /// </summary>
        private void radMoveObject_MouseMove(object sender, MouseEventArgs e)
        {
   
            if (XPosStart < 0)
                return;

            if (radMoveObject.Left + e.X - XPosStart < 0)
                radMoveObject.Left = 0;
            else if (radMoveObject.Left + radMoveObject.Width + e.X - XPosStart > pnlMoveObject.Width)
                radMoveObject.Left = pnlMoveObject.Width - radMoveObject.Width;
            else
                radMoveObject.Left += e.X - XPosStart;

            if (radMoveObject.Top + e.Y - YPosStart < 0)
                radMoveObject.Top = 0;
            else if (radMoveObject.Top + radMoveObject.Height + e.Y - YPosStart > pnlMoveObject.Height)
                radMoveObject.Top = pnlMoveObject.Height - radMoveObject.Height;
            else
                radMoveObject.Top += e.Y - YPosStart;

            ObjectSetDragPos();

        }

        /// <summary>
        /// A press on the panel itself (not on the marker) centres the marker on the press point
        /// and sends that position immediately.
        /// </summary>
        private void pnlMoveObject_MouseDown(object sender, MouseEventArgs e)
        {
            radMoveObject.Left = e.X - radMoveObject.Width / 2;
            radMoveObject.Top = e.Y - radMoveObject.Height / 2;
            ObjectSetDragPos();


        }

        /// <summary>
        /// Turns the marker's pixel offset into a character cell. The factor is free pixel travel
        /// divided by (cells - 1), so the far edge maps to the last cell. For example, with 331
        /// free pixels and ScreenWidth 30, the factor is 331/29 ≈ 11.41. Left 114 gives 9.99,
        /// truncated to 9; Left 331 gives 29.
        /// </summary>
        private void ObjectSetDragPos()
        {
            float fFactorX = 0, fFactorY = 0, fPosX = 0, fPosY = 0;

            fFactorX = (pnlMoveObject.Width - radMoveObject.Width) / (oBOB4.ScreenWidth - 1f);

            fPosX = (int)(radMoveObject.Left / fFactorX);
            fFactorY = (pnlMoveObject.Height - radMoveObject.Height) / (oBOB4.ScreenHeight - 1f);

            fPosY = (int)(radMoveObject.Top / fFactorY);

            // The label shows the truncated values sent, not a value read back from the instance.
            oBOB4.ObjectSetPos(m_ActiveBOB4Object, (int)fPosX, (int)fPosY);
            lblCoord.Text = ((int)fPosX).ToString() + " x " + ((int)fPosY).ToString();

        }

  

        /// <summary>
        /// Read, set one cell left, then read again. The marker and label follow the position the
        /// instance holds afterwards, not the requested one.
        /// </summary>
        private void btnMoveObjectLeft_Click(object sender, EventArgs e)
        {
            int OldXPos, OldYPos;

            oBOB4.ObjectGetPos(m_ActiveBOB4Object, out OldXPos, out OldYPos);
            oBOB4.ObjectSetPos(m_ActiveBOB4Object, OldXPos - 1, OldYPos);
            oBOB4.ObjectGetPos(m_ActiveBOB4Object, out OldXPos, out OldYPos);
            SetObjectMarkerPos(OldXPos, OldYPos);

        }

        /// <summary>
        /// Same read-set-read pattern, one cell right.
        /// </summary>
        private void btnMoveObjectRight_Click(object sender, EventArgs e)
        {
            int OldXPos, OldYPos;

            oBOB4.ObjectGetPos(m_ActiveBOB4Object, out OldXPos, out OldYPos);
            oBOB4.ObjectSetPos(m_ActiveBOB4Object, OldXPos + 1, OldYPos);
            oBOB4.ObjectGetPos(m_ActiveBOB4Object, out OldXPos, out OldYPos);
            SetObjectMarkerPos(OldXPos, OldYPos);
        }

        /// <summary>
        /// Y grows downward (SetObjectMarkerPos maps it to Top), so up is Y - 1.
        /// </summary>
        private void btnMoveObjectUp_Click(object sender, EventArgs e)
        {
            int OldXPos, OldYPos;

            oBOB4.ObjectGetPos(m_ActiveBOB4Object, out OldXPos, out OldYPos);
            oBOB4.ObjectSetPos(m_ActiveBOB4Object, OldXPos, OldYPos - 1);
            oBOB4.ObjectGetPos(m_ActiveBOB4Object, out OldXPos, out OldYPos);
            SetObjectMarkerPos(OldXPos, OldYPos);
        }

        /// <summary>
        /// Same pattern, one cell down (Y + 1).
        /// </summary>
        private void btnMoveObjectDown_Click(object sender, EventArgs e)
        {
            int OldXPos, OldYPos;

            oBOB4.ObjectGetPos(m_ActiveBOB4Object, out OldXPos, out OldYPos);
            oBOB4.ObjectSetPos(m_ActiveBOB4Object, OldXPos, OldYPos + 1);
            oBOB4.ObjectGetPos(m_ActiveBOB4Object, out OldXPos, out OldYPos);
            SetObjectMarkerPos(OldXPos, OldYPos);
        }



        /// <summary>
        /// All nine object radios share this handler. It fires for the button losing the check too,
        /// so only the newly checked one acts.
        /// </summary>
        private void radBOBObjects_CheckedChanged(object sender, EventArgs e)
        {

            if (((RadioButton)sender).Checked == true)
            {

                // Set before the controls are filled: filling raises TextChanged and
                // SelectedIndexChanged, whose handlers write to m_ActiveBOB4Object. They must
                // reach the newly selected object.
                m_ActiveBOB4Object = (WinCanTG09.BRARANOObjects)((Control)sender).Tag;

                string strPreText, strPostText;
                int iPosX, iPosY;
                bool bLocalVisible;
                WinCanTG09.ScreenAttibutes ScreenAttrib;
                double DummyFaktor, DummyOffset;
                // The factor and offset are read only because the call requires them; this form
                // does not use them.
                oBOB4.ObjectGetSettings(m_ActiveBOB4Object, out strPreText, out strPostText, out iPosX, out iPosY, out bLocalVisible, out ScreenAttrib,
                                        out DummyFaktor, out DummyOffset);

                chkBOBObjVisible.Checked = bLocalVisible;
                txtBOBObjPreText.Text = strPreText;
                txtBOBObjPostText.Text = strPostText;
                SetObjectMarkerPos(iPosX, iPosY);
                // Shown for reference only; nothing here limits moves by this value.
                lblMaxXPos.Text = oBOB4.ObjectGetMaxXPos(m_ActiveBOB4Object).ToString();

                // Indexes follow the item order of cboBOBObjAttrib in the designer. An
                // unrecognised attribute shows index 0 (White).
                // cboBOBObjAttrib_SelectedIndexChanged holds the reverse mapping, so both must
                // change together with the item list.
                switch (ScreenAttrib)
                {
                    case WinCanTG09.ScreenAttibutes.White:
                        cboBOBObjAttrib.SelectedIndex = 0;
                        break;

                    case WinCanTG09.ScreenAttibutes.Black:
                        cboBOBObjAttrib.SelectedIndex = 1;
                        break;

                    case WinCanTG09.ScreenAttibutes.WhiteBlack:
                        cboBOBObjAttrib.SelectedIndex = 2;
                        break;

                    case WinCanTG09.ScreenAttibutes.BlackWhite:
                        cboBOBObjAttrib.SelectedIndex = 3;
                        break;

                    case WinCanTG09.ScreenAttibutes.WhiteHalftone:
                        cboBOBObjAttrib.SelectedIndex = 4;
                        break;

                    case WinCanTG09.ScreenAttibutes.BlackHalftone:
                        cboBOBObjAttrib.SelectedIndex = 5;
                        break;

                    default:
                        cboBOBObjAttrib.SelectedIndex =  0;
                        break;

                }
            }

        }

        /// <summary>
        /// Inverse of ObjectSetDragPos: cell times free pixel travel over (cells - 1), truncated.
        /// For example, X 9 with 331 free pixels and ScreenWidth 30 gives 9 × 331 / 29 ≈ 102.7, so
        /// Left is 102.
        /// </summary>
        private void SetObjectMarkerPos( int XPos, int YPos )
        {
            radMoveObject.Left = (int)(XPos * (pnlMoveObject.Width - radMoveObject.Width) / (oBOB4.ScreenWidth - 1f));

            radMoveObject.Top = (int)(YPos * (pnlMoveObject.Height - radMoveObject.Height) / (oBOB4.ScreenHeight - 1f));

            lblCoord.Text = XPos.ToString() +  " x " + YPos.ToString();

        }


        /// <summary>
        /// Bound to Click rather than CheckedChanged, so setting Checked in the selection handler
        /// sends nothing; only user clicks change visibility.
        /// </summary>
        private void chkBOBObjVisible_Click(object sender, EventArgs e)
        {

            oBOB4.ObjectSetVisible(m_ActiveBOB4Object, ((CheckBox)sender).Checked);
        }

        /// <summary>
        /// Runs on every keystroke, sending each intermediate text. It also runs when the selection
        /// handler fills the box.
        /// </summary>
        private void txtBOBObjPreText_TextChanged(object sender, EventArgs e)
        {
            oBOB4.ObjectSetPreText(m_ActiveBOB4Object, ((TextBox)sender).Text);
        }

        private void txtBOBObjPostText_TextChanged(object sender, EventArgs e)
        {
            oBOB4.ObjectSetPostText(m_ActiveBOB4Object, ((TextBox)sender).Text);
        }

        /// <summary>
        /// Index -1 (no selection) and any unlisted index fall back to White.
        /// </summary>
        private void cboBOBObjAttrib_SelectedIndexChanged(object sender, EventArgs e)
        {

            WinCanTG09.ScreenAttibutes ScreenAttrib;

            switch (cboBOBObjAttrib.SelectedIndex)
            {
                case 0:
                    ScreenAttrib = WinCanTG09.ScreenAttibutes.White;
                    break;

                case 1:
                    ScreenAttrib = WinCanTG09.ScreenAttibutes.Black;
                    break;

                case 2:
                    ScreenAttrib = WinCanTG09.ScreenAttibutes.WhiteBlack;
                    break;

                case 3:
                    ScreenAttrib = WinCanTG09.ScreenAttibutes.BlackWhite;
                    break;

                case 4:
                    ScreenAttrib = WinCanTG09.ScreenAttibutes.WhiteHalftone;
                    break;

                case 5:
                    ScreenAttrib = WinCanTG09.ScreenAttibutes.BlackHalftone;
                    break;

                default:
                    ScreenAttrib = WinCanTG09.ScreenAttibutes.White;
                    break;

            }
            oBOB4.ObjectSetAttribute(m_ActiveBOB4Object, ScreenAttrib);
        }

        private void cmdDiscardChanges_Click(object sender, EventArgs e)
        {
            // Reloading the stored objects leaves the object controls stale. Checking the first
            // object refreshes them; if it was already checked, no CheckedChanged fires, so its
            // handler is called here.
            oBOB4.ReloadObjects();

            if (radBOBObjDist1.Checked)
                radBOBObjects_CheckedChanged(radBOBObjDist1, e);
            else
                radBOBObjDist1.Checked = true;
        }

        /// <summary>
        /// Applies to the whole display rather than one object. EnableDisableControls sets this
        /// combo from DisplayGetAttribute on connect, which fires this handler and sends the same
        /// value back.
        /// </summary>
        private void cboScreenAttrib_SelectedIndexChanged(object sender, EventArgs e)
        {
            WinCanTG09.ScreenAttibutes ScreenAttrib;

            switch (cboScreenAttrib.SelectedIndex)
            {
                case 0:
                    ScreenAttrib = WinCanTG09.ScreenAttibutes.White;
                    break;

                case 1:
                    ScreenAttrib = WinCanTG09.ScreenAttibutes.Black;
                    break;

                case 2:
                    ScreenAttrib = WinCanTG09.ScreenAttibutes.WhiteBlack;
                    break;

                case 3:
                    ScreenAttrib = WinCanTG09.ScreenAttibutes.BlackWhite;
                    break;

                case 4:
                    ScreenAttrib = WinCanTG09.ScreenAttibutes.WhiteHalftone;
                    break;

                case 5:
                    ScreenAttrib = WinCanTG09.ScreenAttibutes.BlackHalftone;
                    break;

                default:
                    ScreenAttrib = WinCanTG09.ScreenAttibutes.White;
                    break;

            }

            oBOB4.DisplaySetAttribute(ScreenAttrib);

        }

        /// <summary>
        /// Row 0 gets a 60-character ruler. Rows 1 to ScreenHeight - 1 each start with their
        /// 1-based row number (i) followed by digits. Remove(ScreenWidth) cuts each line to the
        /// screen width; it throws if ScreenWidth exceeds the line length (60 characters for
        /// one-digit row numbers).
        /// </summary>
        private void cmdBOB4FillScreen_Click(object sender, EventArgs e)
        {
            oBOB4.WriteTextXY(0, 0, "123456789012345678901234567890123456789012345678901234567890");

            string strLine;

            for (int i=2;i<=oBOB4.ScreenHeight;i++)
            {
                strLine = string.Format("{0:D}", i) + " 3456789012345678901234567890123456789012345678901234567890";
                oBOB4.WriteTextXY(0, i - 1, strLine.Remove(oBOB4.ScreenWidth));
            }

        }

        /// <summary>
        /// The six pages start at 16-code rows 2, 16, 30, 44, 58 and 72. Each page shows 14 rows,
        /// so the pages are contiguous: page 1 covers codes 0x020 to 0x0FF, and page 6 covers 0x480
        /// to 0x55F.
        /// </summary>
        private void cmdBRARANOCharset_Click(object sender, EventArgs e)
        {
            BRARANOCharset(2);
        }

        private void cmdBRARANOCharset2_Click(object sender, EventArgs e)
        {
            BRARANOCharset(16);
        }

        private void cmdBRARANOCharset3_Click(object sender, EventArgs e)
        {
            BRARANOCharset(30);
        }

        private void cmdBRARANOCharset4_Click(object sender, EventArgs e)
        {
            BRARANOCharset(44);
        }

        private void cmdBRARANOCharset5_Click(object sender, EventArgs e)
        {
            BRARANOCharset(58);
        }

        private void cmdBRARANOCharset6_Click(object sender, EventArgs e)
        {
            BRARANOCharset(72);
        }

        /// <summary>
        /// After CLS, row 1 gets the hex column header at column 6. Each of the 14 lines (rows 2 to
        /// 15) starts with a 6-character label, "0x" plus 3 hex digits plus a space, so its 16
        /// characters line up under the header. For startHxn 2, the first line is "0x020 " followed
        /// by characters 0x20 through 0x2F.
        /// </summary>
        private void BRARANOCharset(int startHxn)
        {
            string strLine;

            oBOB4.CLS();

            oBOB4.WriteTextXY(6, 1, "0123456789ABCDEF");

            int y = 2;
            for (int xr = startHxn; xr <= startHxn+13 ; xr++)
            {
                strLine = "0x" + string.Format("{0,3:X3} ", xr*16);

                for (int x = 0 ; x < 16 ; x++)
                {
                    strLine += (char)((xr * 16) + x);
                }

                oBOB4.WriteTextXY(0, y, strLine);
                y++;
            }
        }


        /// <summary>
        /// The box is hidden in the designer. Only Load and Connect change it, through Checked,
        /// which still fires this handler.
        /// </summary>
        private void chkUTF8Coding_CheckedChanged(object sender, EventArgs e)
        {
            oBOB4.UseUTF8Coding = chkUTF8Coding.Checked;
        }

        private void cmdBOB4SetFont_Click(object sender, EventArgs e)
        {
            // The index matches the cboFont item order, 0 to 8. It is -1 if no font has been
            // chosen, since the combo starts with no selection.
            oBOB4.SelectFont(cboFont.SelectedIndex);

        }

        private void cmdHideVisibleObjects_Click(object sender, EventArgs e)
        {
            oBOB4.ObjectHideAll( true);
        }

        private void cmdRestoreVisibleObjects_Click(object sender, EventArgs e)
        {
            oBOB4.ObjectHideAll(false); 
        }

        /// <summary>
        /// Flips whatever the instance currently holds.
        /// </summary>
        private void cmdToggleTimeFormat_Click(object sender, EventArgs e)
        {
            oBOB4.TimeHasSeconds = !oBOB4.TimeHasSeconds;
        }

        private void updnDistDecimalPlaces_ValueChanged(object sender, EventArgs e)
        {
            // The designer limits the control to 0..4, so only those values reach the instance.
            oBOB4.DistanceDecimalPlaces = System.Convert.ToInt32(updnDistDecimalPlaces.Value);
        }

        private void radMoveObject_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cmdSetDist1_Click(object sender, EventArgs e)
        {
            try
            {
                // Text that does not parse, and any failure from the device call, leave the
                // distance unchanged and are shown in a message.
                oBOB4.SetPathlen1(double.Parse(txtNewDist.Text));
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Same as cmdSetDist1_Click but calls SetPathlen1Abs. double.Parse uses the current
        /// culture's decimal separator.
        /// </summary>
        private void cmdSetDist1Abs_Click(object sender, EventArgs e)
        {
            try
            {
                oBOB4.SetPathlen1Abs(double.Parse(txtNewDist.Text));
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Cancelling the dialog asks whether to remove the table; Yes passes an empty path to
        /// ReadDist1Table. Either way, the label then shows the file name of whatever table the
        /// instance now reports.
        /// </summary>
        private void btnSelectDistanceFile_Click(object sender, EventArgs e)
        {
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.FileName = "";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if( oBOB4.ReadDist1Table(openFileDialog1.FileName) == false)
                    MessageBox.Show("Die Datei ist keine gültige Weglängentabelle");
            }
            else
            {
                if (System.Windows.Forms.MessageBox.Show("Weglängentabelle entfernen?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        oBOB4.ReadDist1Table("");
            }

            lblDist1TableName.Text = Path.GetFileName(oBOB4.Dist1TableName);
        }

        /// <summary>
        /// Only this button calls SaveSettings. Closing the window any other way runs FormClosing
        /// without saving.
        /// </summary>
        private void btnCloseForm_Click(object sender, EventArgs e)
        {
            oBOB4.SaveSettings();
            Close();
        }

        /// <summary>
        /// Runs every 100 ms (the Timer default, since no Interval is set), and only while
        /// EnableDisableControls keeps timer1 enabled. DoTick runs before the values are read.
        /// Formats right-align to a fixed width: 12.3456 becomes "  12.346" under {0,8:0.000}, and
        /// -3.24 becomes " -3.2" under {0,5:0.0}. The LED follows IsBRARANOConnected, which is
        /// separate from IsConnected.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            oBOB4.DoTick();
            lblDistance1Value.Text = string.Format("{0,8:0.000}", oBOB4.GetPathlen1());
            lblDistance1ValueMUU.Text = string.Format("{0,8:0.000}", oBOB4.GetPathlen1MUUValue());
            lblDistance2Value.Text = string.Format("{0,7:0.00}", oBOB4.GetSatPathlen());
            lblInclinationLValue.Text = string.Format("{0,5:0.0}", oBOB4.GetInclinationL());
            lblInclinationTValue.Text = string.Format("{0,5:0.0}", oBOB4.GetInclinationT());

            if (oBOB4.IsBRARANOConnected)
                picBRARANOConnected.Image = imageListLEDS.Images["GREEN"];
            else
                picBRARANOConnected.Image = imageListLEDS.Images["RED"];

        }

        
        /// <summary>
        /// The only place that maps IsConnected onto the controls. The connect controls and the
        /// device groups are always enabled opposite to each other. The timer runs only while
        /// connected, so ticks never poll a closed instance. On the connected path, the display
        /// attribute combo is set from the device, which fires cboScreenAttrib_SelectedIndexChanged
        /// and sends the same attribute back.
        /// </summary>
        private void EnableDisableControls()
        {

            if (oBOB4.IsConnected == true)
            {
                timer1.Enabled = true;

                cmdBOB4Connect.Enabled = false;
                chkUseMultiUSB.Enabled = false;
                chkOldFirmwareID.Enabled = false;
                cboComPorts.Enabled = false;
                cmdBOB4ConnectSearchPort.Enabled = false;

                cmdBOB4Close.Enabled = true;

                grpBOB4Objects.Enabled = true;
                grpBRARANOFunctions.Enabled = true;
                grpMultiUSB.Enabled = true;


                switch (oBOB4.DisplayGetAttribute())
                {
                    case WinCanTG09.ScreenAttibutes.White:
                        cboScreenAttrib.SelectedIndex = 0;
                        break;

                    case WinCanTG09.ScreenAttibutes.Black:
                        cboScreenAttrib.SelectedIndex = 1;
                        break;

                    case WinCanTG09.ScreenAttibutes.WhiteBlack:
                        cboScreenAttrib.SelectedIndex = 2;
                        break;

                    case WinCanTG09.ScreenAttibutes.BlackWhite:
                        cboScreenAttrib.SelectedIndex = 3;
                        break;

                    case WinCanTG09.ScreenAttibutes.WhiteHalftone:
                        cboScreenAttrib.SelectedIndex = 4;
                        break;

                    case WinCanTG09.ScreenAttibutes.BlackHalftone:
                        cboScreenAttrib.SelectedIndex = 5;
                        break;

                    default:
                        cboScreenAttrib.SelectedIndex = 0;
                        break;

                }


            }
            else
            {

                timer1.Enabled = false;

                cmdBOB4Connect.Enabled = true;
                chkUseMultiUSB.Enabled = true;
                chkOldFirmwareID.Enabled = true;
                cboComPorts.Enabled = true;
                cmdBOB4ConnectSearchPort.Enabled = true;

                cmdBOB4Close.Enabled = false;

                grpBOB4Objects.Enabled = false;
                grpBRARANOFunctions.Enabled = false;
                grpMultiUSB.Enabled = false;

            }

        }

    }
}
