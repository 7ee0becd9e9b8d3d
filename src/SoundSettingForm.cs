/*
 * Dialog for editing the four sound paths (profile, step up, clicks, shift) held by the owning
 * LLJoyForm. The constructor localizes captions through LLJResource and copies the owner's current
 * paths into text boxes. The browse, default and play buttons work only on those text boxes, and
 * nothing reaches the owner until OK calls SetSoundPath. Cancel or closing the window discards the
 * edits. Playback goes through Wrapper.TestSound, and one stop handler serves all four stop
 * buttons.
 */
namespace LLJoyGUI {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
	using System.IO;

	public class SoundSettingForm : System.Windows.Forms.Form {
		/// <summary>
		/// The three names are passed together to SetLanguageSection in the constructor, before any
		/// label lookup.
		/// </summary>
		const string key_ = "Key";
		const string message_ = "Message";
		const string label_ = "Sound.Label";

        public string language_;
        LLJResource resource_ = null;
        /// <summary>
        /// The owning form supplies the initial and default paths and receives the edited ones
        /// through SetSoundPath on OK.
        /// </summary>
        LLJoyForm form_ = null;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelStepUpSound;
        private System.Windows.Forms.TextBox textBoxStepUpSoundPath;
		private System.Windows.Forms.Button buttonSoundStepUp;
        private System.Windows.Forms.TextBox textBoxClicksSoundPath;
		private System.Windows.Forms.Button buttonSoundClicks;
        private System.Windows.Forms.TextBox textBoxShitSoundPath;
        private System.Windows.Forms.Label labelShiftSound;
        private System.Windows.Forms.Label labelClicksSound;
        private System.Windows.Forms.Button buttonSoundShift;
        private System.Windows.Forms.Button buttonSoundOK;
        private System.Windows.Forms.Button buttonSoundCancel;
        private System.Windows.Forms.Button buttonSoundDefault;
        private System.Windows.Forms.Button buttonSoundProfile;
        private System.Windows.Forms.TextBox textBoxProfileSoundPath;
        private System.Windows.Forms.Label labelProfileSound;
        private System.Windows.Forms.Button buttonPlayProfileSound;
        private System.Windows.Forms.Button buttonStopProfileSound;
        private System.Windows.Forms.Button buttonPlayStepUpSound;
        private System.Windows.Forms.Button buttonStopStepUpSound;
        private System.Windows.Forms.Button buttonPlayClicksSound;
        private System.Windows.Forms.Button buttonStopClicksSound;
        private System.Windows.Forms.Button buttonPlayShiftSound;
        private System.Windows.Forms.Button buttonStopShiftSound;

		/// <summary>
		/// コンストラクタ
		/// </summary>
        public SoundSettingForm(LLJoyForm form) {
            // InitializeComponent must run first, because it creates the labels, buttons and text
            // boxes that the lines below localize and fill.
            InitializeComponent() ;

            form_ = form ;
            resource_ = new LLJResource();
            resource_.SetLanguageSection(key_, label_, message_);

            Text = resource_.GetLabel("Title", "Sound Setting");

			resource_.GetLabel(labelProfileSound);
			resource_.GetLabel(labelStepUpSound);
			resource_.GetLabel(labelClicksSound);
			resource_.GetLabel(labelShiftSound);

			resource_.GetLabel(buttonSoundDefault);
			resource_.GetLabel(buttonSoundOK);
			resource_.GetLabel(buttonSoundCancel);

			String sp, sus, sc, ss ;
			// The four out values arrive in the order that OnClickSoundOK hands back to
			// SetSoundPath: profile, step up, clicks, shift.
			form_.GetSoundPath(out sp, out sus, out sc, out ss) ;
			textBoxProfileSoundPath.Text = sp ;
			textBoxStepUpSoundPath.Text = sus ;
			textBoxClicksSoundPath.Text = sc ;
			textBoxShitSoundPath.Text = ss ;
        }

