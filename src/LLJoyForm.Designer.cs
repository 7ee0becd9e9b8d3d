namespace LLJoyGUI {
	partial class LLJoyForm : System.Windows.Forms.Form {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.ImageList tabImageList;

		private ImageTreeView treeViewMain;
		private System.Windows.Forms.TextBox textBoxStatus;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Diagnostics.Process process1;
		private TabControlEx tabControl;
		private System.Windows.Forms.TabPage tabPageProfile;
		private TabProfile pageProfile;
		private System.Windows.Forms.TabPage tabPageKey;
		private TabKey pageKey;
		private System.Windows.Forms.TabPage tabPageMouse;
		private TabMouse pageMouse;
		private System.Windows.Forms.TabPage tabPageGesture;
		private TabGesture pageGesture;
		private System.Windows.Forms.TabPage tabPageAdjust;
		private TabAdjust pageAdjust;
		private System.Windows.Forms.NotifyIcon notifyIcon;
		private AnimationLabel AnimationlabelJoyner;
		private System.Windows.Forms.Timer timer;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LLJoyForm));
			this.textBoxStatus = new System.Windows.Forms.TextBox();
			this.tabImageList = new System.Windows.Forms.ImageList(this.components);
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.process1 = new System.Diagnostics.Process();
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.AnimationlabelJoyner = new LLJoyGUI.AnimationLabel(this.components);
			this.tabControl = new TabControlEx();
			this.tabPageProfile = new System.Windows.Forms.TabPage();
			this.pageProfile = new TabProfile();
			this.tabPageKey = new System.Windows.Forms.TabPage();
			this.pageKey = new TabKey();
			this.tabPageMouse = new System.Windows.Forms.TabPage();
			this.pageMouse = new TabMouse();
			this.tabPageGesture = new System.Windows.Forms.TabPage();
			this.pageGesture = new TabGesture();
			this.tabPageAdjust = new System.Windows.Forms.TabPage();
			this.pageAdjust = new TabAdjust();
			this.treeViewMain = new ImageTreeView();
			this.tabControl.SuspendLayout();
			this.tabPageProfile.SuspendLayout();
			this.tabPageKey.SuspendLayout();
			this.tabPageMouse.SuspendLayout();
			this.tabPageGesture.SuspendLayout();
			this.tabPageAdjust.SuspendLayout();
			this.SuspendLayout();
			// 
			// textBoxStatus
			// 
			this.textBoxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
																																					| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxStatus.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
			this.textBoxStatus.Location = new System.Drawing.Point(38, 642);
			this.textBoxStatus.Name = "textBoxStatus";
			this.textBoxStatus.Size = new System.Drawing.Size(851, 24);
			this.textBoxStatus.TabIndex = 3;
			// 
			// tabImageList
			// 
			this.tabImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("tabImageList.ImageStream")));
			this.tabImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.tabImageList.Images.SetKeyName(0, "Profile.ico");
			this.tabImageList.Images.SetKeyName(1, "keyboard.ico");
			this.tabImageList.Images.SetKeyName(2, "Mouse.ico");
			this.tabImageList.Images.SetKeyName(3, "Toggle.ico");
			this.tabImageList.Images.SetKeyName(4, "change.ico");
			// 
			// menuStrip
			// 
			this.menuStrip.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(894, 24);
			this.menuStrip.TabIndex = 0;
			this.menuStrip.Text = "menuStrip1";
			// 
			// process1
			// 
			this.process1.StartInfo.Domain = "";
			this.process1.StartInfo.LoadUserProfile = false;
			this.process1.StartInfo.Password = null;
			this.process1.StartInfo.StandardErrorEncoding = null;
			this.process1.StartInfo.StandardOutputEncoding = null;
			this.process1.StartInfo.UserName = "";
			this.process1.SynchronizingObject = this;
			// 
			// notifyIcon
			// 
			this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
			this.notifyIcon.Text = "notifyIcon";
			this.notifyIcon.Visible = true;
			this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnIconDoubleClick);
			// 
			// timer
			// 
			this.timer.Tick += new System.EventHandler(this.OnTimerTick);
			// 
			// AnimationlabelJoyner
			// 
			this.AnimationlabelJoyner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.AnimationlabelJoyner.Image = global::LLJoyGUI.Properties.Resources.JoynerBase;
			this.AnimationlabelJoyner.Location = new System.Drawing.Point(8, 642);
			this.AnimationlabelJoyner.Name = "AnimationlabelJoyner";
			this.AnimationlabelJoyner.Size = new System.Drawing.Size(24, 24);
			this.AnimationlabelJoyner.TabIndex = 4;
			this.AnimationlabelJoyner.Click += new System.EventHandler(this.OnJoynerHit);
			this.AnimationlabelJoyner.DoubleClick += new System.EventHandler(this.OnJoynerDoubleHit);
			// 
			// tabControl
			// 
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
																																					| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.Controls.Add(this.tabPageProfile);
			this.tabControl.Controls.Add(this.tabPageKey);
			this.tabControl.Controls.Add(this.tabPageMouse);
			this.tabControl.Controls.Add(this.tabPageGesture);
			this.tabControl.Controls.Add(this.tabPageAdjust);
			this.tabControl.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
			this.tabControl.ImageList = this.tabImageList;
			this.tabControl.Location = new System.Drawing.Point(327, 24);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(562, 613);
			this.tabControl.TabIndex = 2;
			this.tabControl.Tag = "";
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.OnSelectedTabChanged);
			// 
			// tabPageProfile
			// 
			this.tabPageProfile.Controls.Add(this.pageProfile);
			this.tabPageProfile.ImageIndex = 0;
			this.tabPageProfile.Location = new System.Drawing.Point(4, 24);
			this.tabPageProfile.Name = "tabPageProfile";
			this.tabPageProfile.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageProfile.Size = new System.Drawing.Size(554, 585);
			this.tabPageProfile.TabIndex = 0;
			this.tabPageProfile.Text = "Profile";
			this.tabPageProfile.ToolTipText = "Profile";
			this.tabPageProfile.UseVisualStyleBackColor = true;
			// 
			// pageProfile
			// 
			this.pageProfile.AutoSize = true;
			this.pageProfile.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pageProfile.Location = new System.Drawing.Point(0, 0);
			this.pageProfile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pageProfile.Name = "pageProfile";
			this.pageProfile.Size = new System.Drawing.Size(554, 586);
			this.pageProfile.TabIndex = 0;
			// 
			// tabPageKey
			// 
			this.tabPageKey.Controls.Add(this.pageKey);
			this.tabPageKey.ImageIndex = 1;
			this.tabPageKey.Location = new System.Drawing.Point(4, 24);
			this.tabPageKey.Name = "tabPageKey";
			this.tabPageKey.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageKey.Size = new System.Drawing.Size(554, 585);
			this.tabPageKey.TabIndex = 3;
			this.tabPageKey.Text = "Key";
			this.tabPageKey.UseVisualStyleBackColor = true;
			// 
			// pageKey
			// 
			this.pageKey.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pageKey.Location = new System.Drawing.Point(0, 0);
			this.pageKey.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pageKey.Name = "pageKey";
			this.pageKey.Size = new System.Drawing.Size(554, 595);
			this.pageKey.TabIndex = 0;
			// 
			// tabPageMouse
			// 
			this.tabPageMouse.Controls.Add(this.pageMouse);
			this.tabPageMouse.ImageIndex = 2;
			this.tabPageMouse.Location = new System.Drawing.Point(4, 24);
			this.tabPageMouse.Name = "tabPageMouse";
			this.tabPageMouse.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageMouse.Size = new System.Drawing.Size(554, 585);
			this.tabPageMouse.TabIndex = 4;
			this.tabPageMouse.Text = "Mouse";
			this.tabPageMouse.UseVisualStyleBackColor = true;
			// 
			// pageMouse
			// 
			this.pageMouse.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pageMouse.Location = new System.Drawing.Point(0, 0);
			this.pageMouse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pageMouse.Name = "pageMouse";
			this.pageMouse.Size = new System.Drawing.Size(554, 595);
			this.pageMouse.TabIndex = 0;
			// 
			// tabPageGesture
			// 
			this.tabPageGesture.Controls.Add(this.pageGesture);
			this.tabPageGesture.ImageIndex = 3;
			this.tabPageGesture.Location = new System.Drawing.Point(4, 24);
			this.tabPageGesture.Name = "tabPageGesture";
			this.tabPageGesture.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageGesture.Size = new System.Drawing.Size(554, 585);
			this.tabPageGesture.TabIndex = 5;
			this.tabPageGesture.Text = "Gesture";
			this.tabPageGesture.UseVisualStyleBackColor = true;
			// 
			// pageGesture
			// 
			this.pageGesture.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pageGesture.Location = new System.Drawing.Point(0, 0);
			this.pageGesture.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pageGesture.Name = "pageGesture";
			this.pageGesture.Size = new System.Drawing.Size(554, 595);
			this.pageGesture.TabIndex = 0;
			// 
			// tabPageAdjust
			// 
			this.tabPageAdjust.Controls.Add(this.pageAdjust);
			this.tabPageAdjust.ImageIndex = 4;
			this.tabPageAdjust.Location = new System.Drawing.Point(4, 24);
			this.tabPageAdjust.Name = "tabPageAdjust";
			this.tabPageAdjust.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageAdjust.Size = new System.Drawing.Size(554, 585);
			this.tabPageAdjust.TabIndex = 6;
			this.tabPageAdjust.Text = "Adjust";
			this.tabPageAdjust.UseVisualStyleBackColor = true;
			// 
			// pageAdjust
			// 
			this.pageAdjust.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pageAdjust.Location = new System.Drawing.Point(0, 0);
			this.pageAdjust.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pageAdjust.Name = "pageAdjust";
			this.pageAdjust.Size = new System.Drawing.Size(554, 595);
			this.pageAdjust.TabIndex = 0;
			// 
			// treeViewMain
			// 
			this.treeViewMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
																																					| System.Windows.Forms.AnchorStyles.Left) 
																																					| System.Windows.Forms.AnchorStyles.Right)));
			this.treeViewMain.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
			this.treeViewMain.Font = new System.Drawing.Font("Lucida Sans Unicode", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.treeViewMain.Indent = 18;
			this.treeViewMain.ItemHeight = 18;
			this.treeViewMain.Location = new System.Drawing.Point(6, 24);
			this.treeViewMain.Name = "treeViewMain";
			this.treeViewMain.Size = new System.Drawing.Size(315, 612);
			this.treeViewMain.TabIndex = 0;
			this.treeViewMain.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.OnTreeBeforeCollapse);
			this.treeViewMain.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.OnTreeBeforeExpand);
			this.treeViewMain.NodeMouseHover += new System.Windows.Forms.TreeNodeMouseHoverEventHandler(this.OnTreeNodeMouseHover);
			this.treeViewMain.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.OnTreeBeforeSelect);
			this.treeViewMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnTreeAfterSelect);
			this.treeViewMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTreeKeyDown);
			this.treeViewMain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTreeKeyPress);
			this.treeViewMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTreeMouseDown);
			this.treeViewMain.MouseHover += new System.EventHandler(this.OnTreeMouseHover);
			this.treeViewMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnTreeMouseUp);
			// 
			// LLJoyForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(894, 672);
			this.Controls.Add(this.AnimationlabelJoyner);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.textBoxStatus);
			this.Controls.Add(this.treeViewMain);
			this.Controls.Add(this.menuStrip);
			this.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip;
			this.Name = "LLJoyForm";
			this.Text = "LLJoy";
			this.Activated += new System.EventHandler(this.OnFormActivated);
			this.Deactivate += new System.EventHandler(this.OnFormDeactivated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosed);
			this.Load += new System.EventHandler(this.OnFormLoad);
			this.Shown += new System.EventHandler(this.OnFormShown);
			this.Resize += new System.EventHandler(this.OnFormResize);
			this.StyleChanged += new System.EventHandler(this.OnFormResize);
			this.tabControl.ResumeLayout(false);
			this.tabPageProfile.ResumeLayout(false);
			this.tabPageProfile.PerformLayout();
			this.tabPageKey.ResumeLayout(false);
			this.tabPageMouse.ResumeLayout(false);
			this.tabPageGesture.ResumeLayout(false);
			this.tabPageAdjust.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
