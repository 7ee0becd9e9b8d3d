namespace LLJoyGUI
{
    partial class TabProfile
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabProfile));
            this.comboBoxJoyEdit = new System.Windows.Forms.ComboBox();
            this.labelProfileJoystick = new System.Windows.Forms.Label();
            this.buttonProfileUpdate = new System.Windows.Forms.Button();
            this.imgGroupBoxProfile = new LLJoyGUI.ImageGroupBox();
            this.buttonProfileExport = new System.Windows.Forms.Button();
            this.buttonProfileImport = new System.Windows.Forms.Button();
            this.buttonProfileSound = new System.Windows.Forms.Button();
            this.checkBoxDefaultProfile = new System.Windows.Forms.CheckBox();
            this.groupBoxProfileRange = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDownAdjustGain = new System.Windows.Forms.NumericUpDown();
            this.labelProfileGain = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelProfileImgDeadZone = new System.Windows.Forms.Label();
            this.numericUpDownAdjustDeadZoneZRZ = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownAdjustDeadZoneRot = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.numericUpDownAdjustSaturation = new System.Windows.Forms.NumericUpDown();
            this.labelProfileSaturation = new System.Windows.Forms.Label();
            this.labelProfileDeadZone = new System.Windows.Forms.Label();
            this.numericUpDownAdjustDeadZoneXY = new System.Windows.Forms.NumericUpDown();
            this.buttonProfileDuplicateProfile = new System.Windows.Forms.Button();
            this.buttonProfileRenameProfile = new System.Windows.Forms.Button();
            this.imgGroupBoxProfileProcess = new LLJoyGUI.ImageGroupBox();
            this.buttonDriverInstall = new System.Windows.Forms.Button();
            this.labelAssignMachine = new System.Windows.Forms.Label();
            this.labelProfileAlias = new System.Windows.Forms.Label();
            this.labelProfilePath = new System.Windows.Forms.Label();
            this.buttonAssignChangeProcess = new System.Windows.Forms.Button();
            this.buttonProfileRenameProcess = new System.Windows.Forms.Button();
            this.textBoxAssignProcessPath = new System.Windows.Forms.TextBox();
            this.buttonProfileDeleteProcess = new System.Windows.Forms.Button();
            this.buttonProfileAddProcess = new System.Windows.Forms.Button();
            this.pictureBoxAssignIcon = new System.Windows.Forms.PictureBox();
            this.buttonAssignExeFileOpen = new System.Windows.Forms.Button();
            this.comboBoxProcess = new System.Windows.Forms.ComboBox();
            this.imgGroupBoxProfilePage = new LLJoyGUI.ImageGroupBox();
            this.imgComboBoxRXYDirSelection = new LLJoyGUI.ImageComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.labelProfileAxisSelection = new System.Windows.Forms.Label();
            this.imgComboBoxLXYDirSelection = new LLJoyGUI.ImageComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.buttonPageImport = new System.Windows.Forms.Button();
            this.buttonProfileDuplicatePage = new System.Windows.Forms.Button();
            this.checkBoxShowPov234 = new System.Windows.Forms.CheckBox();
            this.checkBoxShowXInputOnly = new System.Windows.Forms.CheckBox();
            this.checkBoxPov8Direcion = new System.Windows.Forms.CheckBox();
            this.groupBoxProfileAfter = new System.Windows.Forms.GroupBox();
            this.imgGroupBoxProfileAfterTime = new LLJoyGUI.ImageGroupBox();
            this.labelAfterRepeatMsec = new System.Windows.Forms.Label();
            this.labelAfterPastMsec = new System.Windows.Forms.Label();
            this.numericUpDownProfileRepeatTime = new System.Windows.Forms.NumericUpDown();
            this.labelProfileAfterRepeat = new System.Windows.Forms.Label();
            this.labelProfileAfterPast = new System.Windows.Forms.Label();
            this.numericUpDownProfilePastTime = new System.Windows.Forms.NumericUpDown();
            this.groupBoxProfileBefore = new System.Windows.Forms.GroupBox();
            this.imgGroupBoxProfileStepThreshold = new LLJoyGUI.ImageGroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.numericUpDownProfileStep2Threshold = new System.Windows.Forms.NumericUpDown();
            this.labelProfileStep2Threshold = new System.Windows.Forms.Label();
            this.labelProfileStep1Threshold = new System.Windows.Forms.Label();
            this.numericUpDownProfileStep1Threshold = new System.Windows.Forms.NumericUpDown();
            this.imgGroupBoxProfileStepTime = new LLJoyGUI.ImageGroupBox();
            this.labelStepUpTime2Msec = new System.Windows.Forms.Label();
            this.labelStepUpTime1Msec = new System.Windows.Forms.Label();
            this.numericUpDownProfileStep2Time = new System.Windows.Forms.NumericUpDown();
            this.labelProfileStep2Time = new System.Windows.Forms.Label();
            this.labelProfileStep1Time = new System.Windows.Forms.Label();
            this.numericUpDownProfileStep1Time = new System.Windows.Forms.NumericUpDown();
            this.checkBoxAssignDefault = new System.Windows.Forms.CheckBox();
            this.buttonProfileRenamePage = new System.Windows.Forms.Button();
            this.checkBoxAssignJoystick = new System.Windows.Forms.CheckBox();
            this.buttonProfileDeletePage = new System.Windows.Forms.Button();
            this.comboBoxPage = new System.Windows.Forms.ComboBox();
            this.buttonProfileAddPage = new System.Windows.Forms.Button();
            this.buttonProfileDeleteProfile = new System.Windows.Forms.Button();
            this.buttonProfileAddProfile = new System.Windows.Forms.Button();
            this.comboBoxProfile = new System.Windows.Forms.ComboBox();
            this.groupBoxProfilePseudoAnalog = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelProfileInitialAmount = new System.Windows.Forms.Label();
            this.labelProfileAccumulation = new System.Windows.Forms.Label();
            this.labelProfilePseudoMsec = new System.Windows.Forms.Label();
            this.numericUpDownAdjustAccumulation = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownAdjustInitialAmount = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.imgGroupBoxProfile.SuspendLayout();
            this.groupBoxProfileRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustDeadZoneZRZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustDeadZoneRot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustSaturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustDeadZoneXY)).BeginInit();
            this.imgGroupBoxProfileProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAssignIcon)).BeginInit();
            this.imgGroupBoxProfilePage.SuspendLayout();
            this.groupBoxProfileAfter.SuspendLayout();
            this.imgGroupBoxProfileAfterTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProfileRepeatTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProfilePastTime)).BeginInit();
            this.groupBoxProfileBefore.SuspendLayout();
            this.imgGroupBoxProfileStepThreshold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProfileStep2Threshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProfileStep1Threshold)).BeginInit();
            this.imgGroupBoxProfileStepTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProfileStep2Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProfileStep1Time)).BeginInit();
            this.groupBoxProfilePseudoAnalog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustAccumulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustInitialAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxJoyEdit
            // 
            this.comboBoxJoyEdit.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.comboBoxJoyEdit.FormattingEnabled = true;
            this.comboBoxJoyEdit.Location = new System.Drawing.Point(94, 3);
            this.comboBoxJoyEdit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboBoxJoyEdit.Name = "comboBoxJoyEdit";
            this.comboBoxJoyEdit.Size = new System.Drawing.Size(366, 23);
            this.comboBoxJoyEdit.TabIndex = 1;
            this.comboBoxJoyEdit.SelectedIndexChanged += new System.EventHandler(this.OnJoyEditIndexChanged);
            // 
            // labelProfileJoystick
            // 
            this.labelProfileJoystick.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelProfileJoystick.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelProfileJoystick.Location = new System.Drawing.Point(7, 7);
            this.labelProfileJoystick.Name = "labelProfileJoystick";
            this.labelProfileJoystick.Size = new System.Drawing.Size(80, 15);
            this.labelProfileJoystick.TabIndex = 0;
            this.labelProfileJoystick.Text = "Joystick";
            this.labelProfileJoystick.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonProfileUpdate
            // 
            this.buttonProfileUpdate.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonProfileUpdate.Image = ((System.Drawing.Image)(resources.GetObject("buttonProfileUpdate.Image")));
            this.buttonProfileUpdate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonProfileUpdate.Location = new System.Drawing.Point(468, 3);
            this.buttonProfileUpdate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonProfileUpdate.Name = "buttonProfileUpdate";
            this.buttonProfileUpdate.Size = new System.Drawing.Size(78, 24);
            this.buttonProfileUpdate.TabIndex = 2;
            this.buttonProfileUpdate.Text = "Update";
            this.buttonProfileUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonProfileUpdate.UseVisualStyleBackColor = true;
            this.buttonProfileUpdate.Click += new System.EventHandler(this.OnRefindJoystick);
            // 
            // imgGroupBoxProfile
            // 
            this.imgGroupBoxProfile.Controls.Add(this.buttonProfileExport);
            this.imgGroupBoxProfile.Controls.Add(this.buttonProfileImport);
            this.imgGroupBoxProfile.Controls.Add(this.buttonProfileSound);
            this.imgGroupBoxProfile.Controls.Add(this.checkBoxDefaultProfile);
            this.imgGroupBoxProfile.Controls.Add(this.groupBoxProfileRange);
            this.imgGroupBoxProfile.Controls.Add(this.buttonProfileDuplicateProfile);
            this.imgGroupBoxProfile.Controls.Add(this.buttonProfileRenameProfile);
            this.imgGroupBoxProfile.Controls.Add(this.imgGroupBoxProfileProcess);
            this.imgGroupBoxProfile.Controls.Add(this.imgGroupBoxProfilePage);
            this.imgGroupBoxProfile.Controls.Add(this.buttonProfileDeleteProfile);
            this.imgGroupBoxProfile.Controls.Add(this.buttonProfileAddProfile);
            this.imgGroupBoxProfile.Controls.Add(this.comboBoxProfile);
            this.imgGroupBoxProfile.Controls.Add(this.groupBoxProfilePseudoAnalog);
            this.imgGroupBoxProfile.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.imgGroupBoxProfile.Location = new System.Drawing.Point(4, 28);
            this.imgGroupBoxProfile.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.imgGroupBoxProfile.Name = "imgGroupBoxProfile";
            this.imgGroupBoxProfile.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.imgGroupBoxProfile.Size = new System.Drawing.Size(546, 554);
            this.imgGroupBoxProfile.TabIndex = 3;
            this.imgGroupBoxProfile.TabStop = false;
            this.imgGroupBoxProfile.Text = "Profile Edit";
            // 
            // buttonProfileExport
            // 
            this.buttonProfileExport.Image = global::LLJoyGUI.Properties.Resources.ExportProfile;
            this.buttonProfileExport.Location = new System.Drawing.Point(380, 49);
            this.buttonProfileExport.Name = "buttonProfileExport";
            this.buttonProfileExport.Size = new System.Drawing.Size(76, 24);
            this.buttonProfileExport.TabIndex = 5;
            this.buttonProfileExport.Text = "Export";
            this.buttonProfileExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonProfileExport.UseVisualStyleBackColor = true;
            this.buttonProfileExport.Click += new System.EventHandler(this.OnProfileExport);
            // 
            // buttonProfileImport
            // 
            this.buttonProfileImport.Image = global::LLJoyGUI.Properties.Resources.ImportProfile;
            this.buttonProfileImport.Location = new System.Drawing.Point(462, 49);
            this.buttonProfileImport.Name = "buttonProfileImport";
            this.buttonProfileImport.Size = new System.Drawing.Size(76, 24);
            this.buttonProfileImport.TabIndex = 6;
            this.buttonProfileImport.Text = "Import";
            this.buttonProfileImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonProfileImport.UseVisualStyleBackColor = true;
            this.buttonProfileImport.Click += new System.EventHandler(this.OnProfileImport);
            // 
            // buttonProfileSound
            // 
            this.buttonProfileSound.Image = ((System.Drawing.Image)(resources.GetObject("buttonProfileSound.Image")));
            this.buttonProfileSound.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonProfileSound.Location = new System.Drawing.Point(462, 78);
            this.buttonProfileSound.Name = "buttonProfileSound";
            this.buttonProfileSound.Size = new System.Drawing.Size(76, 24);
            this.buttonProfileSound.TabIndex = 8;
            this.buttonProfileSound.Text = "Sound";
            this.buttonProfileSound.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonProfileSound.UseVisualStyleBackColor = true;
            this.buttonProfileSound.Click += new System.EventHandler(this.OnProfileSound);
            // 
            // checkBoxDefaultProfile
            // 
            this.checkBoxDefaultProfile.Image = global::LLJoyGUI.Properties.Resources.PageJoy;
            this.checkBoxDefaultProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxDefaultProfile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxDefaultProfile.Location = new System.Drawing.Point(8, 75);
            this.checkBoxDefaultProfile.Name = "checkBoxDefaultProfile";
            this.checkBoxDefaultProfile.Size = new System.Drawing.Size(130, 26);
            this.checkBoxDefaultProfile.TabIndex = 7;
            this.checkBoxDefaultProfile.Text = "Default Profile";
            this.checkBoxDefaultProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxDefaultProfile.UseVisualStyleBackColor = true;
            this.checkBoxDefaultProfile.CheckedChanged += new System.EventHandler(this.OnProfileDefaultChanged);
            // 
            // groupBoxProfileRange
            // 
            this.groupBoxProfileRange.Controls.Add(this.label10);
            this.groupBoxProfileRange.Controls.Add(this.numericUpDownAdjustGain);
            this.groupBoxProfileRange.Controls.Add(this.labelProfileGain);
            this.groupBoxProfileRange.Controls.Add(this.label8);
            this.groupBoxProfileRange.Controls.Add(this.label7);
            this.groupBoxProfileRange.Controls.Add(this.label6);
            this.groupBoxProfileRange.Controls.Add(this.label4);
            this.groupBoxProfileRange.Controls.Add(this.label3);
            this.groupBoxProfileRange.Controls.Add(this.label5);
            this.groupBoxProfileRange.Controls.Add(this.labelProfileImgDeadZone);
            this.groupBoxProfileRange.Controls.Add(this.numericUpDownAdjustDeadZoneZRZ);
            this.groupBoxProfileRange.Controls.Add(this.numericUpDownAdjustDeadZoneRot);
            this.groupBoxProfileRange.Controls.Add(this.label36);
            this.groupBoxProfileRange.Controls.Add(this.label35);
            this.groupBoxProfileRange.Controls.Add(this.numericUpDownAdjustSaturation);
            this.groupBoxProfileRange.Controls.Add(this.labelProfileSaturation);
            this.groupBoxProfileRange.Controls.Add(this.labelProfileDeadZone);
            this.groupBoxProfileRange.Controls.Add(this.numericUpDownAdjustDeadZoneXY);
            this.groupBoxProfileRange.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.groupBoxProfileRange.Location = new System.Drawing.Point(7, 101);
            this.groupBoxProfileRange.Name = "groupBoxProfileRange";
            this.groupBoxProfileRange.Size = new System.Drawing.Size(334, 104);
            this.groupBoxProfileRange.TabIndex = 9;
            this.groupBoxProfileRange.TabStop = false;
            this.groupBoxProfileRange.Text = "Reduce Range in Profile";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(161, 75);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 15);
            this.label10.TabIndex = 17;
            this.label10.Text = "%";
            // 
            // numericUpDownAdjustGain
            // 
            this.numericUpDownAdjustGain.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownAdjustGain.Location = new System.Drawing.Point(118, 73);
            this.numericUpDownAdjustGain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownAdjustGain.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numericUpDownAdjustGain.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownAdjustGain.Name = "numericUpDownAdjustGain";
            this.numericUpDownAdjustGain.Size = new System.Drawing.Size(42, 24);
            this.numericUpDownAdjustGain.TabIndex = 16;
            this.numericUpDownAdjustGain.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownAdjustGain.ValueChanged += new System.EventHandler(this.OnProfileValueChanged);
            // 
            // labelProfileGain
            // 
            this.labelProfileGain.AutoSize = true;
            this.labelProfileGain.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelProfileGain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelProfileGain.Location = new System.Drawing.Point(36, 75);
            this.labelProfileGain.Name = "labelProfileGain";
            this.labelProfileGain.Size = new System.Drawing.Size(31, 15);
            this.labelProfileGain.TabIndex = 15;
            this.labelProfileGain.Text = "Gain";
            // 
            // label8
            // 
            this.label8.Image = global::LLJoyGUI.Properties.Resources.GraphGain;
            this.label8.Location = new System.Drawing.Point(18, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 20);
            this.label8.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.Image = global::LLJoyGUI.Properties.Resources.AXSRZ;
            this.label7.Location = new System.Drawing.Point(243, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 20);
            this.label7.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.Image = global::LLJoyGUI.Properties.Resources.AXSZ;
            this.label6.Location = new System.Drawing.Point(226, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 20);
            this.label6.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.Image = global::LLJoyGUI.Properties.Resources.AXSROT;
            this.label4.Location = new System.Drawing.Point(161, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 20);
            this.label4.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Image = global::LLJoyGUI.Properties.Resources.AXSXY;
            this.label3.Location = new System.Drawing.Point(96, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 20);
            this.label3.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.Image = global::LLJoyGUI.Properties.Resources.GraphSaturation;
            this.label5.Location = new System.Drawing.Point(18, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 20);
            this.label5.TabIndex = 10;
            // 
            // labelProfileImgDeadZone
            // 
            this.labelProfileImgDeadZone.Image = global::LLJoyGUI.Properties.Resources.GraphDeadZone;
            this.labelProfileImgDeadZone.Location = new System.Drawing.Point(18, 20);
            this.labelProfileImgDeadZone.Name = "labelProfileImgDeadZone";
            this.labelProfileImgDeadZone.Size = new System.Drawing.Size(20, 20);
            this.labelProfileImgDeadZone.TabIndex = 0;
            // 
            // numericUpDownAdjustDeadZoneZRZ
            // 
            this.numericUpDownAdjustDeadZoneZRZ.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownAdjustDeadZoneZRZ.Location = new System.Drawing.Point(266, 21);
            this.numericUpDownAdjustDeadZoneZRZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownAdjustDeadZoneZRZ.Name = "numericUpDownAdjustDeadZoneZRZ";
            this.numericUpDownAdjustDeadZoneZRZ.Size = new System.Drawing.Size(42, 24);
            this.numericUpDownAdjustDeadZoneZRZ.TabIndex = 8;
            this.numericUpDownAdjustDeadZoneZRZ.ValueChanged += new System.EventHandler(this.OnProfileValueChanged);
            // 
            // numericUpDownAdjustDeadZoneRot
            // 
            this.numericUpDownAdjustDeadZoneRot.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownAdjustDeadZoneRot.Location = new System.Drawing.Point(183, 21);
            this.numericUpDownAdjustDeadZoneRot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownAdjustDeadZoneRot.Name = "numericUpDownAdjustDeadZoneRot";
            this.numericUpDownAdjustDeadZoneRot.Size = new System.Drawing.Size(42, 24);
            this.numericUpDownAdjustDeadZoneRot.TabIndex = 5;
            this.numericUpDownAdjustDeadZoneRot.ValueChanged += new System.EventHandler(this.OnProfileValueChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.label36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label36.Location = new System.Drawing.Point(161, 49);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(14, 15);
            this.label36.TabIndex = 13;
            this.label36.Text = "%";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(309, 25);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(14, 15);
            this.label35.TabIndex = 9;
            this.label35.Text = "%";
            // 
            // numericUpDownAdjustSaturation
            // 
            this.numericUpDownAdjustSaturation.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownAdjustSaturation.Location = new System.Drawing.Point(118, 47);
            this.numericUpDownAdjustSaturation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownAdjustSaturation.Name = "numericUpDownAdjustSaturation";
            this.numericUpDownAdjustSaturation.Size = new System.Drawing.Size(42, 24);
            this.numericUpDownAdjustSaturation.TabIndex = 12;
            this.numericUpDownAdjustSaturation.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownAdjustSaturation.ValueChanged += new System.EventHandler(this.OnProfileValueChanged);
            // 
            // labelProfileSaturation
            // 
            this.labelProfileSaturation.AutoSize = true;
            this.labelProfileSaturation.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelProfileSaturation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelProfileSaturation.Location = new System.Drawing.Point(36, 49);
            this.labelProfileSaturation.Name = "labelProfileSaturation";
            this.labelProfileSaturation.Size = new System.Drawing.Size(62, 15);
            this.labelProfileSaturation.TabIndex = 11;
            this.labelProfileSaturation.Text = "Saturation";
            // 
            // labelProfileDeadZone
            // 
            this.labelProfileDeadZone.AutoSize = true;
            this.labelProfileDeadZone.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelProfileDeadZone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelProfileDeadZone.Location = new System.Drawing.Point(36, 23);
            this.labelProfileDeadZone.Name = "labelProfileDeadZone";
            this.labelProfileDeadZone.Size = new System.Drawing.Size(61, 15);
            this.labelProfileDeadZone.TabIndex = 1;
            this.labelProfileDeadZone.Text = "DeadZone";
            // 
            // numericUpDownAdjustDeadZoneXY
            // 
            this.numericUpDownAdjustDeadZoneXY.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownAdjustDeadZoneXY.Location = new System.Drawing.Point(118, 21);
            this.numericUpDownAdjustDeadZoneXY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownAdjustDeadZoneXY.Name = "numericUpDownAdjustDeadZoneXY";
            this.numericUpDownAdjustDeadZoneXY.Size = new System.Drawing.Size(42, 24);
            this.numericUpDownAdjustDeadZoneXY.TabIndex = 3;
            this.numericUpDownAdjustDeadZoneXY.ValueChanged += new System.EventHandler(this.OnProfileValueChanged);
            // 
            // buttonProfileDuplicateProfile
            // 
            this.buttonProfileDuplicateProfile.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonProfileDuplicateProfile.Image = ((System.Drawing.Image)(resources.GetObject("buttonProfileDuplicateProfile.Image")));
            this.buttonProfileDuplicateProfile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonProfileDuplicateProfile.Location = new System.Drawing.Point(261, 49);
            this.buttonProfileDuplicateProfile.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonProfileDuplicateProfile.Name = "buttonProfileDuplicateProfile";
            this.buttonProfileDuplicateProfile.Size = new System.Drawing.Size(84, 24);
            this.buttonProfileDuplicateProfile.TabIndex = 4;
            this.buttonProfileDuplicateProfile.Text = "Duplicate";
            this.buttonProfileDuplicateProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonProfileDuplicateProfile.UseVisualStyleBackColor = true;
            this.buttonProfileDuplicateProfile.Click += new System.EventHandler(this.buttonAssignDuplicateProfile_Click);
            // 
            // buttonProfileRenameProfile
            // 
            this.buttonProfileRenameProfile.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonProfileRenameProfile.Image = ((System.Drawing.Image)(resources.GetObject("buttonProfileRenameProfile.Image")));
            this.buttonProfileRenameProfile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonProfileRenameProfile.Location = new System.Drawing.Point(91, 49);
            this.buttonProfileRenameProfile.Name = "buttonProfileRenameProfile";
            this.buttonProfileRenameProfile.Size = new System.Drawing.Size(80, 24);
            this.buttonProfileRenameProfile.TabIndex = 2;
            this.buttonProfileRenameProfile.Text = "Rename";
            this.buttonProfileRenameProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonProfileRenameProfile.UseVisualStyleBackColor = true;
            this.buttonProfileRenameProfile.Click += new System.EventHandler(this.buttonRenameProfile_Click);
            // 
            // imgGroupBoxProfileProcess
            // 
            this.imgGroupBoxProfileProcess.Controls.Add(this.buttonDriverInstall);
            this.imgGroupBoxProfileProcess.Controls.Add(this.labelAssignMachine);
            this.imgGroupBoxProfileProcess.Controls.Add(this.labelProfileAlias);
            this.imgGroupBoxProfileProcess.Controls.Add(this.labelProfilePath);
            this.imgGroupBoxProfileProcess.Controls.Add(this.buttonAssignChangeProcess);
            this.imgGroupBoxProfileProcess.Controls.Add(this.buttonProfileRenameProcess);
            this.imgGroupBoxProfileProcess.Controls.Add(this.textBoxAssignProcessPath);
            this.imgGroupBoxProfileProcess.Controls.Add(this.buttonProfileDeleteProcess);
            this.imgGroupBoxProfileProcess.Controls.Add(this.buttonProfileAddProcess);
            this.imgGroupBoxProfileProcess.Controls.Add(this.pictureBoxAssignIcon);
            this.imgGroupBoxProfileProcess.Controls.Add(this.buttonAssignExeFileOpen);
            this.imgGroupBoxProfileProcess.Controls.Add(this.comboBoxProcess);
            this.imgGroupBoxProfileProcess.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.imgGroupBoxProfileProcess.Location = new System.Drawing.Point(8, 448);
            this.imgGroupBoxProfileProcess.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.imgGroupBoxProfileProcess.Name = "imgGroupBoxProfileProcess";
            this.imgGroupBoxProfileProcess.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.imgGroupBoxProfileProcess.Size = new System.Drawing.Size(531, 100);
            this.imgGroupBoxProfileProcess.TabIndex = 12;
            this.imgGroupBoxProfileProcess.TabStop = false;
            this.imgGroupBoxProfileProcess.Text = "Watch Process";
            // 
            // buttonDriverInstall
            // 
            this.buttonDriverInstall.Image = ((System.Drawing.Image)(resources.GetObject("buttonDriverInstall.Image")));
            this.buttonDriverInstall.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonDriverInstall.Location = new System.Drawing.Point(403, 70);
            this.buttonDriverInstall.Name = "buttonDriverInstall";
            this.buttonDriverInstall.Size = new System.Drawing.Size(118, 24);
            this.buttonDriverInstall.TabIndex = 10;
            this.buttonDriverInstall.Text = "Install Driver";
            this.buttonDriverInstall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonDriverInstall.UseVisualStyleBackColor = true;
            this.buttonDriverInstall.Click += new System.EventHandler(this.buttonDriverInstall_Click);
            // 
            // labelAssignMachine
            // 
            this.labelAssignMachine.BackColor = System.Drawing.Color.Transparent;
            this.labelAssignMachine.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAssignMachine.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAssignMachine.Location = new System.Drawing.Point(5, 48);
            this.labelAssignMachine.Name = "labelAssignMachine";
            this.labelAssignMachine.Size = new System.Drawing.Size(81, 18);
            this.labelAssignMachine.TabIndex = 0;
            this.labelAssignMachine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelProfileAlias
            // 
            this.labelProfileAlias.AutoSize = true;
            this.labelProfileAlias.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelProfileAlias.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelProfileAlias.Location = new System.Drawing.Point(86, 48);
            this.labelProfileAlias.Name = "labelProfileAlias";
            this.labelProfileAlias.Size = new System.Drawing.Size(33, 15);
            this.labelProfileAlias.TabIndex = 4;
            this.labelProfileAlias.Text = "Alias";
            // 
            // labelProfilePath
            // 
            this.labelProfilePath.AutoSize = true;
            this.labelProfilePath.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelProfilePath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelProfilePath.Location = new System.Drawing.Point(86, 20);
            this.labelProfilePath.Name = "labelProfilePath";
            this.labelProfilePath.Size = new System.Drawing.Size(30, 15);
            this.labelProfilePath.TabIndex = 1;
            this.labelProfilePath.Text = "Path";
            // 
            // buttonAssignChangeProcess
            // 
            this.buttonAssignChangeProcess.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonAssignChangeProcess.Image = ((System.Drawing.Image)(resources.GetObject("buttonAssignChangeProcess.Image")));
            this.buttonAssignChangeProcess.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAssignChangeProcess.Location = new System.Drawing.Point(279, 70);
            this.buttonAssignChangeProcess.Name = "buttonAssignChangeProcess";
            this.buttonAssignChangeProcess.Size = new System.Drawing.Size(118, 24);
            this.buttonAssignChangeProcess.TabIndex = 9;
            this.buttonAssignChangeProcess.Text = "Change Profile";
            this.buttonAssignChangeProcess.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAssignChangeProcess.UseVisualStyleBackColor = true;
            this.buttonAssignChangeProcess.Click += new System.EventHandler(this.buttonAssignChangeProcess_Click);
            // 
            // buttonProfileRenameProcess
            // 
            this.buttonProfileRenameProcess.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonProfileRenameProcess.Image = ((System.Drawing.Image)(resources.GetObject("buttonProfileRenameProcess.Image")));
            this.buttonProfileRenameProcess.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonProfileRenameProcess.Location = new System.Drawing.Point(109, 70);
            this.buttonProfileRenameProcess.Name = "buttonProfileRenameProcess";
            this.buttonProfileRenameProcess.Size = new System.Drawing.Size(80, 24);
            this.buttonProfileRenameProcess.TabIndex = 7;
            this.buttonProfileRenameProcess.Text = "Rename";
            this.buttonProfileRenameProcess.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonProfileRenameProcess.UseVisualStyleBackColor = true;
            this.buttonProfileRenameProcess.Click += new System.EventHandler(this.buttonAssignRenameProcess_Click);
            // 
            // textBoxAssignProcessPath
            // 
            this.textBoxAssignProcessPath.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.textBoxAssignProcessPath.Location = new System.Drawing.Point(134, 18);
            this.textBoxAssignProcessPath.Name = "textBoxAssignProcessPath";
            this.textBoxAssignProcessPath.Size = new System.Drawing.Size(351, 24);
            this.textBoxAssignProcessPath.TabIndex = 2;
            // 
            // buttonProfileDeleteProcess
            // 
            this.buttonProfileDeleteProcess.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonProfileDeleteProcess.Image = ((System.Drawing.Image)(resources.GetObject("buttonProfileDeleteProcess.Image")));
            this.buttonProfileDeleteProcess.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonProfileDeleteProcess.Location = new System.Drawing.Point(196, 70);
            this.buttonProfileDeleteProcess.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonProfileDeleteProcess.Name = "buttonProfileDeleteProcess";
            this.buttonProfileDeleteProcess.Size = new System.Drawing.Size(76, 24);
            this.buttonProfileDeleteProcess.TabIndex = 8;
            this.buttonProfileDeleteProcess.Text = "Delete";
            this.buttonProfileDeleteProcess.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonProfileDeleteProcess.UseVisualStyleBackColor = true;
            this.buttonProfileDeleteProcess.Click += new System.EventHandler(this.buttonAssignDeleteProcess_Click);
            // 
            // buttonProfileAddProcess
            // 
            this.buttonProfileAddProcess.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonProfileAddProcess.Image = ((System.Drawing.Image)(resources.GetObject("buttonProfileAddProcess.Image")));
            this.buttonProfileAddProcess.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonProfileAddProcess.Location = new System.Drawing.Point(26, 70);
            this.buttonProfileAddProcess.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonProfileAddProcess.Name = "buttonProfileAddProcess";
            this.buttonProfileAddProcess.Size = new System.Drawing.Size(76, 24);
            this.buttonProfileAddProcess.TabIndex = 6;
            this.buttonProfileAddProcess.Text = "Add";
            this.buttonProfileAddProcess.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonProfileAddProcess.UseVisualStyleBackColor = true;
            this.buttonProfileAddProcess.Click += new System.EventHandler(this.buttonAssignAddProcess_Click);
            // 
            // pictureBoxAssignIcon
            // 
            this.pictureBoxAssignIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxAssignIcon.Location = new System.Drawing.Point(29, 18);
            this.pictureBoxAssignIcon.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pictureBoxAssignIcon.Name = "pictureBoxAssignIcon";
            this.pictureBoxAssignIcon.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxAssignIcon.TabIndex = 2;
            this.pictureBoxAssignIcon.TabStop = false;
            // 
            // buttonAssignExeFileOpen
            // 
            this.buttonAssignExeFileOpen.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonAssignExeFileOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAssignExeFileOpen.Location = new System.Drawing.Point(492, 17);
            this.buttonAssignExeFileOpen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonAssignExeFileOpen.Name = "buttonAssignExeFileOpen";
            this.buttonAssignExeFileOpen.Size = new System.Drawing.Size(28, 21);
            this.buttonAssignExeFileOpen.TabIndex = 3;
            this.buttonAssignExeFileOpen.Text = "...";
            this.buttonAssignExeFileOpen.UseVisualStyleBackColor = true;
            this.buttonAssignExeFileOpen.Click += new System.EventHandler(this.buttonAssignExeFileOpen_Click);
            // 
            // comboBoxProcess
            // 
            this.comboBoxProcess.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.comboBoxProcess.FormattingEnabled = true;
            this.comboBoxProcess.Location = new System.Drawing.Point(134, 43);
            this.comboBoxProcess.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboBoxProcess.Name = "comboBoxProcess";
            this.comboBoxProcess.Size = new System.Drawing.Size(386, 23);
            this.comboBoxProcess.TabIndex = 5;
            this.comboBoxProcess.SelectedIndexChanged += new System.EventHandler(this.OnProcessChanged);
            // 
            // imgGroupBoxProfilePage
            // 
            this.imgGroupBoxProfilePage.Controls.Add(this.imgComboBoxRXYDirSelection);
            this.imgGroupBoxProfilePage.Controls.Add(this.label14);
            this.imgGroupBoxProfilePage.Controls.Add(this.label13);
            this.imgGroupBoxProfilePage.Controls.Add(this.labelProfileAxisSelection);
            this.imgGroupBoxProfilePage.Controls.Add(this.imgComboBoxLXYDirSelection);
            this.imgGroupBoxProfilePage.Controls.Add(this.label9);
            this.imgGroupBoxProfilePage.Controls.Add(this.buttonPageImport);
            this.imgGroupBoxProfilePage.Controls.Add(this.buttonProfileDuplicatePage);
            this.imgGroupBoxProfilePage.Controls.Add(this.checkBoxShowPov234);
            this.imgGroupBoxProfilePage.Controls.Add(this.checkBoxShowXInputOnly);
            this.imgGroupBoxProfilePage.Controls.Add(this.checkBoxPov8Direcion);
            this.imgGroupBoxProfilePage.Controls.Add(this.groupBoxProfileAfter);
            this.imgGroupBoxProfilePage.Controls.Add(this.groupBoxProfileBefore);
            this.imgGroupBoxProfilePage.Controls.Add(this.checkBoxAssignDefault);
            this.imgGroupBoxProfilePage.Controls.Add(this.buttonProfileRenamePage);
            this.imgGroupBoxProfilePage.Controls.Add(this.checkBoxAssignJoystick);
            this.imgGroupBoxProfilePage.Controls.Add(this.buttonProfileDeletePage);
            this.imgGroupBoxProfilePage.Controls.Add(this.comboBoxPage);
            this.imgGroupBoxProfilePage.Controls.Add(this.buttonProfileAddPage);
            this.imgGroupBoxProfilePage.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.imgGroupBoxProfilePage.Location = new System.Drawing.Point(8, 211);
            this.imgGroupBoxProfilePage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.imgGroupBoxProfilePage.Name = "imgGroupBoxProfilePage";
            this.imgGroupBoxProfilePage.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.imgGroupBoxProfilePage.Size = new System.Drawing.Size(531, 232);
            this.imgGroupBoxProfilePage.TabIndex = 11;
            this.imgGroupBoxProfilePage.TabStop = false;
            this.imgGroupBoxProfilePage.Text = "Page Edit";
            // 
            // imgComboBoxRXYDirSelection
            // 
            this.imgComboBoxRXYDirSelection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.imgComboBoxRXYDirSelection.FormattingEnabled = true;
            this.imgComboBoxRXYDirSelection.Location = new System.Drawing.Point(206, 102);
            this.imgComboBoxRXYDirSelection.Name = "imgComboBoxRXYDirSelection";
            this.imgComboBoxRXYDirSelection.Size = new System.Drawing.Size(40, 25);
            this.imgComboBoxRXYDirSelection.TabIndex = 15;
            this.imgComboBoxRXYDirSelection.SelectedIndexChanged += new System.EventHandler(this.OnPageDirSelectIndexChanged);
            // 
            // label14
            // 
            this.label14.Image = global::LLJoyGUI.Properties.Resources.AXSROT;
            this.label14.Location = new System.Drawing.Point(185, 105);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(20, 20);
            this.label14.TabIndex = 14;
            // 
            // label13
            // 
            this.label13.Image = global::LLJoyGUI.Properties.Resources.Pair8NoneBMP;
            this.label13.Location = new System.Drawing.Point(6, 104);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(20, 20);
            this.label13.TabIndex = 10;
            // 
            // labelProfileAxisSelection
            // 
            this.labelProfileAxisSelection.AutoSize = true;
            this.labelProfileAxisSelection.Location = new System.Drawing.Point(24, 106);
            this.labelProfileAxisSelection.Name = "labelProfileAxisSelection";
            this.labelProfileAxisSelection.Size = new System.Drawing.Size(98, 15);
            this.labelProfileAxisSelection.TabIndex = 11;
            this.labelProfileAxisSelection.Text = "L / R Stick Action";
            // 
            // imgComboBoxLXYDirSelection
            // 
            this.imgComboBoxLXYDirSelection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.imgComboBoxLXYDirSelection.FormattingEnabled = true;
            this.imgComboBoxLXYDirSelection.Location = new System.Drawing.Point(143, 103);
            this.imgComboBoxLXYDirSelection.Name = "imgComboBoxLXYDirSelection";
            this.imgComboBoxLXYDirSelection.Size = new System.Drawing.Size(40, 25);
            this.imgComboBoxLXYDirSelection.TabIndex = 13;
            this.imgComboBoxLXYDirSelection.SelectedIndexChanged += new System.EventHandler(this.OnPageDirSelectIndexChanged);
            // 
            // label9
            // 
            this.label9.Image = global::LLJoyGUI.Properties.Resources.AXSXY;
            this.label9.Location = new System.Drawing.Point(122, 105);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(20, 20);
            this.label9.TabIndex = 12;
            // 
            // buttonPageImport
            // 
            this.buttonPageImport.Image = global::LLJoyGUI.Properties.Resources.ImportPage;
            this.buttonPageImport.Location = new System.Drawing.Point(445, 50);
            this.buttonPageImport.Name = "buttonPageImport";
            this.buttonPageImport.Size = new System.Drawing.Size(76, 24);
            this.buttonPageImport.TabIndex = 5;
            this.buttonPageImport.Text = "Import";
            this.buttonPageImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonPageImport.UseVisualStyleBackColor = true;
            this.buttonPageImport.Click += new System.EventHandler(this.OnPageImport);
            // 
            // buttonProfileDuplicatePage
            // 
            this.buttonProfileDuplicatePage.Image = ((System.Drawing.Image)(resources.GetObject("buttonProfileDuplicatePage.Image")));
            this.buttonProfileDuplicatePage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonProfileDuplicatePage.Location = new System.Drawing.Point(262, 50);
            this.buttonProfileDuplicatePage.Name = "buttonProfileDuplicatePage";
            this.buttonProfileDuplicatePage.Size = new System.Drawing.Size(84, 24);
            this.buttonProfileDuplicatePage.TabIndex = 4;
            this.buttonProfileDuplicatePage.Text = "Duplicate";
            this.buttonProfileDuplicatePage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonProfileDuplicatePage.UseVisualStyleBackColor = true;
            this.buttonProfileDuplicatePage.Click += new System.EventHandler(this.buttonDuplicatePage_Click);
            // 
            // checkBoxShowPov234
            // 
            this.checkBoxShowPov234.Enabled = false;
            this.checkBoxShowPov234.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxShowPov234.Image = global::LLJoyGUI.Properties.Resources.POV234;
            this.checkBoxShowPov234.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxShowPov234.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxShowPov234.Location = new System.Drawing.Point(396, 76);
            this.checkBoxShowPov234.Name = "checkBoxShowPov234";
            this.checkBoxShowPov234.Size = new System.Drawing.Size(128, 26);
            this.checkBoxShowPov234.TabIndex = 9;
            this.checkBoxShowPov234.Text = "Show POV2,3,4";
            this.checkBoxShowPov234.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxShowPov234.UseVisualStyleBackColor = true;
            this.checkBoxShowPov234.CheckedChanged += new System.EventHandler(this.OnPageCheckedChenged);
            // 
            // checkBoxShowXInputOnly
            // 
            this.checkBoxShowXInputOnly.Enabled = false;
            this.checkBoxShowXInputOnly.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxShowXInputOnly.Image = global::LLJoyGUI.Properties.Resources.XInput;
            this.checkBoxShowXInputOnly.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxShowXInputOnly.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxShowXInputOnly.Location = new System.Drawing.Point(254, 76);
            this.checkBoxShowXInputOnly.Name = "checkBoxShowXInputOnly";
            this.checkBoxShowXInputOnly.Size = new System.Drawing.Size(137, 26);
            this.checkBoxShowXInputOnly.TabIndex = 8;
            this.checkBoxShowXInputOnly.Text = "Show XInput Only";
            this.checkBoxShowXInputOnly.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxShowXInputOnly.UseVisualStyleBackColor = true;
            this.checkBoxShowXInputOnly.CheckedChanged += new System.EventHandler(this.OnPageCheckedChenged);
            // 
            // checkBoxPov8Direcion
            // 
            this.checkBoxPov8Direcion.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxPov8Direcion.Image = global::LLJoyGUI.Properties.Resources.POV8;
            this.checkBoxPov8Direcion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxPov8Direcion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxPov8Direcion.Location = new System.Drawing.Point(254, 101);
            this.checkBoxPov8Direcion.Name = "checkBoxPov8Direcion";
            this.checkBoxPov8Direcion.Size = new System.Drawing.Size(137, 26);
            this.checkBoxPov8Direcion.TabIndex = 16;
            this.checkBoxPov8Direcion.Text = "POV/DPad 8Dirs";
            this.checkBoxPov8Direcion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxPov8Direcion.UseVisualStyleBackColor = true;
            this.checkBoxPov8Direcion.CheckedChanged += new System.EventHandler(this.OnPageCheckedChenged);
            // 
            // groupBoxProfileAfter
            // 
            this.groupBoxProfileAfter.Controls.Add(this.imgGroupBoxProfileAfterTime);
            this.groupBoxProfileAfter.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.groupBoxProfileAfter.Location = new System.Drawing.Point(336, 127);
            this.groupBoxProfileAfter.Name = "groupBoxProfileAfter";
            this.groupBoxProfileAfter.Size = new System.Drawing.Size(189, 99);
            this.groupBoxProfileAfter.TabIndex = 18;
            this.groupBoxProfileAfter.TabStop = false;
            this.groupBoxProfileAfter.Text = "After Conditon";
            // 
            // imgGroupBoxProfileAfterTime
            // 
            this.imgGroupBoxProfileAfterTime.Controls.Add(this.labelAfterRepeatMsec);
            this.imgGroupBoxProfileAfterTime.Controls.Add(this.labelAfterPastMsec);
            this.imgGroupBoxProfileAfterTime.Controls.Add(this.numericUpDownProfileRepeatTime);
            this.imgGroupBoxProfileAfterTime.Controls.Add(this.labelProfileAfterRepeat);
            this.imgGroupBoxProfileAfterTime.Controls.Add(this.labelProfileAfterPast);
            this.imgGroupBoxProfileAfterTime.Controls.Add(this.numericUpDownProfilePastTime);
            this.imgGroupBoxProfileAfterTime.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.imgGroupBoxProfileAfterTime.Location = new System.Drawing.Point(6, 17);
            this.imgGroupBoxProfileAfterTime.Name = "imgGroupBoxProfileAfterTime";
            this.imgGroupBoxProfileAfterTime.Size = new System.Drawing.Size(177, 76);
            this.imgGroupBoxProfileAfterTime.TabIndex = 13;
            this.imgGroupBoxProfileAfterTime.TabStop = false;
            this.imgGroupBoxProfileAfterTime.Text = "Time";
            // 
            // labelAfterRepeatMsec
            // 
            this.labelAfterRepeatMsec.AutoSize = true;
            this.labelAfterRepeatMsec.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAfterRepeatMsec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAfterRepeatMsec.Location = new System.Drawing.Point(131, 48);
            this.labelAfterRepeatMsec.Name = "labelAfterRepeatMsec";
            this.labelAfterRepeatMsec.Size = new System.Drawing.Size(36, 15);
            this.labelAfterRepeatMsec.TabIndex = 5;
            this.labelAfterRepeatMsec.Text = "msec";
            // 
            // labelAfterPastMsec
            // 
            this.labelAfterPastMsec.AutoSize = true;
            this.labelAfterPastMsec.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelAfterPastMsec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAfterPastMsec.Location = new System.Drawing.Point(131, 22);
            this.labelAfterPastMsec.Name = "labelAfterPastMsec";
            this.labelAfterPastMsec.Size = new System.Drawing.Size(36, 15);
            this.labelAfterPastMsec.TabIndex = 2;
            this.labelAfterPastMsec.Text = "msec";
            // 
            // numericUpDownProfileRepeatTime
            // 
            this.numericUpDownProfileRepeatTime.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownProfileRepeatTime.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownProfileRepeatTime.Location = new System.Drawing.Point(75, 46);
            this.numericUpDownProfileRepeatTime.Maximum = new decimal(new int[] { 60000, 0, 0, 0 });
            this.numericUpDownProfileRepeatTime.Name = "numericUpDownProfileRepeatTime";
            this.numericUpDownProfileRepeatTime.Size = new System.Drawing.Size(55, 24);
            this.numericUpDownProfileRepeatTime.TabIndex = 4;
            this.numericUpDownProfileRepeatTime.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownProfileRepeatTime.ValueChanged += new System.EventHandler(this.OnPageValueChanged);
            // 
            // labelProfileAfterRepeat
            // 
            this.labelProfileAfterRepeat.AutoSize = true;
            this.labelProfileAfterRepeat.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelProfileAfterRepeat.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelProfileAfterRepeat.Location = new System.Drawing.Point(10, 48);
            this.labelProfileAfterRepeat.Name = "labelProfileAfterRepeat";
            this.labelProfileAfterRepeat.Size = new System.Drawing.Size(43, 15);
            this.labelProfileAfterRepeat.TabIndex = 3;
            this.labelProfileAfterRepeat.Text = "Repeat";
            // 
            // labelProfileAfterPast
            // 
            this.labelProfileAfterPast.AutoSize = true;
            this.labelProfileAfterPast.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelProfileAfterPast.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelProfileAfterPast.Location = new System.Drawing.Point(10, 22);
            this.labelProfileAfterPast.Name = "labelProfileAfterPast";
            this.labelProfileAfterPast.Size = new System.Drawing.Size(29, 15);
            this.labelProfileAfterPast.TabIndex = 0;
            this.labelProfileAfterPast.Text = "Past";
            // 
            // numericUpDownProfilePastTime
            // 
            this.numericUpDownProfilePastTime.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownProfilePastTime.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownProfilePastTime.Location = new System.Drawing.Point(75, 20);
            this.numericUpDownProfilePastTime.Maximum = new decimal(new int[] { 60000, 0, 0, 0 });
            this.numericUpDownProfilePastTime.Name = "numericUpDownProfilePastTime";
            this.numericUpDownProfilePastTime.Size = new System.Drawing.Size(55, 24);
            this.numericUpDownProfilePastTime.TabIndex = 1;
            this.numericUpDownProfilePastTime.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownProfilePastTime.ValueChanged += new System.EventHandler(this.OnPageValueChanged);
            // 
            // groupBoxProfileBefore
            // 
            this.groupBoxProfileBefore.Controls.Add(this.imgGroupBoxProfileStepThreshold);
            this.groupBoxProfileBefore.Controls.Add(this.imgGroupBoxProfileStepTime);
            this.groupBoxProfileBefore.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.groupBoxProfileBefore.Location = new System.Drawing.Point(6, 127);
            this.groupBoxProfileBefore.Name = "groupBoxProfileBefore";
            this.groupBoxProfileBefore.Size = new System.Drawing.Size(322, 99);
            this.groupBoxProfileBefore.TabIndex = 17;
            this.groupBoxProfileBefore.TabStop = false;
            this.groupBoxProfileBefore.Text = "Step up Condition";
            // 
            // imgGroupBoxProfileStepThreshold
            // 
            this.imgGroupBoxProfileStepThreshold.Controls.Add(this.label16);
            this.imgGroupBoxProfileStepThreshold.Controls.Add(this.label15);
            this.imgGroupBoxProfileStepThreshold.Controls.Add(this.numericUpDownProfileStep2Threshold);
            this.imgGroupBoxProfileStepThreshold.Controls.Add(this.labelProfileStep2Threshold);
            this.imgGroupBoxProfileStepThreshold.Controls.Add(this.labelProfileStep1Threshold);
            this.imgGroupBoxProfileStepThreshold.Controls.Add(this.numericUpDownProfileStep1Threshold);
            this.imgGroupBoxProfileStepThreshold.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.imgGroupBoxProfileStepThreshold.Location = new System.Drawing.Point(178, 17);
            this.imgGroupBoxProfileStepThreshold.Name = "imgGroupBoxProfileStepThreshold";
            this.imgGroupBoxProfileStepThreshold.Size = new System.Drawing.Size(138, 76);
            this.imgGroupBoxProfileStepThreshold.TabIndex = 12;
            this.imgGroupBoxProfileStepThreshold.TabStop = false;
            this.imgGroupBoxProfileStepThreshold.Text = "Threshold";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(107, 47);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(14, 15);
            this.label16.TabIndex = 5;
            this.label16.Text = "%";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(107, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(14, 15);
            this.label15.TabIndex = 2;
            this.label15.Text = "%";
            // 
            // numericUpDownProfileStep2Threshold
            // 
            this.numericUpDownProfileStep2Threshold.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownProfileStep2Threshold.Location = new System.Drawing.Point(64, 45);
            this.numericUpDownProfileStep2Threshold.Name = "numericUpDownProfileStep2Threshold";
            this.numericUpDownProfileStep2Threshold.Size = new System.Drawing.Size(42, 24);
            this.numericUpDownProfileStep2Threshold.TabIndex = 4;
            this.numericUpDownProfileStep2Threshold.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownProfileStep2Threshold.ValueChanged += new System.EventHandler(this.OnPageValueChanged);
            // 
            // labelProfileStep2Threshold
            // 
            this.labelProfileStep2Threshold.AutoSize = true;
            this.labelProfileStep2Threshold.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelProfileStep2Threshold.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelProfileStep2Threshold.Location = new System.Drawing.Point(10, 47);
            this.labelProfileStep2Threshold.Name = "labelProfileStep2Threshold";
            this.labelProfileStep2Threshold.Size = new System.Drawing.Size(37, 15);
            this.labelProfileStep2Threshold.TabIndex = 3;
            this.labelProfileStep2Threshold.Text = "Step2";
            // 
            // labelProfileStep1Threshold
            // 
            this.labelProfileStep1Threshold.AutoSize = true;
            this.labelProfileStep1Threshold.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelProfileStep1Threshold.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelProfileStep1Threshold.Location = new System.Drawing.Point(10, 21);
            this.labelProfileStep1Threshold.Name = "labelProfileStep1Threshold";
            this.labelProfileStep1Threshold.Size = new System.Drawing.Size(37, 15);
            this.labelProfileStep1Threshold.TabIndex = 0;
            this.labelProfileStep1Threshold.Text = "Step1";
            // 
            // numericUpDownProfileStep1Threshold
            // 
            this.numericUpDownProfileStep1Threshold.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownProfileStep1Threshold.Location = new System.Drawing.Point(64, 19);
            this.numericUpDownProfileStep1Threshold.Name = "numericUpDownProfileStep1Threshold";
            this.numericUpDownProfileStep1Threshold.Size = new System.Drawing.Size(42, 24);
            this.numericUpDownProfileStep1Threshold.TabIndex = 1;
            this.numericUpDownProfileStep1Threshold.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownProfileStep1Threshold.ValueChanged += new System.EventHandler(this.OnPageValueChanged);
            // 
            // imgGroupBoxProfileStepTime
            // 
            this.imgGroupBoxProfileStepTime.Controls.Add(this.labelStepUpTime2Msec);
            this.imgGroupBoxProfileStepTime.Controls.Add(this.labelStepUpTime1Msec);
            this.imgGroupBoxProfileStepTime.Controls.Add(this.numericUpDownProfileStep2Time);
            this.imgGroupBoxProfileStepTime.Controls.Add(this.labelProfileStep2Time);
            this.imgGroupBoxProfileStepTime.Controls.Add(this.labelProfileStep1Time);
            this.imgGroupBoxProfileStepTime.Controls.Add(this.numericUpDownProfileStep1Time);
            this.imgGroupBoxProfileStepTime.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.imgGroupBoxProfileStepTime.Location = new System.Drawing.Point(6, 17);
            this.imgGroupBoxProfileStepTime.Name = "imgGroupBoxProfileStepTime";
            this.imgGroupBoxProfileStepTime.Size = new System.Drawing.Size(166, 76);
            this.imgGroupBoxProfileStepTime.TabIndex = 11;
            this.imgGroupBoxProfileStepTime.TabStop = false;
            this.imgGroupBoxProfileStepTime.Text = "Time";
            // 
            // labelStepUpTime2Msec
            // 
            this.labelStepUpTime2Msec.AutoSize = true;
            this.labelStepUpTime2Msec.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelStepUpTime2Msec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelStepUpTime2Msec.Location = new System.Drawing.Point(119, 47);
            this.labelStepUpTime2Msec.Name = "labelStepUpTime2Msec";
            this.labelStepUpTime2Msec.Size = new System.Drawing.Size(36, 15);
            this.labelStepUpTime2Msec.TabIndex = 5;
            this.labelStepUpTime2Msec.Text = "msec";
            // 
            // labelStepUpTime1Msec
            // 
            this.labelStepUpTime1Msec.AutoSize = true;
            this.labelStepUpTime1Msec.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelStepUpTime1Msec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelStepUpTime1Msec.Location = new System.Drawing.Point(119, 21);
            this.labelStepUpTime1Msec.Name = "labelStepUpTime1Msec";
            this.labelStepUpTime1Msec.Size = new System.Drawing.Size(36, 15);
            this.labelStepUpTime1Msec.TabIndex = 2;
            this.labelStepUpTime1Msec.Text = "msec";
            // 
            // numericUpDownProfileStep2Time
            // 
            this.numericUpDownProfileStep2Time.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownProfileStep2Time.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownProfileStep2Time.Location = new System.Drawing.Point(64, 45);
            this.numericUpDownProfileStep2Time.Maximum = new decimal(new int[] { 60000, 0, 0, 0 });
            this.numericUpDownProfileStep2Time.Name = "numericUpDownProfileStep2Time";
            this.numericUpDownProfileStep2Time.Size = new System.Drawing.Size(55, 24);
            this.numericUpDownProfileStep2Time.TabIndex = 4;
            this.numericUpDownProfileStep2Time.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownProfileStep2Time.ValueChanged += new System.EventHandler(this.OnPageValueChanged);
            // 
            // labelProfileStep2Time
            // 
            this.labelProfileStep2Time.AutoSize = true;
            this.labelProfileStep2Time.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelProfileStep2Time.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelProfileStep2Time.Location = new System.Drawing.Point(10, 47);
            this.labelProfileStep2Time.Name = "labelProfileStep2Time";
            this.labelProfileStep2Time.Size = new System.Drawing.Size(37, 15);
            this.labelProfileStep2Time.TabIndex = 3;
            this.labelProfileStep2Time.Text = "Step2";
            // 
            // labelProfileStep1Time
            // 
            this.labelProfileStep1Time.AutoSize = true;
            this.labelProfileStep1Time.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelProfileStep1Time.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelProfileStep1Time.Location = new System.Drawing.Point(10, 21);
            this.labelProfileStep1Time.Name = "labelProfileStep1Time";
            this.labelProfileStep1Time.Size = new System.Drawing.Size(37, 15);
            this.labelProfileStep1Time.TabIndex = 0;
            this.labelProfileStep1Time.Text = "Step1";
            // 
            // numericUpDownProfileStep1Time
            // 
            this.numericUpDownProfileStep1Time.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownProfileStep1Time.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownProfileStep1Time.Location = new System.Drawing.Point(64, 19);
            this.numericUpDownProfileStep1Time.Maximum = new decimal(new int[] { 60000, 0, 0, 0 });
            this.numericUpDownProfileStep1Time.Name = "numericUpDownProfileStep1Time";
            this.numericUpDownProfileStep1Time.Size = new System.Drawing.Size(55, 24);
            this.numericUpDownProfileStep1Time.TabIndex = 1;
            this.numericUpDownProfileStep1Time.Value = new decimal(new int[] { 500, 0, 0, 0 });
            this.numericUpDownProfileStep1Time.ValueChanged += new System.EventHandler(this.OnPageValueChanged);
            // 
            // checkBoxAssignDefault
            // 
            this.checkBoxAssignDefault.Enabled = false;
            this.checkBoxAssignDefault.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxAssignDefault.Image = global::LLJoyGUI.Properties.Resources.PageInit;
            this.checkBoxAssignDefault.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxAssignDefault.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxAssignDefault.Location = new System.Drawing.Point(7, 76);
            this.checkBoxAssignDefault.Name = "checkBoxAssignDefault";
            this.checkBoxAssignDefault.Size = new System.Drawing.Size(108, 26);
            this.checkBoxAssignDefault.TabIndex = 6;
            this.checkBoxAssignDefault.Text = "Default Page";
            this.checkBoxAssignDefault.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxAssignDefault.UseVisualStyleBackColor = true;
            this.checkBoxAssignDefault.CheckedChanged += new System.EventHandler(this.OnPageCheckedChenged);
            // 
            // buttonProfileRenamePage
            // 
            this.buttonProfileRenamePage.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonProfileRenamePage.Image = ((System.Drawing.Image)(resources.GetObject("buttonProfileRenamePage.Image")));
            this.buttonProfileRenamePage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonProfileRenamePage.Location = new System.Drawing.Point(92, 50);
            this.buttonProfileRenamePage.Name = "buttonProfileRenamePage";
            this.buttonProfileRenamePage.Size = new System.Drawing.Size(80, 24);
            this.buttonProfileRenamePage.TabIndex = 2;
            this.buttonProfileRenamePage.Text = "Rename";
            this.buttonProfileRenamePage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonProfileRenamePage.UseVisualStyleBackColor = true;
            this.buttonProfileRenamePage.Click += new System.EventHandler(this.buttonRenamePage_Click);
            // 
            // checkBoxAssignJoystick
            // 
            this.checkBoxAssignJoystick.Enabled = false;
            this.checkBoxAssignJoystick.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxAssignJoystick.Image = global::LLJoyGUI.Properties.Resources.PageJoy;
            this.checkBoxAssignJoystick.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxAssignJoystick.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxAssignJoystick.Location = new System.Drawing.Point(119, 76);
            this.checkBoxAssignJoystick.Name = "checkBoxAssignJoystick";
            this.checkBoxAssignJoystick.Size = new System.Drawing.Size(134, 26);
            this.checkBoxAssignJoystick.TabIndex = 7;
            this.checkBoxAssignJoystick.Text = "Assign Joystick";
            this.checkBoxAssignJoystick.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxAssignJoystick.UseVisualStyleBackColor = true;
            this.checkBoxAssignJoystick.CheckedChanged += new System.EventHandler(this.OnPageAssignJoystickCheckedChenged);
            // 
            // buttonProfileDeletePage
            // 
            this.buttonProfileDeletePage.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonProfileDeletePage.Image = ((System.Drawing.Image)(resources.GetObject("buttonProfileDeletePage.Image")));
            this.buttonProfileDeletePage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonProfileDeletePage.Location = new System.Drawing.Point(179, 50);
            this.buttonProfileDeletePage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonProfileDeletePage.Name = "buttonProfileDeletePage";
            this.buttonProfileDeletePage.Size = new System.Drawing.Size(76, 24);
            this.buttonProfileDeletePage.TabIndex = 3;
            this.buttonProfileDeletePage.Text = "Delete";
            this.buttonProfileDeletePage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonProfileDeletePage.UseVisualStyleBackColor = true;
            this.buttonProfileDeletePage.Click += new System.EventHandler(this.buttonDeletePage_Click);
            // 
            // comboBoxPage
            // 
            this.comboBoxPage.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.comboBoxPage.FormattingEnabled = true;
            this.comboBoxPage.Location = new System.Drawing.Point(8, 19);
            this.comboBoxPage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboBoxPage.Name = "comboBoxPage";
            this.comboBoxPage.Size = new System.Drawing.Size(513, 23);
            this.comboBoxPage.TabIndex = 0;
            this.comboBoxPage.SelectedIndexChanged += new System.EventHandler(this.OnPageIndexChanged);
            // 
            // buttonProfileAddPage
            // 
            this.buttonProfileAddPage.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonProfileAddPage.Image = ((System.Drawing.Image)(resources.GetObject("buttonProfileAddPage.Image")));
            this.buttonProfileAddPage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonProfileAddPage.Location = new System.Drawing.Point(9, 50);
            this.buttonProfileAddPage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonProfileAddPage.Name = "buttonProfileAddPage";
            this.buttonProfileAddPage.Size = new System.Drawing.Size(76, 24);
            this.buttonProfileAddPage.TabIndex = 1;
            this.buttonProfileAddPage.Text = "Add";
            this.buttonProfileAddPage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonProfileAddPage.UseVisualStyleBackColor = true;
            this.buttonProfileAddPage.Click += new System.EventHandler(this.buttonAddPage_Click);
            // 
            // buttonProfileDeleteProfile
            // 
            this.buttonProfileDeleteProfile.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonProfileDeleteProfile.Image = ((System.Drawing.Image)(resources.GetObject("buttonProfileDeleteProfile.Image")));
            this.buttonProfileDeleteProfile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonProfileDeleteProfile.Location = new System.Drawing.Point(178, 49);
            this.buttonProfileDeleteProfile.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonProfileDeleteProfile.Name = "buttonProfileDeleteProfile";
            this.buttonProfileDeleteProfile.Size = new System.Drawing.Size(76, 24);
            this.buttonProfileDeleteProfile.TabIndex = 3;
            this.buttonProfileDeleteProfile.Text = "Delete";
            this.buttonProfileDeleteProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonProfileDeleteProfile.UseVisualStyleBackColor = true;
            this.buttonProfileDeleteProfile.Click += new System.EventHandler(this.buttonDeleteProfile_Click);
            // 
            // buttonProfileAddProfile
            // 
            this.buttonProfileAddProfile.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonProfileAddProfile.Image = ((System.Drawing.Image)(resources.GetObject("buttonProfileAddProfile.Image")));
            this.buttonProfileAddProfile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonProfileAddProfile.Location = new System.Drawing.Point(8, 49);
            this.buttonProfileAddProfile.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonProfileAddProfile.Name = "buttonProfileAddProfile";
            this.buttonProfileAddProfile.Size = new System.Drawing.Size(76, 24);
            this.buttonProfileAddProfile.TabIndex = 1;
            this.buttonProfileAddProfile.Text = "Add";
            this.buttonProfileAddProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonProfileAddProfile.UseVisualStyleBackColor = true;
            this.buttonProfileAddProfile.Click += new System.EventHandler(this.buttonAddProfile_Click);
            // 
            // comboBoxProfile
            // 
            this.comboBoxProfile.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.comboBoxProfile.FormattingEnabled = true;
            this.comboBoxProfile.Location = new System.Drawing.Point(8, 19);
            this.comboBoxProfile.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboBoxProfile.Name = "comboBoxProfile";
            this.comboBoxProfile.Size = new System.Drawing.Size(530, 23);
            this.comboBoxProfile.TabIndex = 0;
            this.comboBoxProfile.SelectedIndexChanged += new System.EventHandler(this.OnProfileIndexChanged);
            // 
            // groupBoxProfilePseudoAnalog
            // 
            this.groupBoxProfilePseudoAnalog.Controls.Add(this.label12);
            this.groupBoxProfilePseudoAnalog.Controls.Add(this.label2);
            this.groupBoxProfilePseudoAnalog.Controls.Add(this.labelProfileInitialAmount);
            this.groupBoxProfilePseudoAnalog.Controls.Add(this.labelProfileAccumulation);
            this.groupBoxProfilePseudoAnalog.Controls.Add(this.labelProfilePseudoMsec);
            this.groupBoxProfilePseudoAnalog.Controls.Add(this.numericUpDownAdjustAccumulation);
            this.groupBoxProfilePseudoAnalog.Controls.Add(this.numericUpDownAdjustInitialAmount);
            this.groupBoxProfilePseudoAnalog.Controls.Add(this.label1);
            this.groupBoxProfilePseudoAnalog.Location = new System.Drawing.Point(347, 102);
            this.groupBoxProfilePseudoAnalog.Name = "groupBoxProfilePseudoAnalog";
            this.groupBoxProfilePseudoAnalog.Size = new System.Drawing.Size(191, 104);
            this.groupBoxProfilePseudoAnalog.TabIndex = 10;
            this.groupBoxProfilePseudoAnalog.TabStop = false;
            this.groupBoxProfilePseudoAnalog.Text = "Pseudo Analog";
            // 
            // label12
            // 
            this.label12.Image = global::LLJoyGUI.Properties.Resources.PseudoAccum;
            this.label12.Location = new System.Drawing.Point(12, 62);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(20, 20);
            this.label12.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Image = global::LLJoyGUI.Properties.Resources.PseudoInitial;
            this.label2.Location = new System.Drawing.Point(12, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 20);
            this.label2.TabIndex = 0;
            // 
            // labelProfileInitialAmount
            // 
            this.labelProfileInitialAmount.AutoSize = true;
            this.labelProfileInitialAmount.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelProfileInitialAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelProfileInitialAmount.Location = new System.Drawing.Point(29, 35);
            this.labelProfileInitialAmount.Name = "labelProfileInitialAmount";
            this.labelProfileInitialAmount.Size = new System.Drawing.Size(36, 15);
            this.labelProfileInitialAmount.TabIndex = 1;
            this.labelProfileInitialAmount.Text = "Initial";
            // 
            // labelProfileAccumulation
            // 
            this.labelProfileAccumulation.AutoSize = true;
            this.labelProfileAccumulation.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelProfileAccumulation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelProfileAccumulation.Location = new System.Drawing.Point(29, 62);
            this.labelProfileAccumulation.Name = "labelProfileAccumulation";
            this.labelProfileAccumulation.Size = new System.Drawing.Size(32, 15);
            this.labelProfileAccumulation.TabIndex = 4;
            this.labelProfileAccumulation.Text = "Fully";
            // 
            // labelProfilePseudoMsec
            // 
            this.labelProfilePseudoMsec.AutoSize = true;
            this.labelProfilePseudoMsec.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelProfilePseudoMsec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelProfilePseudoMsec.Location = new System.Drawing.Point(144, 62);
            this.labelProfilePseudoMsec.Name = "labelProfilePseudoMsec";
            this.labelProfilePseudoMsec.Size = new System.Drawing.Size(36, 15);
            this.labelProfilePseudoMsec.TabIndex = 6;
            this.labelProfilePseudoMsec.Text = "msec";
            // 
            // numericUpDownAdjustAccumulation
            // 
            this.numericUpDownAdjustAccumulation.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownAdjustAccumulation.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownAdjustAccumulation.Location = new System.Drawing.Point(88, 60);
            this.numericUpDownAdjustAccumulation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownAdjustAccumulation.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDownAdjustAccumulation.Name = "numericUpDownAdjustAccumulation";
            this.numericUpDownAdjustAccumulation.Size = new System.Drawing.Size(55, 24);
            this.numericUpDownAdjustAccumulation.TabIndex = 5;
            this.numericUpDownAdjustAccumulation.ValueChanged += new System.EventHandler(this.OnProfileValueChanged);
            // 
            // numericUpDownAdjustInitialAmount
            // 
            this.numericUpDownAdjustInitialAmount.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownAdjustInitialAmount.Location = new System.Drawing.Point(88, 33);
            this.numericUpDownAdjustInitialAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownAdjustInitialAmount.Name = "numericUpDownAdjustInitialAmount";
            this.numericUpDownAdjustInitialAmount.Size = new System.Drawing.Size(42, 24);
            this.numericUpDownAdjustInitialAmount.TabIndex = 2;
            this.numericUpDownAdjustInitialAmount.ValueChanged += new System.EventHandler(this.OnProfileValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(131, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "%";
            // 
            // TabProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.labelProfileJoystick);
            this.Controls.Add(this.buttonProfileUpdate);
            this.Controls.Add(this.imgGroupBoxProfile);
            this.Controls.Add(this.comboBoxJoyEdit);
            this.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "TabProfile";
            this.Size = new System.Drawing.Size(554, 586);
            this.imgGroupBoxProfile.ResumeLayout(false);
            this.groupBoxProfileRange.ResumeLayout(false);
            this.groupBoxProfileRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustDeadZoneZRZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustDeadZoneRot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustSaturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustDeadZoneXY)).EndInit();
            this.imgGroupBoxProfileProcess.ResumeLayout(false);
            this.imgGroupBoxProfileProcess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAssignIcon)).EndInit();
            this.imgGroupBoxProfilePage.ResumeLayout(false);
            this.imgGroupBoxProfilePage.PerformLayout();
            this.groupBoxProfileAfter.ResumeLayout(false);
            this.imgGroupBoxProfileAfterTime.ResumeLayout(false);
            this.imgGroupBoxProfileAfterTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProfileRepeatTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProfilePastTime)).EndInit();
            this.groupBoxProfileBefore.ResumeLayout(false);
            this.imgGroupBoxProfileStepThreshold.ResumeLayout(false);
            this.imgGroupBoxProfileStepThreshold.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProfileStep2Threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProfileStep1Threshold)).EndInit();
            this.imgGroupBoxProfileStepTime.ResumeLayout(false);
            this.imgGroupBoxProfileStepTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProfileStep2Time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProfileStep1Time)).EndInit();
            this.groupBoxProfilePseudoAnalog.ResumeLayout(false);
            this.groupBoxProfilePseudoAnalog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustAccumulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjustInitialAmount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonProfileUpdate;
        private System.Windows.Forms.ComboBox comboBoxJoyEdit;
        private System.Windows.Forms.Label labelProfileJoystick;
        private System.Windows.Forms.ComboBox comboBoxProfile;
        private System.Windows.Forms.Button buttonProfileAddProfile;
        private System.Windows.Forms.Button buttonProfileDeleteProfile;
        private ImageGroupBox imgGroupBoxProfilePage;
        private System.Windows.Forms.Button buttonProfileDuplicatePage;
        private System.Windows.Forms.CheckBox checkBoxShowPov234;
        private System.Windows.Forms.CheckBox checkBoxShowXInputOnly;
        private System.Windows.Forms.CheckBox checkBoxPov8Direcion;
        private System.Windows.Forms.GroupBox groupBoxProfileAfter;
        private ImageGroupBox imgGroupBoxProfileAfterTime;
        private System.Windows.Forms.NumericUpDown numericUpDownProfileRepeatTime;
        private System.Windows.Forms.Label labelProfileAfterRepeat;
        private System.Windows.Forms.Label labelProfileAfterPast;
        private System.Windows.Forms.NumericUpDown numericUpDownProfilePastTime;
        private System.Windows.Forms.GroupBox groupBoxProfileBefore;
        private ImageGroupBox imgGroupBoxProfileStepThreshold;
        private System.Windows.Forms.NumericUpDown numericUpDownProfileStep2Threshold;
        private System.Windows.Forms.Label labelProfileStep2Threshold;
        private System.Windows.Forms.Label labelProfileStep1Threshold;
        private System.Windows.Forms.NumericUpDown numericUpDownProfileStep1Threshold;
        private ImageGroupBox imgGroupBoxProfileStepTime;
        private System.Windows.Forms.NumericUpDown numericUpDownProfileStep2Time;
        private System.Windows.Forms.Label labelProfileStep2Time;
        private System.Windows.Forms.Label labelProfileStep1Time;
        private System.Windows.Forms.NumericUpDown numericUpDownProfileStep1Time;
        private System.Windows.Forms.CheckBox checkBoxAssignDefault;
        private System.Windows.Forms.Button buttonProfileRenamePage;
        private System.Windows.Forms.CheckBox checkBoxAssignJoystick;
        private System.Windows.Forms.Button buttonProfileDeletePage;
        private System.Windows.Forms.ComboBox comboBoxPage;
        private System.Windows.Forms.Button buttonProfileAddPage;
        private ImageGroupBox imgGroupBoxProfileProcess;
        private System.Windows.Forms.Button buttonDriverInstall;
        private System.Windows.Forms.Label labelAssignMachine;
        private System.Windows.Forms.Label labelProfileAlias;
        private System.Windows.Forms.Label labelProfilePath;
        private System.Windows.Forms.Button buttonAssignChangeProcess;
        private System.Windows.Forms.Button buttonProfileRenameProcess;
        private System.Windows.Forms.TextBox textBoxAssignProcessPath;
        private System.Windows.Forms.Button buttonProfileDeleteProcess;
        private System.Windows.Forms.Button buttonProfileAddProcess;
        private System.Windows.Forms.PictureBox pictureBoxAssignIcon;
        private System.Windows.Forms.Button buttonAssignExeFileOpen;
        private System.Windows.Forms.ComboBox comboBoxProcess;
        private System.Windows.Forms.Button buttonProfileRenameProfile;
        private System.Windows.Forms.Button buttonProfileDuplicateProfile;
        private System.Windows.Forms.GroupBox groupBoxProfileRange;
        private System.Windows.Forms.NumericUpDown numericUpDownAdjustDeadZoneZRZ;
        private System.Windows.Forms.NumericUpDown numericUpDownAdjustDeadZoneRot;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownAdjustInitialAmount;
        private System.Windows.Forms.Label labelProfileInitialAmount;
        private System.Windows.Forms.Label labelProfilePseudoMsec;
        private System.Windows.Forms.NumericUpDown numericUpDownAdjustAccumulation;
        private System.Windows.Forms.Label labelProfileAccumulation;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown numericUpDownAdjustSaturation;
        private System.Windows.Forms.Label labelProfileSaturation;
        private System.Windows.Forms.Label labelProfileDeadZone;
        private System.Windows.Forms.NumericUpDown numericUpDownAdjustDeadZoneXY;
        private System.Windows.Forms.CheckBox checkBoxDefaultProfile;
        private System.Windows.Forms.Button buttonProfileSound;
        private ImageGroupBox imgGroupBoxProfile;
        private System.Windows.Forms.Button buttonProfileImport;
        private System.Windows.Forms.Button buttonProfileExport;
        private System.Windows.Forms.Button buttonPageImport;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelProfileImgDeadZone;
        private System.Windows.Forms.GroupBox groupBoxProfilePseudoAnalog;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label labelStepUpTime2Msec;
        private System.Windows.Forms.Label labelStepUpTime1Msec;
        private System.Windows.Forms.Label labelAfterRepeatMsec;
        private System.Windows.Forms.Label labelAfterPastMsec;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDownAdjustGain;
        private System.Windows.Forms.Label labelProfileGain;
        private ImageComboBox imgComboBoxLXYDirSelection;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label labelProfileAxisSelection;
        private ImageComboBox imgComboBoxRXYDirSelection;
        private System.Windows.Forms.Label label14;
    }
}