		/// <summary>
		/// Returns the file picked in the dialog, or oldPath unchanged when the dialog is
		/// cancelled, so a cancelled browse never clears a text box. The dialog starts in the
		/// folder from GetLastSoundFolder, and a successful pick stores its folder through
		/// SetLastSoundFolder.
		/// </summary>
		string SoundFileSelctionDialog(string oldPath)
		{
			string path = "" ;
            OpenFileDialog openFileDg = new OpenFileDialog();
			openFileDg.Title = resource_.GetLabel("Profile.OpenSoundDialog", "Please select a wav/mp3 file");
            openFileDg.InitialDirectory = resource_.GetLastSoundFolder();
            openFileDg.FileName = "";
            // Filter entries are description|pattern pairs. The first lists both extensions joined
            // by a semicolon, as in *.wav;*.mp3, and the second shows every file.
            openFileDg.Filter = resource_.GetMessage("Profile.SoundFile", "sound file(*.wav,*.mp3)") + "|*.wav;*.mp3|" +
							    resource_.GetMessage("Profile.AllFile", "all files(*.*)") + "|*.*";
            openFileDg.RestoreDirectory = true;
            openFileDg.ShowReadOnly = true;
            openFileDg.ReadOnlyChecked = true;
            if (openFileDg.ShowDialog() == DialogResult.OK)
            {
                path = openFileDg.FileName;
				resource_.SetLastSoundFolder(System.IO.Path.GetDirectoryName(path));
				openFileDg.Dispose();
            }
            else
            {
                path = oldPath;
            }
			return path;
		}
		
		//--------[Profile]-----------------------------
		private void OnClickProfileSound(object sender, EventArgs e)
		{
			textBoxProfileSoundPath.Text = SoundFileSelctionDialog(textBoxProfileSoundPath.Text);
		}
		private void OnClickStepUpSound(object sender, EventArgs e)
		{
			textBoxStepUpSoundPath.Text = SoundFileSelctionDialog(textBoxStepUpSoundPath.Text);
		}
		private void OnClickClicksSound(object sender, EventArgs e)
		{
			textBoxClicksSoundPath.Text = SoundFileSelctionDialog(textBoxClicksSoundPath.Text);
		}
		private void OnClickShiftSound(object sender, EventArgs e)
		{
			textBoxShitSoundPath.Text = SoundFileSelctionDialog(textBoxShitSoundPath.Text);
		}
        void OnClickSoundDefault(object sender, EventArgs e)
        {
			String sp, sus, sc, ss ;
			// Defaults only fill the text boxes, and the owner keeps its current paths until OK is
			// pressed.
			form_.GetDefaultSoundPath(out sp, out sus, out sc, out ss) ;
            textBoxProfileSoundPath.Text = sp;
            textBoxStepUpSoundPath.Text = sus;
            textBoxClicksSoundPath.Text = sc;
            textBoxShitSoundPath.Text = ss;
        }

        //--------[OK/Cancel]--------------

		void OnClickSoundOK(object sender, EventArgs e)
		{
			// Text box contents go to the owner as typed, including empty or missing paths, since
			// nothing is checked here.
			form_.SetSoundPath(textBoxProfileSoundPath.Text, textBoxStepUpSoundPath.Text, textBoxClicksSoundPath.Text, textBoxShitSoundPath.Text) ;
			Close();
		}

		private void OnClickSoundCancel(object sender, EventArgs e)
		{
			// Closes without calling SetSoundPath, so any browse or default changes are dropped.
			Close();
		}

		//--------[Sound Test]
		private void OnClickPlayProfileSound(object sender, EventArgs e)
		{
			// True plays the given path, and the stop handler passes false with an empty path.
			Wrapper.TestSound(true, textBoxProfileSoundPath.Text);
		}
		private void OnClickPlayStepUpSound(object sender, EventArgs e)
		{
			Wrapper.TestSound(true, textBoxStepUpSoundPath.Text);
		}
		private void OnClickPlayClicksSound(object sender, EventArgs e)
		{
			Wrapper.TestSound(true, textBoxClicksSoundPath.Text);
		}
		private void OnClickPlayShiftSound(object sender, EventArgs e)
		{
			Wrapper.TestSound(true, textBoxShitSoundPath.Text);
		}
		private void OnClickStopSound(object sender, EventArgs e)
		{
			// All four stop buttons share this handler, so each one makes the same call whatever
			// its row.
			Wrapper.TestSound(false, "");
		}

