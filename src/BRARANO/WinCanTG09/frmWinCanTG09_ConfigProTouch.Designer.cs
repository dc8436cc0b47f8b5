namespace BRARANO.WinCanTG09
{
    partial class frmWinCanTG09_ConfigProTouch
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWinCanTG09_ConfigProTouch));
            this.grpBOB4Objects = new System.Windows.Forms.GroupBox();
            this.cmdBOB4CLSObjects = new System.Windows.Forms.Button();
            this.btnMoveObjectDown = new System.Windows.Forms.Button();
            this.btnMoveObjectUp = new System.Windows.Forms.Button();
            this.btnMoveObjectRight = new System.Windows.Forms.Button();
            this.btnMoveObjectLeft = new System.Windows.Forms.Button();
            this.lblMaxXPos = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.updnDistDecimalPlaces = new System.Windows.Forms.NumericUpDown();
            this.cmdToggleTimeFormat = new System.Windows.Forms.Button();
            this.lblCoord = new System.Windows.Forms.Label();
            this.cmdRestoreVisibleObjects = new System.Windows.Forms.Button();
            this.cmdHideVisibleObjects = new System.Windows.Forms.Button();
            this.pnlMoveObject = new System.Windows.Forms.Panel();
            this.radMoveObject = new System.Windows.Forms.RadioButton();
            this.cboBOBObjAttrib = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBOBObjPostText = new System.Windows.Forms.TextBox();
            this.txtBOBObjPreText = new System.Windows.Forms.TextBox();
            this.chkBOBObjVisible = new System.Windows.Forms.CheckBox();
            this.radBOBObjPhotoNo = new System.Windows.Forms.RadioButton();
            this.radBOBObjVCRTime = new System.Windows.Forms.RadioButton();
            this.radBOBObjSpeed = new System.Windows.Forms.RadioButton();
            this.radBOBObjTime = new System.Windows.Forms.RadioButton();
            this.radBOBObjDate = new System.Windows.Forms.RadioButton();
            this.radBOBObjIncT = new System.Windows.Forms.RadioButton();
            this.radBOBObjIncL = new System.Windows.Forms.RadioButton();
            this.radBOBObjDist2 = new System.Windows.Forms.RadioButton();
            this.radBOBObjDist1 = new System.Windows.Forms.RadioButton();
            this.grpMultiUSB = new System.Windows.Forms.GroupBox();
            this.lblDist1TableName = new System.Windows.Forms.Label();
            this.btnSelectDistanceFile = new System.Windows.Forms.Button();
            this.cmdSetDist1Abs = new System.Windows.Forms.Button();
            this.cmdSetDist1 = new System.Windows.Forms.Button();
            this.txtNewDist = new System.Windows.Forms.TextBox();
            this.lblDistance1ValueMUU = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblMultiUSBFirmwareVersion = new System.Windows.Forms.Label();
            this.lblMultiUSBDLLVersion = new System.Windows.Forms.Label();
            this.lblInclinationTValue = new System.Windows.Forms.Label();
            this.lblInclinationLValue = new System.Windows.Forms.Label();
            this.lblDistance2Value = new System.Windows.Forms.Label();
            this.lblDistance1Value = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.grpBRARANOFunctions = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmdBRARANOCharset6 = new System.Windows.Forms.Button();
            this.cmdBRARANOCharset5 = new System.Windows.Forms.Button();
            this.cmdBRARANOCharset4 = new System.Windows.Forms.Button();
            this.cmdBRARANOCharset3 = new System.Windows.Forms.Button();
            this.cmdBRARANOCharset2 = new System.Windows.Forms.Button();
            this.cmdBOB4SetFont = new System.Windows.Forms.Button();
            this.cboFont = new System.Windows.Forms.ComboBox();
            this.cmdBRARANOCharset = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.txtBRARANOText = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtOSDY = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtOSDX = new System.Windows.Forms.TextBox();
            this.cmdDiscardChanges = new System.Windows.Forms.Button();
            this.cboScreenAttrib = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdOverlayToggle = new System.Windows.Forms.Button();
            this.cmdBOB4FillScreen = new System.Windows.Forms.Button();
            this.cmdBOB4SendText = new System.Windows.Forms.Button();
            this.cmdBOB4CLS = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cboComPorts = new System.Windows.Forms.ComboBox();
            this.chkUseMultiUSB = new System.Windows.Forms.CheckBox();
            this.cmdBOB4Connect = new System.Windows.Forms.Button();
            this.cmdBOB4Close = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblMUUBOBPath = new System.Windows.Forms.Label();
            this.chkUTF8Coding = new System.Windows.Forms.CheckBox();
            this.cmdBOB4ConnectSearchPort = new System.Windows.Forms.Button();
            this.picBRARANOConnected = new System.Windows.Forms.PictureBox();
            this.imageListLEDS = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.chkOldFirmwareID = new System.Windows.Forms.CheckBox();
            this.picLiveVideo = new System.Windows.Forms.PictureBox();
            this.grpCommunication = new System.Windows.Forms.GroupBox();
            this.btnCloseForm = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grpBOB4Objects.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updnDistDecimalPlaces)).BeginInit();
            this.pnlMoveObject.SuspendLayout();
            this.grpMultiUSB.SuspendLayout();
            this.grpBRARANOFunctions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBRARANOConnected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLiveVideo)).BeginInit();
            this.grpCommunication.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBOB4Objects
            // 
            this.grpBOB4Objects.Controls.Add(this.cmdBOB4CLSObjects);
            this.grpBOB4Objects.Controls.Add(this.btnMoveObjectDown);
            this.grpBOB4Objects.Controls.Add(this.btnMoveObjectUp);
            this.grpBOB4Objects.Controls.Add(this.btnMoveObjectRight);
            this.grpBOB4Objects.Controls.Add(this.btnMoveObjectLeft);
            this.grpBOB4Objects.Controls.Add(this.lblMaxXPos);
            this.grpBOB4Objects.Controls.Add(this.label16);
            this.grpBOB4Objects.Controls.Add(this.updnDistDecimalPlaces);
            this.grpBOB4Objects.Controls.Add(this.cmdToggleTimeFormat);
            this.grpBOB4Objects.Controls.Add(this.lblCoord);
            this.grpBOB4Objects.Controls.Add(this.cmdRestoreVisibleObjects);
            this.grpBOB4Objects.Controls.Add(this.cmdHideVisibleObjects);
            this.grpBOB4Objects.Controls.Add(this.pnlMoveObject);
            this.grpBOB4Objects.Controls.Add(this.cboBOBObjAttrib);
            this.grpBOB4Objects.Controls.Add(this.label5);
            this.grpBOB4Objects.Controls.Add(this.label4);
            this.grpBOB4Objects.Controls.Add(this.label3);
            this.grpBOB4Objects.Controls.Add(this.txtBOBObjPostText);
            this.grpBOB4Objects.Controls.Add(this.txtBOBObjPreText);
            this.grpBOB4Objects.Controls.Add(this.chkBOBObjVisible);
            this.grpBOB4Objects.Controls.Add(this.radBOBObjPhotoNo);
            this.grpBOB4Objects.Controls.Add(this.radBOBObjVCRTime);
            this.grpBOB4Objects.Controls.Add(this.radBOBObjSpeed);
            this.grpBOB4Objects.Controls.Add(this.radBOBObjTime);
            this.grpBOB4Objects.Controls.Add(this.radBOBObjDate);
            this.grpBOB4Objects.Controls.Add(this.radBOBObjIncT);
            this.grpBOB4Objects.Controls.Add(this.radBOBObjIncL);
            this.grpBOB4Objects.Controls.Add(this.radBOBObjDist2);
            this.grpBOB4Objects.Controls.Add(this.radBOBObjDist1);
            this.grpBOB4Objects.Location = new System.Drawing.Point(4, 4);
            this.grpBOB4Objects.Margin = new System.Windows.Forms.Padding(4);
            this.grpBOB4Objects.Name = "grpBOB4Objects";
            this.grpBOB4Objects.Padding = new System.Windows.Forms.Padding(4);
            this.grpBOB4Objects.Size = new System.Drawing.Size(516, 617);
            this.grpBOB4Objects.TabIndex = 2;
            this.grpBOB4Objects.TabStop = false;
            // 
            // cmdBOB4CLSObjects
            // 
            this.cmdBOB4CLSObjects.Location = new System.Drawing.Point(74, 551);
            this.cmdBOB4CLSObjects.Margin = new System.Windows.Forms.Padding(4);
            this.cmdBOB4CLSObjects.Name = "cmdBOB4CLSObjects";
            this.cmdBOB4CLSObjects.Size = new System.Drawing.Size(60, 60);
            this.cmdBOB4CLSObjects.TabIndex = 26;
            this.cmdBOB4CLSObjects.Text = "CLS";
            this.cmdBOB4CLSObjects.UseVisualStyleBackColor = true;
            this.cmdBOB4CLSObjects.Click += new System.EventHandler(this.cmdBOB4CLSObjects_Click);
            // 
            // btnMoveObjectDown
            // 
            this.btnMoveObjectDown.Location = new System.Drawing.Point(216, 551);
            this.btnMoveObjectDown.Margin = new System.Windows.Forms.Padding(4);
            this.btnMoveObjectDown.Name = "btnMoveObjectDown";
            this.btnMoveObjectDown.Size = new System.Drawing.Size(60, 60);
            this.btnMoveObjectDown.TabIndex = 25;
            this.btnMoveObjectDown.Text = "˅";
            this.btnMoveObjectDown.UseVisualStyleBackColor = true;
            this.btnMoveObjectDown.Click += new System.EventHandler(this.btnMoveObjectDown_Click);
            // 
            // btnMoveObjectUp
            // 
            this.btnMoveObjectUp.Location = new System.Drawing.Point(216, 261);
            this.btnMoveObjectUp.Margin = new System.Windows.Forms.Padding(4);
            this.btnMoveObjectUp.Name = "btnMoveObjectUp";
            this.btnMoveObjectUp.Size = new System.Drawing.Size(60, 60);
            this.btnMoveObjectUp.TabIndex = 24;
            this.btnMoveObjectUp.Text = "˄";
            this.btnMoveObjectUp.UseVisualStyleBackColor = true;
            this.btnMoveObjectUp.Click += new System.EventHandler(this.btnMoveObjectUp_Click);
            // 
            // btnMoveObjectRight
            // 
            this.btnMoveObjectRight.Location = new System.Drawing.Point(427, 403);
            this.btnMoveObjectRight.Margin = new System.Windows.Forms.Padding(4);
            this.btnMoveObjectRight.Name = "btnMoveObjectRight";
            this.btnMoveObjectRight.Size = new System.Drawing.Size(60, 60);
            this.btnMoveObjectRight.TabIndex = 23;
            this.btnMoveObjectRight.Text = "˃";
            this.btnMoveObjectRight.UseVisualStyleBackColor = true;
            this.btnMoveObjectRight.Click += new System.EventHandler(this.btnMoveObjectRight_Click);
            // 
            // btnMoveObjectLeft
            // 
            this.btnMoveObjectLeft.Location = new System.Drawing.Point(6, 403);
            this.btnMoveObjectLeft.Margin = new System.Windows.Forms.Padding(4);
            this.btnMoveObjectLeft.Name = "btnMoveObjectLeft";
            this.btnMoveObjectLeft.Size = new System.Drawing.Size(60, 60);
            this.btnMoveObjectLeft.TabIndex = 22;
            this.btnMoveObjectLeft.Text = "<";
            this.btnMoveObjectLeft.UseVisualStyleBackColor = true;
            this.btnMoveObjectLeft.Click += new System.EventHandler(this.btnMoveObjectLeft_Click);
            // 
            // lblMaxXPos
            // 
            this.lblMaxXPos.AutoSize = true;
            this.lblMaxXPos.Location = new System.Drawing.Point(367, 283);
            this.lblMaxXPos.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMaxXPos.Name = "lblMaxXPos";
            this.lblMaxXPos.Size = new System.Drawing.Size(28, 16);
            this.lblMaxXPos.TabIndex = 21;
            this.lblMaxXPos.Text = "----";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(331, 219);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(115, 50);
            this.label16.TabIndex = 20;
            this.label16.Text = "Distance decimal places";
            // 
            // updnDistDecimalPlaces
            // 
            this.updnDistDecimalPlaces.Location = new System.Drawing.Point(454, 219);
            this.updnDistDecimalPlaces.Margin = new System.Windows.Forms.Padding(4);
            this.updnDistDecimalPlaces.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.updnDistDecimalPlaces.Name = "updnDistDecimalPlaces";
            this.updnDistDecimalPlaces.Size = new System.Drawing.Size(48, 22);
            this.updnDistDecimalPlaces.TabIndex = 16;
            this.updnDistDecimalPlaces.ValueChanged += new System.EventHandler(this.updnDistDecimalPlaces_ValueChanged);
            // 
            // cmdToggleTimeFormat
            // 
            this.cmdToggleTimeFormat.Location = new System.Drawing.Point(151, 102);
            this.cmdToggleTimeFormat.Margin = new System.Windows.Forms.Padding(4);
            this.cmdToggleTimeFormat.Name = "cmdToggleTimeFormat";
            this.cmdToggleTimeFormat.Size = new System.Drawing.Size(175, 48);
            this.cmdToggleTimeFormat.TabIndex = 18;
            this.cmdToggleTimeFormat.Text = "Toggle Time Format";
            this.cmdToggleTimeFormat.UseVisualStyleBackColor = true;
            this.cmdToggleTimeFormat.Click += new System.EventHandler(this.cmdToggleTimeFormat_Click);
            // 
            // lblCoord
            // 
            this.lblCoord.AutoSize = true;
            this.lblCoord.Location = new System.Drawing.Point(92, 283);
            this.lblCoord.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCoord.Name = "lblCoord";
            this.lblCoord.Size = new System.Drawing.Size(28, 16);
            this.lblCoord.TabIndex = 19;
            this.lblCoord.Text = "----";
            // 
            // cmdRestoreVisibleObjects
            // 
            this.cmdRestoreVisibleObjects.Location = new System.Drawing.Point(334, 160);
            this.cmdRestoreVisibleObjects.Margin = new System.Windows.Forms.Padding(4);
            this.cmdRestoreVisibleObjects.Name = "cmdRestoreVisibleObjects";
            this.cmdRestoreVisibleObjects.Size = new System.Drawing.Size(168, 48);
            this.cmdRestoreVisibleObjects.TabIndex = 18;
            this.cmdRestoreVisibleObjects.Text = "Restore objects";
            this.cmdRestoreVisibleObjects.UseVisualStyleBackColor = true;
            this.cmdRestoreVisibleObjects.Click += new System.EventHandler(this.cmdRestoreVisibleObjects_Click);
            // 
            // cmdHideVisibleObjects
            // 
            this.cmdHideVisibleObjects.Location = new System.Drawing.Point(334, 102);
            this.cmdHideVisibleObjects.Margin = new System.Windows.Forms.Padding(4);
            this.cmdHideVisibleObjects.Name = "cmdHideVisibleObjects";
            this.cmdHideVisibleObjects.Size = new System.Drawing.Size(168, 48);
            this.cmdHideVisibleObjects.TabIndex = 17;
            this.cmdHideVisibleObjects.Text = "Hide objects";
            this.cmdHideVisibleObjects.UseVisualStyleBackColor = true;
            this.cmdHideVisibleObjects.Click += new System.EventHandler(this.cmdHideVisibleObjects_Click);
            // 
            // pnlMoveObject
            // 
            this.pnlMoveObject.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pnlMoveObject.Controls.Add(this.radMoveObject);
            this.pnlMoveObject.Location = new System.Drawing.Point(74, 324);
            this.pnlMoveObject.Margin = new System.Windows.Forms.Padding(4);
            this.pnlMoveObject.Name = "pnlMoveObject";
            this.pnlMoveObject.Size = new System.Drawing.Size(345, 219);
            this.pnlMoveObject.TabIndex = 16;
            this.pnlMoveObject.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlMoveObject_MouseDown);
            // 
            // radMoveObject
            // 
            this.radMoveObject.AutoSize = true;
            this.radMoveObject.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.radMoveObject.Checked = true;
            this.radMoveObject.Location = new System.Drawing.Point(14, 15);
            this.radMoveObject.Margin = new System.Windows.Forms.Padding(4);
            this.radMoveObject.Name = "radMoveObject";
            this.radMoveObject.Size = new System.Drawing.Size(14, 13);
            this.radMoveObject.TabIndex = 0;
            this.radMoveObject.TabStop = true;
            this.radMoveObject.UseVisualStyleBackColor = false;
            this.radMoveObject.CheckedChanged += new System.EventHandler(this.radMoveObject_CheckedChanged);
            this.radMoveObject.MouseDown += new System.Windows.Forms.MouseEventHandler(this.radMoveObject_MouseDown);
            this.radMoveObject.MouseMove += new System.Windows.Forms.MouseEventHandler(this.radMoveObject_MouseMove);
            this.radMoveObject.MouseUp += new System.Windows.Forms.MouseEventHandler(this.radMoveObject_MouseUp);
            // 
            // cboBOBObjAttrib
            // 
            this.cboBOBObjAttrib.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBOBObjAttrib.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBOBObjAttrib.FormattingEnabled = true;
            this.cboBOBObjAttrib.Items.AddRange(new object[] {
            "White",
            "Black",
            "White Black",
            "Black White",
            "White Halftone",
            "Black Halftone"});
            this.cboBOBObjAttrib.Location = new System.Drawing.Point(334, 57);
            this.cboBOBObjAttrib.Margin = new System.Windows.Forms.Padding(4);
            this.cboBOBObjAttrib.Name = "cboBOBObjAttrib";
            this.cboBOBObjAttrib.Size = new System.Drawing.Size(168, 37);
            this.cboBOBObjAttrib.TabIndex = 15;
            this.cboBOBObjAttrib.SelectedIndexChanged += new System.EventHandler(this.cboBOBObjAttrib_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(334, 37);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 16);
            this.label5.TabIndex = 14;
            this.label5.Text = "Attribute";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(151, 75);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 16);
            this.label4.TabIndex = 13;
            this.label4.Text = "Post-Text";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(151, 46);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 16);
            this.label3.TabIndex = 12;
            this.label3.Text = "Pre-Text";
            // 
            // txtBOBObjPostText
            // 
            this.txtBOBObjPostText.Location = new System.Drawing.Point(243, 72);
            this.txtBOBObjPostText.Margin = new System.Windows.Forms.Padding(4);
            this.txtBOBObjPostText.Name = "txtBOBObjPostText";
            this.txtBOBObjPostText.Size = new System.Drawing.Size(83, 22);
            this.txtBOBObjPostText.TabIndex = 11;
            this.txtBOBObjPostText.TextChanged += new System.EventHandler(this.txtBOBObjPostText_TextChanged);
            // 
            // txtBOBObjPreText
            // 
            this.txtBOBObjPreText.Location = new System.Drawing.Point(243, 46);
            this.txtBOBObjPreText.Margin = new System.Windows.Forms.Padding(4);
            this.txtBOBObjPreText.Name = "txtBOBObjPreText";
            this.txtBOBObjPreText.Size = new System.Drawing.Size(83, 22);
            this.txtBOBObjPreText.TabIndex = 10;
            this.txtBOBObjPreText.TextChanged += new System.EventHandler(this.txtBOBObjPreText_TextChanged);
            // 
            // chkBOBObjVisible
            // 
            this.chkBOBObjVisible.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBOBObjVisible.Location = new System.Drawing.Point(154, 11);
            this.chkBOBObjVisible.Margin = new System.Windows.Forms.Padding(4);
            this.chkBOBObjVisible.Name = "chkBOBObjVisible";
            this.chkBOBObjVisible.Size = new System.Drawing.Size(104, 30);
            this.chkBOBObjVisible.TabIndex = 9;
            this.chkBOBObjVisible.Text = "Visible";
            this.chkBOBObjVisible.UseVisualStyleBackColor = true;
            this.chkBOBObjVisible.Click += new System.EventHandler(this.chkBOBObjVisible_Click);
            // 
            // radBOBObjPhotoNo
            // 
            this.radBOBObjPhotoNo.Location = new System.Drawing.Point(8, 246);
            this.radBOBObjPhotoNo.Margin = new System.Windows.Forms.Padding(4);
            this.radBOBObjPhotoNo.Name = "radBOBObjPhotoNo";
            this.radBOBObjPhotoNo.Size = new System.Drawing.Size(135, 21);
            this.radBOBObjPhotoNo.TabIndex = 8;
            this.radBOBObjPhotoNo.TabStop = true;
            this.radBOBObjPhotoNo.Text = "Photo No.";
            this.radBOBObjPhotoNo.UseVisualStyleBackColor = true;
            this.radBOBObjPhotoNo.CheckedChanged += new System.EventHandler(this.radBOBObjects_CheckedChanged);
            // 
            // radBOBObjVCRTime
            // 
            this.radBOBObjVCRTime.Location = new System.Drawing.Point(8, 217);
            this.radBOBObjVCRTime.Margin = new System.Windows.Forms.Padding(4);
            this.radBOBObjVCRTime.Name = "radBOBObjVCRTime";
            this.radBOBObjVCRTime.Size = new System.Drawing.Size(135, 21);
            this.radBOBObjVCRTime.TabIndex = 7;
            this.radBOBObjVCRTime.TabStop = true;
            this.radBOBObjVCRTime.Text = "VCR/MPEG Time";
            this.radBOBObjVCRTime.UseVisualStyleBackColor = true;
            this.radBOBObjVCRTime.CheckedChanged += new System.EventHandler(this.radBOBObjects_CheckedChanged);
            // 
            // radBOBObjSpeed
            // 
            this.radBOBObjSpeed.Location = new System.Drawing.Point(8, 188);
            this.radBOBObjSpeed.Margin = new System.Windows.Forms.Padding(4);
            this.radBOBObjSpeed.Name = "radBOBObjSpeed";
            this.radBOBObjSpeed.Size = new System.Drawing.Size(135, 21);
            this.radBOBObjSpeed.TabIndex = 6;
            this.radBOBObjSpeed.TabStop = true;
            this.radBOBObjSpeed.Text = "Speed";
            this.radBOBObjSpeed.UseVisualStyleBackColor = true;
            this.radBOBObjSpeed.CheckedChanged += new System.EventHandler(this.radBOBObjects_CheckedChanged);
            // 
            // radBOBObjTime
            // 
            this.radBOBObjTime.Location = new System.Drawing.Point(8, 160);
            this.radBOBObjTime.Margin = new System.Windows.Forms.Padding(4);
            this.radBOBObjTime.Name = "radBOBObjTime";
            this.radBOBObjTime.Size = new System.Drawing.Size(135, 21);
            this.radBOBObjTime.TabIndex = 5;
            this.radBOBObjTime.TabStop = true;
            this.radBOBObjTime.Text = "Time";
            this.radBOBObjTime.UseVisualStyleBackColor = true;
            this.radBOBObjTime.CheckedChanged += new System.EventHandler(this.radBOBObjects_CheckedChanged);
            // 
            // radBOBObjDate
            // 
            this.radBOBObjDate.Location = new System.Drawing.Point(8, 131);
            this.radBOBObjDate.Margin = new System.Windows.Forms.Padding(4);
            this.radBOBObjDate.Name = "radBOBObjDate";
            this.radBOBObjDate.Size = new System.Drawing.Size(135, 21);
            this.radBOBObjDate.TabIndex = 4;
            this.radBOBObjDate.TabStop = true;
            this.radBOBObjDate.Text = "Date";
            this.radBOBObjDate.UseVisualStyleBackColor = true;
            this.radBOBObjDate.CheckedChanged += new System.EventHandler(this.radBOBObjects_CheckedChanged);
            // 
            // radBOBObjIncT
            // 
            this.radBOBObjIncT.Location = new System.Drawing.Point(8, 102);
            this.radBOBObjIncT.Margin = new System.Windows.Forms.Padding(4);
            this.radBOBObjIncT.Name = "radBOBObjIncT";
            this.radBOBObjIncT.Size = new System.Drawing.Size(135, 21);
            this.radBOBObjIncT.TabIndex = 3;
            this.radBOBObjIncT.TabStop = true;
            this.radBOBObjIncT.Text = "Inclination (T)";
            this.radBOBObjIncT.UseVisualStyleBackColor = true;
            this.radBOBObjIncT.CheckedChanged += new System.EventHandler(this.radBOBObjects_CheckedChanged);
            // 
            // radBOBObjIncL
            // 
            this.radBOBObjIncL.Location = new System.Drawing.Point(8, 73);
            this.radBOBObjIncL.Margin = new System.Windows.Forms.Padding(4);
            this.radBOBObjIncL.Name = "radBOBObjIncL";
            this.radBOBObjIncL.Size = new System.Drawing.Size(135, 21);
            this.radBOBObjIncL.TabIndex = 2;
            this.radBOBObjIncL.TabStop = true;
            this.radBOBObjIncL.Text = "Inclination (L)";
            this.radBOBObjIncL.UseVisualStyleBackColor = true;
            this.radBOBObjIncL.CheckedChanged += new System.EventHandler(this.radBOBObjects_CheckedChanged);
            // 
            // radBOBObjDist2
            // 
            this.radBOBObjDist2.Location = new System.Drawing.Point(8, 44);
            this.radBOBObjDist2.Margin = new System.Windows.Forms.Padding(4);
            this.radBOBObjDist2.Name = "radBOBObjDist2";
            this.radBOBObjDist2.Size = new System.Drawing.Size(114, 21);
            this.radBOBObjDist2.TabIndex = 1;
            this.radBOBObjDist2.TabStop = true;
            this.radBOBObjDist2.Text = "Distance 2";
            this.radBOBObjDist2.UseVisualStyleBackColor = true;
            this.radBOBObjDist2.CheckedChanged += new System.EventHandler(this.radBOBObjects_CheckedChanged);
            // 
            // radBOBObjDist1
            // 
            this.radBOBObjDist1.Location = new System.Drawing.Point(8, 14);
            this.radBOBObjDist1.Margin = new System.Windows.Forms.Padding(4);
            this.radBOBObjDist1.Name = "radBOBObjDist1";
            this.radBOBObjDist1.Size = new System.Drawing.Size(152, 22);
            this.radBOBObjDist1.TabIndex = 0;
            this.radBOBObjDist1.TabStop = true;
            this.radBOBObjDist1.Text = "Distance 1";
            this.radBOBObjDist1.UseVisualStyleBackColor = true;
            this.radBOBObjDist1.CheckedChanged += new System.EventHandler(this.radBOBObjects_CheckedChanged);
            // 
            // grpMultiUSB
            // 
            this.grpMultiUSB.Controls.Add(this.lblDist1TableName);
            this.grpMultiUSB.Controls.Add(this.btnSelectDistanceFile);
            this.grpMultiUSB.Controls.Add(this.cmdSetDist1Abs);
            this.grpMultiUSB.Controls.Add(this.cmdSetDist1);
            this.grpMultiUSB.Controls.Add(this.txtNewDist);
            this.grpMultiUSB.Controls.Add(this.lblDistance1ValueMUU);
            this.grpMultiUSB.Controls.Add(this.label11);
            this.grpMultiUSB.Controls.Add(this.label10);
            this.grpMultiUSB.Controls.Add(this.lblMultiUSBFirmwareVersion);
            this.grpMultiUSB.Controls.Add(this.lblMultiUSBDLLVersion);
            this.grpMultiUSB.Controls.Add(this.lblInclinationTValue);
            this.grpMultiUSB.Controls.Add(this.lblInclinationLValue);
            this.grpMultiUSB.Controls.Add(this.lblDistance2Value);
            this.grpMultiUSB.Controls.Add(this.lblDistance1Value);
            this.grpMultiUSB.Controls.Add(this.label9);
            this.grpMultiUSB.Controls.Add(this.label8);
            this.grpMultiUSB.Controls.Add(this.label7);
            this.grpMultiUSB.Controls.Add(this.label6);
            this.grpMultiUSB.Location = new System.Drawing.Point(4, 4);
            this.grpMultiUSB.Margin = new System.Windows.Forms.Padding(4);
            this.grpMultiUSB.Name = "grpMultiUSB";
            this.grpMultiUSB.Padding = new System.Windows.Forms.Padding(4);
            this.grpMultiUSB.Size = new System.Drawing.Size(516, 275);
            this.grpMultiUSB.TabIndex = 1;
            this.grpMultiUSB.TabStop = false;
            // 
            // lblDist1TableName
            // 
            this.lblDist1TableName.Location = new System.Drawing.Point(266, 210);
            this.lblDist1TableName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDist1TableName.Name = "lblDist1TableName";
            this.lblDist1TableName.Size = new System.Drawing.Size(144, 16);
            this.lblDist1TableName.TabIndex = 21;
            this.lblDist1TableName.Text = "----";
            // 
            // btnSelectDistanceFile
            // 
            this.btnSelectDistanceFile.Location = new System.Drawing.Point(269, 131);
            this.btnSelectDistanceFile.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelectDistanceFile.Name = "btnSelectDistanceFile";
            this.btnSelectDistanceFile.Size = new System.Drawing.Size(171, 60);
            this.btnSelectDistanceFile.TabIndex = 20;
            this.btnSelectDistanceFile.Text = "Select Distance File";
            this.btnSelectDistanceFile.UseVisualStyleBackColor = true;
            this.btnSelectDistanceFile.Click += new System.EventHandler(this.btnSelectDistanceFile_Click);
            // 
            // cmdSetDist1Abs
            // 
            this.cmdSetDist1Abs.Location = new System.Drawing.Point(201, 131);
            this.cmdSetDist1Abs.Margin = new System.Windows.Forms.Padding(4);
            this.cmdSetDist1Abs.Name = "cmdSetDist1Abs";
            this.cmdSetDist1Abs.Size = new System.Drawing.Size(60, 60);
            this.cmdSetDist1Abs.TabIndex = 19;
            this.cmdSetDist1Abs.Text = "Set Dist1 abs";
            this.cmdSetDist1Abs.UseVisualStyleBackColor = true;
            this.cmdSetDist1Abs.Click += new System.EventHandler(this.cmdSetDist1Abs_Click);
            // 
            // cmdSetDist1
            // 
            this.cmdSetDist1.Location = new System.Drawing.Point(133, 131);
            this.cmdSetDist1.Margin = new System.Windows.Forms.Padding(4);
            this.cmdSetDist1.Name = "cmdSetDist1";
            this.cmdSetDist1.Size = new System.Drawing.Size(60, 60);
            this.cmdSetDist1.TabIndex = 18;
            this.cmdSetDist1.Text = "Set Dist1";
            this.cmdSetDist1.UseVisualStyleBackColor = true;
            this.cmdSetDist1.Click += new System.EventHandler(this.cmdSetDist1_Click);
            // 
            // txtNewDist
            // 
            this.txtNewDist.Location = new System.Drawing.Point(11, 131);
            this.txtNewDist.Margin = new System.Windows.Forms.Padding(4);
            this.txtNewDist.Name = "txtNewDist";
            this.txtNewDist.Size = new System.Drawing.Size(97, 22);
            this.txtNewDist.TabIndex = 13;
            this.txtNewDist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDistance1ValueMUU
            // 
            this.lblDistance1ValueMUU.Location = new System.Drawing.Point(215, 19);
            this.lblDistance1ValueMUU.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDistance1ValueMUU.Name = "lblDistance1ValueMUU";
            this.lblDistance1ValueMUU.Size = new System.Drawing.Size(75, 16);
            this.lblDistance1ValueMUU.TabIndex = 12;
            this.lblDistance1ValueMUU.Text = "----";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 239);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(129, 16);
            this.label11.TabIndex = 11;
            this.label11.Text = "Firmware-Version";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 210);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(152, 16);
            this.label10.TabIndex = 10;
            this.label10.Text = "MultiUSB Dll-Version";
            // 
            // lblMultiUSBFirmwareVersion
            // 
            this.lblMultiUSBFirmwareVersion.AutoSize = true;
            this.lblMultiUSBFirmwareVersion.Location = new System.Drawing.Point(198, 239);
            this.lblMultiUSBFirmwareVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMultiUSBFirmwareVersion.Name = "lblMultiUSBFirmwareVersion";
            this.lblMultiUSBFirmwareVersion.Size = new System.Drawing.Size(40, 16);
            this.lblMultiUSBFirmwareVersion.TabIndex = 9;
            this.lblMultiUSBFirmwareVersion.Text = "????";
            // 
            // lblMultiUSBDLLVersion
            // 
            this.lblMultiUSBDLLVersion.AutoSize = true;
            this.lblMultiUSBDLLVersion.Location = new System.Drawing.Point(198, 210);
            this.lblMultiUSBDLLVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMultiUSBDLLVersion.Name = "lblMultiUSBDLLVersion";
            this.lblMultiUSBDLLVersion.Size = new System.Drawing.Size(40, 16);
            this.lblMultiUSBDLLVersion.TabIndex = 8;
            this.lblMultiUSBDLLVersion.Text = "????";
            // 
            // lblInclinationTValue
            // 
            this.lblInclinationTValue.Location = new System.Drawing.Point(133, 102);
            this.lblInclinationTValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInclinationTValue.Name = "lblInclinationTValue";
            this.lblInclinationTValue.Size = new System.Drawing.Size(128, 16);
            this.lblInclinationTValue.TabIndex = 7;
            this.lblInclinationTValue.Text = "----";
            // 
            // lblInclinationLValue
            // 
            this.lblInclinationLValue.Location = new System.Drawing.Point(133, 73);
            this.lblInclinationLValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInclinationLValue.Name = "lblInclinationLValue";
            this.lblInclinationLValue.Size = new System.Drawing.Size(128, 16);
            this.lblInclinationLValue.TabIndex = 6;
            this.lblInclinationLValue.Text = "----";
            // 
            // lblDistance2Value
            // 
            this.lblDistance2Value.Location = new System.Drawing.Point(132, 44);
            this.lblDistance2Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDistance2Value.Name = "lblDistance2Value";
            this.lblDistance2Value.Size = new System.Drawing.Size(75, 16);
            this.lblDistance2Value.TabIndex = 5;
            this.lblDistance2Value.Text = "----";
            // 
            // lblDistance1Value
            // 
            this.lblDistance1Value.Location = new System.Drawing.Point(132, 19);
            this.lblDistance1Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDistance1Value.Name = "lblDistance1Value";
            this.lblDistance1Value.Size = new System.Drawing.Size(75, 16);
            this.lblDistance1Value.TabIndex = 4;
            this.lblDistance1Value.Text = "----";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 102);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(102, 16);
            this.label9.TabIndex = 3;
            this.label9.Text = "Inclination (T)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 73);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 2;
            this.label8.Text = "Inclination (L)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 44);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 16);
            this.label7.TabIndex = 1;
            this.label7.Text = "Distance 2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 14);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "Distance 1";
            // 
            // grpBRARANOFunctions
            // 
            this.grpBRARANOFunctions.Controls.Add(this.label15);
            this.grpBRARANOFunctions.Controls.Add(this.cmdBRARANOCharset6);
            this.grpBRARANOFunctions.Controls.Add(this.cmdBRARANOCharset5);
            this.grpBRARANOFunctions.Controls.Add(this.cmdBRARANOCharset4);
            this.grpBRARANOFunctions.Controls.Add(this.cmdBRARANOCharset3);
            this.grpBRARANOFunctions.Controls.Add(this.cmdBRARANOCharset2);
            this.grpBRARANOFunctions.Controls.Add(this.cmdBOB4SetFont);
            this.grpBRARANOFunctions.Controls.Add(this.cboFont);
            this.grpBRARANOFunctions.Controls.Add(this.cmdBRARANOCharset);
            this.grpBRARANOFunctions.Controls.Add(this.label14);
            this.grpBRARANOFunctions.Controls.Add(this.txtBRARANOText);
            this.grpBRARANOFunctions.Controls.Add(this.label13);
            this.grpBRARANOFunctions.Controls.Add(this.txtOSDY);
            this.grpBRARANOFunctions.Controls.Add(this.label12);
            this.grpBRARANOFunctions.Controls.Add(this.txtOSDX);
            this.grpBRARANOFunctions.Controls.Add(this.cmdDiscardChanges);
            this.grpBRARANOFunctions.Controls.Add(this.cboScreenAttrib);
            this.grpBRARANOFunctions.Controls.Add(this.label2);
            this.grpBRARANOFunctions.Controls.Add(this.cmdOverlayToggle);
            this.grpBRARANOFunctions.Controls.Add(this.cmdBOB4FillScreen);
            this.grpBRARANOFunctions.Controls.Add(this.cmdBOB4SendText);
            this.grpBRARANOFunctions.Controls.Add(this.cmdBOB4CLS);
            this.grpBRARANOFunctions.Location = new System.Drawing.Point(4, 4);
            this.grpBRARANOFunctions.Margin = new System.Windows.Forms.Padding(4);
            this.grpBRARANOFunctions.Name = "grpBRARANOFunctions";
            this.grpBRARANOFunctions.Padding = new System.Windows.Forms.Padding(4);
            this.grpBRARANOFunctions.Size = new System.Drawing.Size(516, 321);
            this.grpBRARANOFunctions.TabIndex = 0;
            this.grpBRARANOFunctions.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(277, 120);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 16);
            this.label15.TabIndex = 23;
            this.label15.Text = "Font";
            // 
            // cmdBRARANOCharset6
            // 
            this.cmdBRARANOCharset6.Location = new System.Drawing.Point(348, 191);
            this.cmdBRARANOCharset6.Margin = new System.Windows.Forms.Padding(4);
            this.cmdBRARANOCharset6.Name = "cmdBRARANOCharset6";
            this.cmdBRARANOCharset6.Size = new System.Drawing.Size(60, 60);
            this.cmdBRARANOCharset6.TabIndex = 22;
            this.cmdBRARANOCharset6.Text = "Char Set 6";
            this.cmdBRARANOCharset6.UseVisualStyleBackColor = true;
            this.cmdBRARANOCharset6.Click += new System.EventHandler(this.cmdBRARANOCharset6_Click);
            // 
            // cmdBRARANOCharset5
            // 
            this.cmdBRARANOCharset5.Location = new System.Drawing.Point(280, 191);
            this.cmdBRARANOCharset5.Margin = new System.Windows.Forms.Padding(4);
            this.cmdBRARANOCharset5.Name = "cmdBRARANOCharset5";
            this.cmdBRARANOCharset5.Size = new System.Drawing.Size(60, 60);
            this.cmdBRARANOCharset5.TabIndex = 21;
            this.cmdBRARANOCharset5.Text = "Char Set 5";
            this.cmdBRARANOCharset5.UseVisualStyleBackColor = true;
            this.cmdBRARANOCharset5.Click += new System.EventHandler(this.cmdBRARANOCharset5_Click);
            // 
            // cmdBRARANOCharset4
            // 
            this.cmdBRARANOCharset4.Location = new System.Drawing.Point(212, 191);
            this.cmdBRARANOCharset4.Margin = new System.Windows.Forms.Padding(4);
            this.cmdBRARANOCharset4.Name = "cmdBRARANOCharset4";
            this.cmdBRARANOCharset4.Size = new System.Drawing.Size(60, 60);
            this.cmdBRARANOCharset4.TabIndex = 20;
            this.cmdBRARANOCharset4.Text = "Char Set 4";
            this.cmdBRARANOCharset4.UseVisualStyleBackColor = true;
            this.cmdBRARANOCharset4.Click += new System.EventHandler(this.cmdBRARANOCharset4_Click);
            // 
            // cmdBRARANOCharset3
            // 
            this.cmdBRARANOCharset3.Location = new System.Drawing.Point(144, 190);
            this.cmdBRARANOCharset3.Margin = new System.Windows.Forms.Padding(4);
            this.cmdBRARANOCharset3.Name = "cmdBRARANOCharset3";
            this.cmdBRARANOCharset3.Size = new System.Drawing.Size(60, 60);
            this.cmdBRARANOCharset3.TabIndex = 19;
            this.cmdBRARANOCharset3.Text = "Char Set 3";
            this.cmdBRARANOCharset3.UseVisualStyleBackColor = true;
            this.cmdBRARANOCharset3.Click += new System.EventHandler(this.cmdBRARANOCharset3_Click);
            // 
            // cmdBRARANOCharset2
            // 
            this.cmdBRARANOCharset2.Location = new System.Drawing.Point(76, 191);
            this.cmdBRARANOCharset2.Margin = new System.Windows.Forms.Padding(4);
            this.cmdBRARANOCharset2.Name = "cmdBRARANOCharset2";
            this.cmdBRARANOCharset2.Size = new System.Drawing.Size(60, 60);
            this.cmdBRARANOCharset2.TabIndex = 18;
            this.cmdBRARANOCharset2.Text = "Char Set 2";
            this.cmdBRARANOCharset2.UseVisualStyleBackColor = true;
            this.cmdBRARANOCharset2.Click += new System.EventHandler(this.cmdBRARANOCharset2_Click);
            // 
            // cmdBOB4SetFont
            // 
            this.cmdBOB4SetFont.Location = new System.Drawing.Point(416, 121);
            this.cmdBOB4SetFont.Margin = new System.Windows.Forms.Padding(4);
            this.cmdBOB4SetFont.Name = "cmdBOB4SetFont";
            this.cmdBOB4SetFont.Size = new System.Drawing.Size(60, 60);
            this.cmdBOB4SetFont.TabIndex = 17;
            this.cmdBOB4SetFont.Text = "Set Font";
            this.cmdBOB4SetFont.UseVisualStyleBackColor = true;
            this.cmdBOB4SetFont.Click += new System.EventHandler(this.cmdBOB4SetFont_Click);
            // 
            // cboFont
            // 
            this.cboFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFont.FormattingEnabled = true;
            this.cboFont.Items.AddRange(new object[] {
            "Font 0 (default)",
            "Font 1",
            "Font 2",
            "Font 3",
            "Font 4",
            "Font 5",
            "Font 6",
            "Font 7",
            "WinCan Font"});
            this.cboFont.Location = new System.Drawing.Point(280, 144);
            this.cboFont.Margin = new System.Windows.Forms.Padding(4);
            this.cboFont.Name = "cboFont";
            this.cboFont.Size = new System.Drawing.Size(128, 37);
            this.cboFont.TabIndex = 16;
            // 
            // cmdBRARANOCharset
            // 
            this.cmdBRARANOCharset.Location = new System.Drawing.Point(8, 190);
            this.cmdBRARANOCharset.Margin = new System.Windows.Forms.Padding(4);
            this.cmdBRARANOCharset.Name = "cmdBRARANOCharset";
            this.cmdBRARANOCharset.Size = new System.Drawing.Size(60, 60);
            this.cmdBRARANOCharset.TabIndex = 13;
            this.cmdBRARANOCharset.Text = "Char Set 1";
            this.cmdBRARANOCharset.UseVisualStyleBackColor = true;
            this.cmdBRARANOCharset.Click += new System.EventHandler(this.cmdBRARANOCharset_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(97, 101);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 16);
            this.label14.TabIndex = 12;
            this.label14.Text = "Text";
            // 
            // txtBRARANOText
            // 
            this.txtBRARANOText.Location = new System.Drawing.Point(100, 121);
            this.txtBRARANOText.Margin = new System.Windows.Forms.Padding(4);
            this.txtBRARANOText.Name = "txtBRARANOText";
            this.txtBRARANOText.Size = new System.Drawing.Size(104, 22);
            this.txtBRARANOText.TabIndex = 11;
            this.txtBRARANOText.Text = "äöüÄÖÜß";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(52, 101);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(18, 16);
            this.label13.TabIndex = 10;
            this.label13.Text = "Y";
            // 
            // txtOSDY
            // 
            this.txtOSDY.Location = new System.Drawing.Point(55, 121);
            this.txtOSDY.Margin = new System.Windows.Forms.Padding(4);
            this.txtOSDY.Name = "txtOSDY";
            this.txtOSDY.Size = new System.Drawing.Size(37, 22);
            this.txtOSDY.TabIndex = 9;
            this.txtOSDY.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 101);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 16);
            this.label12.TabIndex = 8;
            this.label12.Text = "X";
            // 
            // txtOSDX
            // 
            this.txtOSDX.Location = new System.Drawing.Point(8, 121);
            this.txtOSDX.Margin = new System.Windows.Forms.Padding(4);
            this.txtOSDX.Name = "txtOSDX";
            this.txtOSDX.Size = new System.Drawing.Size(37, 22);
            this.txtOSDX.TabIndex = 7;
            this.txtOSDX.Text = "0";
            // 
            // cmdDiscardChanges
            // 
            this.cmdDiscardChanges.Location = new System.Drawing.Point(8, 259);
            this.cmdDiscardChanges.Margin = new System.Windows.Forms.Padding(4);
            this.cmdDiscardChanges.Name = "cmdDiscardChanges";
            this.cmdDiscardChanges.Size = new System.Drawing.Size(196, 48);
            this.cmdDiscardChanges.TabIndex = 6;
            this.cmdDiscardChanges.Text = "Discard Changes";
            this.cmdDiscardChanges.UseVisualStyleBackColor = true;
            this.cmdDiscardChanges.Click += new System.EventHandler(this.cmdDiscardChanges_Click);
            // 
            // cboScreenAttrib
            // 
            this.cboScreenAttrib.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboScreenAttrib.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboScreenAttrib.FormattingEnabled = true;
            this.cboScreenAttrib.Items.AddRange(new object[] {
            "White",
            "Black",
            "White Black",
            "Black White",
            "White Halftone",
            "Black Halftone"});
            this.cboScreenAttrib.Location = new System.Drawing.Point(212, 37);
            this.cboScreenAttrib.Margin = new System.Windows.Forms.Padding(4);
            this.cboScreenAttrib.Name = "cboScreenAttrib";
            this.cboScreenAttrib.Size = new System.Drawing.Size(196, 37);
            this.cboScreenAttrib.TabIndex = 5;
            this.cboScreenAttrib.SelectedIndexChanged += new System.EventHandler(this.cboScreenAttrib_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(212, 16);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "Attribute";
            // 
            // cmdOverlayToggle
            // 
            this.cmdOverlayToggle.Location = new System.Drawing.Point(144, 14);
            this.cmdOverlayToggle.Margin = new System.Windows.Forms.Padding(4);
            this.cmdOverlayToggle.Name = "cmdOverlayToggle";
            this.cmdOverlayToggle.Size = new System.Drawing.Size(60, 60);
            this.cmdOverlayToggle.TabIndex = 3;
            this.cmdOverlayToggle.Text = "Ovl. on/off";
            this.cmdOverlayToggle.UseVisualStyleBackColor = true;
            this.cmdOverlayToggle.Click += new System.EventHandler(this.cmdOverlayToggle_Click);
            // 
            // cmdBOB4FillScreen
            // 
            this.cmdBOB4FillScreen.Location = new System.Drawing.Point(75, 14);
            this.cmdBOB4FillScreen.Margin = new System.Windows.Forms.Padding(4);
            this.cmdBOB4FillScreen.Name = "cmdBOB4FillScreen";
            this.cmdBOB4FillScreen.Size = new System.Drawing.Size(60, 60);
            this.cmdBOB4FillScreen.TabIndex = 2;
            this.cmdBOB4FillScreen.Text = "Fill Scr.";
            this.cmdBOB4FillScreen.UseVisualStyleBackColor = true;
            this.cmdBOB4FillScreen.Click += new System.EventHandler(this.cmdBOB4FillScreen_Click);
            // 
            // cmdBOB4SendText
            // 
            this.cmdBOB4SendText.Location = new System.Drawing.Point(212, 121);
            this.cmdBOB4SendText.Margin = new System.Windows.Forms.Padding(4);
            this.cmdBOB4SendText.Name = "cmdBOB4SendText";
            this.cmdBOB4SendText.Size = new System.Drawing.Size(60, 60);
            this.cmdBOB4SendText.TabIndex = 1;
            this.cmdBOB4SendText.Text = "Send Text";
            this.cmdBOB4SendText.UseVisualStyleBackColor = true;
            this.cmdBOB4SendText.Click += new System.EventHandler(this.cmdBOB4SendText_Click);
            // 
            // cmdBOB4CLS
            // 
            this.cmdBOB4CLS.Location = new System.Drawing.Point(8, 14);
            this.cmdBOB4CLS.Margin = new System.Windows.Forms.Padding(4);
            this.cmdBOB4CLS.Name = "cmdBOB4CLS";
            this.cmdBOB4CLS.Size = new System.Drawing.Size(60, 60);
            this.cmdBOB4CLS.TabIndex = 0;
            this.cmdBOB4CLS.Text = "CLS";
            this.cmdBOB4CLS.UseVisualStyleBackColor = true;
            this.cmdBOB4CLS.Click += new System.EventHandler(this.cmdBOB4CLS_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 69);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "COM-Port:";
            // 
            // cboComPorts
            // 
            this.cboComPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboComPorts.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboComPorts.FormattingEnabled = true;
            this.cboComPorts.Location = new System.Drawing.Point(144, 66);
            this.cboComPorts.Margin = new System.Windows.Forms.Padding(4);
            this.cboComPorts.Name = "cboComPorts";
            this.cboComPorts.Size = new System.Drawing.Size(128, 37);
            this.cboComPorts.TabIndex = 2;
            // 
            // chkUseMultiUSB
            // 
            this.chkUseMultiUSB.AutoSize = true;
            this.chkUseMultiUSB.Checked = true;
            this.chkUseMultiUSB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseMultiUSB.Location = new System.Drawing.Point(8, 20);
            this.chkUseMultiUSB.Margin = new System.Windows.Forms.Padding(4);
            this.chkUseMultiUSB.Name = "chkUseMultiUSB";
            this.chkUseMultiUSB.Size = new System.Drawing.Size(116, 20);
            this.chkUseMultiUSB.TabIndex = 3;
            this.chkUseMultiUSB.Text = "Use Data I/O";
            this.chkUseMultiUSB.UseVisualStyleBackColor = true;
            // 
            // cmdBOB4Connect
            // 
            this.cmdBOB4Connect.Location = new System.Drawing.Point(8, 109);
            this.cmdBOB4Connect.Margin = new System.Windows.Forms.Padding(4);
            this.cmdBOB4Connect.Name = "cmdBOB4Connect";
            this.cmdBOB4Connect.Size = new System.Drawing.Size(127, 48);
            this.cmdBOB4Connect.TabIndex = 4;
            this.cmdBOB4Connect.Text = "Connect";
            this.cmdBOB4Connect.UseVisualStyleBackColor = true;
            this.cmdBOB4Connect.Click += new System.EventHandler(this.cmdBOB4Connect_Click);
            // 
            // cmdBOB4Close
            // 
            this.cmdBOB4Close.Location = new System.Drawing.Point(144, 109);
            this.cmdBOB4Close.Margin = new System.Windows.Forms.Padding(4);
            this.cmdBOB4Close.Name = "cmdBOB4Close";
            this.cmdBOB4Close.Size = new System.Drawing.Size(128, 48);
            this.cmdBOB4Close.TabIndex = 5;
            this.cmdBOB4Close.Text = "Disconnect";
            this.cmdBOB4Close.UseVisualStyleBackColor = true;
            this.cmdBOB4Close.Click += new System.EventHandler(this.cmdBOB4Close_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblMUUBOBPath
            // 
            this.lblMUUBOBPath.Location = new System.Drawing.Point(11, 587);
            this.lblMUUBOBPath.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMUUBOBPath.Name = "lblMUUBOBPath";
            this.lblMUUBOBPath.Size = new System.Drawing.Size(509, 38);
            this.lblMUUBOBPath.TabIndex = 7;
            this.lblMUUBOBPath.Text = "----";
            // 
            // chkUTF8Coding
            // 
            this.chkUTF8Coding.Location = new System.Drawing.Point(348, 4);
            this.chkUTF8Coding.Margin = new System.Windows.Forms.Padding(4);
            this.chkUTF8Coding.Name = "chkUTF8Coding";
            this.chkUTF8Coding.Size = new System.Drawing.Size(100, 53);
            this.chkUTF8Coding.TabIndex = 8;
            this.chkUTF8Coding.Text = "Use UTF8 coding";
            this.chkUTF8Coding.UseVisualStyleBackColor = true;
            this.chkUTF8Coding.Visible = false;
            this.chkUTF8Coding.CheckedChanged += new System.EventHandler(this.chkUTF8Coding_CheckedChanged);
            // 
            // cmdBOB4ConnectSearchPort
            // 
            this.cmdBOB4ConnectSearchPort.Location = new System.Drawing.Point(8, 165);
            this.cmdBOB4ConnectSearchPort.Margin = new System.Windows.Forms.Padding(4);
            this.cmdBOB4ConnectSearchPort.Name = "cmdBOB4ConnectSearchPort";
            this.cmdBOB4ConnectSearchPort.Size = new System.Drawing.Size(127, 48);
            this.cmdBOB4ConnectSearchPort.TabIndex = 13;
            this.cmdBOB4ConnectSearchPort.Text = "Connect search port";
            this.cmdBOB4ConnectSearchPort.UseVisualStyleBackColor = true;
            this.cmdBOB4ConnectSearchPort.Click += new System.EventHandler(this.cmdBOB4ConnectSearchPort_Click);
            // 
            // picBRARANOConnected
            // 
            this.picBRARANOConnected.Location = new System.Drawing.Point(295, 66);
            this.picBRARANOConnected.Margin = new System.Windows.Forms.Padding(4);
            this.picBRARANOConnected.Name = "picBRARANOConnected";
            this.picBRARANOConnected.Size = new System.Drawing.Size(34, 26);
            this.picBRARANOConnected.TabIndex = 14;
            this.picBRARANOConnected.TabStop = false;
            // 
            // imageListLEDS
            // 
            this.imageListLEDS.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListLEDS.ImageStream")));
            this.imageListLEDS.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListLEDS.Images.SetKeyName(0, "RED");
            this.imageListLEDS.Images.SetKeyName(1, "GREEN");
            this.imageListLEDS.Images.SetKeyName(2, "BLACK");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // chkOldFirmwareID
            // 
            this.chkOldFirmwareID.AutoSize = true;
            this.chkOldFirmwareID.Location = new System.Drawing.Point(144, 20);
            this.chkOldFirmwareID.Margin = new System.Windows.Forms.Padding(4);
            this.chkOldFirmwareID.Name = "chkOldFirmwareID";
            this.chkOldFirmwareID.Size = new System.Drawing.Size(185, 20);
            this.chkOldFirmwareID.TabIndex = 16;
            this.chkOldFirmwareID.Text = "Data I/O Firmware 1.x.x";
            this.chkOldFirmwareID.UseVisualStyleBackColor = true;
            // 
            // picLiveVideo
            // 
            this.picLiveVideo.Location = new System.Drawing.Point(543, 52);
            this.picLiveVideo.Name = "picLiveVideo";
            this.picLiveVideo.Size = new System.Drawing.Size(464, 378);
            this.picLiveVideo.TabIndex = 17;
            this.picLiveVideo.TabStop = false;
            // 
            // grpCommunication
            // 
            this.grpCommunication.Controls.Add(this.chkUseMultiUSB);
            this.grpCommunication.Controls.Add(this.chkOldFirmwareID);
            this.grpCommunication.Controls.Add(this.cmdBOB4ConnectSearchPort);
            this.grpCommunication.Controls.Add(this.picBRARANOConnected);
            this.grpCommunication.Controls.Add(this.label1);
            this.grpCommunication.Controls.Add(this.chkUTF8Coding);
            this.grpCommunication.Controls.Add(this.cboComPorts);
            this.grpCommunication.Controls.Add(this.cmdBOB4Connect);
            this.grpCommunication.Controls.Add(this.cmdBOB4Close);
            this.grpCommunication.Location = new System.Drawing.Point(4, 332);
            this.grpCommunication.Name = "grpCommunication";
            this.grpCommunication.Size = new System.Drawing.Size(516, 252);
            this.grpCommunication.TabIndex = 18;
            this.grpCommunication.TabStop = false;
            // 
            // btnCloseForm
            // 
            this.btnCloseForm.Location = new System.Drawing.Point(543, 634);
            this.btnCloseForm.Margin = new System.Windows.Forms.Padding(4);
            this.btnCloseForm.Name = "btnCloseForm";
            this.btnCloseForm.Size = new System.Drawing.Size(60, 60);
            this.btnCloseForm.TabIndex = 17;
            this.btnCloseForm.Text = "OK";
            this.btnCloseForm.UseVisualStyleBackColor = true;
            this.btnCloseForm.Click += new System.EventHandler(this.btnCloseForm_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.ItemSize = new System.Drawing.Size(54, 45);
            this.tabControl1.Location = new System.Drawing.Point(1, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(536, 691);
            this.tabControl1.TabIndex = 19;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grpBRARANOFunctions);
            this.tabPage1.Controls.Add(this.grpCommunication);
            this.tabPage1.Controls.Add(this.lblMUUBOBPath);
            this.tabPage1.Location = new System.Drawing.Point(4, 49);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(528, 638);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "BRARANO";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grpBOB4Objects);
            this.tabPage2.Location = new System.Drawing.Point(4, 49);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(528, 638);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "BRARANO-Objects";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grpMultiUSB);
            this.tabPage3.Location = new System.Drawing.Point(4, 49);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(528, 638);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Data I/O";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // frmWinCanTG09_ConfigProTouch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 700);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnCloseForm);
            this.Controls.Add(this.picLiveVideo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmWinCanTG09_ConfigProTouch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TG09 Config";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWinCanTG09_FormClosing);
            this.Load += new System.EventHandler(this.frmMUUBOB_Load);
            this.grpBOB4Objects.ResumeLayout(false);
            this.grpBOB4Objects.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updnDistDecimalPlaces)).EndInit();
            this.pnlMoveObject.ResumeLayout(false);
            this.pnlMoveObject.PerformLayout();
            this.grpMultiUSB.ResumeLayout(false);
            this.grpMultiUSB.PerformLayout();
            this.grpBRARANOFunctions.ResumeLayout(false);
            this.grpBRARANOFunctions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBRARANOConnected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLiveVideo)).EndInit();
            this.grpCommunication.ResumeLayout(false);
            this.grpCommunication.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboComPorts;
        private System.Windows.Forms.CheckBox chkUseMultiUSB;
        private System.Windows.Forms.Button cmdBOB4Connect;
        private System.Windows.Forms.Button cmdBOB4Close;
        private System.Windows.Forms.GroupBox grpBRARANOFunctions;
        private System.Windows.Forms.GroupBox grpMultiUSB;
        private System.Windows.Forms.GroupBox grpBOB4Objects;
        private System.Windows.Forms.Button cmdBOB4CLS;
        private System.Windows.Forms.Button cmdBOB4SendText;
        private System.Windows.Forms.Button cmdBOB4FillScreen;
        private System.Windows.Forms.Button cmdOverlayToggle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboScreenAttrib;
        private System.Windows.Forms.Button cmdDiscardChanges;
        private System.Windows.Forms.RadioButton radBOBObjDist1;
        private System.Windows.Forms.RadioButton radBOBObjDist2;
        private System.Windows.Forms.RadioButton radBOBObjIncL;
        private System.Windows.Forms.RadioButton radBOBObjDate;
        private System.Windows.Forms.RadioButton radBOBObjIncT;
        private System.Windows.Forms.RadioButton radBOBObjTime;
        private System.Windows.Forms.RadioButton radBOBObjSpeed;
        private System.Windows.Forms.RadioButton radBOBObjVCRTime;
        private System.Windows.Forms.RadioButton radBOBObjPhotoNo;
        private System.Windows.Forms.CheckBox chkBOBObjVisible;
        private System.Windows.Forms.TextBox txtBOBObjPreText;
        private System.Windows.Forms.TextBox txtBOBObjPostText;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboBOBObjAttrib;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnlMoveObject;
        private System.Windows.Forms.RadioButton radMoveObject;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblDistance1Value;
        private System.Windows.Forms.Label lblDistance2Value;
        private System.Windows.Forms.Label lblInclinationLValue;
        private System.Windows.Forms.Label lblInclinationTValue;
        private System.Windows.Forms.Label lblMUUBOBPath;
        private System.Windows.Forms.Label lblMultiUSBFirmwareVersion;
        private System.Windows.Forms.Label lblMultiUSBDLLVersion;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtBRARANOText;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtOSDY;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtOSDX;
        private System.Windows.Forms.Button cmdBRARANOCharset;
        private System.Windows.Forms.CheckBox chkUTF8Coding;
        private System.Windows.Forms.Button cmdBOB4SetFont;
        private System.Windows.Forms.ComboBox cboFont;
        private System.Windows.Forms.Button cmdRestoreVisibleObjects;
        private System.Windows.Forms.Button cmdHideVisibleObjects;
        private System.Windows.Forms.Label lblCoord;
        private System.Windows.Forms.Button cmdBOB4ConnectSearchPort;
        private System.Windows.Forms.Button cmdToggleTimeFormat;
        private System.Windows.Forms.PictureBox picBRARANOConnected;
        private System.Windows.Forms.ImageList imageListLEDS;
        private System.Windows.Forms.Label lblDistance1ValueMUU;
        private System.Windows.Forms.Button cmdSetDist1Abs;
        private System.Windows.Forms.Button cmdSetDist1;
        private System.Windows.Forms.TextBox txtNewDist;
        private System.Windows.Forms.Button btnSelectDistanceFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label lblDist1TableName;
        private System.Windows.Forms.NumericUpDown updnDistDecimalPlaces;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblMaxXPos;
        private System.Windows.Forms.CheckBox chkOldFirmwareID;
        private System.Windows.Forms.Button cmdBRARANOCharset4;
        private System.Windows.Forms.Button cmdBRARANOCharset3;
        private System.Windows.Forms.Button cmdBRARANOCharset2;
        private System.Windows.Forms.Button cmdBRARANOCharset6;
        private System.Windows.Forms.Button cmdBRARANOCharset5;
        private System.Windows.Forms.Button btnMoveObjectLeft;
        private System.Windows.Forms.PictureBox picLiveVideo;
        private System.Windows.Forms.Button btnMoveObjectDown;
        private System.Windows.Forms.Button btnMoveObjectUp;
        private System.Windows.Forms.Button btnMoveObjectRight;
        private System.Windows.Forms.GroupBox grpCommunication;
        private System.Windows.Forms.Button btnCloseForm;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button cmdBOB4CLSObjects;
        private System.Windows.Forms.Label label15;
    }
}
