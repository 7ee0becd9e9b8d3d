namespace LLJoyGUI
{
    partial class TabMouse
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabMouse));
            this.imgGroupBoxMseAfter = new ImageGroupBox();
            this.radioMseDuty = new System.Windows.Forms.RadioButton();
            this.radioMseAhead = new System.Windows.Forms.RadioButton();
            this.radioMseFinallyLock = new System.Windows.Forms.RadioButton();
            this.radioMseFinally = new System.Windows.Forms.RadioButton();
            this.radioMseRapidLock = new System.Windows.Forms.RadioButton();
            this.radioMseRapid = new System.Windows.Forms.RadioButton();
            this.radioMseLock = new System.Windows.Forms.RadioButton();
            this.radioMseRepeat = new System.Windows.Forms.RadioButton();
            this.radioMseDelay = new System.Windows.Forms.RadioButton();
            this.radioMseKeep = new System.Windows.Forms.RadioButton();
            this.groupBoxMseBefore = new System.Windows.Forms.GroupBox();
            this.imgGroupBoxMseToggle = new ImageGroupBox();
            this.labelMseToggleStep2 = new System.Windows.Forms.Label();
            this.checkBoxStep2Toggle = new System.Windows.Forms.CheckBox();
            this.labelMseToggleStep1 = new System.Windows.Forms.Label();
            this.checkBoxStep1Toggle = new System.Windows.Forms.CheckBox();
            this.labelMseToggleStep0 = new System.Windows.Forms.Label();
            this.imgGroupBoxMseThreshold = new ImageGroupBox();
            this.labelMseThresholdStep2 = new System.Windows.Forms.Label();
            this.textBoxMseThreshold2 = new System.Windows.Forms.TextBox();
            this.labelMseThresholdStep1 = new System.Windows.Forms.Label();
            this.textBoxMseThreshold1 = new System.Windows.Forms.TextBox();
            this.labelMseThresholdStep0 = new System.Windows.Forms.Label();
            this.checkBoxStep2Threshold = new System.Windows.Forms.CheckBox();
            this.checkBoxStep1Threshold = new System.Windows.Forms.CheckBox();
            this.imgGroupBoxMseTime = new ImageGroupBox();
            this.labelMseStep0Delay = new System.Windows.Forms.Label();
            this.numericUpDownMseWait = new System.Windows.Forms.NumericUpDown();
            this.labelKeyWait = new System.Windows.Forms.Label();
            this.labelMseTimeStep2 = new System.Windows.Forms.Label();
            this.textBoxMseTime2 = new System.Windows.Forms.TextBox();
            this.labelMseTimeStep1 = new System.Windows.Forms.Label();
            this.textBoxMseTime1 = new System.Windows.Forms.TextBox();
            this.labelMseTimeStep0 = new System.Windows.Forms.Label();
            this.checkBoxStep2Time = new System.Windows.Forms.CheckBox();
            this.checkBoxStep1Time = new System.Windows.Forms.CheckBox();
            this.imgGroupBoxMseCombi = new ImageGroupBox();
            this.labelMseCombiStep2 = new System.Windows.Forms.Label();
            this.labelMseCombiStep1 = new System.Windows.Forms.Label();
            this.labelMseCombiStep0 = new System.Windows.Forms.Label();
            this.comboBoxMseCombiButton2 = new ImageComboBox();
            this.checkBoxStep1Combi = new System.Windows.Forms.CheckBox();
            this.comboBoxMseCombiButton1 = new ImageComboBox();
            this.checkBoxStep2Combi = new System.Windows.Forms.CheckBox();
            this.labelMseLabel = new System.Windows.Forms.Label();
            this.textBoxMseLabel = new System.Windows.Forms.TextBox();
            this.imgGroupBoxMseAssign = new ImageGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelMseWheel3 = new System.Windows.Forms.Label();
            this.labelMseWheel2 = new System.Windows.Forms.Label();
            this.labelMseWheel1 = new System.Windows.Forms.Label();
            this.labelMseCursor3 = new System.Windows.Forms.Label();
            this.labelMseCursor2 = new System.Windows.Forms.Label();
            this.labelMseCursor1 = new System.Windows.Forms.Label();
            this.checkBoxMseStep2Range = new System.Windows.Forms.CheckBox();
            this.checkBoxMseStep1Range = new System.Windows.Forms.CheckBox();
            this.checkBoxMseStep0Range = new System.Windows.Forms.CheckBox();
            this.checkBoxMseStep2Inside = new System.Windows.Forms.CheckBox();
            this.checkBoxMseStep1Inside = new System.Windows.Forms.CheckBox();
            this.checkBoxMseStep0Inside = new System.Windows.Forms.CheckBox();
            this.checkBoxMseAbsolte = new System.Windows.Forms.CheckBox();
            this.labelMseStep2MoveXY = new System.Windows.Forms.Label();
            this.numericUpDownMseStep2WheelY = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMseStep2WheelX = new System.Windows.Forms.NumericUpDown();
            this.labelMseStep2WheelXY = new System.Windows.Forms.Label();
            this.numericUpDownMseStep1WheelY = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMseStep1WheelX = new System.Windows.Forms.NumericUpDown();
            this.labelMseStep1WheelXY = new System.Windows.Forms.Label();
            this.labelMseStep1MoveXY = new System.Windows.Forms.Label();
            this.numericUpDownMseStep0WheelY = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMseStep0WheelX = new System.Windows.Forms.NumericUpDown();
            this.labelMseStep0WheelXY = new System.Windows.Forms.Label();
            this.checkBoxMsePlayStepUpSound = new System.Windows.Forms.CheckBox();
            this.labelMseMultiply = new System.Windows.Forms.Label();
            this.numericUpDownMseMultiply = new System.Windows.Forms.NumericUpDown();
            this.labelMseStep0Step = new System.Windows.Forms.Label();
            this.numericUpDownMseStep2StepY = new System.Windows.Forms.NumericUpDown();
            this.labelMseStep0MoveXY = new System.Windows.Forms.Label();
            this.numericUpDownMseStep2StepX = new System.Windows.Forms.NumericUpDown();
            this.checkBoxMseStep2Button5 = new System.Windows.Forms.CheckBox();
            this.checkBoxMseStep0Left = new System.Windows.Forms.CheckBox();
            this.checkBoxMseStep2Button4 = new System.Windows.Forms.CheckBox();
            this.checkBoxMseStep0Right = new System.Windows.Forms.CheckBox();
            this.checkBoxMseStep2Middle = new System.Windows.Forms.CheckBox();
            this.checkBoxMseStep0Middle = new System.Windows.Forms.CheckBox();
            this.checkBoxMseStep2Right = new System.Windows.Forms.CheckBox();
            this.checkBoxMseStep0Button4 = new System.Windows.Forms.CheckBox();
            this.checkBoxMseStep2Left = new System.Windows.Forms.CheckBox();
            this.checkBoxMseStep0Button5 = new System.Windows.Forms.CheckBox();
            this.labelMseStep1Step = new System.Windows.Forms.Label();
            this.labelMseStep2Step = new System.Windows.Forms.Label();
            this.numericUpDownMseStep0StepX = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMseStep1StepY = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMseStep0StepY = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMseStep1StepX = new System.Windows.Forms.NumericUpDown();
            this.checkBoxMseStep1Button5 = new System.Windows.Forms.CheckBox();
            this.numericUpDownMseAbsX = new System.Windows.Forms.NumericUpDown();
            this.checkBoxMseStep1Button4 = new System.Windows.Forms.CheckBox();
            this.checkBoxMseStep1Middle = new System.Windows.Forms.CheckBox();
            this.numericUpDownMseAbsY = new System.Windows.Forms.NumericUpDown();
            this.checkBoxMseStep1Right = new System.Windows.Forms.CheckBox();
            this.checkBoxMseStep1Left = new System.Windows.Forms.CheckBox();
            this.labelMseAreaStep0 = new System.Windows.Forms.Label();
            this.labelMseAreaStep1 = new System.Windows.Forms.Label();
            this.labelMseAreaStep2 = new System.Windows.Forms.Label();
            this.buttonMseNext = new System.Windows.Forms.Button();
            this.buttonMsePrevious = new System.Windows.Forms.Button();
            this.buttonMseImport = new System.Windows.Forms.Button();
            this.buttonMseEraseLabel = new System.Windows.Forms.Button();
            this.buttonMseDelete = new System.Windows.Forms.Button();
            this.buttonMseDuplicate = new System.Windows.Forms.Button();
            this.buttonMseClear = new System.Windows.Forms.Button();
            this.labelMseFunctionAssign = new System.Windows.Forms.Label();
            this.imgGroupBoxMseAfter.SuspendLayout();
            this.groupBoxMseBefore.SuspendLayout();
            this.imgGroupBoxMseToggle.SuspendLayout();
            this.imgGroupBoxMseThreshold.SuspendLayout();
            this.imgGroupBoxMseTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseWait)).BeginInit();
            this.imgGroupBoxMseCombi.SuspendLayout();
            this.imgGroupBoxMseAssign.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep2WheelY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep2WheelX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep1WheelY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep1WheelX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep0WheelY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep0WheelX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseMultiply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep2StepY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep2StepX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep0StepX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep1StepY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep0StepY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep1StepX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseAbsX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseAbsY)).BeginInit();
            this.SuspendLayout();
            // 
            // imgGroupBoxMseAfter
            // 
            this.imgGroupBoxMseAfter.Controls.Add(this.radioMseDuty);
            this.imgGroupBoxMseAfter.Controls.Add(this.radioMseAhead);
            this.imgGroupBoxMseAfter.Controls.Add(this.radioMseFinallyLock);
            this.imgGroupBoxMseAfter.Controls.Add(this.radioMseFinally);
            this.imgGroupBoxMseAfter.Controls.Add(this.radioMseRapidLock);
            this.imgGroupBoxMseAfter.Controls.Add(this.radioMseRapid);
            this.imgGroupBoxMseAfter.Controls.Add(this.radioMseLock);
            this.imgGroupBoxMseAfter.Controls.Add(this.radioMseRepeat);
            this.imgGroupBoxMseAfter.Controls.Add(this.radioMseDelay);
            this.imgGroupBoxMseAfter.Controls.Add(this.radioMseKeep);
            this.imgGroupBoxMseAfter.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.imgGroupBoxMseAfter.Location = new System.Drawing.Point(3, 483);
            this.imgGroupBoxMseAfter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxMseAfter.Name = "imgGroupBoxMseAfter";
            this.imgGroupBoxMseAfter.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxMseAfter.Size = new System.Drawing.Size(548, 67);
            this.imgGroupBoxMseAfter.TabIndex = 5;
            this.imgGroupBoxMseAfter.TabStop = false;
            this.imgGroupBoxMseAfter.Text = "After Action";
            // 
            // radioMseDuty
            // 
            this.radioMseDuty.AutoSize = true;
            this.radioMseDuty.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.radioMseDuty.Image = global::LLJoyGUI.Properties.Resources.Duty;
            this.radioMseDuty.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioMseDuty.Location = new System.Drawing.Point(94, 41);
            this.radioMseDuty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioMseDuty.Name = "radioMseDuty";
            this.radioMseDuty.Size = new System.Drawing.Size(66, 19);
            this.radioMseDuty.TabIndex = 6;
            this.radioMseDuty.TabStop = true;
            this.radioMseDuty.Text = "Duty";
            this.radioMseDuty.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioMseDuty.UseVisualStyleBackColor = true;
            this.radioMseDuty.CheckedChanged += new System.EventHandler(this.OnMseAfterSelect);
            // 
            // radioMseAhead
            // 
            this.radioMseAhead.AutoSize = true;
            this.radioMseAhead.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.radioMseAhead.Image = global::LLJoyGUI.Properties.Resources.Ahead;
            this.radioMseAhead.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioMseAhead.Location = new System.Drawing.Point(279, 41);
            this.radioMseAhead.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioMseAhead.Name = "radioMseAhead";
            this.radioMseAhead.Size = new System.Drawing.Size(118, 19);
            this.radioMseAhead.TabIndex = 8;
            this.radioMseAhead.TabStop = true;
            this.radioMseAhead.Text = "Release Ahead";
            this.radioMseAhead.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioMseAhead.UseVisualStyleBackColor = true;
            this.radioMseAhead.CheckedChanged += new System.EventHandler(this.OnMseAfterSelect);
            // 
            // radioMseFinallyLock
            // 
            this.radioMseFinallyLock.AutoSize = true;
            this.radioMseFinallyLock.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.radioMseFinallyLock.Image = global::LLJoyGUI.Properties.Resources.FinallyLock;
            this.radioMseFinallyLock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioMseFinallyLock.Location = new System.Drawing.Point(405, 41);
            this.radioMseFinallyLock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioMseFinallyLock.Name = "radioMseFinallyLock";
            this.radioMseFinallyLock.Size = new System.Drawing.Size(126, 19);
            this.radioMseFinallyLock.TabIndex = 9;
            this.radioMseFinallyLock.TabStop = true;
            this.radioMseFinallyLock.Text = "Finally Out Lock";
            this.radioMseFinallyLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioMseFinallyLock.UseVisualStyleBackColor = true;
            this.radioMseFinallyLock.CheckedChanged += new System.EventHandler(this.OnMseAfterSelect);
            // 
            // radioMseFinally
            // 
            this.radioMseFinally.AutoSize = true;
            this.radioMseFinally.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.radioMseFinally.Image = global::LLJoyGUI.Properties.Resources.Finally;
            this.radioMseFinally.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioMseFinally.Location = new System.Drawing.Point(405, 18);
            this.radioMseFinally.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioMseFinally.Name = "radioMseFinally";
            this.radioMseFinally.Size = new System.Drawing.Size(97, 19);
            this.radioMseFinally.TabIndex = 4;
            this.radioMseFinally.TabStop = true;
            this.radioMseFinally.Text = "Finally Out";
            this.radioMseFinally.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioMseFinally.UseVisualStyleBackColor = true;
            this.radioMseFinally.CheckedChanged += new System.EventHandler(this.OnMseAfterSelect);
            // 
            // radioMseRapidLock
            // 
            this.radioMseRapidLock.AutoSize = true;
            this.radioMseRapidLock.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.radioMseRapidLock.Image = global::LLJoyGUI.Properties.Resources.RapidLock;
            this.radioMseRapidLock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioMseRapidLock.Location = new System.Drawing.Point(177, 41);
            this.radioMseRapidLock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioMseRapidLock.Name = "radioMseRapidLock";
            this.radioMseRapidLock.Size = new System.Drawing.Size(99, 19);
            this.radioMseRapidLock.TabIndex = 7;
            this.radioMseRapidLock.TabStop = true;
            this.radioMseRapidLock.Text = "Rapid Lock";
            this.radioMseRapidLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioMseRapidLock.UseVisualStyleBackColor = true;
            this.radioMseRapidLock.CheckedChanged += new System.EventHandler(this.OnMseAfterSelect);
            // 
            // radioMseRapid
            // 
            this.radioMseRapid.AutoSize = true;
            this.radioMseRapid.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.radioMseRapid.Image = global::LLJoyGUI.Properties.Resources.Rapid;
            this.radioMseRapid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioMseRapid.Location = new System.Drawing.Point(177, 18);
            this.radioMseRapid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioMseRapid.Name = "radioMseRapid";
            this.radioMseRapid.Size = new System.Drawing.Size(71, 19);
            this.radioMseRapid.TabIndex = 2;
            this.radioMseRapid.TabStop = true;
            this.radioMseRapid.Text = "Rapid";
            this.radioMseRapid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioMseRapid.UseVisualStyleBackColor = true;
            this.radioMseRapid.CheckedChanged += new System.EventHandler(this.OnMseAfterSelect);
            // 
            // radioMseLock
            // 
            this.radioMseLock.AutoSize = true;
            this.radioMseLock.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.radioMseLock.Image = global::LLJoyGUI.Properties.Resources.Lock;
            this.radioMseLock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioMseLock.Location = new System.Drawing.Point(15, 41);
            this.radioMseLock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioMseLock.Name = "radioMseLock";
            this.radioMseLock.Size = new System.Drawing.Size(64, 19);
            this.radioMseLock.TabIndex = 5;
            this.radioMseLock.TabStop = true;
            this.radioMseLock.Text = "Lock";
            this.radioMseLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioMseLock.UseVisualStyleBackColor = true;
            this.radioMseLock.CheckedChanged += new System.EventHandler(this.OnMseAfterSelect);
            // 
            // radioMseRepeat
            // 
            this.radioMseRepeat.AutoSize = true;
            this.radioMseRepeat.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.radioMseRepeat.Image = global::LLJoyGUI.Properties.Resources.Repeat;
            this.radioMseRepeat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioMseRepeat.Location = new System.Drawing.Point(94, 18);
            this.radioMseRepeat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioMseRepeat.Name = "radioMseRepeat";
            this.radioMseRepeat.Size = new System.Drawing.Size(77, 19);
            this.radioMseRepeat.TabIndex = 1;
            this.radioMseRepeat.TabStop = true;
            this.radioMseRepeat.Text = "Repeat";
            this.radioMseRepeat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioMseRepeat.UseVisualStyleBackColor = true;
            this.radioMseRepeat.CheckedChanged += new System.EventHandler(this.OnMseAfterSelect);
            // 
            // radioMseDelay
            // 
            this.radioMseDelay.AutoSize = true;
            this.radioMseDelay.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.radioMseDelay.Image = global::LLJoyGUI.Properties.Resources.Delay;
            this.radioMseDelay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioMseDelay.Location = new System.Drawing.Point(279, 18);
            this.radioMseDelay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioMseDelay.Name = "radioMseDelay";
            this.radioMseDelay.Size = new System.Drawing.Size(113, 19);
            this.radioMseDelay.TabIndex = 3;
            this.radioMseDelay.TabStop = true;
            this.radioMseDelay.Text = "Release Delay";
            this.radioMseDelay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioMseDelay.UseVisualStyleBackColor = true;
            this.radioMseDelay.CheckedChanged += new System.EventHandler(this.OnMseAfterSelect);
            // 
            // radioMseKeep
            // 
            this.radioMseKeep.AutoSize = true;
            this.radioMseKeep.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.radioMseKeep.Location = new System.Drawing.Point(15, 18);
            this.radioMseKeep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioMseKeep.Name = "radioMseKeep";
            this.radioMseKeep.Size = new System.Drawing.Size(53, 19);
            this.radioMseKeep.TabIndex = 0;
            this.radioMseKeep.TabStop = true;
            this.radioMseKeep.Text = "None";
            this.radioMseKeep.UseVisualStyleBackColor = true;
            this.radioMseKeep.CheckedChanged += new System.EventHandler(this.OnMseAfterSelect);
            // 
            // groupBoxMseBefore
            // 
            this.groupBoxMseBefore.Controls.Add(this.imgGroupBoxMseToggle);
            this.groupBoxMseBefore.Controls.Add(this.imgGroupBoxMseThreshold);
            this.groupBoxMseBefore.Controls.Add(this.imgGroupBoxMseTime);
            this.groupBoxMseBefore.Controls.Add(this.imgGroupBoxMseCombi);
            this.groupBoxMseBefore.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.groupBoxMseBefore.Location = new System.Drawing.Point(3, 249);
            this.groupBoxMseBefore.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxMseBefore.Name = "groupBoxMseBefore";
            this.groupBoxMseBefore.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxMseBefore.Size = new System.Drawing.Size(548, 228);
            this.groupBoxMseBefore.TabIndex = 4;
            this.groupBoxMseBefore.TabStop = false;
            this.groupBoxMseBefore.Text = "Step up method";
            // 
            // imgGroupBoxMseToggle
            // 
            this.imgGroupBoxMseToggle.Controls.Add(this.labelMseToggleStep2);
            this.imgGroupBoxMseToggle.Controls.Add(this.checkBoxStep2Toggle);
            this.imgGroupBoxMseToggle.Controls.Add(this.labelMseToggleStep1);
            this.imgGroupBoxMseToggle.Controls.Add(this.checkBoxStep1Toggle);
            this.imgGroupBoxMseToggle.Controls.Add(this.labelMseToggleStep0);
            this.imgGroupBoxMseToggle.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.imgGroupBoxMseToggle.Location = new System.Drawing.Point(6, 174);
            this.imgGroupBoxMseToggle.Name = "imgGroupBoxMseToggle";
            this.imgGroupBoxMseToggle.Size = new System.Drawing.Size(536, 48);
            this.imgGroupBoxMseToggle.TabIndex = 3;
            this.imgGroupBoxMseToggle.TabStop = false;
            this.imgGroupBoxMseToggle.Text = "Step up by Toggle";
            // 
            // labelMseToggleStep2
            // 
            this.labelMseToggleStep2.AutoSize = true;
            this.labelMseToggleStep2.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseToggleStep2.Location = new System.Drawing.Point(447, 22);
            this.labelMseToggleStep2.Name = "labelMseToggleStep2";
            this.labelMseToggleStep2.Size = new System.Drawing.Size(72, 15);
            this.labelMseToggleStep2.TabIndex = 4;
            this.labelMseToggleStep2.Text = "-> continue";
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
            this.checkBoxStep2Toggle.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            // 
            // labelMseToggleStep1
            // 
            this.labelMseToggleStep1.AutoSize = true;
            this.labelMseToggleStep1.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseToggleStep1.Location = new System.Drawing.Point(285, 22);
            this.labelMseToggleStep1.Name = "labelMseToggleStep1";
            this.labelMseToggleStep1.Size = new System.Drawing.Size(66, 15);
            this.labelMseToggleStep1.TabIndex = 2;
            this.labelMseToggleStep1.Text = "repress ->";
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
            this.checkBoxStep1Toggle.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            // 
            // labelMseToggleStep0
            // 
            this.labelMseToggleStep0.AutoSize = true;
            this.labelMseToggleStep0.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseToggleStep0.Location = new System.Drawing.Point(65, 22);
            this.labelMseToggleStep0.Name = "labelMseToggleStep0";
            this.labelMseToggleStep0.Size = new System.Drawing.Size(152, 15);
            this.labelMseToggleStep0.TabIndex = 0;
            this.labelMseToggleStep0.Text = "Press -> Step0, repress ->";
            this.labelMseToggleStep0.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // imgGroupBoxMseThreshold
            // 
            this.imgGroupBoxMseThreshold.Controls.Add(this.labelMseThresholdStep2);
            this.imgGroupBoxMseThreshold.Controls.Add(this.textBoxMseThreshold2);
            this.imgGroupBoxMseThreshold.Controls.Add(this.labelMseThresholdStep1);
            this.imgGroupBoxMseThreshold.Controls.Add(this.textBoxMseThreshold1);
            this.imgGroupBoxMseThreshold.Controls.Add(this.labelMseThresholdStep0);
            this.imgGroupBoxMseThreshold.Controls.Add(this.checkBoxStep2Threshold);
            this.imgGroupBoxMseThreshold.Controls.Add(this.checkBoxStep1Threshold);
            this.imgGroupBoxMseThreshold.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.imgGroupBoxMseThreshold.Location = new System.Drawing.Point(6, 70);
            this.imgGroupBoxMseThreshold.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxMseThreshold.Name = "imgGroupBoxMseThreshold";
            this.imgGroupBoxMseThreshold.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxMseThreshold.Size = new System.Drawing.Size(536, 48);
            this.imgGroupBoxMseThreshold.TabIndex = 1;
            this.imgGroupBoxMseThreshold.TabStop = false;
            this.imgGroupBoxMseThreshold.Text = "Step up by Axis Threshold";
            // 
            // labelMseThresholdStep2
            // 
            this.labelMseThresholdStep2.AutoSize = true;
            this.labelMseThresholdStep2.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseThresholdStep2.Location = new System.Drawing.Point(494, 22);
            this.labelMseThresholdStep2.Name = "labelMseThresholdStep2";
            this.labelMseThresholdStep2.Size = new System.Drawing.Size(14, 15);
            this.labelMseThresholdStep2.TabIndex = 6;
            this.labelMseThresholdStep2.Text = "%";
            // 
            // textBoxMseThreshold2
            // 
            this.textBoxMseThreshold2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxMseThreshold2.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.textBoxMseThreshold2.Location = new System.Drawing.Point(448, 20);
            this.textBoxMseThreshold2.Name = "textBoxMseThreshold2";
            this.textBoxMseThreshold2.ReadOnly = true;
            this.textBoxMseThreshold2.Size = new System.Drawing.Size(30, 24);
            this.textBoxMseThreshold2.TabIndex = 5;
            this.textBoxMseThreshold2.Text = "0";
            // 
            // labelMseThresholdStep1
            // 
            this.labelMseThresholdStep1.AutoSize = true;
            this.labelMseThresholdStep1.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseThresholdStep1.Location = new System.Drawing.Point(328, 22);
            this.labelMseThresholdStep1.Name = "labelMseThresholdStep1";
            this.labelMseThresholdStep1.Size = new System.Drawing.Size(26, 15);
            this.labelMseThresholdStep1.TabIndex = 3;
            this.labelMseThresholdStep1.Text = "% <";
            // 
            // textBoxMseThreshold1
            // 
            this.textBoxMseThreshold1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxMseThreshold1.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.textBoxMseThreshold1.Location = new System.Drawing.Point(285, 20);
            this.textBoxMseThreshold1.Name = "textBoxMseThreshold1";
            this.textBoxMseThreshold1.ReadOnly = true;
            this.textBoxMseThreshold1.Size = new System.Drawing.Size(30, 24);
            this.textBoxMseThreshold1.TabIndex = 2;
            this.textBoxMseThreshold1.Text = "0";
            // 
            // labelMseThresholdStep0
            // 
            this.labelMseThresholdStep0.AutoSize = true;
            this.labelMseThresholdStep0.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseThresholdStep0.Location = new System.Drawing.Point(139, 22);
            this.labelMseThresholdStep0.Name = "labelMseThresholdStep0";
            this.labelMseThresholdStep0.Size = new System.Drawing.Size(78, 15);
            this.labelMseThresholdStep0.TabIndex = 0;
            this.labelMseThresholdStep0.Text = "0% < Step0 <";
            this.labelMseThresholdStep0.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.checkBoxStep2Threshold.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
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
            this.checkBoxStep1Threshold.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            // 
            // imgGroupBoxMseTime
            // 
            this.imgGroupBoxMseTime.Controls.Add(this.labelMseStep0Delay);
            this.imgGroupBoxMseTime.Controls.Add(this.numericUpDownMseWait);
            this.imgGroupBoxMseTime.Controls.Add(this.labelKeyWait);
            this.imgGroupBoxMseTime.Controls.Add(this.labelMseTimeStep2);
            this.imgGroupBoxMseTime.Controls.Add(this.textBoxMseTime2);
            this.imgGroupBoxMseTime.Controls.Add(this.labelMseTimeStep1);
            this.imgGroupBoxMseTime.Controls.Add(this.textBoxMseTime1);
            this.imgGroupBoxMseTime.Controls.Add(this.labelMseTimeStep0);
            this.imgGroupBoxMseTime.Controls.Add(this.checkBoxStep2Time);
            this.imgGroupBoxMseTime.Controls.Add(this.checkBoxStep1Time);
            this.imgGroupBoxMseTime.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.imgGroupBoxMseTime.Location = new System.Drawing.Point(6, 18);
            this.imgGroupBoxMseTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxMseTime.Name = "imgGroupBoxMseTime";
            this.imgGroupBoxMseTime.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxMseTime.Size = new System.Drawing.Size(536, 48);
            this.imgGroupBoxMseTime.TabIndex = 0;
            this.imgGroupBoxMseTime.TabStop = false;
            this.imgGroupBoxMseTime.Text = "Step up by Time";
            // 
            // labelMseStep0Delay
            // 
            this.labelMseStep0Delay.AutoSize = true;
            this.labelMseStep0Delay.Location = new System.Drawing.Point(18, 22);
            this.labelMseStep0Delay.Name = "labelMseStep0Delay";
            this.labelMseStep0Delay.Size = new System.Drawing.Size(36, 15);
            this.labelMseStep0Delay.TabIndex = 1;
            this.labelMseStep0Delay.Text = "Delay";
            // 
            // numericUpDownMseWait
            // 
            this.numericUpDownMseWait.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownMseWait.Location = new System.Drawing.Point(65, 20);
            this.numericUpDownMseWait.Maximum = new decimal(new int[] { 60000, 0, 0, 0 });
            this.numericUpDownMseWait.Name = "numericUpDownMseWait";
            this.numericUpDownMseWait.Size = new System.Drawing.Size(58, 24);
            this.numericUpDownMseWait.TabIndex = 2;
            this.numericUpDownMseWait.ValueChanged += new System.EventHandler(this.OnBeforeValueChanged);
            // 
            // labelKeyWait
            // 
            this.labelKeyWait.Image = global::LLJoyGUI.Properties.Resources.Wait;
            this.labelKeyWait.Location = new System.Drawing.Point(5, 22);
            this.labelKeyWait.Name = "labelKeyWait";
            this.labelKeyWait.Size = new System.Drawing.Size(13, 15);
            this.labelKeyWait.TabIndex = 0;
            // 
            // labelMseTimeStep2
            // 
            this.labelMseTimeStep2.AutoSize = true;
            this.labelMseTimeStep2.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseTimeStep2.Location = new System.Drawing.Point(491, 22);
            this.labelMseTimeStep2.Name = "labelMseTimeStep2";
            this.labelMseTimeStep2.Size = new System.Drawing.Size(36, 15);
            this.labelMseTimeStep2.TabIndex = 9;
            this.labelMseTimeStep2.Text = "msec";
            // 
            // textBoxMseTime2
            // 
            this.textBoxMseTime2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxMseTime2.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.textBoxMseTime2.Location = new System.Drawing.Point(448, 20);
            this.textBoxMseTime2.Name = "textBoxMseTime2";
            this.textBoxMseTime2.ReadOnly = true;
            this.textBoxMseTime2.Size = new System.Drawing.Size(42, 24);
            this.textBoxMseTime2.TabIndex = 8;
            this.textBoxMseTime2.Text = "0";
            // 
            // labelMseTimeStep1
            // 
            this.labelMseTimeStep1.AutoSize = true;
            this.labelMseTimeStep1.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseTimeStep1.Location = new System.Drawing.Point(328, 22);
            this.labelMseTimeStep1.Name = "labelMseTimeStep1";
            this.labelMseTimeStep1.Size = new System.Drawing.Size(48, 15);
            this.labelMseTimeStep1.TabIndex = 6;
            this.labelMseTimeStep1.Text = "msec <";
            // 
            // textBoxMseTime1
            // 
            this.textBoxMseTime1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxMseTime1.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.textBoxMseTime1.Location = new System.Drawing.Point(285, 20);
            this.textBoxMseTime1.Name = "textBoxMseTime1";
            this.textBoxMseTime1.ReadOnly = true;
            this.textBoxMseTime1.Size = new System.Drawing.Size(42, 24);
            this.textBoxMseTime1.TabIndex = 5;
            this.textBoxMseTime1.Text = "0";
            // 
            // labelMseTimeStep0
            // 
            this.labelMseTimeStep0.AutoSize = true;
            this.labelMseTimeStep0.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseTimeStep0.Location = new System.Drawing.Point(125, 22);
            this.labelMseTimeStep0.Name = "labelMseTimeStep0";
            this.labelMseTimeStep0.Size = new System.Drawing.Size(93, 15);
            this.labelMseTimeStep0.TabIndex = 3;
            this.labelMseTimeStep0.Text = "msec < Step0 <";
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
            this.checkBoxStep2Time.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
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
            this.checkBoxStep1Time.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            // 
            // imgGroupBoxMseCombi
            // 
            this.imgGroupBoxMseCombi.Controls.Add(this.labelMseCombiStep2);
            this.imgGroupBoxMseCombi.Controls.Add(this.labelMseCombiStep1);
            this.imgGroupBoxMseCombi.Controls.Add(this.labelMseCombiStep0);
            this.imgGroupBoxMseCombi.Controls.Add(this.comboBoxMseCombiButton2);
            this.imgGroupBoxMseCombi.Controls.Add(this.checkBoxStep1Combi);
            this.imgGroupBoxMseCombi.Controls.Add(this.comboBoxMseCombiButton1);
            this.imgGroupBoxMseCombi.Controls.Add(this.checkBoxStep2Combi);
            this.imgGroupBoxMseCombi.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.imgGroupBoxMseCombi.Location = new System.Drawing.Point(6, 122);
            this.imgGroupBoxMseCombi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxMseCombi.Name = "imgGroupBoxMseCombi";
            this.imgGroupBoxMseCombi.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxMseCombi.Size = new System.Drawing.Size(536, 48);
            this.imgGroupBoxMseCombi.TabIndex = 2;
            this.imgGroupBoxMseCombi.TabStop = false;
            this.imgGroupBoxMseCombi.Text = "Step up by Joystick Button";
            // 
            // labelMseCombiStep2
            // 
            this.labelMseCombiStep2.AutoSize = true;
            this.labelMseCombiStep2.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseCombiStep2.Location = new System.Drawing.Point(484, 24);
            this.labelMseCombiStep2.Name = "labelMseCombiStep2";
            this.labelMseCombiStep2.Size = new System.Drawing.Size(0, 15);
            this.labelMseCombiStep2.TabIndex = 6;
            // 
            // labelMseCombiStep1
            // 
            this.labelMseCombiStep1.AutoSize = true;
            this.labelMseCombiStep1.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseCombiStep1.Location = new System.Drawing.Point(328, 22);
            this.labelMseCombiStep1.Name = "labelMseCombiStep1";
            this.labelMseCombiStep1.Size = new System.Drawing.Size(22, 15);
            this.labelMseCombiStep1.TabIndex = 3;
            this.labelMseCombiStep1.Text = "->";
            // 
            // labelMseCombiStep0
            // 
            this.labelMseCombiStep0.AutoSize = true;
            this.labelMseCombiStep0.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseCombiStep0.Location = new System.Drawing.Point(115, 22);
            this.labelMseCombiStep0.Name = "labelMseCombiStep0";
            this.labelMseCombiStep0.Size = new System.Drawing.Size(99, 15);
            this.labelMseCombiStep0.TabIndex = 0;
            this.labelMseCombiStep0.Text = "Press -> Step0 +";
            this.labelMseCombiStep0.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxMseCombiButton2
            // 
            this.comboBoxMseCombiButton2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxMseCombiButton2.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.comboBoxMseCombiButton2.FormattingEnabled = true;
            this.comboBoxMseCombiButton2.Items.AddRange(new object[] {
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
            this.comboBoxMseCombiButton2.Location = new System.Drawing.Point(448, 18);
            this.comboBoxMseCombiButton2.Name = "comboBoxMseCombiButton2";
            this.comboBoxMseCombiButton2.Size = new System.Drawing.Size(40, 25);
            this.comboBoxMseCombiButton2.TabIndex = 5;
            this.comboBoxMseCombiButton2.SelectedIndexChanged += new System.EventHandler(this.OnBeforeValueChanged);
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
            this.checkBoxStep1Combi.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            // 
            // comboBoxMseCombiButton1
            // 
            this.comboBoxMseCombiButton1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxMseCombiButton1.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.comboBoxMseCombiButton1.Items.AddRange(new object[] {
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
            this.comboBoxMseCombiButton1.Location = new System.Drawing.Point(285, 18);
            this.comboBoxMseCombiButton1.Name = "comboBoxMseCombiButton1";
            this.comboBoxMseCombiButton1.Size = new System.Drawing.Size(40, 25);
            this.comboBoxMseCombiButton1.TabIndex = 2;
            this.comboBoxMseCombiButton1.SelectedIndexChanged += new System.EventHandler(this.OnBeforeValueChanged);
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
            this.checkBoxStep2Combi.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            // 
            // labelMseLabel
            // 
            this.labelMseLabel.Location = new System.Drawing.Point(86, 8);
            this.labelMseLabel.Name = "labelMseLabel";
            this.labelMseLabel.Size = new System.Drawing.Size(75, 15);
            this.labelMseLabel.TabIndex = 0;
            this.labelMseLabel.Text = "Mouse Label";
            this.labelMseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxMseLabel
            // 
            this.textBoxMseLabel.Location = new System.Drawing.Point(167, 3);
            this.textBoxMseLabel.Name = "textBoxMseLabel";
            this.textBoxMseLabel.Size = new System.Drawing.Size(291, 24);
            this.textBoxMseLabel.TabIndex = 1;
            this.textBoxMseLabel.Leave += new System.EventHandler(this.OnLabelChange);
            // 
            // imgGroupBoxMseAssign
            // 
            this.imgGroupBoxMseAssign.Controls.Add(this.label1);
            this.imgGroupBoxMseAssign.Controls.Add(this.labelMseWheel3);
            this.imgGroupBoxMseAssign.Controls.Add(this.labelMseWheel2);
            this.imgGroupBoxMseAssign.Controls.Add(this.labelMseWheel1);
            this.imgGroupBoxMseAssign.Controls.Add(this.labelMseCursor3);
            this.imgGroupBoxMseAssign.Controls.Add(this.labelMseCursor2);
            this.imgGroupBoxMseAssign.Controls.Add(this.labelMseCursor1);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseStep2Range);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseStep1Range);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseStep0Range);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseStep2Inside);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseStep1Inside);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseStep0Inside);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseAbsolte);
            this.imgGroupBoxMseAssign.Controls.Add(this.labelMseStep2MoveXY);
            this.imgGroupBoxMseAssign.Controls.Add(this.numericUpDownMseStep2WheelY);
            this.imgGroupBoxMseAssign.Controls.Add(this.numericUpDownMseStep2WheelX);
            this.imgGroupBoxMseAssign.Controls.Add(this.labelMseStep2WheelXY);
            this.imgGroupBoxMseAssign.Controls.Add(this.numericUpDownMseStep1WheelY);
            this.imgGroupBoxMseAssign.Controls.Add(this.numericUpDownMseStep1WheelX);
            this.imgGroupBoxMseAssign.Controls.Add(this.labelMseStep1WheelXY);
            this.imgGroupBoxMseAssign.Controls.Add(this.labelMseStep1MoveXY);
            this.imgGroupBoxMseAssign.Controls.Add(this.numericUpDownMseStep0WheelY);
            this.imgGroupBoxMseAssign.Controls.Add(this.numericUpDownMseStep0WheelX);
            this.imgGroupBoxMseAssign.Controls.Add(this.labelMseStep0WheelXY);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMsePlayStepUpSound);
            this.imgGroupBoxMseAssign.Controls.Add(this.labelMseMultiply);
            this.imgGroupBoxMseAssign.Controls.Add(this.numericUpDownMseMultiply);
            this.imgGroupBoxMseAssign.Controls.Add(this.labelMseStep0Step);
            this.imgGroupBoxMseAssign.Controls.Add(this.numericUpDownMseStep2StepY);
            this.imgGroupBoxMseAssign.Controls.Add(this.labelMseStep0MoveXY);
            this.imgGroupBoxMseAssign.Controls.Add(this.numericUpDownMseStep2StepX);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseStep2Button5);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseStep0Left);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseStep2Button4);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseStep0Right);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseStep2Middle);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseStep0Middle);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseStep2Right);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseStep0Button4);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseStep2Left);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseStep0Button5);
            this.imgGroupBoxMseAssign.Controls.Add(this.labelMseStep1Step);
            this.imgGroupBoxMseAssign.Controls.Add(this.labelMseStep2Step);
            this.imgGroupBoxMseAssign.Controls.Add(this.numericUpDownMseStep0StepX);
            this.imgGroupBoxMseAssign.Controls.Add(this.numericUpDownMseStep1StepY);
            this.imgGroupBoxMseAssign.Controls.Add(this.numericUpDownMseStep0StepY);
            this.imgGroupBoxMseAssign.Controls.Add(this.numericUpDownMseStep1StepX);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseStep1Button5);
            this.imgGroupBoxMseAssign.Controls.Add(this.numericUpDownMseAbsX);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseStep1Button4);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseStep1Middle);
            this.imgGroupBoxMseAssign.Controls.Add(this.numericUpDownMseAbsY);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseStep1Right);
            this.imgGroupBoxMseAssign.Controls.Add(this.checkBoxMseStep1Left);
            this.imgGroupBoxMseAssign.Controls.Add(this.labelMseAreaStep0);
            this.imgGroupBoxMseAssign.Controls.Add(this.labelMseAreaStep1);
            this.imgGroupBoxMseAssign.Controls.Add(this.labelMseAreaStep2);
            this.imgGroupBoxMseAssign.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.imgGroupBoxMseAssign.Location = new System.Drawing.Point(3, 30);
            this.imgGroupBoxMseAssign.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxMseAssign.Name = "imgGroupBoxMseAssign";
            this.imgGroupBoxMseAssign.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgGroupBoxMseAssign.Size = new System.Drawing.Size(548, 214);
            this.imgGroupBoxMseAssign.TabIndex = 3;
            this.imgGroupBoxMseAssign.TabStop = false;
            this.imgGroupBoxMseAssign.Text = "Step Assign";
            // 
            // label1
            // 
            this.label1.Image = global::LLJoyGUI.Properties.Resources.Mag;
            this.label1.Location = new System.Drawing.Point(291, 186);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 16);
            this.label1.TabIndex = 51;
            // 
            // labelMseWheel3
            // 
            this.labelMseWheel3.BackColor = System.Drawing.Color.Transparent;
            this.labelMseWheel3.Image = global::LLJoyGUI.Properties.Resources.Wheel;
            this.labelMseWheel3.Location = new System.Drawing.Point(255, 133);
            this.labelMseWheel3.Name = "labelMseWheel3";
            this.labelMseWheel3.Size = new System.Drawing.Size(16, 16);
            this.labelMseWheel3.TabIndex = 37;
            this.labelMseWheel3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // labelMseWheel2
            // 
            this.labelMseWheel2.BackColor = System.Drawing.Color.Transparent;
            this.labelMseWheel2.Image = global::LLJoyGUI.Properties.Resources.Wheel;
            this.labelMseWheel2.Location = new System.Drawing.Point(255, 78);
            this.labelMseWheel2.Name = "labelMseWheel2";
            this.labelMseWheel2.Size = new System.Drawing.Size(16, 16);
            this.labelMseWheel2.TabIndex = 21;
            this.labelMseWheel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // labelMseWheel1
            // 
            this.labelMseWheel1.BackColor = System.Drawing.Color.Transparent;
            this.labelMseWheel1.Image = global::LLJoyGUI.Properties.Resources.Wheel;
            this.labelMseWheel1.Location = new System.Drawing.Point(255, 22);
            this.labelMseWheel1.Name = "labelMseWheel1";
            this.labelMseWheel1.Size = new System.Drawing.Size(16, 16);
            this.labelMseWheel1.TabIndex = 5;
            this.labelMseWheel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // labelMseCursor3
            // 
            this.labelMseCursor3.BackColor = System.Drawing.Color.Transparent;
            this.labelMseCursor3.Image = global::LLJoyGUI.Properties.Resources.Cursor;
            this.labelMseCursor3.Location = new System.Drawing.Point(76, 133);
            this.labelMseCursor3.Name = "labelMseCursor3";
            this.labelMseCursor3.Size = new System.Drawing.Size(16, 16);
            this.labelMseCursor3.TabIndex = 33;
            this.labelMseCursor3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // labelMseCursor2
            // 
            this.labelMseCursor2.BackColor = System.Drawing.Color.Transparent;
            this.labelMseCursor2.Image = global::LLJoyGUI.Properties.Resources.Cursor;
            this.labelMseCursor2.Location = new System.Drawing.Point(76, 78);
            this.labelMseCursor2.Name = "labelMseCursor2";
            this.labelMseCursor2.Size = new System.Drawing.Size(16, 16);
            this.labelMseCursor2.TabIndex = 17;
            this.labelMseCursor2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // labelMseCursor1
            // 
            this.labelMseCursor1.BackColor = System.Drawing.Color.Transparent;
            this.labelMseCursor1.Image = global::LLJoyGUI.Properties.Resources.Cursor;
            this.labelMseCursor1.Location = new System.Drawing.Point(76, 22);
            this.labelMseCursor1.Name = "labelMseCursor1";
            this.labelMseCursor1.Size = new System.Drawing.Size(16, 16);
            this.labelMseCursor1.TabIndex = 1;
            this.labelMseCursor1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // checkBoxMseStep2Range
            // 
            this.checkBoxMseStep2Range.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMseStep2Range.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMseStep2Range.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMseStep2Range.Image")));
            this.checkBoxMseStep2Range.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseStep2Range.Location = new System.Drawing.Point(462, 142);
            this.checkBoxMseStep2Range.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxMseStep2Range.Name = "checkBoxMseStep2Range";
            this.checkBoxMseStep2Range.Size = new System.Drawing.Size(82, 26);
            this.checkBoxMseStep2Range.TabIndex = 42;
            this.checkBoxMseStep2Range.Text = "Range";
            this.checkBoxMseStep2Range.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseStep2Range.UseVisualStyleBackColor = false;
            this.checkBoxMseStep2Range.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            this.checkBoxMseStep2Range.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            this.checkBoxMseStep2Range.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // checkBoxMseStep1Range
            // 
            this.checkBoxMseStep1Range.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMseStep1Range.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMseStep1Range.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMseStep1Range.Image")));
            this.checkBoxMseStep1Range.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseStep1Range.Location = new System.Drawing.Point(462, 87);
            this.checkBoxMseStep1Range.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxMseStep1Range.Name = "checkBoxMseStep1Range";
            this.checkBoxMseStep1Range.Size = new System.Drawing.Size(82, 26);
            this.checkBoxMseStep1Range.TabIndex = 26;
            this.checkBoxMseStep1Range.Text = "Range";
            this.checkBoxMseStep1Range.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseStep1Range.UseVisualStyleBackColor = false;
            this.checkBoxMseStep1Range.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            this.checkBoxMseStep1Range.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            this.checkBoxMseStep1Range.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // checkBoxMseStep0Range
            // 
            this.checkBoxMseStep0Range.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMseStep0Range.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMseStep0Range.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMseStep0Range.Image")));
            this.checkBoxMseStep0Range.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseStep0Range.Location = new System.Drawing.Point(461, 31);
            this.checkBoxMseStep0Range.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxMseStep0Range.Name = "checkBoxMseStep0Range";
            this.checkBoxMseStep0Range.Size = new System.Drawing.Size(82, 26);
            this.checkBoxMseStep0Range.TabIndex = 10;
            this.checkBoxMseStep0Range.Text = "Range";
            this.checkBoxMseStep0Range.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseStep0Range.UseVisualStyleBackColor = false;
            this.checkBoxMseStep0Range.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            this.checkBoxMseStep0Range.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            this.checkBoxMseStep0Range.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // checkBoxMseStep2Inside
            // 
            this.checkBoxMseStep2Inside.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMseStep2Inside.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMseStep2Inside.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMseStep2Inside.Image")));
            this.checkBoxMseStep2Inside.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseStep2Inside.Location = new System.Drawing.Point(442, 122);
            this.checkBoxMseStep2Inside.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxMseStep2Inside.Name = "checkBoxMseStep2Inside";
            this.checkBoxMseStep2Inside.Size = new System.Drawing.Size(100, 26);
            this.checkBoxMseStep2Inside.TabIndex = 41;
            this.checkBoxMseStep2Inside.Text = "Immersive";
            this.checkBoxMseStep2Inside.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseStep2Inside.UseVisualStyleBackColor = false;
            this.checkBoxMseStep2Inside.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            this.checkBoxMseStep2Inside.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            this.checkBoxMseStep2Inside.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // checkBoxMseStep1Inside
            // 
            this.checkBoxMseStep1Inside.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMseStep1Inside.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMseStep1Inside.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMseStep1Inside.Image")));
            this.checkBoxMseStep1Inside.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseStep1Inside.Location = new System.Drawing.Point(442, 67);
            this.checkBoxMseStep1Inside.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxMseStep1Inside.Name = "checkBoxMseStep1Inside";
            this.checkBoxMseStep1Inside.Size = new System.Drawing.Size(100, 26);
            this.checkBoxMseStep1Inside.TabIndex = 25;
            this.checkBoxMseStep1Inside.Text = "Immersive";
            this.checkBoxMseStep1Inside.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseStep1Inside.UseVisualStyleBackColor = false;
            this.checkBoxMseStep1Inside.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            this.checkBoxMseStep1Inside.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            this.checkBoxMseStep1Inside.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // checkBoxMseStep0Inside
            // 
            this.checkBoxMseStep0Inside.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMseStep0Inside.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMseStep0Inside.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMseStep0Inside.Image")));
            this.checkBoxMseStep0Inside.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseStep0Inside.Location = new System.Drawing.Point(442, 11);
            this.checkBoxMseStep0Inside.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxMseStep0Inside.Name = "checkBoxMseStep0Inside";
            this.checkBoxMseStep0Inside.Size = new System.Drawing.Size(100, 26);
            this.checkBoxMseStep0Inside.TabIndex = 9;
            this.checkBoxMseStep0Inside.Text = "Immersive";
            this.checkBoxMseStep0Inside.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseStep0Inside.UseVisualStyleBackColor = false;
            this.checkBoxMseStep0Inside.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            this.checkBoxMseStep0Inside.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            this.checkBoxMseStep0Inside.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // checkBoxMseAbsolte
            // 
            this.checkBoxMseAbsolte.Image = global::LLJoyGUI.Properties.Resources.AbsoluteBMP;
            this.checkBoxMseAbsolte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseAbsolte.Location = new System.Drawing.Point(9, 181);
            this.checkBoxMseAbsolte.Name = "checkBoxMseAbsolte";
            this.checkBoxMseAbsolte.Size = new System.Drawing.Size(138, 26);
            this.checkBoxMseAbsolte.TabIndex = 48;
            this.checkBoxMseAbsolte.Text = "Absolute Move XY";
            this.checkBoxMseAbsolte.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseAbsolte.UseVisualStyleBackColor = true;
            this.checkBoxMseAbsolte.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            // 
            // labelMseStep2MoveXY
            // 
            this.labelMseStep2MoveXY.AutoSize = true;
            this.labelMseStep2MoveXY.BackColor = System.Drawing.Color.Transparent;
            this.labelMseStep2MoveXY.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseStep2MoveXY.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMseStep2MoveXY.Location = new System.Drawing.Point(90, 133);
            this.labelMseStep2MoveXY.Name = "labelMseStep2MoveXY";
            this.labelMseStep2MoveXY.Size = new System.Drawing.Size(52, 15);
            this.labelMseStep2MoveXY.TabIndex = 34;
            this.labelMseStep2MoveXY.Text = "Move XY";
            this.labelMseStep2MoveXY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMseStep2MoveXY.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // numericUpDownMseStep2WheelY
            // 
            this.numericUpDownMseStep2WheelY.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownMseStep2WheelY.Location = new System.Drawing.Point(385, 131);
            this.numericUpDownMseStep2WheelY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownMseStep2WheelY.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownMseStep2WheelY.Minimum = new decimal(new int[] { 30, 0, 0, -2147483648 });
            this.numericUpDownMseStep2WheelY.Name = "numericUpDownMseStep2WheelY";
            this.numericUpDownMseStep2WheelY.Size = new System.Drawing.Size(48, 24);
            this.numericUpDownMseStep2WheelY.TabIndex = 40;
            this.numericUpDownMseStep2WheelY.ValueChanged += new System.EventHandler(this.OnBeforeValueChanged);
            this.numericUpDownMseStep2WheelY.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            // 
            // numericUpDownMseStep2WheelX
            // 
            this.numericUpDownMseStep2WheelX.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownMseStep2WheelX.Location = new System.Drawing.Point(336, 131);
            this.numericUpDownMseStep2WheelX.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownMseStep2WheelX.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownMseStep2WheelX.Minimum = new decimal(new int[] { 30, 0, 0, -2147483648 });
            this.numericUpDownMseStep2WheelX.Name = "numericUpDownMseStep2WheelX";
            this.numericUpDownMseStep2WheelX.Size = new System.Drawing.Size(48, 24);
            this.numericUpDownMseStep2WheelX.TabIndex = 39;
            this.numericUpDownMseStep2WheelX.ValueChanged += new System.EventHandler(this.OnBeforeValueChanged);
            this.numericUpDownMseStep2WheelX.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            // 
            // labelMseStep2WheelXY
            // 
            this.labelMseStep2WheelXY.AutoSize = true;
            this.labelMseStep2WheelXY.BackColor = System.Drawing.Color.Transparent;
            this.labelMseStep2WheelXY.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseStep2WheelXY.Location = new System.Drawing.Point(271, 133);
            this.labelMseStep2WheelXY.Name = "labelMseStep2WheelXY";
            this.labelMseStep2WheelXY.Size = new System.Drawing.Size(55, 15);
            this.labelMseStep2WheelXY.TabIndex = 38;
            this.labelMseStep2WheelXY.Text = "Wheel XY";
            this.labelMseStep2WheelXY.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // numericUpDownMseStep1WheelY
            // 
            this.numericUpDownMseStep1WheelY.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownMseStep1WheelY.Location = new System.Drawing.Point(385, 76);
            this.numericUpDownMseStep1WheelY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownMseStep1WheelY.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownMseStep1WheelY.Minimum = new decimal(new int[] { 30, 0, 0, -2147483648 });
            this.numericUpDownMseStep1WheelY.Name = "numericUpDownMseStep1WheelY";
            this.numericUpDownMseStep1WheelY.Size = new System.Drawing.Size(48, 24);
            this.numericUpDownMseStep1WheelY.TabIndex = 24;
            this.numericUpDownMseStep1WheelY.ValueChanged += new System.EventHandler(this.OnBeforeValueChanged);
            this.numericUpDownMseStep1WheelY.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            // 
            // numericUpDownMseStep1WheelX
            // 
            this.numericUpDownMseStep1WheelX.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownMseStep1WheelX.Location = new System.Drawing.Point(336, 76);
            this.numericUpDownMseStep1WheelX.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownMseStep1WheelX.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownMseStep1WheelX.Minimum = new decimal(new int[] { 30, 0, 0, -2147483648 });
            this.numericUpDownMseStep1WheelX.Name = "numericUpDownMseStep1WheelX";
            this.numericUpDownMseStep1WheelX.Size = new System.Drawing.Size(48, 24);
            this.numericUpDownMseStep1WheelX.TabIndex = 23;
            this.numericUpDownMseStep1WheelX.ValueChanged += new System.EventHandler(this.OnBeforeValueChanged);
            this.numericUpDownMseStep1WheelX.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            // 
            // labelMseStep1WheelXY
            // 
            this.labelMseStep1WheelXY.AutoSize = true;
            this.labelMseStep1WheelXY.BackColor = System.Drawing.Color.Transparent;
            this.labelMseStep1WheelXY.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseStep1WheelXY.Location = new System.Drawing.Point(271, 78);
            this.labelMseStep1WheelXY.Name = "labelMseStep1WheelXY";
            this.labelMseStep1WheelXY.Size = new System.Drawing.Size(55, 15);
            this.labelMseStep1WheelXY.TabIndex = 22;
            this.labelMseStep1WheelXY.Text = "Wheel XY";
            this.labelMseStep1WheelXY.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // labelMseStep1MoveXY
            // 
            this.labelMseStep1MoveXY.AutoSize = true;
            this.labelMseStep1MoveXY.BackColor = System.Drawing.Color.Transparent;
            this.labelMseStep1MoveXY.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseStep1MoveXY.Location = new System.Drawing.Point(90, 78);
            this.labelMseStep1MoveXY.Name = "labelMseStep1MoveXY";
            this.labelMseStep1MoveXY.Size = new System.Drawing.Size(52, 15);
            this.labelMseStep1MoveXY.TabIndex = 18;
            this.labelMseStep1MoveXY.Text = "Move XY";
            this.labelMseStep1MoveXY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMseStep1MoveXY.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // numericUpDownMseStep0WheelY
            // 
            this.numericUpDownMseStep0WheelY.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownMseStep0WheelY.Location = new System.Drawing.Point(385, 20);
            this.numericUpDownMseStep0WheelY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownMseStep0WheelY.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownMseStep0WheelY.Minimum = new decimal(new int[] { 30, 0, 0, -2147483648 });
            this.numericUpDownMseStep0WheelY.Name = "numericUpDownMseStep0WheelY";
            this.numericUpDownMseStep0WheelY.Size = new System.Drawing.Size(48, 24);
            this.numericUpDownMseStep0WheelY.TabIndex = 8;
            this.numericUpDownMseStep0WheelY.ValueChanged += new System.EventHandler(this.OnBeforeValueChanged);
            this.numericUpDownMseStep0WheelY.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            // 
            // numericUpDownMseStep0WheelX
            // 
            this.numericUpDownMseStep0WheelX.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownMseStep0WheelX.Location = new System.Drawing.Point(336, 20);
            this.numericUpDownMseStep0WheelX.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownMseStep0WheelX.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownMseStep0WheelX.Minimum = new decimal(new int[] { 30, 0, 0, -2147483648 });
            this.numericUpDownMseStep0WheelX.Name = "numericUpDownMseStep0WheelX";
            this.numericUpDownMseStep0WheelX.Size = new System.Drawing.Size(48, 24);
            this.numericUpDownMseStep0WheelX.TabIndex = 7;
            this.numericUpDownMseStep0WheelX.ValueChanged += new System.EventHandler(this.OnBeforeValueChanged);
            this.numericUpDownMseStep0WheelX.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            // 
            // labelMseStep0WheelXY
            // 
            this.labelMseStep0WheelXY.AutoSize = true;
            this.labelMseStep0WheelXY.BackColor = System.Drawing.Color.Transparent;
            this.labelMseStep0WheelXY.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseStep0WheelXY.Location = new System.Drawing.Point(271, 22);
            this.labelMseStep0WheelXY.Name = "labelMseStep0WheelXY";
            this.labelMseStep0WheelXY.Size = new System.Drawing.Size(55, 15);
            this.labelMseStep0WheelXY.TabIndex = 6;
            this.labelMseStep0WheelXY.Text = "Wheel XY";
            this.labelMseStep0WheelXY.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // checkBoxMsePlayStepUpSound
            // 
            this.checkBoxMsePlayStepUpSound.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMsePlayStepUpSound.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMsePlayStepUpSound.Image")));
            this.checkBoxMsePlayStepUpSound.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMsePlayStepUpSound.Location = new System.Drawing.Point(415, 181);
            this.checkBoxMsePlayStepUpSound.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxMsePlayStepUpSound.Name = "checkBoxMsePlayStepUpSound";
            this.checkBoxMsePlayStepUpSound.Size = new System.Drawing.Size(127, 26);
            this.checkBoxMsePlayStepUpSound.TabIndex = 54;
            this.checkBoxMsePlayStepUpSound.Text = "Play Sound";
            this.checkBoxMsePlayStepUpSound.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMsePlayStepUpSound.UseVisualStyleBackColor = true;
            this.checkBoxMsePlayStepUpSound.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            // 
            // labelMseMultiply
            // 
            this.labelMseMultiply.AutoSize = true;
            this.labelMseMultiply.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseMultiply.Location = new System.Drawing.Point(309, 186);
            this.labelMseMultiply.Name = "labelMseMultiply";
            this.labelMseMultiply.Size = new System.Drawing.Size(49, 15);
            this.labelMseMultiply.TabIndex = 52;
            this.labelMseMultiply.Text = "Multiply";
            // 
            // numericUpDownMseMultiply
            // 
            this.numericUpDownMseMultiply.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownMseMultiply.Location = new System.Drawing.Point(364, 184);
            this.numericUpDownMseMultiply.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownMseMultiply.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericUpDownMseMultiply.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownMseMultiply.Name = "numericUpDownMseMultiply";
            this.numericUpDownMseMultiply.Size = new System.Drawing.Size(37, 24);
            this.numericUpDownMseMultiply.TabIndex = 53;
            this.numericUpDownMseMultiply.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownMseMultiply.ValueChanged += new System.EventHandler(this.OnBeforeValueChanged);
            // 
            // labelMseStep0Step
            // 
            this.labelMseStep0Step.AutoSize = true;
            this.labelMseStep0Step.BackColor = System.Drawing.Color.Transparent;
            this.labelMseStep0Step.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseStep0Step.Location = new System.Drawing.Point(6, 22);
            this.labelMseStep0Step.Name = "labelMseStep0Step";
            this.labelMseStep0Step.Size = new System.Drawing.Size(69, 15);
            this.labelMseStep0Step.TabIndex = 0;
            this.labelMseStep0Step.Text = "Initial Step0";
            this.labelMseStep0Step.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // numericUpDownMseStep2StepY
            // 
            this.numericUpDownMseStep2StepY.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownMseStep2StepY.Location = new System.Drawing.Point(201, 131);
            this.numericUpDownMseStep2StepY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownMseStep2StepY.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownMseStep2StepY.Minimum = new decimal(new int[] { 30, 0, 0, -2147483648 });
            this.numericUpDownMseStep2StepY.Name = "numericUpDownMseStep2StepY";
            this.numericUpDownMseStep2StepY.Size = new System.Drawing.Size(48, 24);
            this.numericUpDownMseStep2StepY.TabIndex = 36;
            this.numericUpDownMseStep2StepY.ValueChanged += new System.EventHandler(this.OnBeforeValueChanged);
            this.numericUpDownMseStep2StepY.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            // 
            // labelMseStep0MoveXY
            // 
            this.labelMseStep0MoveXY.AutoSize = true;
            this.labelMseStep0MoveXY.BackColor = System.Drawing.Color.Transparent;
            this.labelMseStep0MoveXY.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseStep0MoveXY.Location = new System.Drawing.Point(90, 22);
            this.labelMseStep0MoveXY.Name = "labelMseStep0MoveXY";
            this.labelMseStep0MoveXY.Size = new System.Drawing.Size(52, 15);
            this.labelMseStep0MoveXY.TabIndex = 2;
            this.labelMseStep0MoveXY.Text = "Move XY";
            this.labelMseStep0MoveXY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelMseStep0MoveXY.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // numericUpDownMseStep2StepX
            // 
            this.numericUpDownMseStep2StepX.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownMseStep2StepX.Location = new System.Drawing.Point(152, 131);
            this.numericUpDownMseStep2StepX.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownMseStep2StepX.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownMseStep2StepX.Minimum = new decimal(new int[] { 30, 0, 0, -2147483648 });
            this.numericUpDownMseStep2StepX.Name = "numericUpDownMseStep2StepX";
            this.numericUpDownMseStep2StepX.Size = new System.Drawing.Size(48, 24);
            this.numericUpDownMseStep2StepX.TabIndex = 35;
            this.numericUpDownMseStep2StepX.ValueChanged += new System.EventHandler(this.OnBeforeValueChanged);
            this.numericUpDownMseStep2StepX.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            // 
            // checkBoxMseStep2Button5
            // 
            this.checkBoxMseStep2Button5.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMseStep2Button5.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMseStep2Button5.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMseStep2Button5.Image")));
            this.checkBoxMseStep2Button5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseStep2Button5.Location = new System.Drawing.Point(384, 156);
            this.checkBoxMseStep2Button5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxMseStep2Button5.Name = "checkBoxMseStep2Button5";
            this.checkBoxMseStep2Button5.Size = new System.Drawing.Size(84, 26);
            this.checkBoxMseStep2Button5.TabIndex = 47;
            this.checkBoxMseStep2Button5.Text = "Button5";
            this.checkBoxMseStep2Button5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseStep2Button5.UseVisualStyleBackColor = false;
            this.checkBoxMseStep2Button5.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            this.checkBoxMseStep2Button5.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            this.checkBoxMseStep2Button5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // checkBoxMseStep0Left
            // 
            this.checkBoxMseStep0Left.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMseStep0Left.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMseStep0Left.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMseStep0Left.Image")));
            this.checkBoxMseStep0Left.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseStep0Left.Location = new System.Drawing.Point(79, 44);
            this.checkBoxMseStep0Left.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxMseStep0Left.Name = "checkBoxMseStep0Left";
            this.checkBoxMseStep0Left.Size = new System.Drawing.Size(70, 26);
            this.checkBoxMseStep0Left.TabIndex = 11;
            this.checkBoxMseStep0Left.Text = "Left";
            this.checkBoxMseStep0Left.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseStep0Left.UseVisualStyleBackColor = false;
            this.checkBoxMseStep0Left.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            this.checkBoxMseStep0Left.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            this.checkBoxMseStep0Left.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // checkBoxMseStep2Button4
            // 
            this.checkBoxMseStep2Button4.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMseStep2Button4.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMseStep2Button4.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMseStep2Button4.Image")));
            this.checkBoxMseStep2Button4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseStep2Button4.Location = new System.Drawing.Point(296, 156);
            this.checkBoxMseStep2Button4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxMseStep2Button4.Name = "checkBoxMseStep2Button4";
            this.checkBoxMseStep2Button4.Size = new System.Drawing.Size(84, 26);
            this.checkBoxMseStep2Button4.TabIndex = 46;
            this.checkBoxMseStep2Button4.Text = "Button4";
            this.checkBoxMseStep2Button4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseStep2Button4.UseVisualStyleBackColor = false;
            this.checkBoxMseStep2Button4.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            this.checkBoxMseStep2Button4.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            this.checkBoxMseStep2Button4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // checkBoxMseStep0Right
            // 
            this.checkBoxMseStep0Right.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMseStep0Right.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMseStep0Right.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMseStep0Right.Image")));
            this.checkBoxMseStep0Right.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseStep0Right.Location = new System.Drawing.Point(221, 44);
            this.checkBoxMseStep0Right.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxMseStep0Right.Name = "checkBoxMseStep0Right";
            this.checkBoxMseStep0Right.Size = new System.Drawing.Size(70, 26);
            this.checkBoxMseStep0Right.TabIndex = 13;
            this.checkBoxMseStep0Right.Text = "Right";
            this.checkBoxMseStep0Right.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseStep0Right.UseVisualStyleBackColor = false;
            this.checkBoxMseStep0Right.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            this.checkBoxMseStep0Right.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            this.checkBoxMseStep0Right.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // checkBoxMseStep2Middle
            // 
            this.checkBoxMseStep2Middle.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMseStep2Middle.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMseStep2Middle.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMseStep2Middle.Image")));
            this.checkBoxMseStep2Middle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseStep2Middle.Location = new System.Drawing.Point(151, 156);
            this.checkBoxMseStep2Middle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxMseStep2Middle.Name = "checkBoxMseStep2Middle";
            this.checkBoxMseStep2Middle.Size = new System.Drawing.Size(70, 26);
            this.checkBoxMseStep2Middle.TabIndex = 44;
            this.checkBoxMseStep2Middle.Text = "Mid";
            this.checkBoxMseStep2Middle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseStep2Middle.UseVisualStyleBackColor = false;
            this.checkBoxMseStep2Middle.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            this.checkBoxMseStep2Middle.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            this.checkBoxMseStep2Middle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // checkBoxMseStep0Middle
            // 
            this.checkBoxMseStep0Middle.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMseStep0Middle.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMseStep0Middle.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMseStep0Middle.Image")));
            this.checkBoxMseStep0Middle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseStep0Middle.Location = new System.Drawing.Point(151, 44);
            this.checkBoxMseStep0Middle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxMseStep0Middle.Name = "checkBoxMseStep0Middle";
            this.checkBoxMseStep0Middle.Size = new System.Drawing.Size(70, 26);
            this.checkBoxMseStep0Middle.TabIndex = 12;
            this.checkBoxMseStep0Middle.Text = "Mid";
            this.checkBoxMseStep0Middle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseStep0Middle.UseVisualStyleBackColor = false;
            this.checkBoxMseStep0Middle.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            this.checkBoxMseStep0Middle.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            this.checkBoxMseStep0Middle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // checkBoxMseStep2Right
            // 
            this.checkBoxMseStep2Right.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMseStep2Right.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMseStep2Right.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMseStep2Right.Image")));
            this.checkBoxMseStep2Right.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseStep2Right.Location = new System.Drawing.Point(221, 156);
            this.checkBoxMseStep2Right.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxMseStep2Right.Name = "checkBoxMseStep2Right";
            this.checkBoxMseStep2Right.Size = new System.Drawing.Size(70, 26);
            this.checkBoxMseStep2Right.TabIndex = 45;
            this.checkBoxMseStep2Right.Text = "Right";
            this.checkBoxMseStep2Right.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseStep2Right.UseVisualStyleBackColor = false;
            this.checkBoxMseStep2Right.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            this.checkBoxMseStep2Right.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            this.checkBoxMseStep2Right.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // checkBoxMseStep0Button4
            // 
            this.checkBoxMseStep0Button4.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMseStep0Button4.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMseStep0Button4.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMseStep0Button4.Image")));
            this.checkBoxMseStep0Button4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseStep0Button4.Location = new System.Drawing.Point(296, 44);
            this.checkBoxMseStep0Button4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxMseStep0Button4.Name = "checkBoxMseStep0Button4";
            this.checkBoxMseStep0Button4.Size = new System.Drawing.Size(84, 26);
            this.checkBoxMseStep0Button4.TabIndex = 14;
            this.checkBoxMseStep0Button4.Text = "Button4";
            this.checkBoxMseStep0Button4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseStep0Button4.UseVisualStyleBackColor = false;
            this.checkBoxMseStep0Button4.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            this.checkBoxMseStep0Button4.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            this.checkBoxMseStep0Button4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // checkBoxMseStep2Left
            // 
            this.checkBoxMseStep2Left.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMseStep2Left.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMseStep2Left.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMseStep2Left.Image")));
            this.checkBoxMseStep2Left.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseStep2Left.Location = new System.Drawing.Point(79, 156);
            this.checkBoxMseStep2Left.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxMseStep2Left.Name = "checkBoxMseStep2Left";
            this.checkBoxMseStep2Left.Size = new System.Drawing.Size(70, 26);
            this.checkBoxMseStep2Left.TabIndex = 43;
            this.checkBoxMseStep2Left.Text = "Left";
            this.checkBoxMseStep2Left.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseStep2Left.UseVisualStyleBackColor = false;
            this.checkBoxMseStep2Left.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            this.checkBoxMseStep2Left.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            this.checkBoxMseStep2Left.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // checkBoxMseStep0Button5
            // 
            this.checkBoxMseStep0Button5.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMseStep0Button5.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMseStep0Button5.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMseStep0Button5.Image")));
            this.checkBoxMseStep0Button5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseStep0Button5.Location = new System.Drawing.Point(381, 44);
            this.checkBoxMseStep0Button5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxMseStep0Button5.Name = "checkBoxMseStep0Button5";
            this.checkBoxMseStep0Button5.Size = new System.Drawing.Size(84, 26);
            this.checkBoxMseStep0Button5.TabIndex = 15;
            this.checkBoxMseStep0Button5.Text = "Button5";
            this.checkBoxMseStep0Button5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseStep0Button5.UseVisualStyleBackColor = false;
            this.checkBoxMseStep0Button5.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            this.checkBoxMseStep0Button5.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            this.checkBoxMseStep0Button5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // labelMseStep1Step
            // 
            this.labelMseStep1Step.AutoSize = true;
            this.labelMseStep1Step.BackColor = System.Drawing.Color.Transparent;
            this.labelMseStep1Step.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseStep1Step.Location = new System.Drawing.Point(6, 78);
            this.labelMseStep1Step.Name = "labelMseStep1Step";
            this.labelMseStep1Step.Size = new System.Drawing.Size(37, 15);
            this.labelMseStep1Step.TabIndex = 16;
            this.labelMseStep1Step.Text = "Step1";
            this.labelMseStep1Step.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // labelMseStep2Step
            // 
            this.labelMseStep2Step.AutoSize = true;
            this.labelMseStep2Step.BackColor = System.Drawing.Color.Transparent;
            this.labelMseStep2Step.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.labelMseStep2Step.Location = new System.Drawing.Point(6, 133);
            this.labelMseStep2Step.Name = "labelMseStep2Step";
            this.labelMseStep2Step.Size = new System.Drawing.Size(37, 15);
            this.labelMseStep2Step.TabIndex = 32;
            this.labelMseStep2Step.Text = "Step2";
            this.labelMseStep2Step.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // numericUpDownMseStep0StepX
            // 
            this.numericUpDownMseStep0StepX.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownMseStep0StepX.Location = new System.Drawing.Point(152, 20);
            this.numericUpDownMseStep0StepX.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownMseStep0StepX.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownMseStep0StepX.Minimum = new decimal(new int[] { 30, 0, 0, -2147483648 });
            this.numericUpDownMseStep0StepX.Name = "numericUpDownMseStep0StepX";
            this.numericUpDownMseStep0StepX.Size = new System.Drawing.Size(48, 24);
            this.numericUpDownMseStep0StepX.TabIndex = 3;
            this.numericUpDownMseStep0StepX.ValueChanged += new System.EventHandler(this.OnBeforeValueChanged);
            this.numericUpDownMseStep0StepX.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            // 
            // numericUpDownMseStep1StepY
            // 
            this.numericUpDownMseStep1StepY.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownMseStep1StepY.Location = new System.Drawing.Point(201, 76);
            this.numericUpDownMseStep1StepY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownMseStep1StepY.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownMseStep1StepY.Minimum = new decimal(new int[] { 30, 0, 0, -2147483648 });
            this.numericUpDownMseStep1StepY.Name = "numericUpDownMseStep1StepY";
            this.numericUpDownMseStep1StepY.Size = new System.Drawing.Size(48, 24);
            this.numericUpDownMseStep1StepY.TabIndex = 20;
            this.numericUpDownMseStep1StepY.ValueChanged += new System.EventHandler(this.OnBeforeValueChanged);
            this.numericUpDownMseStep1StepY.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            // 
            // numericUpDownMseStep0StepY
            // 
            this.numericUpDownMseStep0StepY.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownMseStep0StepY.Location = new System.Drawing.Point(201, 20);
            this.numericUpDownMseStep0StepY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownMseStep0StepY.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownMseStep0StepY.Minimum = new decimal(new int[] { 30, 0, 0, -2147483648 });
            this.numericUpDownMseStep0StepY.Name = "numericUpDownMseStep0StepY";
            this.numericUpDownMseStep0StepY.Size = new System.Drawing.Size(48, 24);
            this.numericUpDownMseStep0StepY.TabIndex = 4;
            this.numericUpDownMseStep0StepY.ValueChanged += new System.EventHandler(this.OnBeforeValueChanged);
            this.numericUpDownMseStep0StepY.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            // 
            // numericUpDownMseStep1StepX
            // 
            this.numericUpDownMseStep1StepX.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownMseStep1StepX.Location = new System.Drawing.Point(152, 76);
            this.numericUpDownMseStep1StepX.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownMseStep1StepX.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownMseStep1StepX.Minimum = new decimal(new int[] { 30, 0, 0, -2147483648 });
            this.numericUpDownMseStep1StepX.Name = "numericUpDownMseStep1StepX";
            this.numericUpDownMseStep1StepX.Size = new System.Drawing.Size(48, 24);
            this.numericUpDownMseStep1StepX.TabIndex = 19;
            this.numericUpDownMseStep1StepX.ValueChanged += new System.EventHandler(this.OnBeforeValueChanged);
            this.numericUpDownMseStep1StepX.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            // 
            // checkBoxMseStep1Button5
            // 
            this.checkBoxMseStep1Button5.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMseStep1Button5.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMseStep1Button5.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMseStep1Button5.Image")));
            this.checkBoxMseStep1Button5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseStep1Button5.Location = new System.Drawing.Point(384, 100);
            this.checkBoxMseStep1Button5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxMseStep1Button5.Name = "checkBoxMseStep1Button5";
            this.checkBoxMseStep1Button5.Size = new System.Drawing.Size(84, 26);
            this.checkBoxMseStep1Button5.TabIndex = 31;
            this.checkBoxMseStep1Button5.Text = "Button5";
            this.checkBoxMseStep1Button5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseStep1Button5.UseVisualStyleBackColor = false;
            this.checkBoxMseStep1Button5.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            this.checkBoxMseStep1Button5.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            this.checkBoxMseStep1Button5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // numericUpDownMseAbsX
            // 
            this.numericUpDownMseAbsX.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownMseAbsX.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownMseAbsX.Location = new System.Drawing.Point(151, 184);
            this.numericUpDownMseAbsX.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownMseAbsX.Maximum = new decimal(new int[] { 8192, 0, 0, 0 });
            this.numericUpDownMseAbsX.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.numericUpDownMseAbsX.Name = "numericUpDownMseAbsX";
            this.numericUpDownMseAbsX.Size = new System.Drawing.Size(61, 24);
            this.numericUpDownMseAbsX.TabIndex = 49;
            this.numericUpDownMseAbsX.ValueChanged += new System.EventHandler(this.OnBeforeValueChanged);
            // 
            // checkBoxMseStep1Button4
            // 
            this.checkBoxMseStep1Button4.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMseStep1Button4.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMseStep1Button4.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMseStep1Button4.Image")));
            this.checkBoxMseStep1Button4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseStep1Button4.Location = new System.Drawing.Point(296, 100);
            this.checkBoxMseStep1Button4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxMseStep1Button4.Name = "checkBoxMseStep1Button4";
            this.checkBoxMseStep1Button4.Size = new System.Drawing.Size(84, 26);
            this.checkBoxMseStep1Button4.TabIndex = 30;
            this.checkBoxMseStep1Button4.Text = "Button4";
            this.checkBoxMseStep1Button4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseStep1Button4.UseVisualStyleBackColor = false;
            this.checkBoxMseStep1Button4.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            this.checkBoxMseStep1Button4.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            this.checkBoxMseStep1Button4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // checkBoxMseStep1Middle
            // 
            this.checkBoxMseStep1Middle.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMseStep1Middle.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMseStep1Middle.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMseStep1Middle.Image")));
            this.checkBoxMseStep1Middle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseStep1Middle.Location = new System.Drawing.Point(151, 100);
            this.checkBoxMseStep1Middle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxMseStep1Middle.Name = "checkBoxMseStep1Middle";
            this.checkBoxMseStep1Middle.Size = new System.Drawing.Size(70, 26);
            this.checkBoxMseStep1Middle.TabIndex = 28;
            this.checkBoxMseStep1Middle.Text = "Mid";
            this.checkBoxMseStep1Middle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseStep1Middle.UseVisualStyleBackColor = false;
            this.checkBoxMseStep1Middle.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            this.checkBoxMseStep1Middle.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            this.checkBoxMseStep1Middle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // numericUpDownMseAbsY
            // 
            this.numericUpDownMseAbsY.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.numericUpDownMseAbsY.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownMseAbsY.Location = new System.Drawing.Point(213, 184);
            this.numericUpDownMseAbsY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownMseAbsY.Maximum = new decimal(new int[] { 8192, 0, 0, 0 });
            this.numericUpDownMseAbsY.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.numericUpDownMseAbsY.Name = "numericUpDownMseAbsY";
            this.numericUpDownMseAbsY.Size = new System.Drawing.Size(61, 24);
            this.numericUpDownMseAbsY.TabIndex = 50;
            this.numericUpDownMseAbsY.ValueChanged += new System.EventHandler(this.OnBeforeValueChanged);
            // 
            // checkBoxMseStep1Right
            // 
            this.checkBoxMseStep1Right.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMseStep1Right.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMseStep1Right.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMseStep1Right.Image")));
            this.checkBoxMseStep1Right.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseStep1Right.Location = new System.Drawing.Point(221, 100);
            this.checkBoxMseStep1Right.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxMseStep1Right.Name = "checkBoxMseStep1Right";
            this.checkBoxMseStep1Right.Size = new System.Drawing.Size(70, 26);
            this.checkBoxMseStep1Right.TabIndex = 29;
            this.checkBoxMseStep1Right.Text = "Right";
            this.checkBoxMseStep1Right.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseStep1Right.UseVisualStyleBackColor = false;
            this.checkBoxMseStep1Right.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            this.checkBoxMseStep1Right.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            this.checkBoxMseStep1Right.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // checkBoxMseStep1Left
            // 
            this.checkBoxMseStep1Left.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMseStep1Left.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.checkBoxMseStep1Left.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMseStep1Left.Image")));
            this.checkBoxMseStep1Left.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMseStep1Left.Location = new System.Drawing.Point(79, 100);
            this.checkBoxMseStep1Left.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxMseStep1Left.Name = "checkBoxMseStep1Left";
            this.checkBoxMseStep1Left.Size = new System.Drawing.Size(70, 26);
            this.checkBoxMseStep1Left.TabIndex = 27;
            this.checkBoxMseStep1Left.Text = "Left";
            this.checkBoxMseStep1Left.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxMseStep1Left.UseVisualStyleBackColor = false;
            this.checkBoxMseStep1Left.CheckedChanged += new System.EventHandler(this.OnBeforeCheckedChanged);
            this.checkBoxMseStep1Left.Enter += new System.EventHandler(this.OnMseParentMouseHover);
            this.checkBoxMseStep1Left.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseParentMouseHover);
            // 
            // labelMseAreaStep0
            // 
            this.labelMseAreaStep0.BackColor = System.Drawing.Color.Transparent;
            this.labelMseAreaStep0.Location = new System.Drawing.Point(6, 15);
            this.labelMseAreaStep0.Name = "labelMseAreaStep0";
            this.labelMseAreaStep0.Size = new System.Drawing.Size(534, 53);
            this.labelMseAreaStep0.TabIndex = 55;
            this.labelMseAreaStep0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseLabelMouseHover);
            // 
            // labelMseAreaStep1
            // 
            this.labelMseAreaStep1.BackColor = System.Drawing.Color.Transparent;
            this.labelMseAreaStep1.Location = new System.Drawing.Point(6, 70);
            this.labelMseAreaStep1.Name = "labelMseAreaStep1";
            this.labelMseAreaStep1.Size = new System.Drawing.Size(534, 53);
            this.labelMseAreaStep1.TabIndex = 56;
            this.labelMseAreaStep1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseLabelMouseHover);
            // 
            // labelMseAreaStep2
            // 
            this.labelMseAreaStep2.BackColor = System.Drawing.Color.Transparent;
            this.labelMseAreaStep2.Location = new System.Drawing.Point(6, 125);
            this.labelMseAreaStep2.Name = "labelMseAreaStep2";
            this.labelMseAreaStep2.Size = new System.Drawing.Size(535, 53);
            this.labelMseAreaStep2.TabIndex = 57;
            this.labelMseAreaStep2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMseLabelMouseHover);
            // 
            // buttonMseNext
            // 
            this.buttonMseNext.Image = global::LLJoyGUI.Properties.Resources.FunctionNext;
            this.buttonMseNext.Location = new System.Drawing.Point(62, 3);
            this.buttonMseNext.Name = "buttonMseNext";
            this.buttonMseNext.Size = new System.Drawing.Size(23, 23);
            this.buttonMseNext.TabIndex = 11;
            this.buttonMseNext.UseVisualStyleBackColor = true;
            this.buttonMseNext.Click += new System.EventHandler(this.OnClickNext);
            // 
            // buttonMsePrevious
            // 
            this.buttonMsePrevious.Image = global::LLJoyGUI.Properties.Resources.FunctionPrevious;
            this.buttonMsePrevious.Location = new System.Drawing.Point(3, 3);
            this.buttonMsePrevious.Name = "buttonMsePrevious";
            this.buttonMsePrevious.Size = new System.Drawing.Size(23, 23);
            this.buttonMsePrevious.TabIndex = 10;
            this.buttonMsePrevious.UseVisualStyleBackColor = true;
            this.buttonMsePrevious.Click += new System.EventHandler(this.OnClickPrevios);
            // 
            // buttonMseImport
            // 
            this.buttonMseImport.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonMseImport.Image = global::LLJoyGUI.Properties.Resources.ExportStep;
            this.buttonMseImport.Location = new System.Drawing.Point(183, 557);
            this.buttonMseImport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonMseImport.Name = "buttonMseImport";
            this.buttonMseImport.Size = new System.Drawing.Size(84, 24);
            this.buttonMseImport.TabIndex = 8;
            this.buttonMseImport.Text = "Import";
            this.buttonMseImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonMseImport.UseVisualStyleBackColor = true;
            this.buttonMseImport.Click += new System.EventHandler(this.OnImportClick);
            // 
            // buttonMseEraseLabel
            // 
            this.buttonMseEraseLabel.Image = global::LLJoyGUI.Properties.Resources.Eraser;
            this.buttonMseEraseLabel.Location = new System.Drawing.Point(468, 3);
            this.buttonMseEraseLabel.Name = "buttonMseEraseLabel";
            this.buttonMseEraseLabel.Size = new System.Drawing.Size(78, 24);
            this.buttonMseEraseLabel.TabIndex = 2;
            this.buttonMseEraseLabel.Text = "Erase";
            this.buttonMseEraseLabel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonMseEraseLabel.UseVisualStyleBackColor = true;
            this.buttonMseEraseLabel.Click += new System.EventHandler(this.buttonMseEraseLabel_Click);
            // 
            // buttonMseDelete
            // 
            this.buttonMseDelete.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonMseDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonMseDelete.Image")));
            this.buttonMseDelete.Location = new System.Drawing.Point(467, 557);
            this.buttonMseDelete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonMseDelete.Name = "buttonMseDelete";
            this.buttonMseDelete.Size = new System.Drawing.Size(84, 24);
            this.buttonMseDelete.TabIndex = 9;
            this.buttonMseDelete.Text = "Delete";
            this.buttonMseDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonMseDelete.UseVisualStyleBackColor = true;
            this.buttonMseDelete.Click += new System.EventHandler(this.OnDeleteClicked);
            // 
            // buttonMseDuplicate
            // 
            this.buttonMseDuplicate.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonMseDuplicate.Image = ((System.Drawing.Image)(resources.GetObject("buttonMseDuplicate.Image")));
            this.buttonMseDuplicate.Location = new System.Drawing.Point(93, 557);
            this.buttonMseDuplicate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonMseDuplicate.Name = "buttonMseDuplicate";
            this.buttonMseDuplicate.Size = new System.Drawing.Size(84, 24);
            this.buttonMseDuplicate.TabIndex = 7;
            this.buttonMseDuplicate.Text = "Duplicate";
            this.buttonMseDuplicate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonMseDuplicate.UseVisualStyleBackColor = true;
            this.buttonMseDuplicate.Click += new System.EventHandler(this.OnDuplicateClicked);
            // 
            // buttonMseClear
            // 
            this.buttonMseClear.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.buttonMseClear.Image = ((System.Drawing.Image)(resources.GetObject("buttonMseClear.Image")));
            this.buttonMseClear.Location = new System.Drawing.Point(3, 557);
            this.buttonMseClear.Name = "buttonMseClear";
            this.buttonMseClear.Size = new System.Drawing.Size(84, 24);
            this.buttonMseClear.TabIndex = 6;
            this.buttonMseClear.Text = "Clear";
            this.buttonMseClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonMseClear.UseVisualStyleBackColor = true;
            this.buttonMseClear.Click += new System.EventHandler(this.OnClearClicked);
            // 
            // labelMseFunctionAssign
            // 
            this.labelMseFunctionAssign.Location = new System.Drawing.Point(27, 7);
            this.labelMseFunctionAssign.Name = "labelMseFunctionAssign";
            this.labelMseFunctionAssign.Size = new System.Drawing.Size(34, 16);
            this.labelMseFunctionAssign.TabIndex = 15;
            // 
            // TabMouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelMseFunctionAssign);
            this.Controls.Add(this.buttonMseNext);
            this.Controls.Add(this.buttonMsePrevious);
            this.Controls.Add(this.buttonMseImport);
            this.Controls.Add(this.buttonMseEraseLabel);
            this.Controls.Add(this.labelMseLabel);
            this.Controls.Add(this.textBoxMseLabel);
            this.Controls.Add(this.buttonMseDelete);
            this.Controls.Add(this.buttonMseDuplicate);
            this.Controls.Add(this.buttonMseClear);
            this.Controls.Add(this.groupBoxMseBefore);
            this.Controls.Add(this.imgGroupBoxMseAfter);
            this.Controls.Add(this.imgGroupBoxMseAssign);
            this.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TabMouse";
            this.Size = new System.Drawing.Size(554, 586);
            this.imgGroupBoxMseAfter.ResumeLayout(false);
            this.imgGroupBoxMseAfter.PerformLayout();
            this.groupBoxMseBefore.ResumeLayout(false);
            this.imgGroupBoxMseToggle.ResumeLayout(false);
            this.imgGroupBoxMseToggle.PerformLayout();
            this.imgGroupBoxMseThreshold.ResumeLayout(false);
            this.imgGroupBoxMseThreshold.PerformLayout();
            this.imgGroupBoxMseTime.ResumeLayout(false);
            this.imgGroupBoxMseTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseWait)).EndInit();
            this.imgGroupBoxMseCombi.ResumeLayout(false);
            this.imgGroupBoxMseCombi.PerformLayout();
            this.imgGroupBoxMseAssign.ResumeLayout(false);
            this.imgGroupBoxMseAssign.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep2WheelY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep2WheelX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep1WheelY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep1WheelX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep0WheelY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep0WheelX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseMultiply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep2StepY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep2StepX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep0StepX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep1StepY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep0StepY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseStep1StepX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseAbsX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMseAbsY)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ImageGroupBox imgGroupBoxMseAfter;
        private System.Windows.Forms.RadioButton radioMseRapid;
        private System.Windows.Forms.RadioButton radioMseRepeat;
        private System.Windows.Forms.RadioButton radioMseKeep;
        private ImageGroupBox imgGroupBoxMseAssign;
        private System.Windows.Forms.NumericUpDown numericUpDownMseStep0StepY;
        private System.Windows.Forms.NumericUpDown numericUpDownMseStep0StepX;
        private System.Windows.Forms.Label labelMseStep2Step;
        private System.Windows.Forms.Label labelMseStep1Step;
        private System.Windows.Forms.CheckBox checkBoxMseStep0Button4;
        private System.Windows.Forms.CheckBox checkBoxMseStep0Middle;
        private System.Windows.Forms.CheckBox checkBoxMseStep0Right;
        private System.Windows.Forms.CheckBox checkBoxMseStep0Left;
        private System.Windows.Forms.Label labelMseStep0Step;
        private System.Windows.Forms.GroupBox groupBoxMseBefore;
        private ImageGroupBox imgGroupBoxMseToggle;
        private System.Windows.Forms.CheckBox checkBoxStep2Toggle;
        private System.Windows.Forms.Label labelMseToggleStep1;
        private System.Windows.Forms.CheckBox checkBoxStep1Toggle;
        private System.Windows.Forms.Label labelMseToggleStep0;
        private ImageGroupBox imgGroupBoxMseThreshold;
        private System.Windows.Forms.Label labelMseThresholdStep2;
        private System.Windows.Forms.TextBox textBoxMseThreshold2;
        private System.Windows.Forms.Label labelMseThresholdStep1;
        private System.Windows.Forms.TextBox textBoxMseThreshold1;
        private System.Windows.Forms.Label labelMseThresholdStep0;
        private System.Windows.Forms.CheckBox checkBoxStep2Threshold;
        private System.Windows.Forms.CheckBox checkBoxStep1Threshold;
        private ImageGroupBox imgGroupBoxMseTime;
        private System.Windows.Forms.Label labelMseTimeStep2;
        private System.Windows.Forms.TextBox textBoxMseTime2;
        private System.Windows.Forms.Label labelMseTimeStep1;
        private System.Windows.Forms.TextBox textBoxMseTime1;
        private System.Windows.Forms.Label labelMseTimeStep0;
        private System.Windows.Forms.CheckBox checkBoxStep2Time;
        private System.Windows.Forms.CheckBox checkBoxStep1Time;
        private ImageGroupBox imgGroupBoxMseCombi;
        private System.Windows.Forms.Label labelMseCombiStep2;
        private System.Windows.Forms.Label labelMseCombiStep1;
        private System.Windows.Forms.Label labelMseCombiStep0;
        private ImageComboBox comboBoxMseCombiButton2;
        private System.Windows.Forms.CheckBox checkBoxStep1Combi;
        private ImageComboBox comboBoxMseCombiButton1;
        private System.Windows.Forms.CheckBox checkBoxStep2Combi;
        private System.Windows.Forms.NumericUpDown numericUpDownMseStep2StepY;
        private System.Windows.Forms.NumericUpDown numericUpDownMseStep2StepX;
        private System.Windows.Forms.CheckBox checkBoxMseStep2Button4;
        private System.Windows.Forms.CheckBox checkBoxMseStep2Middle;
        private System.Windows.Forms.CheckBox checkBoxMseStep2Right;
        private System.Windows.Forms.CheckBox checkBoxMseStep2Left;
        private System.Windows.Forms.NumericUpDown numericUpDownMseStep1StepY;
        private System.Windows.Forms.NumericUpDown numericUpDownMseStep1StepX;
        private System.Windows.Forms.CheckBox checkBoxMseStep1Button5;
        private System.Windows.Forms.CheckBox checkBoxMseStep1Button4;
        private System.Windows.Forms.CheckBox checkBoxMseStep1Middle;
        private System.Windows.Forms.CheckBox checkBoxMseStep1Right;
        private System.Windows.Forms.CheckBox checkBoxMseStep1Left;
        private System.Windows.Forms.NumericUpDown numericUpDownMseAbsY;
        private System.Windows.Forms.NumericUpDown numericUpDownMseAbsX;
        private System.Windows.Forms.Label labelMseStep0MoveXY;
        private System.Windows.Forms.Button buttonMseClear;
        private System.Windows.Forms.Button buttonMseDuplicate;
        private System.Windows.Forms.CheckBox checkBoxMseStep2Button5;
        private System.Windows.Forms.CheckBox checkBoxMseStep0Button5;
        private System.Windows.Forms.Button buttonMseDelete;
        private System.Windows.Forms.Label labelMseMultiply;
        private System.Windows.Forms.NumericUpDown numericUpDownMseMultiply;
        private System.Windows.Forms.CheckBox checkBoxMsePlayStepUpSound;
        private System.Windows.Forms.CheckBox checkBoxMseAbsolte;
        private System.Windows.Forms.Label labelMseStep2MoveXY;
        private System.Windows.Forms.NumericUpDown numericUpDownMseStep2WheelY;
        private System.Windows.Forms.NumericUpDown numericUpDownMseStep2WheelX;
        private System.Windows.Forms.Label labelMseStep2WheelXY;
        private System.Windows.Forms.NumericUpDown numericUpDownMseStep1WheelY;
        private System.Windows.Forms.NumericUpDown numericUpDownMseStep1WheelX;
        private System.Windows.Forms.Label labelMseStep1WheelXY;
        private System.Windows.Forms.Label labelMseStep1MoveXY;
        private System.Windows.Forms.NumericUpDown numericUpDownMseStep0WheelY;
        private System.Windows.Forms.NumericUpDown numericUpDownMseStep0WheelX;
        private System.Windows.Forms.Label labelMseStep0WheelXY;
        private System.Windows.Forms.Label labelMseToggleStep2;
        private System.Windows.Forms.CheckBox checkBoxMseStep2Inside;
        private System.Windows.Forms.CheckBox checkBoxMseStep1Inside;
        private System.Windows.Forms.CheckBox checkBoxMseStep0Inside;
        private System.Windows.Forms.CheckBox checkBoxMseStep2Range;
        private System.Windows.Forms.CheckBox checkBoxMseStep1Range;
        private System.Windows.Forms.CheckBox checkBoxMseStep0Range;
        private System.Windows.Forms.Label labelMseWheel1;
        private System.Windows.Forms.Label labelMseCursor3;
        private System.Windows.Forms.Label labelMseCursor2;
        private System.Windows.Forms.Label labelMseCursor1;
        private System.Windows.Forms.Label labelMseWheel3;
        private System.Windows.Forms.Label labelMseWheel2;
        private System.Windows.Forms.RadioButton radioMseRapidLock;
        private System.Windows.Forms.RadioButton radioMseLock;
        private System.Windows.Forms.RadioButton radioMseDelay;
        private System.Windows.Forms.RadioButton radioMseFinally;
        private System.Windows.Forms.RadioButton radioMseFinallyLock;
        private System.Windows.Forms.Button buttonMseEraseLabel;
        private System.Windows.Forms.Label labelMseLabel;
        private System.Windows.Forms.TextBox textBoxMseLabel;
        private System.Windows.Forms.Button buttonMseImport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownMseWait;
        private System.Windows.Forms.Label labelKeyWait;
        private System.Windows.Forms.RadioButton radioMseAhead;
        private System.Windows.Forms.Label labelMseStep0Delay;
        private System.Windows.Forms.RadioButton radioMseDuty;
        private System.Windows.Forms.Button buttonMsePrevious;
        private System.Windows.Forms.Button buttonMseNext;
        private System.Windows.Forms.Label labelMseFunctionAssign;
        private System.Windows.Forms.Label labelMseAreaStep0;
        private System.Windows.Forms.Label labelMseAreaStep1;
        private System.Windows.Forms.Label labelMseAreaStep2;
    }
}