        /// <summary>
        /// 使用しているリソースに後始末をする
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only a disposing call frees the designer's component container.
            if( disposing ) {
                if (components != null) {
                    components.Dispose();
                }
            }
            
            base.Dispose(disposing);
        }
		
        #region Windows フォーム デザイナで生成されたコード 
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoundSettingForm));
            this.labelStepUpSound = new System.Windows.Forms.Label();
            this.textBoxStepUpSoundPath = new System.Windows.Forms.TextBox();
            this.buttonSoundStepUp = new System.Windows.Forms.Button();
            this.textBoxClicksSoundPath = new System.Windows.Forms.TextBox();
            this.buttonSoundClicks = new System.Windows.Forms.Button();
            this.textBoxShitSoundPath = new System.Windows.Forms.TextBox();
            this.labelShiftSound = new System.Windows.Forms.Label();
            this.labelClicksSound = new System.Windows.Forms.Label();
            this.buttonSoundShift = new System.Windows.Forms.Button();
            this.buttonSoundOK = new System.Windows.Forms.Button();
            this.buttonSoundCancel = new System.Windows.Forms.Button();
            this.buttonSoundDefault = new System.Windows.Forms.Button();
            this.buttonSoundProfile = new System.Windows.Forms.Button();
            this.textBoxProfileSoundPath = new System.Windows.Forms.TextBox();
            this.labelProfileSound = new System.Windows.Forms.Label();
            this.buttonPlayProfileSound = new System.Windows.Forms.Button();
            this.buttonStopProfileSound = new System.Windows.Forms.Button();
            this.buttonPlayStepUpSound = new System.Windows.Forms.Button();
            this.buttonStopStepUpSound = new System.Windows.Forms.Button();
            this.buttonPlayClicksSound = new System.Windows.Forms.Button();
            this.buttonStopClicksSound = new System.Windows.Forms.Button();
            this.buttonPlayShiftSound = new System.Windows.Forms.Button();
            this.buttonStopShiftSound = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelStepUpSound
            // 
            this.labelStepUpSound.AutoSize = true;
            this.labelStepUpSound.Location = new System.Drawing.Point(12, 44);
            this.labelStepUpSound.Name = "labelStepUpSound";
            this.labelStepUpSound.Size = new System.Drawing.Size(85, 15);
            this.labelStepUpSound.TabIndex = 5;
            this.labelStepUpSound.Text = "Step Up Sound";
            // 
            // TextBoxStepUpSoundPath
            // 
            this.textBoxStepUpSoundPath.Location = new System.Drawing.Point(112, 41);
            this.textBoxStepUpSoundPath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxStepUpSoundPath.Name = "textBoxStepUpSoundPath";
            this.textBoxStepUpSoundPath.Size = new System.Drawing.Size(315, 24);
            this.textBoxStepUpSoundPath.TabIndex = 6;
            // 
            // ButtonSoundStepUp
            // 
            this.buttonSoundStepUp.Location = new System.Drawing.Point(433, 41);
            this.buttonSoundStepUp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonSoundStepUp.Name = "buttonSoundStepUp";
            this.buttonSoundStepUp.Size = new System.Drawing.Size(24, 24);
            this.buttonSoundStepUp.TabIndex = 7;
            this.buttonSoundStepUp.Text = "...";
            this.buttonSoundStepUp.UseVisualStyleBackColor = true;
            this.buttonSoundStepUp.Click += new System.EventHandler(this.OnClickStepUpSound);
            // 
            // TextBoxClicksSoundPath
            // 
            this.textBoxClicksSoundPath.Location = new System.Drawing.Point(112, 72);
            this.textBoxClicksSoundPath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxClicksSoundPath.Name = "textBoxClicksSoundPath";
            this.textBoxClicksSoundPath.Size = new System.Drawing.Size(315, 24);
            this.textBoxClicksSoundPath.TabIndex = 11;
            // 
            // ButtonSoundClicks
            // 
            this.buttonSoundClicks.Location = new System.Drawing.Point(433, 72);
            this.buttonSoundClicks.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonSoundClicks.Name = "buttonSoundClicks";
            this.buttonSoundClicks.Size = new System.Drawing.Size(24, 24);
            this.buttonSoundClicks.TabIndex = 12;
            this.buttonSoundClicks.Text = "...";
            this.buttonSoundClicks.UseVisualStyleBackColor = true;
            this.buttonSoundClicks.Click += new System.EventHandler(this.OnClickClicksSound);
            // 
            // TextBoxShitSoundPath
            // 
            this.textBoxShitSoundPath.Location = new System.Drawing.Point(112, 104);
            this.textBoxShitSoundPath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxShitSoundPath.Name = "textBoxShitSoundPath";
            this.textBoxShitSoundPath.Size = new System.Drawing.Size(315, 24);
            this.textBoxShitSoundPath.TabIndex = 16;
            // 
            // LabelShiftSound
            // 
            this.labelShiftSound.AutoSize = true;
            this.labelShiftSound.Location = new System.Drawing.Point(12, 107);
            this.labelShiftSound.Name = "labelShiftSound";
            this.labelShiftSound.Size = new System.Drawing.Size(68, 15);
            this.labelShiftSound.TabIndex = 15;
            this.labelShiftSound.Text = "Shift Sound";
            // 
            // LabelClicksSound
            // 
            this.labelClicksSound.AutoSize = true;
            this.labelClicksSound.Location = new System.Drawing.Point(12, 75);
            this.labelClicksSound.Name = "labelClicksSound";
            this.labelClicksSound.Size = new System.Drawing.Size(76, 15);
            this.labelClicksSound.TabIndex = 10;
            this.labelClicksSound.Text = "Clicks Sound";
            // 
            // ButtonSoundShift
            // 
            this.buttonSoundShift.Location = new System.Drawing.Point(433, 102);
            this.buttonSoundShift.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonSoundShift.Name = "buttonSoundShift";
            this.buttonSoundShift.Size = new System.Drawing.Size(24, 24);
            this.buttonSoundShift.TabIndex = 17;
            this.buttonSoundShift.Text = "...";
            this.buttonSoundShift.UseVisualStyleBackColor = true;
            this.buttonSoundShift.Click += new System.EventHandler(this.OnClickShiftSound);
            // 
            // ButtonSoundOK
            // 
            this.buttonSoundOK.Location = new System.Drawing.Point(379, 136);
            this.buttonSoundOK.Name = "buttonSoundOK";
            this.buttonSoundOK.Size = new System.Drawing.Size(64, 24);
            this.buttonSoundOK.TabIndex = 21;
            this.buttonSoundOK.Text = "OK";
            this.buttonSoundOK.UseVisualStyleBackColor = true;
            this.buttonSoundOK.Click += new System.EventHandler(this.OnClickSoundOK);
            // 
            // ButtonSoundCancel
            // 
            this.buttonSoundCancel.Location = new System.Drawing.Point(449, 136);
            this.buttonSoundCancel.Name = "buttonSoundCancel";
            this.buttonSoundCancel.Size = new System.Drawing.Size(64, 24);
            this.buttonSoundCancel.TabIndex = 22;
            this.buttonSoundCancel.Text = "Cancel";
            this.buttonSoundCancel.UseVisualStyleBackColor = true;
            this.buttonSoundCancel.Click += new System.EventHandler(this.OnClickSoundCancel);
            // 
            // ButtonSoundDefault
            // 
            this.buttonSoundDefault.Location = new System.Drawing.Point(12, 136);
            this.buttonSoundDefault.Name = "buttonSoundDefault";
            this.buttonSoundDefault.Size = new System.Drawing.Size(64, 24);
            this.buttonSoundDefault.TabIndex = 20;
            this.buttonSoundDefault.Text = "Default";
            this.buttonSoundDefault.UseVisualStyleBackColor = true;
            this.buttonSoundDefault.Click += new System.EventHandler(this.OnClickSoundDefault);
            // 
            // ButtonSoundProfile
            // 
            this.buttonSoundProfile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonSoundProfile.Location = new System.Drawing.Point(433, 9);
            this.buttonSoundProfile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonSoundProfile.Name = "buttonSoundProfile";
            this.buttonSoundProfile.Size = new System.Drawing.Size(24, 24);
            this.buttonSoundProfile.TabIndex = 2;
            this.buttonSoundProfile.Text = "...";
            this.buttonSoundProfile.UseVisualStyleBackColor = true;
            this.buttonSoundProfile.Click += new System.EventHandler(this.OnClickProfileSound);
            // 
            // TextBoxProfileSoundPath
            // 
            this.textBoxProfileSoundPath.Location = new System.Drawing.Point(112, 9);
            this.textBoxProfileSoundPath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxProfileSoundPath.Name = "textBoxProfileSoundPath";
            this.textBoxProfileSoundPath.Size = new System.Drawing.Size(315, 24);
            this.textBoxProfileSoundPath.TabIndex = 1;
            // 
            // LabelProfileSound
            // 
            this.labelProfileSound.AutoSize = true;
            this.labelProfileSound.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelProfileSound.Location = new System.Drawing.Point(12, 12);
            this.labelProfileSound.Name = "labelProfileSound";
            this.labelProfileSound.Size = new System.Drawing.Size(78, 15);
            this.labelProfileSound.TabIndex = 0;
            this.labelProfileSound.Text = "Profile Sound";
            // 
            // ButtonPlayProfileSound
            // 
            this.buttonPlayProfileSound.Image = global::LLJoyGUI.Properties.Resources.SoundPlay;
            this.buttonPlayProfileSound.Location = new System.Drawing.Point(463, 9);
            this.buttonPlayProfileSound.Name = "buttonPlayProfileSound";
            this.buttonPlayProfileSound.Size = new System.Drawing.Size(24, 24);
            this.buttonPlayProfileSound.TabIndex = 3;
            this.buttonPlayProfileSound.UseVisualStyleBackColor = true;
            this.buttonPlayProfileSound.Click += new System.EventHandler(this.OnClickPlayProfileSound);
            // 
            // ButtonStopProfileSound
            // 
            this.buttonStopProfileSound.Image = global::LLJoyGUI.Properties.Resources.SoundStop;
            this.buttonStopProfileSound.Location = new System.Drawing.Point(493, 9);
            this.buttonStopProfileSound.Name = "buttonStopProfileSound";
            this.buttonStopProfileSound.Size = new System.Drawing.Size(24, 24);
            this.buttonStopProfileSound.TabIndex = 4;
            this.buttonStopProfileSound.UseVisualStyleBackColor = true;
            this.buttonStopProfileSound.Click += new System.EventHandler(this.OnClickStopSound);
            // 
            // ButtonPlayStepUpSound
            // 
            this.buttonPlayStepUpSound.Image = global::LLJoyGUI.Properties.Resources.SoundPlay;
            this.buttonPlayStepUpSound.Location = new System.Drawing.Point(463, 41);
            this.buttonPlayStepUpSound.Name = "buttonPlayStepUpSound";
            this.buttonPlayStepUpSound.Size = new System.Drawing.Size(24, 24);
            this.buttonPlayStepUpSound.TabIndex = 8;
            this.buttonPlayStepUpSound.UseVisualStyleBackColor = true;
            this.buttonPlayStepUpSound.Click += new System.EventHandler(this.OnClickPlayStepUpSound);
            // 
            // ButtonStopStepUpSound
            // 
            this.buttonStopStepUpSound.Image = global::LLJoyGUI.Properties.Resources.SoundStop;
            this.buttonStopStepUpSound.Location = new System.Drawing.Point(493, 41);
            this.buttonStopStepUpSound.Name = "buttonStopStepUpSound";
            this.buttonStopStepUpSound.Size = new System.Drawing.Size(24, 24);
            this.buttonStopStepUpSound.TabIndex = 9;
            this.buttonStopStepUpSound.UseVisualStyleBackColor = true;
            this.buttonStopStepUpSound.Click += new System.EventHandler(this.OnClickStopSound);
            // 
            // ButtonPlayClicksSound
            // 
            this.buttonPlayClicksSound.Image = global::LLJoyGUI.Properties.Resources.SoundPlay;
            this.buttonPlayClicksSound.Location = new System.Drawing.Point(463, 72);
            this.buttonPlayClicksSound.Name = "buttonPlayClicksSound";
            this.buttonPlayClicksSound.Size = new System.Drawing.Size(24, 24);
            this.buttonPlayClicksSound.TabIndex = 13;
            this.buttonPlayClicksSound.UseVisualStyleBackColor = true;
            this.buttonPlayClicksSound.Click += new System.EventHandler(this.OnClickPlayClicksSound);
            // 
            // ButtonStopClicksSound
            // 
            this.buttonStopClicksSound.Image = global::LLJoyGUI.Properties.Resources.SoundStop;
            this.buttonStopClicksSound.Location = new System.Drawing.Point(493, 72);
            this.buttonStopClicksSound.Name = "buttonStopClicksSound";
            this.buttonStopClicksSound.Size = new System.Drawing.Size(24, 24);
            this.buttonStopClicksSound.TabIndex = 14;
            this.buttonStopClicksSound.UseVisualStyleBackColor = true;
            this.buttonStopClicksSound.Click += new System.EventHandler(this.OnClickStopSound);
            // 
            // ButtonPlayShiftSound
            // 
            this.buttonPlayShiftSound.Image = global::LLJoyGUI.Properties.Resources.SoundPlay;
            this.buttonPlayShiftSound.Location = new System.Drawing.Point(463, 102);
            this.buttonPlayShiftSound.Name = "buttonPlayShiftSound";
            this.buttonPlayShiftSound.Size = new System.Drawing.Size(24, 24);
            this.buttonPlayShiftSound.TabIndex = 18;
            this.buttonPlayShiftSound.UseVisualStyleBackColor = true;
            this.buttonPlayShiftSound.Click += new System.EventHandler(this.OnClickPlayShiftSound);
            // 
            // ButtonStopShiftSound
            // 
            this.buttonStopShiftSound.Image = global::LLJoyGUI.Properties.Resources.SoundStop;
            this.buttonStopShiftSound.Location = new System.Drawing.Point(493, 102);
            this.buttonStopShiftSound.Name = "buttonStopShiftSound";
            this.buttonStopShiftSound.Size = new System.Drawing.Size(24, 24);
            this.buttonStopShiftSound.TabIndex = 19;
            this.buttonStopShiftSound.UseVisualStyleBackColor = true;
            this.buttonStopShiftSound.Click += new System.EventHandler(this.OnClickStopSound);
            // 
            // SoundSettingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(525, 167);
            this.Controls.Add(this.buttonStopShiftSound);
            this.Controls.Add(this.buttonPlayShiftSound);
            this.Controls.Add(this.buttonStopClicksSound);
            this.Controls.Add(this.buttonPlayClicksSound);
            this.Controls.Add(this.buttonStopStepUpSound);
            this.Controls.Add(this.buttonPlayStepUpSound);
            this.Controls.Add(this.buttonStopProfileSound);
            this.Controls.Add(this.buttonPlayProfileSound);
            this.Controls.Add(this.buttonSoundProfile);
            this.Controls.Add(this.textBoxProfileSoundPath);
            this.Controls.Add(this.labelProfileSound);
            this.Controls.Add(this.buttonSoundDefault);
            this.Controls.Add(this.buttonSoundCancel);
            this.Controls.Add(this.buttonSoundOK);
            this.Controls.Add(this.buttonSoundShift);
            this.Controls.Add(this.labelClicksSound);
            this.Controls.Add(this.labelShiftSound);
            this.Controls.Add(this.textBoxShitSoundPath);
            this.Controls.Add(this.buttonSoundClicks);
            this.Controls.Add(this.textBoxClicksSoundPath);
            this.Controls.Add(this.buttonSoundStepUp);
            this.Controls.Add(this.textBoxStepUpSoundPath);
            this.Controls.Add(this.labelStepUpSound);
            this.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SoundSettingForm";
            this.Text = "Sound Setting";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
