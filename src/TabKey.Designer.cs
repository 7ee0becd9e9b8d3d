namespace LLJoyGUI
{
    partial class TabKey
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabKey));
            this.groupBoxKeyBefore = new System.Windows.Forms.GroupBox();
            this.textBoxKeyLabel = new System.Windows.Forms.TextBox();
            this.labelKeyLabel = new System.Windows.Forms.Label();
            this.buttonKeyImport = new System.Windows.Forms.Button();
            this.buttonKeyEraseLabel = new System.Windows.Forms.Button();
            this.buttonKeyClear = new System.Windows.Forms.Button();
            this.buttonKeyDelete = new System.Windows.Forms.Button();
            this.buttonKeyDuplicate = new System.Windows.Forms.Button();
            this.buttonKeyNext = new System.Windows.Forms.Button();
            this.buttonKeyPrevious = new System.Windows.Forms.Button();
            this.labelKeyFunctionAssign = new System.Windows.Forms.Label();
            this.imgGroupBoxKeyAfter = new LLJoyGUI.ImageGroupBox();
            this.radioKeyDuty = new System.Windows.Forms.RadioButton();
            this.radioKeyAhead = new System.Windows.Forms.RadioButton();
            this.radioKeyFinallyLock = new System.Windows.Forms.RadioButton();
            this.radioKeyFinally = new System.Windows.Forms.RadioButton();
            this.radioKeyRapidLock = new System.Windows.Forms.RadioButton();
            this.radioKeyLock = new System.Windows.Forms.RadioButton();
            this.radioKeyDelay = new System.Windows.Forms.RadioButton();
            this.radioKeyRapid = new System.Windows.Forms.RadioButton();
            this.radioKeyRepeat = new System.Windows.Forms.RadioButton();
            this.radioKeyKeep = new System.Windows.Forms.RadioButton();
            this.imgGroupBoxKeyToggle = new LLJoyGUI.ImageGroupBox();
            this.labelKeyToggleStep2 = new System.Windows.Forms.Label();
            this.checkBoxStep2Toggle = new System.Windows.Forms.CheckBox();
            this.labelKeyToggleStep1 = new System.Windows.Forms.Label();
            this.checkBoxStep1Toggle = new System.Windows.Forms.CheckBox();
            this.labelKeyToggleStep0 = new System.Windows.Forms.Label();
            this.imgGroupBoxKeyThreshold = new LLJoyGUI.ImageGroupBox();
            this.labelKeyThresholdStep2 = new System.Windows.Forms.Label();
            this.textBoxKeyThreshold2 = new System.Windows.Forms.TextBox();
            this.labelKeyThresholdStep1 = new System.Windows.Forms.Label();
            this.textBoxKeyThreshold1 = new System.Windows.Forms.TextBox();
            this.labelKeyThresholdStep0 = new System.Windows.Forms.Label();
            this.checkBoxStep2Threshold = new System.Windows.Forms.CheckBox();
            this.checkBoxStep1Threshold = new System.Windows.Forms.CheckBox();
            this.imgGroupBoxKeyTime = new LLJoyGUI.ImageGroupBox();
            this.labelKeyStep0Delay = new System.Windows.Forms.Label();
            this.numericUpDownKeyWait = new System.Windows.Forms.NumericUpDown();
            this.labelKeyWait = new System.Windows.Forms.Label();
            this.labelKeyTimeStep2 = new System.Windows.Forms.Label();
            this.textBoxKeyTime2 = new System.Windows.Forms.TextBox();
            this.labelKeyTimeStep1 = new System.Windows.Forms.Label();
            this.textBoxKeyTime1 = new System.Windows.Forms.TextBox();
            this.labelKeyTimeStep0 = new System.Windows.Forms.Label();
            this.checkBoxStep2Time = new System.Windows.Forms.CheckBox();
            this.checkBoxStep1Time = new System.Windows.Forms.CheckBox();
            this.imgGroupBoxKeyCombi = new LLJoyGUI.ImageGroupBox();
            this.labelKeyCombiStep2 = new System.Windows.Forms.Label();
            this.labelKeyCombiStep1 = new System.Windows.Forms.Label();
            this.labelKeyCombiStep0 = new System.Windows.Forms.Label();
            this.comboBoxKeyCombiButton2 = new LLJoyGUI.ImageComboBox();
            this.checkBoxStep1Combi = new System.Windows.Forms.CheckBox();
            this.comboBoxKeyCombiButton1 = new LLJoyGUI.ImageComboBox();
            this.checkBoxStep2Combi = new System.Windows.Forms.CheckBox();
            this.imgGroupBoxKeyAction = new LLJoyGUI.ImageGroupBox();
            this.comboBoxShiftLaunch = new System.Windows.Forms.ComboBox();
            this.radioKeyShiftLaunch = new System.Windows.Forms.RadioButton();
            this.checkBoxKeyPlayShiftSound = new System.Windows.Forms.CheckBox();
            this.labelKeyAtStep = new System.Windows.Forms.Label();
            this.comboBoxKeyAtStep = new System.Windows.Forms.ComboBox();
            this.comboBoxShiftPage = new System.Windows.Forms.ComboBox();
            this.comboBoxShiftButton = new LLJoyGUI.ImageComboBox();
            this.imgGroupBoxKeyAssign = new LLJoyGUI.ImageGroupBox();
            this.checkBoxKeyPlayStepUpSound = new System.Windows.Forms.CheckBox();
            this.buttonKeyKeyClear = new System.Windows.Forms.Button();
            this.buttonKeyKeyAssist = new System.Windows.Forms.Button();
            this.labelKeyStep2 = new System.Windows.Forms.Label();
            this.textBoxKey34 = new System.Windows.Forms.TextBox();
            this.textBoxKey33 = new System.Windows.Forms.TextBox();
            this.textBoxKey32 = new System.Windows.Forms.TextBox();
            this.textBoxKey31 = new System.Windows.Forms.TextBox();
            this.labelKeyStep1 = new System.Windows.Forms.Label();
            this.textBoxKey24 = new System.Windows.Forms.TextBox();
            this.textBoxKey23 = new System.Windows.Forms.TextBox();
            this.textBoxKey22 = new System.Windows.Forms.TextBox();
            this.textBoxKey21 = new System.Windows.Forms.TextBox();
            this.labelKeyStep0 = new System.Windows.Forms.Label();
            this.textBoxKey14 = new System.Windows.Forms.TextBox();
            this.textBoxKey13 = new System.Windows.Forms.TextBox();
            this.textBoxKey12 = new System.Windows.Forms.TextBox();
            this.textBoxKey11 = new System.Windows.Forms.TextBox();
            this.labelKeyAreaStep0 = new System.Windows.Forms.Label();
            this.labelKeyAreaStep1 = new System.Windows.Forms.Label();
            this.labelKeyAreaStep2 = new System.Windows.Forms.Label();
            this.radioKeyShiftPage = new System.Windows.Forms.RadioButton();
            this.radioKeyShiftButton = new System.Windows.Forms.RadioButton();
            this.groupBoxKeyBefore.SuspendLayout();
            this.imgGroupBoxKeyAfter.SuspendLayout();
            this.imgGroupBoxKeyToggle.SuspendLayout();
            this.imgGroupBoxKeyThreshold.SuspendLayout();
            this.imgGroupBoxKeyTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKeyWait)).BeginInit();
            this.imgGroupBoxKeyCombi.SuspendLayout();
            this.imgGroupBoxKeyAction.SuspendLayout();
            this.imgGroupBoxKeyAssign.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxKeyBefore
            // 
            this.groupBoxKeyBefore.Controls.Add(this.imgGroupBoxKeyToggle);
            this.groupBoxKeyBefore.Controls.Add(this.imgGroupBoxKeyThreshold);
            this.groupBoxKeyBefore.Controls.Add(this.imgGroupBoxKeyTime);
            this.groupBoxKeyBefore.Controls.Add(this.imgGroupBoxKeyCombi);
            this.groupBoxKeyBefore.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.groupBoxKeyBefore.Location = new System.Drawing.Point(3, 249);
            this.groupBoxKeyBefore.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxKeyBefore.Name = "groupBoxKeyBefore";
            this.groupBoxKeyBefore.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxKeyBefore.Size = new System.Drawing.Size(548, 228);
            this.groupBoxKeyBefore.TabIndex = 4;
            this.groupBoxKeyBefore.TabStop = false;
            this.groupBoxKeyBefore.Text = "Step up method";
            // 
            // textBoxKeyLabel
            // 
            this.textBoxKeyLabel.Location = new System.Drawing.Point(167, 3);
            this.textBoxKeyLabel.Name = "textBoxKeyLabel";
            this.textBoxKeyLabel.Size = new System.Drawing.Size(291, 24);
            this.textBoxKeyLabel.TabIndex = 1;
            this.textBoxKeyLabel.Leave += new System.EventHandler(this.OnLabelChange);
            // 
            // labelKeyLabel
            // 
            this.labelKeyLabel.Location = new System.Drawing.Point(86, 8);
            this.labelKeyLabel.Name = "labelKeyLabel";
            this.labelKeyLabel.Size = new System.Drawing.Size(75, 15);
            this.labelKeyLabel.TabIndex = 0;
            this.labelKeyLabel.Text = "Key Label";
            this.labelKeyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonKeyImport
            // 
            this.buttonKeyImport.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonKeyImport.Image = LLJoyGUI.Properties.Resources.ExportStep;
            this.buttonKeyImport.Location = new System.Drawing.Point(183, 557);
            this.buttonKeyImport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonKeyImport.Name = "buttonKeyImport";
            this.buttonKeyImport.Size = new System.Drawing.Size(84, 24);
            this.buttonKeyImport.TabIndex = 8;
            this.buttonKeyImport.Text = "Import";
            this.buttonKeyImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonKeyImport.UseVisualStyleBackColor = true;
            this.buttonKeyImport.Click += new System.EventHandler(this.OnImportClick);
            // 
            // buttonKeyEraseLabel
            // 
            this.buttonKeyEraseLabel.Image = LLJoyGUI.Properties.Resources.Eraser;
            this.buttonKeyEraseLabel.Location = new System.Drawing.Point(468, 3);
            this.buttonKeyEraseLabel.Name = "buttonKeyEraseLabel";
            this.buttonKeyEraseLabel.Size = new System.Drawing.Size(78, 24);
            this.buttonKeyEraseLabel.TabIndex = 2;
            this.buttonKeyEraseLabel.Text = "Erase";
            this.buttonKeyEraseLabel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonKeyEraseLabel.UseVisualStyleBackColor = true;
            this.buttonKeyEraseLabel.Click += new System.EventHandler(this.buttonKeyEraseLabel_Click);
            // 
            // buttonKeyClear
            // 
            this.buttonKeyClear.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonKeyClear.Image = ((System.Drawing.Image)(resources.GetObject("buttonKeyClear.Image")));
            this.buttonKeyClear.Location = new System.Drawing.Point(3, 557);
            this.buttonKeyClear.Name = "buttonKeyClear";
            this.buttonKeyClear.Size = new System.Drawing.Size(84, 24);
            this.buttonKeyClear.TabIndex = 6;
            this.buttonKeyClear.Text = "Clear";
            this.buttonKeyClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonKeyClear.UseVisualStyleBackColor = true;
            this.buttonKeyClear.Click += new System.EventHandler(this.OnClearClicked);
            // 
            // buttonKeyDelete
            // 
            this.buttonKeyDelete.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonKeyDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonKeyDelete.Image")));
            this.buttonKeyDelete.Location = new System.Drawing.Point(467, 557);
            this.buttonKeyDelete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonKeyDelete.Name = "buttonKeyDelete";
            this.buttonKeyDelete.Size = new System.Drawing.Size(84, 24);
            this.buttonKeyDelete.TabIndex = 9;
            this.buttonKeyDelete.Text = "Delete";
            this.buttonKeyDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonKeyDelete.UseVisualStyleBackColor = true;
            this.buttonKeyDelete.Click += new System.EventHandler(this.OnDeleteClicked);
            // 
            // buttonKeyDuplicate
            // 
            this.buttonKeyDuplicate.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonKeyDuplicate.Image = ((System.Drawing.Image)(resources.GetObject("buttonKeyDuplicate.Image")));
            this.buttonKeyDuplicate.Location = new System.Drawing.Point(93, 557);
            this.buttonKeyDuplicate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonKeyDuplicate.Name = "buttonKeyDuplicate";
            this.buttonKeyDuplicate.Size = new System.Drawing.Size(84, 24);
            this.buttonKeyDuplicate.TabIndex = 7;
            this.buttonKeyDuplicate.Text = "Duplicate";
            this.buttonKeyDuplicate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonKeyDuplicate.UseVisualStyleBackColor = true;
            this.buttonKeyDuplicate.Click += new System.EventHandler(this.OnDuplicateClicked);
            // 
            // buttonKeyNext
            // 
            this.buttonKeyNext.Image = LLJoyGUI.Properties.Resources.FunctionNext;
            this.buttonKeyNext.Location = new System.Drawing.Point(62, 3);
            this.buttonKeyNext.Name = "buttonKeyNext";
            this.buttonKeyNext.Size = new System.Drawing.Size(23, 23);
            this.buttonKeyNext.TabIndex = 13;
            this.buttonKeyNext.UseVisualStyleBackColor = true;
            this.buttonKeyNext.Click += new System.EventHandler(this.OnClickNext);
            // 
            // buttonKeyPrevious
            // 
            this.buttonKeyPrevious.Image = LLJoyGUI.Properties.Resources.FunctionPrevious;
            this.buttonKeyPrevious.Location = new System.Drawing.Point(3, 3);
            this.buttonKeyPrevious.Name = "buttonKeyPrevious";
            this.buttonKeyPrevious.Size = new System.Drawing.Size(23, 23);
            this.buttonKeyPrevious.TabIndex = 12;
            this.buttonKeyPrevious.UseVisualStyleBackColor = true;
            this.buttonKeyPrevious.Click += new System.EventHandler(this.OnClickPrevios);
            // 
            // labelKeyFunctionAssign
            // 
            this.labelKeyFunctionAssign.Location = new System.Drawing.Point(27, 7);
            this.labelKeyFunctionAssign.Name = "labelKeyFunctionAssign";
            this.labelKeyFunctionAssign.Size = new System.Drawing.Size(34, 16);
            this.labelKeyFunctionAssign.TabIndex = 14;
            // 
            // imgGroupBoxKeyAfter
            // 
            this.imgGroupBoxKeyAfter.Controls.Add(this.radioKeyDuty);
            this.imgGroupBoxKeyAfter.Controls.Add(this.radioKeyAhead);
            this.imgGroupBoxKeyAfter.Controls.Add(this.radioKeyFinallyLock);
            this.imgGroupBoxKeyAfter.Controls.Add(this.radioKeyFinally);
            this.imgGroupBoxKeyAfter.Controls.Add(this.radioKeyRapidLock);
            this.imgGroupBoxKeyAfter.Controls.Add(this.radioKeyLock);
            this.imgGroupBoxKeyAfter.Controls.Add(this.radioKeyDelay);
            this.imgGroupBoxKeyAfter.Controls.Add(this.radioKeyRapid);
            this.imgGroupBoxKeyAfter.Controls.Add(this.radioKeyRepeat);
            this.imgGroupBoxKeyAfter.Controls.Add(this.radioKeyKeep);
            this.imgGroupBoxKeyAfter.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.imgGroupBoxKeyAfter.Location = new System.Drawing.Point(3, 483);
            this.imgGroupBoxKeyAfter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxKeyAfter.Name = "imgGroupBoxKeyAfter";
            this.imgGroupBoxKeyAfter.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxKeyAfter.Size = new System.Drawing.Size(548, 67);
            this.imgGroupBoxKeyAfter.TabIndex = 5;
            this.imgGroupBoxKeyAfter.TabStop = false;
            this.imgGroupBoxKeyAfter.Text = "After Action";
            // 
            // radioKeyDuty
            // 
            this.radioKeyDuty.AutoSize = true;
            this.radioKeyDuty.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.radioKeyDuty.Image = LLJoyGUI.Properties.Resources.Duty;
            this.radioKeyDuty.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioKeyDuty.Location = new System.Drawing.Point(94, 41);
            this.radioKeyDuty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioKeyDuty.Name = "radioKeyDuty";
            this.radioKeyDuty.Size = new System.Drawing.Size(66, 19);
            this.radioKeyDuty.TabIndex = 6;
            this.radioKeyDuty.TabStop = true;
            this.radioKeyDuty.Text = "Duty";
            this.radioKeyDuty.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioKeyDuty.UseVisualStyleBackColor = true;
            this.radioKeyDuty.CheckedChanged += new System.EventHandler(this.OnKeyAfterSelect);
            // 
            // radioKeyAhead
            // 
            this.radioKeyAhead.AutoSize = true;
            this.radioKeyAhead.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.radioKeyAhead.Image = LLJoyGUI.Properties.Resources.Ahead;
            this.radioKeyAhead.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioKeyAhead.Location = new System.Drawing.Point(279, 41);
            this.radioKeyAhead.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioKeyAhead.Name = "radioKeyAhead";
            this.radioKeyAhead.Size = new System.Drawing.Size(118, 19);
            this.radioKeyAhead.TabIndex = 8;
            this.radioKeyAhead.TabStop = true;
            this.radioKeyAhead.Text = "Release Ahead";
            this.radioKeyAhead.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioKeyAhead.UseVisualStyleBackColor = true;
            this.radioKeyAhead.CheckedChanged += new System.EventHandler(this.OnKeyAfterSelect);
            // 
            // radioKeyFinallyLock
            // 
            this.radioKeyFinallyLock.AutoSize = true;
            this.radioKeyFinallyLock.Image = LLJoyGUI.Properties.Resources.FinallyLock;
            this.radioKeyFinallyLock.Location = new System.Drawing.Point(405, 41);
            this.radioKeyFinallyLock.Name = "radioKeyFinallyLock";
            this.radioKeyFinallyLock.Size = new System.Drawing.Size(126, 19);
            this.radioKeyFinallyLock.TabIndex = 9;
            this.radioKeyFinallyLock.TabStop = true;
            this.radioKeyFinallyLock.Text = "Finally Out Lock";
            this.radioKeyFinallyLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioKeyFinallyLock.UseVisualStyleBackColor = true;
            this.radioKeyFinallyLock.CheckedChanged += new System.EventHandler(this.OnKeyAfterSelect);
            // 
            // radioKeyFinally
            // 
            this.radioKeyFinally.AutoSize = true;
            this.radioKeyFinally.Image = LLJoyGUI.Properties.Resources.Finally;
            this.radioKeyFinally.Location = new System.Drawing.Point(405, 18);
            this.radioKeyFinally.Name = "radioKeyFinally";
            this.radioKeyFinally.Size = new System.Drawing.Size(97, 19);
            this.radioKeyFinally.TabIndex = 4;
            this.radioKeyFinally.TabStop = true;
            this.radioKeyFinally.Text = "Finally Out";
            this.radioKeyFinally.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioKeyFinally.UseVisualStyleBackColor = true;
            this.radioKeyFinally.CheckedChanged += new System.EventHandler(this.OnKeyAfterSelect);
            // 
            // radioKeyRapidLock
            // 
            this.radioKeyRapidLock.AutoSize = true;
            this.radioKeyRapidLock.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.radioKeyRapidLock.Image = LLJoyGUI.Properties.Resources.RapidLock;
            this.radioKeyRapidLock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioKeyRapidLock.Location = new System.Drawing.Point(177, 41);
            this.radioKeyRapidLock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioKeyRapidLock.Name = "radioKeyRapidLock";
            this.radioKeyRapidLock.Size = new System.Drawing.Size(99, 19);
            this.radioKeyRapidLock.TabIndex = 7;
            this.radioKeyRapidLock.TabStop = true;
            this.radioKeyRapidLock.Text = "Rapid Lock";
            this.radioKeyRapidLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioKeyRapidLock.UseVisualStyleBackColor = true;
            this.radioKeyRapidLock.CheckedChanged += new System.EventHandler(this.OnKeyAfterSelect);
            // 
            // radioKeyLock
            // 
            this.radioKeyLock.AutoSize = true;
            this.radioKeyLock.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.radioKeyLock.Image = LLJoyGUI.Properties.Resources.Lock;
            this.radioKeyLock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioKeyLock.Location = new System.Drawing.Point(15, 41);
            this.radioKeyLock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioKeyLock.Name = "radioKeyLock";
            this.radioKeyLock.Size = new System.Drawing.Size(64, 19);
            this.radioKeyLock.TabIndex = 5;
            this.radioKeyLock.TabStop = true;
            this.radioKeyLock.Text = "Lock";
            this.radioKeyLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioKeyLock.UseVisualStyleBackColor = true;
            this.radioKeyLock.CheckedChanged += new System.EventHandler(this.OnKeyAfterSelect);
            // 
            // radioKeyDelay
            // 
            this.radioKeyDelay.AutoSize = true;
            this.radioKeyDelay.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.radioKeyDelay.Image = LLJoyGUI.Properties.Resources.Delay;
            this.radioKeyDelay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioKeyDelay.Location = new System.Drawing.Point(279, 18);
            this.radioKeyDelay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioKeyDelay.Name = "radioKeyDelay";
            this.radioKeyDelay.Size = new System.Drawing.Size(113, 19);
            this.radioKeyDelay.TabIndex = 3;
            this.radioKeyDelay.TabStop = true;
            this.radioKeyDelay.Text = "Release Delay";
            this.radioKeyDelay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioKeyDelay.UseVisualStyleBackColor = true;
            this.radioKeyDelay.CheckedChanged += new System.EventHandler(this.OnKeyAfterSelect);
            // 
            // radioKeyRapid
            // 
            this.radioKeyRapid.AutoSize = true;
            this.radioKeyRapid.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.radioKeyRapid.Image = LLJoyGUI.Properties.Resources.Rapid;
            this.radioKeyRapid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioKeyRapid.Location = new System.Drawing.Point(177, 18);
            this.radioKeyRapid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioKeyRapid.Name = "radioKeyRapid";
            this.radioKeyRapid.Size = new System.Drawing.Size(71, 19);
            this.radioKeyRapid.TabIndex = 2;
            this.radioKeyRapid.TabStop = true;
            this.radioKeyRapid.Text = "Rapid";
            this.radioKeyRapid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioKeyRapid.UseVisualStyleBackColor = true;
            this.radioKeyRapid.CheckedChanged += new System.EventHandler(this.OnKeyAfterSelect);
            // 
            // radioKeyRepeat
            // 
            this.radioKeyRepeat.AutoSize = true;
            this.radioKeyRepeat.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.radioKeyRepeat.Image = LLJoyGUI.Properties.Resources.Repeat;
            this.radioKeyRepeat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioKeyRepeat.Location = new System.Drawing.Point(94, 18);
            this.radioKeyRepeat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioKeyRepeat.Name = "radioKeyRepeat";
            this.radioKeyRepeat.Size = new System.Drawing.Size(77, 19);
            this.radioKeyRepeat.TabIndex = 1;
            this.radioKeyRepeat.TabStop = true;
            this.radioKeyRepeat.Text = "Repeat";
            this.radioKeyRepeat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioKeyRepeat.UseVisualStyleBackColor = true;
            this.radioKeyRepeat.CheckedChanged += new System.EventHandler(this.OnKeyAfterSelect);
            // 
            // radioKeyKeep
            // 
            this.radioKeyKeep.AutoSize = true;
            this.radioKeyKeep.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.radioKeyKeep.Location = new System.Drawing.Point(15, 18);
            this.radioKeyKeep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioKeyKeep.Name = "radioKeyKeep";
            this.radioKeyKeep.Size = new System.Drawing.Size(53, 19);
            this.radioKeyKeep.TabIndex = 0;
            this.radioKeyKeep.TabStop = true;
            this.radioKeyKeep.Text = "None";
            this.radioKeyKeep.UseVisualStyleBackColor = true;
            this.radioKeyKeep.CheckedChanged += new System.EventHandler(this.OnKeyAfterSelect);
            // 
            // imgGroupBoxKeyToggle
            // 
            this.imgGroupBoxKeyToggle.Controls.Add(this.labelKeyToggleStep2);
            this.imgGroupBoxKeyToggle.Controls.Add(this.checkBoxStep2Toggle);
            this.imgGroupBoxKeyToggle.Controls.Add(this.labelKeyToggleStep1);
            this.imgGroupBoxKeyToggle.Controls.Add(this.checkBoxStep1Toggle);
            this.imgGroupBoxKeyToggle.Controls.Add(this.labelKeyToggleStep0);
            this.imgGroupBoxKeyToggle.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.imgGroupBoxKeyToggle.Location = new System.Drawing.Point(6, 174);
            this.imgGroupBoxKeyToggle.Name = "imgGroupBoxKeyToggle";
            this.imgGroupBoxKeyToggle.Size = new System.Drawing.Size(536, 48);
            this.imgGroupBoxKeyToggle.TabIndex = 6;
            this.imgGroupBoxKeyToggle.TabStop = false;
            this.imgGroupBoxKeyToggle.Text = "Step up by Toggle";
            // 
            // labelKeyToggleStep2
            // 
            this.labelKeyToggleStep2.AutoSize = true;
            this.labelKeyToggleStep2.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelKeyToggleStep2.Location = new System.Drawing.Point(447, 22);
            this.labelKeyToggleStep2.Name = "labelKeyToggleStep2";
            this.labelKeyToggleStep2.Size = new System.Drawing.Size(72, 15);
            this.labelKeyToggleStep2.TabIndex = 4;
            this.labelKeyToggleStep2.Text = "-> continue";
            // 
            // checkBoxStep2Toggle
            // 
            this.checkBoxStep2Toggle.AutoSize = true;
            this.checkBoxStep2Toggle.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxStep2Toggle.Location = new System.Drawing.Point(382, 21);
            this.checkBoxStep2Toggle.Name = "checkBoxStep2Toggle";
            this.checkBoxStep2Toggle.Size = new System.Drawing.Size(56, 19);
            this.checkBoxStep2Toggle.TabIndex = 3;
            this.checkBoxStep2Toggle.Text = "Step2";
            this.checkBoxStep2Toggle.UseVisualStyleBackColor = true;
            this.checkBoxStep2Toggle.CheckedChanged += new System.EventHandler(this.OnBeforeChecked);
            // 
            // labelKeyToggleStep1
            // 
            this.labelKeyToggleStep1.AutoSize = true;
            this.labelKeyToggleStep1.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelKeyToggleStep1.Location = new System.Drawing.Point(285, 22);
            this.labelKeyToggleStep1.Name = "labelKeyToggleStep1";
            this.labelKeyToggleStep1.Size = new System.Drawing.Size(66, 15);
            this.labelKeyToggleStep1.TabIndex = 2;
            this.labelKeyToggleStep1.Text = "repress ->";
            // 
            // checkBoxStep1Toggle
            // 
            this.checkBoxStep1Toggle.AutoSize = true;
            this.checkBoxStep1Toggle.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxStep1Toggle.Location = new System.Drawing.Point(218, 21);
            this.checkBoxStep1Toggle.Name = "checkBoxStep1Toggle";
            this.checkBoxStep1Toggle.Size = new System.Drawing.Size(56, 19);
            this.checkBoxStep1Toggle.TabIndex = 1;
            this.checkBoxStep1Toggle.Text = "Step1";
            this.checkBoxStep1Toggle.UseVisualStyleBackColor = true;
            this.checkBoxStep1Toggle.CheckedChanged += new System.EventHandler(this.OnBeforeChecked);
            // 
            // labelKeyToggleStep0
            // 
            this.labelKeyToggleStep0.AutoSize = true;
            this.labelKeyToggleStep0.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelKeyToggleStep0.Location = new System.Drawing.Point(65, 22);
            this.labelKeyToggleStep0.Name = "labelKeyToggleStep0";
            this.labelKeyToggleStep0.Size = new System.Drawing.Size(152, 15);
            this.labelKeyToggleStep0.TabIndex = 0;
            this.labelKeyToggleStep0.Text = "Press -> Step0, repress ->";
            this.labelKeyToggleStep0.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // imgGroupBoxKeyThreshold
            // 
            this.imgGroupBoxKeyThreshold.Controls.Add(this.labelKeyThresholdStep2);
            this.imgGroupBoxKeyThreshold.Controls.Add(this.textBoxKeyThreshold2);
            this.imgGroupBoxKeyThreshold.Controls.Add(this.labelKeyThresholdStep1);
            this.imgGroupBoxKeyThreshold.Controls.Add(this.textBoxKeyThreshold1);
            this.imgGroupBoxKeyThreshold.Controls.Add(this.labelKeyThresholdStep0);
            this.imgGroupBoxKeyThreshold.Controls.Add(this.checkBoxStep2Threshold);
            this.imgGroupBoxKeyThreshold.Controls.Add(this.checkBoxStep1Threshold);
            this.imgGroupBoxKeyThreshold.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.imgGroupBoxKeyThreshold.Location = new System.Drawing.Point(6, 70);
            this.imgGroupBoxKeyThreshold.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxKeyThreshold.Name = "imgGroupBoxKeyThreshold";
            this.imgGroupBoxKeyThreshold.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxKeyThreshold.Size = new System.Drawing.Size(536, 48);
            this.imgGroupBoxKeyThreshold.TabIndex = 4;
            this.imgGroupBoxKeyThreshold.TabStop = false;
            this.imgGroupBoxKeyThreshold.Text = "Step up by Axis Threshold";
            // 
            // labelKeyThresholdStep2
            // 
            this.labelKeyThresholdStep2.AutoSize = true;
            this.labelKeyThresholdStep2.Location = new System.Drawing.Point(494, 22);
            this.labelKeyThresholdStep2.Name = "labelKeyThresholdStep2";
            this.labelKeyThresholdStep2.Size = new System.Drawing.Size(14, 15);
            this.labelKeyThresholdStep2.TabIndex = 6;
            this.labelKeyThresholdStep2.Text = "%";
            // 
            // textBoxKeyThreshold2
            // 
            this.textBoxKeyThreshold2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKeyThreshold2.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.textBoxKeyThreshold2.Location = new System.Drawing.Point(448, 20);
            this.textBoxKeyThreshold2.Name = "textBoxKeyThreshold2";
            this.textBoxKeyThreshold2.ReadOnly = true;
            this.textBoxKeyThreshold2.Size = new System.Drawing.Size(30, 24);
            this.textBoxKeyThreshold2.TabIndex = 5;
            this.textBoxKeyThreshold2.Text = "0";
            // 
            // labelKeyThresholdStep1
            // 
            this.labelKeyThresholdStep1.AutoSize = true;
            this.labelKeyThresholdStep1.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelKeyThresholdStep1.Location = new System.Drawing.Point(328, 22);
            this.labelKeyThresholdStep1.Name = "labelKeyThresholdStep1";
            this.labelKeyThresholdStep1.Size = new System.Drawing.Size(26, 15);
            this.labelKeyThresholdStep1.TabIndex = 3;
            this.labelKeyThresholdStep1.Text = "% <";
            // 
            // textBoxKeyThreshold1
            // 
            this.textBoxKeyThreshold1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKeyThreshold1.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.textBoxKeyThreshold1.Location = new System.Drawing.Point(285, 20);
            this.textBoxKeyThreshold1.Name = "textBoxKeyThreshold1";
            this.textBoxKeyThreshold1.ReadOnly = true;
            this.textBoxKeyThreshold1.Size = new System.Drawing.Size(30, 24);
            this.textBoxKeyThreshold1.TabIndex = 2;
            this.textBoxKeyThreshold1.Text = "0";
            // 
            // labelKeyThresholdStep0
            // 
            this.labelKeyThresholdStep0.AutoSize = true;
            this.labelKeyThresholdStep0.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelKeyThresholdStep0.Location = new System.Drawing.Point(139, 22);
            this.labelKeyThresholdStep0.Name = "labelKeyThresholdStep0";
            this.labelKeyThresholdStep0.Size = new System.Drawing.Size(78, 15);
            this.labelKeyThresholdStep0.TabIndex = 0;
            this.labelKeyThresholdStep0.Text = "0% < Step0 <";
            this.labelKeyThresholdStep0.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // checkBoxStep2Threshold
            // 
            this.checkBoxStep2Threshold.AutoSize = true;
            this.checkBoxStep2Threshold.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxStep2Threshold.Location = new System.Drawing.Point(382, 21);
            this.checkBoxStep2Threshold.Name = "checkBoxStep2Threshold";
            this.checkBoxStep2Threshold.Size = new System.Drawing.Size(56, 19);
            this.checkBoxStep2Threshold.TabIndex = 4;
            this.checkBoxStep2Threshold.Text = "Step2";
            this.checkBoxStep2Threshold.UseVisualStyleBackColor = true;
            this.checkBoxStep2Threshold.CheckedChanged += new System.EventHandler(this.OnBeforeChecked);
            // 
            // checkBoxStep1Threshold
            // 
            this.checkBoxStep1Threshold.AutoSize = true;
            this.checkBoxStep1Threshold.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxStep1Threshold.Location = new System.Drawing.Point(218, 21);
            this.checkBoxStep1Threshold.Name = "checkBoxStep1Threshold";
            this.checkBoxStep1Threshold.Size = new System.Drawing.Size(56, 19);
            this.checkBoxStep1Threshold.TabIndex = 1;
            this.checkBoxStep1Threshold.Text = "Step1";
            this.checkBoxStep1Threshold.UseVisualStyleBackColor = true;
            this.checkBoxStep1Threshold.CheckedChanged += new System.EventHandler(this.OnBeforeChecked);
            // 
            // imgGroupBoxKeyTime
            // 
            this.imgGroupBoxKeyTime.Controls.Add(this.labelKeyStep0Delay);
            this.imgGroupBoxKeyTime.Controls.Add(this.numericUpDownKeyWait);
            this.imgGroupBoxKeyTime.Controls.Add(this.labelKeyWait);
            this.imgGroupBoxKeyTime.Controls.Add(this.labelKeyTimeStep2);
            this.imgGroupBoxKeyTime.Controls.Add(this.textBoxKeyTime2);
            this.imgGroupBoxKeyTime.Controls.Add(this.labelKeyTimeStep1);
            this.imgGroupBoxKeyTime.Controls.Add(this.textBoxKeyTime1);
            this.imgGroupBoxKeyTime.Controls.Add(this.labelKeyTimeStep0);
            this.imgGroupBoxKeyTime.Controls.Add(this.checkBoxStep2Time);
            this.imgGroupBoxKeyTime.Controls.Add(this.checkBoxStep1Time);
            this.imgGroupBoxKeyTime.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.imgGroupBoxKeyTime.Location = new System.Drawing.Point(6, 18);
            this.imgGroupBoxKeyTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxKeyTime.Name = "imgGroupBoxKeyTime";
            this.imgGroupBoxKeyTime.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxKeyTime.Size = new System.Drawing.Size(536, 48);
            this.imgGroupBoxKeyTime.TabIndex = 3;
            this.imgGroupBoxKeyTime.TabStop = false;
            this.imgGroupBoxKeyTime.Text = "Step up by Time";
            // 
            // labelKeyStep0Delay
            // 
            this.labelKeyStep0Delay.AutoSize = true;
            this.labelKeyStep0Delay.Location = new System.Drawing.Point(18, 22);
            this.labelKeyStep0Delay.Name = "labelKeyStep0Delay";
            this.labelKeyStep0Delay.Size = new System.Drawing.Size(36, 15);
            this.labelKeyStep0Delay.TabIndex = 1;
            this.labelKeyStep0Delay.Text = "Delay";
            // 
            // numericUpDownKeyWait
            // 
            this.numericUpDownKeyWait.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownKeyWait.Location = new System.Drawing.Point(65, 20);
            this.numericUpDownKeyWait.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.numericUpDownKeyWait.Name = "numericUpDownKeyWait";
            this.numericUpDownKeyWait.Size = new System.Drawing.Size(58, 24);
            this.numericUpDownKeyWait.TabIndex = 2;
            this.numericUpDownKeyWait.ValueChanged += new System.EventHandler(this.OnBeforeValueChanged);
            // 
            // labelKeyWait
            // 
            this.labelKeyWait.Image = LLJoyGUI.Properties.Resources.Wait;
            this.labelKeyWait.Location = new System.Drawing.Point(5, 22);
            this.labelKeyWait.Name = "labelKeyWait";
            this.labelKeyWait.Size = new System.Drawing.Size(13, 15);
            this.labelKeyWait.TabIndex = 0;
            // 
            // labelKeyTimeStep2
            // 
            this.labelKeyTimeStep2.AutoSize = true;
            this.labelKeyTimeStep2.Location = new System.Drawing.Point(491, 22);
            this.labelKeyTimeStep2.Name = "labelKeyTimeStep2";
            this.labelKeyTimeStep2.Size = new System.Drawing.Size(36, 15);
            this.labelKeyTimeStep2.TabIndex = 9;
            this.labelKeyTimeStep2.Text = "msec";
            // 
            // textBoxKeyTime2
            // 
            this.textBoxKeyTime2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKeyTime2.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.textBoxKeyTime2.Location = new System.Drawing.Point(448, 20);
            this.textBoxKeyTime2.Name = "textBoxKeyTime2";
            this.textBoxKeyTime2.ReadOnly = true;
            this.textBoxKeyTime2.Size = new System.Drawing.Size(42, 24);
            this.textBoxKeyTime2.TabIndex = 8;
            this.textBoxKeyTime2.Text = "0";
            // 
            // labelKeyTimeStep1
            // 
            this.labelKeyTimeStep1.AutoSize = true;
            this.labelKeyTimeStep1.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelKeyTimeStep1.Location = new System.Drawing.Point(328, 22);
            this.labelKeyTimeStep1.Name = "labelKeyTimeStep1";
            this.labelKeyTimeStep1.Size = new System.Drawing.Size(48, 15);
            this.labelKeyTimeStep1.TabIndex = 6;
            this.labelKeyTimeStep1.Text = "msec <";
            // 
            // textBoxKeyTime1
            // 
            this.textBoxKeyTime1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKeyTime1.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.textBoxKeyTime1.Location = new System.Drawing.Point(285, 20);
            this.textBoxKeyTime1.Name = "textBoxKeyTime1";
            this.textBoxKeyTime1.ReadOnly = true;
            this.textBoxKeyTime1.Size = new System.Drawing.Size(42, 24);
            this.textBoxKeyTime1.TabIndex = 5;
            this.textBoxKeyTime1.Text = "0";
            // 
            // labelKeyTimeStep0
            // 
            this.labelKeyTimeStep0.AutoSize = true;
            this.labelKeyTimeStep0.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelKeyTimeStep0.Location = new System.Drawing.Point(125, 22);
            this.labelKeyTimeStep0.Name = "labelKeyTimeStep0";
            this.labelKeyTimeStep0.Size = new System.Drawing.Size(93, 15);
            this.labelKeyTimeStep0.TabIndex = 3;
            this.labelKeyTimeStep0.Text = "msec < Step0 <";
            this.labelKeyTimeStep0.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // checkBoxStep2Time
            // 
            this.checkBoxStep2Time.AutoSize = true;
            this.checkBoxStep2Time.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxStep2Time.Location = new System.Drawing.Point(382, 22);
            this.checkBoxStep2Time.Name = "checkBoxStep2Time";
            this.checkBoxStep2Time.Size = new System.Drawing.Size(56, 19);
            this.checkBoxStep2Time.TabIndex = 7;
            this.checkBoxStep2Time.Text = "Step2";
            this.checkBoxStep2Time.UseVisualStyleBackColor = true;
            this.checkBoxStep2Time.CheckedChanged += new System.EventHandler(this.OnBeforeChecked);
            // 
            // checkBoxStep1Time
            // 
            this.checkBoxStep1Time.AutoSize = true;
            this.checkBoxStep1Time.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxStep1Time.Location = new System.Drawing.Point(218, 22);
            this.checkBoxStep1Time.Name = "checkBoxStep1Time";
            this.checkBoxStep1Time.Size = new System.Drawing.Size(56, 19);
            this.checkBoxStep1Time.TabIndex = 4;
            this.checkBoxStep1Time.Text = "Step1";
            this.checkBoxStep1Time.UseVisualStyleBackColor = true;
            this.checkBoxStep1Time.CheckedChanged += new System.EventHandler(this.OnBeforeChecked);
            // 
            // imgGroupBoxKeyCombi
            // 
            this.imgGroupBoxKeyCombi.Controls.Add(this.labelKeyCombiStep2);
            this.imgGroupBoxKeyCombi.Controls.Add(this.labelKeyCombiStep1);
            this.imgGroupBoxKeyCombi.Controls.Add(this.labelKeyCombiStep0);
            this.imgGroupBoxKeyCombi.Controls.Add(this.comboBoxKeyCombiButton2);
            this.imgGroupBoxKeyCombi.Controls.Add(this.checkBoxStep1Combi);
            this.imgGroupBoxKeyCombi.Controls.Add(this.comboBoxKeyCombiButton1);
            this.imgGroupBoxKeyCombi.Controls.Add(this.checkBoxStep2Combi);
            this.imgGroupBoxKeyCombi.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.imgGroupBoxKeyCombi.Location = new System.Drawing.Point(6, 122);
            this.imgGroupBoxKeyCombi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxKeyCombi.Name = "imgGroupBoxKeyCombi";
            this.imgGroupBoxKeyCombi.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxKeyCombi.Size = new System.Drawing.Size(536, 48);
            this.imgGroupBoxKeyCombi.TabIndex = 5;
            this.imgGroupBoxKeyCombi.TabStop = false;
            this.imgGroupBoxKeyCombi.Text = "Step up by Joystick Button";
            // 
            // labelKeyCombiStep2
            // 
            this.labelKeyCombiStep2.AutoSize = true;
            this.labelKeyCombiStep2.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelKeyCombiStep2.Location = new System.Drawing.Point(516, 24);
            this.labelKeyCombiStep2.Name = "labelKeyCombiStep2";
            this.labelKeyCombiStep2.Size = new System.Drawing.Size(0, 15);
            this.labelKeyCombiStep2.TabIndex = 6;
            // 
            // labelKeyCombiStep1
            // 
            this.labelKeyCombiStep1.AutoSize = true;
            this.labelKeyCombiStep1.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelKeyCombiStep1.Location = new System.Drawing.Point(328, 22);
            this.labelKeyCombiStep1.Name = "labelKeyCombiStep1";
            this.labelKeyCombiStep1.Size = new System.Drawing.Size(22, 15);
            this.labelKeyCombiStep1.TabIndex = 3;
            this.labelKeyCombiStep1.Text = "->";
            // 
            // labelKeyCombiStep0
            // 
            this.labelKeyCombiStep0.AutoSize = true;
            this.labelKeyCombiStep0.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelKeyCombiStep0.Location = new System.Drawing.Point(115, 22);
            this.labelKeyCombiStep0.Name = "labelKeyCombiStep0";
            this.labelKeyCombiStep0.Size = new System.Drawing.Size(99, 15);
            this.labelKeyCombiStep0.TabIndex = 0;
            this.labelKeyCombiStep0.Text = "Press -> Step0 +";
            this.labelKeyCombiStep0.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxKeyCombiButton2
            // 
            this.comboBoxKeyCombiButton2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxKeyCombiButton2.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.comboBoxKeyCombiButton2.FormattingEnabled = true;
            this.comboBoxKeyCombiButton2.Items.AddRange(new object[] {
            "None",
            "Button1",
            "Button2",
            "Button3",
            "Button4",
            "Button5",
            "Button6",
            "Button7",
            "Button8",
            "Button9",
            "Button10",
            "Button11",
            "Button12",
            "Button13",
            "Button14",
            "Button15",
            "Button16",
            "Button17",
            "Button18",
            "Button19",
            "Button20",
            "Button21",
            "Button22",
            "Button23",
            "Button24"});
            this.comboBoxKeyCombiButton2.Location = new System.Drawing.Point(448, 18);
            this.comboBoxKeyCombiButton2.Name = "comboBoxKeyCombiButton2";
            this.comboBoxKeyCombiButton2.Size = new System.Drawing.Size(40, 25);
            this.comboBoxKeyCombiButton2.TabIndex = 5;
            this.comboBoxKeyCombiButton2.SelectedIndexChanged += new System.EventHandler(this.OnBeforeIndexChanged);
            // 
            // checkBoxStep1Combi
            // 
            this.checkBoxStep1Combi.AutoSize = true;
            this.checkBoxStep1Combi.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxStep1Combi.Location = new System.Drawing.Point(218, 21);
            this.checkBoxStep1Combi.Name = "checkBoxStep1Combi";
            this.checkBoxStep1Combi.Size = new System.Drawing.Size(56, 19);
            this.checkBoxStep1Combi.TabIndex = 1;
            this.checkBoxStep1Combi.Text = "Step1";
            this.checkBoxStep1Combi.UseVisualStyleBackColor = true;
            this.checkBoxStep1Combi.CheckedChanged += new System.EventHandler(this.OnBeforeChecked);
            // 
            // comboBoxKeyCombiButton1
            // 
            this.comboBoxKeyCombiButton1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxKeyCombiButton1.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.comboBoxKeyCombiButton1.Items.AddRange(new object[] {
            "None",
            "Button1",
            "Button2",
            "Button3",
            "Button4",
            "Button5",
            "Button6",
            "Button7",
            "Button8",
            "Button9",
            "Button10",
            "Button11",
            "Button12",
            "Button13",
            "Button14",
            "Button15",
            "Button16",
            "Button17",
            "Button18",
            "Button19",
            "Button20",
            "Button21",
            "Button22",
            "Button23",
            "Button24"});
            this.comboBoxKeyCombiButton1.Location = new System.Drawing.Point(285, 18);
            this.comboBoxKeyCombiButton1.Name = "comboBoxKeyCombiButton1";
            this.comboBoxKeyCombiButton1.Size = new System.Drawing.Size(40, 25);
            this.comboBoxKeyCombiButton1.TabIndex = 2;
            this.comboBoxKeyCombiButton1.SelectedIndexChanged += new System.EventHandler(this.OnBeforeIndexChanged);
            // 
            // checkBoxStep2Combi
            // 
            this.checkBoxStep2Combi.AutoSize = true;
            this.checkBoxStep2Combi.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxStep2Combi.Location = new System.Drawing.Point(382, 21);
            this.checkBoxStep2Combi.Name = "checkBoxStep2Combi";
            this.checkBoxStep2Combi.Size = new System.Drawing.Size(56, 19);
            this.checkBoxStep2Combi.TabIndex = 4;
            this.checkBoxStep2Combi.Text = "Step2";
            this.checkBoxStep2Combi.UseVisualStyleBackColor = true;
            this.checkBoxStep2Combi.CheckedChanged += new System.EventHandler(this.OnBeforeChecked);
            // 
            // imgGroupBoxKeyAction
            // 
            this.imgGroupBoxKeyAction.Controls.Add(this.comboBoxShiftLaunch);
            this.imgGroupBoxKeyAction.Controls.Add(this.radioKeyShiftLaunch);
            this.imgGroupBoxKeyAction.Controls.Add(this.checkBoxKeyPlayShiftSound);
            this.imgGroupBoxKeyAction.Controls.Add(this.labelKeyAtStep);
            this.imgGroupBoxKeyAction.Controls.Add(this.comboBoxKeyAtStep);
            this.imgGroupBoxKeyAction.Controls.Add(this.comboBoxShiftPage);
            this.imgGroupBoxKeyAction.Controls.Add(this.comboBoxShiftButton);
            this.imgGroupBoxKeyAction.Controls.Add(this.imgGroupBoxKeyAssign);
            this.imgGroupBoxKeyAction.Controls.Add(this.radioKeyShiftPage);
            this.imgGroupBoxKeyAction.Controls.Add(this.radioKeyShiftButton);
            this.imgGroupBoxKeyAction.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.imgGroupBoxKeyAction.Location = new System.Drawing.Point(3, 30);
            this.imgGroupBoxKeyAction.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxKeyAction.Name = "imgGroupBoxKeyAction";
            this.imgGroupBoxKeyAction.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxKeyAction.Size = new System.Drawing.Size(548, 214);
            this.imgGroupBoxKeyAction.TabIndex = 3;
            this.imgGroupBoxKeyAction.TabStop = false;
            this.imgGroupBoxKeyAction.Text = "Step Assign";
            // 
            // comboBoxShiftLaunch
            // 
            this.comboBoxShiftLaunch.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.comboBoxShiftLaunch.FormattingEnabled = true;
            this.comboBoxShiftLaunch.Location = new System.Drawing.Point(430, 177);
            this.comboBoxShiftLaunch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxShiftLaunch.Name = "comboBoxShiftLaunch";
            this.comboBoxShiftLaunch.Size = new System.Drawing.Size(100, 23);
            this.comboBoxShiftLaunch.TabIndex = 9;
            this.comboBoxShiftLaunch.SelectedIndexChanged += new System.EventHandler(this.OnBeforeIndexChanged);
            // 
            // radioKeyShiftLaunch
            // 
            this.radioKeyShiftLaunch.Image = LLJoyGUI.Properties.Resources.Launch;
            this.radioKeyShiftLaunch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioKeyShiftLaunch.Location = new System.Drawing.Point(430, 146);
            this.radioKeyShiftLaunch.Name = "radioKeyShiftLaunch";
            this.radioKeyShiftLaunch.Size = new System.Drawing.Size(113, 26);
            this.radioKeyShiftLaunch.TabIndex = 8;
            this.radioKeyShiftLaunch.TabStop = true;
            this.radioKeyShiftLaunch.Text = "Launch";
            this.radioKeyShiftLaunch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioKeyShiftLaunch.UseVisualStyleBackColor = true;
            this.radioKeyShiftLaunch.CheckedChanged += new System.EventHandler(this.OnKeyShiftSelect);
            // 
            // checkBoxKeyPlayShiftSound
            // 
            this.checkBoxKeyPlayShiftSound.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxKeyPlayShiftSound.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxKeyPlayShiftSound.Image")));
            this.checkBoxKeyPlayShiftSound.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxKeyPlayShiftSound.Location = new System.Drawing.Point(15, 178);
            this.checkBoxKeyPlayShiftSound.Name = "checkBoxKeyPlayShiftSound";
            this.checkBoxKeyPlayShiftSound.Size = new System.Drawing.Size(177, 26);
            this.checkBoxKeyPlayShiftSound.TabIndex = 3;
            this.checkBoxKeyPlayShiftSound.Text = "Play Shift Sound";
            this.checkBoxKeyPlayShiftSound.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxKeyPlayShiftSound.UseVisualStyleBackColor = true;
            this.checkBoxKeyPlayShiftSound.CheckedChanged += new System.EventHandler(this.OnBeforeChecked);
            // 
            // labelKeyAtStep
            // 
            this.labelKeyAtStep.AutoSize = true;
            this.labelKeyAtStep.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelKeyAtStep.Location = new System.Drawing.Point(12, 152);
            this.labelKeyAtStep.Name = "labelKeyAtStep";
            this.labelKeyAtStep.Size = new System.Drawing.Size(71, 15);
            this.labelKeyAtStep.TabIndex = 1;
            this.labelKeyAtStep.Text = "At This Step";
            // 
            // comboBoxKeyAtStep
            // 
            this.comboBoxKeyAtStep.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.comboBoxKeyAtStep.FormattingEnabled = true;
            this.comboBoxKeyAtStep.Items.AddRange(new object[] {
            "None",
            "Step0",
            "Step1",
            "Step2"});
            this.comboBoxKeyAtStep.Location = new System.Drawing.Point(99, 149);
            this.comboBoxKeyAtStep.Name = "comboBoxKeyAtStep";
            this.comboBoxKeyAtStep.Size = new System.Drawing.Size(93, 23);
            this.comboBoxKeyAtStep.TabIndex = 2;
            this.comboBoxKeyAtStep.SelectedIndexChanged += new System.EventHandler(this.OnKeyAtStepIndexChanged);
            // 
            // comboBoxShiftPage
            // 
            this.comboBoxShiftPage.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.comboBoxShiftPage.FormattingEnabled = true;
            this.comboBoxShiftPage.Location = new System.Drawing.Point(318, 177);
            this.comboBoxShiftPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxShiftPage.Name = "comboBoxShiftPage";
            this.comboBoxShiftPage.Size = new System.Drawing.Size(100, 23);
            this.comboBoxShiftPage.TabIndex = 7;
            this.comboBoxShiftPage.SelectedIndexChanged += new System.EventHandler(this.OnBeforeIndexChanged);
            // 
            // comboBoxShiftButton
            // 
            this.comboBoxShiftButton.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxShiftButton.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.comboBoxShiftButton.FormattingEnabled = true;
            this.comboBoxShiftButton.Location = new System.Drawing.Point(208, 177);
            this.comboBoxShiftButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxShiftButton.Name = "comboBoxShiftButton";
            this.comboBoxShiftButton.Size = new System.Drawing.Size(40, 25);
            this.comboBoxShiftButton.TabIndex = 5;
            this.comboBoxShiftButton.SelectedIndexChanged += new System.EventHandler(this.OnBeforeIndexChanged);
            // 
            // imgGroupBoxKeyAssign
            // 
            this.imgGroupBoxKeyAssign.Controls.Add(this.checkBoxKeyPlayStepUpSound);
            this.imgGroupBoxKeyAssign.Controls.Add(this.buttonKeyKeyClear);
            this.imgGroupBoxKeyAssign.Controls.Add(this.buttonKeyKeyAssist);
            this.imgGroupBoxKeyAssign.Controls.Add(this.labelKeyStep2);
            this.imgGroupBoxKeyAssign.Controls.Add(this.textBoxKey34);
            this.imgGroupBoxKeyAssign.Controls.Add(this.textBoxKey33);
            this.imgGroupBoxKeyAssign.Controls.Add(this.textBoxKey32);
            this.imgGroupBoxKeyAssign.Controls.Add(this.textBoxKey31);
            this.imgGroupBoxKeyAssign.Controls.Add(this.labelKeyStep1);
            this.imgGroupBoxKeyAssign.Controls.Add(this.textBoxKey24);
            this.imgGroupBoxKeyAssign.Controls.Add(this.textBoxKey23);
            this.imgGroupBoxKeyAssign.Controls.Add(this.textBoxKey22);
            this.imgGroupBoxKeyAssign.Controls.Add(this.textBoxKey21);
            this.imgGroupBoxKeyAssign.Controls.Add(this.labelKeyStep0);
            this.imgGroupBoxKeyAssign.Controls.Add(this.textBoxKey14);
            this.imgGroupBoxKeyAssign.Controls.Add(this.textBoxKey13);
            this.imgGroupBoxKeyAssign.Controls.Add(this.textBoxKey12);
            this.imgGroupBoxKeyAssign.Controls.Add(this.textBoxKey11);
            this.imgGroupBoxKeyAssign.Controls.Add(this.labelKeyAreaStep0);
            this.imgGroupBoxKeyAssign.Controls.Add(this.labelKeyAreaStep1);
            this.imgGroupBoxKeyAssign.Controls.Add(this.labelKeyAreaStep2);
            this.imgGroupBoxKeyAssign.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.imgGroupBoxKeyAssign.Location = new System.Drawing.Point(6, 21);
            this.imgGroupBoxKeyAssign.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxKeyAssign.Name = "imgGroupBoxKeyAssign";
            this.imgGroupBoxKeyAssign.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxKeyAssign.Size = new System.Drawing.Size(536, 116);
            this.imgGroupBoxKeyAssign.TabIndex = 0;
            this.imgGroupBoxKeyAssign.TabStop = false;
            this.imgGroupBoxKeyAssign.Text = "Key Assign";
            // 
            // checkBoxKeyPlayStepUpSound
            // 
            this.checkBoxKeyPlayStepUpSound.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxKeyPlayStepUpSound.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxKeyPlayStepUpSound.Image")));
            this.checkBoxKeyPlayStepUpSound.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxKeyPlayStepUpSound.Location = new System.Drawing.Point(401, 79);
            this.checkBoxKeyPlayStepUpSound.Name = "checkBoxKeyPlayStepUpSound";
            this.checkBoxKeyPlayStepUpSound.Size = new System.Drawing.Size(129, 26);
            this.checkBoxKeyPlayStepUpSound.TabIndex = 14;
            this.checkBoxKeyPlayStepUpSound.Text = "Play Sound";
            this.checkBoxKeyPlayStepUpSound.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxKeyPlayStepUpSound.UseVisualStyleBackColor = true;
            this.checkBoxKeyPlayStepUpSound.CheckedChanged += new System.EventHandler(this.OnBeforeChecked);
            // 
            // buttonKeyKeyClear
            // 
            this.buttonKeyKeyClear.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonKeyKeyClear.Image = ((System.Drawing.Image)(resources.GetObject("buttonKeyKeyClear.Image")));
            this.buttonKeyKeyClear.Location = new System.Drawing.Point(401, 50);
            this.buttonKeyKeyClear.Name = "buttonKeyKeyClear";
            this.buttonKeyKeyClear.Size = new System.Drawing.Size(78, 24);
            this.buttonKeyKeyClear.TabIndex = 13;
            this.buttonKeyKeyClear.Text = "Clear";
            this.buttonKeyKeyClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonKeyKeyClear.UseVisualStyleBackColor = true;
            this.buttonKeyKeyClear.Click += new System.EventHandler(this.OnClickedKeyClear);
            // 
            // buttonKeyKeyAssist
            // 
            this.buttonKeyKeyAssist.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonKeyKeyAssist.Image = ((System.Drawing.Image)(resources.GetObject("buttonKeyKeyAssist.Image")));
            this.buttonKeyKeyAssist.Location = new System.Drawing.Point(401, 22);
            this.buttonKeyKeyAssist.Name = "buttonKeyKeyAssist";
            this.buttonKeyKeyAssist.Size = new System.Drawing.Size(78, 24);
            this.buttonKeyKeyAssist.TabIndex = 12;
            this.buttonKeyKeyAssist.Text = "Assist";
            this.buttonKeyKeyAssist.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonKeyKeyAssist.UseVisualStyleBackColor = true;
            this.buttonKeyKeyAssist.Click += new System.EventHandler(this.OnClickedKeyAssist);
            // 
            // labelKeyStep2
            // 
            this.labelKeyStep2.AutoSize = true;
            this.labelKeyStep2.BackColor = System.Drawing.Color.Transparent;
            this.labelKeyStep2.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelKeyStep2.Location = new System.Drawing.Point(6, 83);
            this.labelKeyStep2.Name = "labelKeyStep2";
            this.labelKeyStep2.Size = new System.Drawing.Size(37, 15);
            this.labelKeyStep2.TabIndex = 12;
            this.labelKeyStep2.Text = "Step2";
            this.labelKeyStep2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnKeyParentMouseHover);
            // 
            // textBoxKey34
            // 
            this.textBoxKey34.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.textBoxKey34.Location = new System.Drawing.Point(311, 80);
            this.textBoxKey34.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxKey34.Name = "textBoxKey34";
            this.textBoxKey34.Size = new System.Drawing.Size(70, 24);
            this.textBoxKey34.TabIndex = 11;
            this.textBoxKey34.Enter += new System.EventHandler(this.OnTextBoxKeyEnter);
            this.textBoxKey34.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnTextBoxKeyUp);
            this.textBoxKey34.Leave += new System.EventHandler(this.OnTextBoxKeyLeave);
            this.textBoxKey34.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnKeyParentMouseHover);
            this.textBoxKey34.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnTextBoxPreviewKeyDown);
            // 
            // textBoxKey33
            // 
            this.textBoxKey33.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.textBoxKey33.Location = new System.Drawing.Point(235, 80);
            this.textBoxKey33.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxKey33.Name = "textBoxKey33";
            this.textBoxKey33.Size = new System.Drawing.Size(70, 24);
            this.textBoxKey33.TabIndex = 10;
            this.textBoxKey33.Enter += new System.EventHandler(this.OnTextBoxKeyEnter);
            this.textBoxKey33.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnTextBoxKeyUp);
            this.textBoxKey33.Leave += new System.EventHandler(this.OnTextBoxKeyLeave);
            this.textBoxKey33.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnKeyParentMouseHover);
            this.textBoxKey33.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnTextBoxPreviewKeyDown);
            // 
            // textBoxKey32
            // 
            this.textBoxKey32.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.textBoxKey32.Location = new System.Drawing.Point(159, 80);
            this.textBoxKey32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxKey32.Name = "textBoxKey32";
            this.textBoxKey32.Size = new System.Drawing.Size(70, 24);
            this.textBoxKey32.TabIndex = 9;
            this.textBoxKey32.Enter += new System.EventHandler(this.OnTextBoxKeyEnter);
            this.textBoxKey32.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnTextBoxKeyUp);
            this.textBoxKey32.Leave += new System.EventHandler(this.OnTextBoxKeyLeave);
            this.textBoxKey32.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnKeyParentMouseHover);
            this.textBoxKey32.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnTextBoxPreviewKeyDown);
            // 
            // textBoxKey31
            // 
            this.textBoxKey31.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.textBoxKey31.Location = new System.Drawing.Point(83, 80);
            this.textBoxKey31.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxKey31.Name = "textBoxKey31";
            this.textBoxKey31.Size = new System.Drawing.Size(70, 24);
            this.textBoxKey31.TabIndex = 8;
            this.textBoxKey31.Enter += new System.EventHandler(this.OnTextBoxKeyEnter);
            this.textBoxKey31.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnTextBoxKeyUp);
            this.textBoxKey31.Leave += new System.EventHandler(this.OnTextBoxKeyLeave);
            this.textBoxKey31.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnKeyParentMouseHover);
            this.textBoxKey31.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnTextBoxPreviewKeyDown);
            // 
            // labelKeyStep1
            // 
            this.labelKeyStep1.AutoSize = true;
            this.labelKeyStep1.BackColor = System.Drawing.Color.Transparent;
            this.labelKeyStep1.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelKeyStep1.Location = new System.Drawing.Point(6, 54);
            this.labelKeyStep1.Name = "labelKeyStep1";
            this.labelKeyStep1.Size = new System.Drawing.Size(37, 15);
            this.labelKeyStep1.TabIndex = 10;
            this.labelKeyStep1.Text = "Step1";
            this.labelKeyStep1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnKeyParentMouseHover);
            this.labelKeyStep1.Parent = this.labelKeyAreaStep0;
            // 
            // textBoxKey24
            // 
            this.textBoxKey24.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.textBoxKey24.Location = new System.Drawing.Point(311, 51);
            this.textBoxKey24.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxKey24.Name = "textBoxKey24";
            this.textBoxKey24.Size = new System.Drawing.Size(70, 24);
            this.textBoxKey24.TabIndex = 7;
            this.textBoxKey24.Enter += new System.EventHandler(this.OnTextBoxKeyEnter);
            this.textBoxKey24.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnTextBoxKeyUp);
            this.textBoxKey24.Leave += new System.EventHandler(this.OnTextBoxKeyLeave);
            this.textBoxKey24.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnKeyParentMouseHover);
            this.textBoxKey24.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnTextBoxPreviewKeyDown);
            // 
            // textBoxKey23
            // 
            this.textBoxKey23.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.textBoxKey23.Location = new System.Drawing.Point(235, 51);
            this.textBoxKey23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxKey23.Name = "textBoxKey23";
            this.textBoxKey23.Size = new System.Drawing.Size(70, 24);
            this.textBoxKey23.TabIndex = 6;
            this.textBoxKey23.Enter += new System.EventHandler(this.OnTextBoxKeyEnter);
            this.textBoxKey23.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnTextBoxKeyUp);
            this.textBoxKey23.Leave += new System.EventHandler(this.OnTextBoxKeyLeave);
            this.textBoxKey23.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnKeyParentMouseHover);
            this.textBoxKey23.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnTextBoxPreviewKeyDown);
            // 
            // textBoxKey22
            // 
            this.textBoxKey22.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.textBoxKey22.Location = new System.Drawing.Point(159, 51);
            this.textBoxKey22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxKey22.Name = "textBoxKey22";
            this.textBoxKey22.Size = new System.Drawing.Size(70, 24);
            this.textBoxKey22.TabIndex = 5;
            this.textBoxKey22.Enter += new System.EventHandler(this.OnTextBoxKeyEnter);
            this.textBoxKey22.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnTextBoxKeyUp);
            this.textBoxKey22.Leave += new System.EventHandler(this.OnTextBoxKeyLeave);
            this.textBoxKey22.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnKeyParentMouseHover);
            this.textBoxKey22.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnTextBoxPreviewKeyDown);
            // 
            // textBoxKey21
            // 
            this.textBoxKey21.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.textBoxKey21.Location = new System.Drawing.Point(83, 51);
            this.textBoxKey21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxKey21.Name = "textBoxKey21";
            this.textBoxKey21.Size = new System.Drawing.Size(70, 24);
            this.textBoxKey21.TabIndex = 4;
            this.textBoxKey21.Enter += new System.EventHandler(this.OnTextBoxKeyEnter);
            this.textBoxKey21.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnTextBoxKeyUp);
            this.textBoxKey21.Leave += new System.EventHandler(this.OnTextBoxKeyLeave);
            this.textBoxKey21.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnKeyParentMouseHover);
            this.textBoxKey21.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnTextBoxPreviewKeyDown);
            // 
            // labelKeyStep0
            // 
            this.labelKeyStep0.AutoSize = true;
            this.labelKeyStep0.BackColor = System.Drawing.Color.Transparent;
            this.labelKeyStep0.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelKeyStep0.Location = new System.Drawing.Point(6, 26);
            this.labelKeyStep0.Name = "labelKeyStep0";
            this.labelKeyStep0.Size = new System.Drawing.Size(69, 15);
            this.labelKeyStep0.TabIndex = 5;
            this.labelKeyStep0.Text = "Initial Step0";
            this.labelKeyStep0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnKeyParentMouseHover);
            // 
            // textBoxKey14
            // 
            this.textBoxKey14.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.textBoxKey14.Location = new System.Drawing.Point(311, 22);
            this.textBoxKey14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxKey14.Name = "textBoxKey14";
            this.textBoxKey14.Size = new System.Drawing.Size(70, 24);
            this.textBoxKey14.TabIndex = 3;
            this.textBoxKey14.Enter += new System.EventHandler(this.OnTextBoxKeyEnter);
            this.textBoxKey14.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnTextBoxKeyUp);
            this.textBoxKey14.Leave += new System.EventHandler(this.OnTextBoxKeyLeave);
            this.textBoxKey14.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnKeyParentMouseHover);
            this.textBoxKey14.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnTextBoxPreviewKeyDown);
            // 
            // textBoxKey13
            // 
            this.textBoxKey13.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.textBoxKey13.Location = new System.Drawing.Point(235, 22);
            this.textBoxKey13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxKey13.Name = "textBoxKey13";
            this.textBoxKey13.Size = new System.Drawing.Size(70, 24);
            this.textBoxKey13.TabIndex = 2;
            this.textBoxKey13.Enter += new System.EventHandler(this.OnTextBoxKeyEnter);
            this.textBoxKey13.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnTextBoxKeyUp);
            this.textBoxKey13.Leave += new System.EventHandler(this.OnTextBoxKeyLeave);
            this.textBoxKey13.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnKeyParentMouseHover);
            this.textBoxKey13.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnTextBoxPreviewKeyDown);
            // 
            // textBoxKey12
            // 
            this.textBoxKey12.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.textBoxKey12.Location = new System.Drawing.Point(159, 22);
            this.textBoxKey12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxKey12.Name = "textBoxKey12";
            this.textBoxKey12.Size = new System.Drawing.Size(70, 24);
            this.textBoxKey12.TabIndex = 1;
            this.textBoxKey12.Enter += new System.EventHandler(this.OnTextBoxKeyEnter);
            this.textBoxKey12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnTextBoxKeyUp);
            this.textBoxKey12.Leave += new System.EventHandler(this.OnTextBoxKeyLeave);
            this.textBoxKey12.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnKeyParentMouseHover);
            this.textBoxKey12.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnTextBoxPreviewKeyDown);
            // 
            // textBoxKey11
            // 
            this.textBoxKey11.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.textBoxKey11.Location = new System.Drawing.Point(83, 22);
            this.textBoxKey11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxKey11.Name = "textBoxKey11";
            this.textBoxKey11.Size = new System.Drawing.Size(70, 24);
            this.textBoxKey11.TabIndex = 0;
            this.textBoxKey11.Enter += new System.EventHandler(this.OnTextBoxKeyEnter);
            this.textBoxKey11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnTextBoxKeyUp);
            this.textBoxKey11.Leave += new System.EventHandler(this.OnTextBoxKeyLeave);
            this.textBoxKey11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnKeyParentMouseHover);
            this.textBoxKey11.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnTextBoxPreviewKeyDown);
            // 
            // labelKeyAreaStep0
            // 
            this.labelKeyAreaStep0.Location = new System.Drawing.Point(6, 20);
            this.labelKeyAreaStep0.Name = "labelKeyAreaStep0";
            this.labelKeyAreaStep0.Size = new System.Drawing.Size(382, 28);
            this.labelKeyAreaStep0.TabIndex = 15;
            this.labelKeyAreaStep0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnKeyLabelMouseHover);
            // 
            // labelKeyAreaStep1
            // 
            this.labelKeyAreaStep1.Location = new System.Drawing.Point(6, 49);
            this.labelKeyAreaStep1.Name = "labelKeyAreaStep1";
            this.labelKeyAreaStep1.Size = new System.Drawing.Size(382, 28);
            this.labelKeyAreaStep1.TabIndex = 16;
            this.labelKeyAreaStep1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnKeyLabelMouseHover);
            // 
            // labelKeyAreaStep2
            // 
            this.labelKeyAreaStep2.Location = new System.Drawing.Point(6, 78);
            this.labelKeyAreaStep2.Name = "labelKeyAreaStep2";
            this.labelKeyAreaStep2.Size = new System.Drawing.Size(381, 28);
            this.labelKeyAreaStep2.TabIndex = 17;
            this.labelKeyAreaStep2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnKeyLabelMouseHover);
            // 
            // radioKeyShiftPage
            // 
            this.radioKeyShiftPage.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.radioKeyShiftPage.Image = ((System.Drawing.Image)(resources.GetObject("radioKeyShiftPage.Image")));
            this.radioKeyShiftPage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioKeyShiftPage.Location = new System.Drawing.Point(318, 146);
            this.radioKeyShiftPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioKeyShiftPage.Name = "radioKeyShiftPage";
            this.radioKeyShiftPage.Size = new System.Drawing.Size(105, 26);
            this.radioKeyShiftPage.TabIndex = 6;
            this.radioKeyShiftPage.TabStop = true;
            this.radioKeyShiftPage.Text = "Shift Page";
            this.radioKeyShiftPage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioKeyShiftPage.UseVisualStyleBackColor = true;
            this.radioKeyShiftPage.CheckedChanged += new System.EventHandler(this.OnKeyShiftSelect);
            // 
            // radioKeyShiftButton
            // 
            this.radioKeyShiftButton.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.radioKeyShiftButton.Image = LLJoyGUI.Properties.Resources.ChangeBMP;
            this.radioKeyShiftButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioKeyShiftButton.Location = new System.Drawing.Point(208, 146);
            this.radioKeyShiftButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioKeyShiftButton.Name = "radioKeyShiftButton";
            this.radioKeyShiftButton.Size = new System.Drawing.Size(105, 26);
            this.radioKeyShiftButton.TabIndex = 4;
            this.radioKeyShiftButton.TabStop = true;
            this.radioKeyShiftButton.Text = "Shift Button";
            this.radioKeyShiftButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioKeyShiftButton.UseVisualStyleBackColor = true;
            this.radioKeyShiftButton.CheckedChanged += new System.EventHandler(this.OnKeyShiftSelect);
            // 
            // TabKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelKeyFunctionAssign);
            this.Controls.Add(this.buttonKeyNext);
            this.Controls.Add(this.buttonKeyPrevious);
            this.Controls.Add(this.buttonKeyImport);
            this.Controls.Add(this.buttonKeyEraseLabel);
            this.Controls.Add(this.buttonKeyClear);
            this.Controls.Add(this.buttonKeyDelete);
            this.Controls.Add(this.labelKeyLabel);
            this.Controls.Add(this.textBoxKeyLabel);
            this.Controls.Add(this.buttonKeyDuplicate);
            this.Controls.Add(this.imgGroupBoxKeyAfter);
            this.Controls.Add(this.groupBoxKeyBefore);
            this.Controls.Add(this.imgGroupBoxKeyAction);
            this.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.Name = "TabKey";
            this.Size = new System.Drawing.Size(554, 586);
            this.groupBoxKeyBefore.ResumeLayout(false);
            this.imgGroupBoxKeyAfter.ResumeLayout(false);
            this.imgGroupBoxKeyAfter.PerformLayout();
            this.imgGroupBoxKeyToggle.ResumeLayout(false);
            this.imgGroupBoxKeyToggle.PerformLayout();
            this.imgGroupBoxKeyThreshold.ResumeLayout(false);
            this.imgGroupBoxKeyThreshold.PerformLayout();
            this.imgGroupBoxKeyTime.ResumeLayout(false);
            this.imgGroupBoxKeyTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKeyWait)).EndInit();
            this.imgGroupBoxKeyCombi.ResumeLayout(false);
            this.imgGroupBoxKeyCombi.PerformLayout();
            this.imgGroupBoxKeyAction.ResumeLayout(false);
            this.imgGroupBoxKeyAction.PerformLayout();
            this.imgGroupBoxKeyAssign.ResumeLayout(false);
            this.imgGroupBoxKeyAssign.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button buttonKeyDelete;
        private System.Windows.Forms.Button buttonKeyDuplicate;
        private ImageGroupBox imgGroupBoxKeyAfter;
        private System.Windows.Forms.RadioButton radioKeyRapid;
        private System.Windows.Forms.RadioButton radioKeyRepeat;
        private System.Windows.Forms.RadioButton radioKeyKeep;
        private System.Windows.Forms.GroupBox groupBoxKeyBefore;
        private ImageGroupBox imgGroupBoxKeyTime;
        private ImageGroupBox imgGroupBoxKeyCombi;
        private ImageGroupBox imgGroupBoxKeyAction;
        private ImageGroupBox imgGroupBoxKeyAssign;
        private System.Windows.Forms.Label labelKeyStep2;
        private System.Windows.Forms.TextBox textBoxKey34;
        private System.Windows.Forms.TextBox textBoxKey33;
        private System.Windows.Forms.TextBox textBoxKey32;
        private System.Windows.Forms.TextBox textBoxKey31;
        private System.Windows.Forms.Label labelKeyStep1;
        private System.Windows.Forms.TextBox textBoxKey24;
        private System.Windows.Forms.TextBox textBoxKey23;
        private System.Windows.Forms.TextBox textBoxKey22;
        private System.Windows.Forms.TextBox textBoxKey21;
        private System.Windows.Forms.Label labelKeyStep0;
        private System.Windows.Forms.TextBox textBoxKey14;
        private System.Windows.Forms.TextBox textBoxKey13;
        private System.Windows.Forms.TextBox textBoxKey12;
        private System.Windows.Forms.TextBox textBoxKey11;
        private System.Windows.Forms.RadioButton radioKeyShiftPage;
        private System.Windows.Forms.RadioButton radioKeyShiftButton;
        private System.Windows.Forms.CheckBox checkBoxStep1Time;
        private System.Windows.Forms.CheckBox checkBoxStep2Time;
        private ImageGroupBox imgGroupBoxKeyThreshold;
        private System.Windows.Forms.CheckBox checkBoxStep2Threshold;
        private System.Windows.Forms.CheckBox checkBoxStep1Threshold;
        private System.Windows.Forms.CheckBox checkBoxStep2Combi;
        private System.Windows.Forms.CheckBox checkBoxStep1Combi;
        private System.Windows.Forms.Button buttonKeyKeyClear;
        private System.Windows.Forms.Button buttonKeyKeyAssist;
        private System.Windows.Forms.Label labelKeyAtStep;
        private System.Windows.Forms.TextBox textBoxKeyThreshold2;
        private System.Windows.Forms.Label labelKeyThresholdStep1;
        private System.Windows.Forms.TextBox textBoxKeyThreshold1;
        private System.Windows.Forms.Label labelKeyThresholdStep0;
        private System.Windows.Forms.TextBox textBoxKeyTime2;
        private System.Windows.Forms.Label labelKeyTimeStep1;
        private System.Windows.Forms.TextBox textBoxKeyTime1;
        private System.Windows.Forms.Label labelKeyTimeStep0;
        private System.Windows.Forms.Label labelKeyCombiStep2;
        private System.Windows.Forms.Label labelKeyCombiStep1;
        private System.Windows.Forms.Label labelKeyCombiStep0;
        private ImageGroupBox imgGroupBoxKeyToggle;
        private System.Windows.Forms.CheckBox checkBoxStep2Toggle;
        private System.Windows.Forms.Label labelKeyToggleStep1;
        private System.Windows.Forms.CheckBox checkBoxStep1Toggle;
        private System.Windows.Forms.Label labelKeyToggleStep0;
        private System.Windows.Forms.Button buttonKeyClear;
        private System.Windows.Forms.CheckBox checkBoxKeyPlayStepUpSound;
        private ImageComboBox comboBoxKeyCombiButton2;
        private ImageComboBox comboBoxKeyCombiButton1;
        private System.Windows.Forms.ComboBox comboBoxKeyAtStep;
        private System.Windows.Forms.ComboBox comboBoxShiftPage;
        private ImageComboBox comboBoxShiftButton;
        private System.Windows.Forms.CheckBox checkBoxKeyPlayShiftSound;
        private System.Windows.Forms.Label labelKeyThresholdStep2;
        private System.Windows.Forms.Label labelKeyTimeStep2;
        private System.Windows.Forms.Label labelKeyToggleStep2;
        private System.Windows.Forms.RadioButton radioKeyRapidLock;
        private System.Windows.Forms.RadioButton radioKeyLock;
        private System.Windows.Forms.RadioButton radioKeyDelay;
        private System.Windows.Forms.RadioButton radioKeyFinally;
        private System.Windows.Forms.RadioButton radioKeyFinallyLock;
        private System.Windows.Forms.TextBox textBoxKeyLabel;
        private System.Windows.Forms.Label labelKeyLabel;
        private System.Windows.Forms.Button buttonKeyEraseLabel;
        private System.Windows.Forms.ComboBox comboBoxShiftLaunch;
        private System.Windows.Forms.RadioButton radioKeyShiftLaunch;
        private System.Windows.Forms.Button buttonKeyImport;
        private System.Windows.Forms.Label labelKeyWait;
        private System.Windows.Forms.NumericUpDown numericUpDownKeyWait;
        private System.Windows.Forms.RadioButton radioKeyAhead;
        private System.Windows.Forms.Label labelKeyStep0Delay;
        private System.Windows.Forms.RadioButton radioKeyDuty;
        private System.Windows.Forms.Button buttonKeyNext;
        private System.Windows.Forms.Button buttonKeyPrevious;
        private System.Windows.Forms.Label labelKeyFunctionAssign;
        private System.Windows.Forms.Label labelKeyAreaStep0;
        private System.Windows.Forms.Label labelKeyAreaStep1;
        private System.Windows.Forms.Label labelKeyAreaStep2;
    }
}
