namespace LLJoyGUI
{
    partial class AboutForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            this.buttonAboutOK = new System.Windows.Forms.Button();
            this.labelAboutApplicationTitle = new System.Windows.Forms.Label();
            this.labelAboutCopyright = new System.Windows.Forms.Label();
            this.labelAboutVersionTitle = new System.Windows.Forms.Label();
            this.labelAboutVersion = new System.Windows.Forms.Label();
            this.linkLabelAbout = new System.Windows.Forms.LinkLabel();
            this.labelLicenseTitle = new System.Windows.Forms.Label();
            this.labelAboutLisence = new System.Windows.Forms.Label();
            this.buttonAboutLicense = new System.Windows.Forms.Button();
            this.labelLicenseUser = new System.Windows.Forms.Label();
            this.textBoxAboutUser = new System.Windows.Forms.TextBox();
            this.labelAboutThanks = new System.Windows.Forms.Label();
            this.labelRegCode = new System.Windows.Forms.Label();
            this.textBoxAboutRegCode = new System.Windows.Forms.TextBox();
            this.buttonAboutRegist = new System.Windows.Forms.Button();
            this.pictureBoxAbout = new System.Windows.Forms.PictureBox();
            this.labelLicensePayment = new System.Windows.Forms.Label();
            this.linkLabelPaymentShareIt = new System.Windows.Forms.LinkLabel();
            this.linkLabelPaymentVector = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAbout)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonAboutOK
            // 
            this.buttonAboutOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAboutOK.Location = new System.Drawing.Point(147, 284);
            this.buttonAboutOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonAboutOK.Name = "buttonAboutOK";
            this.buttonAboutOK.Size = new System.Drawing.Size(64, 24);
            this.buttonAboutOK.TabIndex = 0;
            this.buttonAboutOK.Text = "OK";
            this.buttonAboutOK.UseVisualStyleBackColor = true;
            this.buttonAboutOK.Click += new System.EventHandler(this.OnAboutOKClick);
            // 
            // labelAboutApplicationTitle
            // 
            this.labelAboutApplicationTitle.AutoSize = true;
            this.labelAboutApplicationTitle.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelAboutApplicationTitle.Font = new System.Drawing.Font("Lucida Sans Unicode", 12F);
            this.labelAboutApplicationTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAboutApplicationTitle.Location = new System.Drawing.Point(99, 12);
            this.labelAboutApplicationTitle.Name = "labelAboutApplicationTitle";
            this.labelAboutApplicationTitle.Size = new System.Drawing.Size(50, 20);
            this.labelAboutApplicationTitle.TabIndex = 1;
            this.labelAboutApplicationTitle.Text = "LLJoy";
            // 
            // labelAboutCopyright
            // 
            this.labelAboutCopyright.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAboutCopyright.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAboutCopyright.Location = new System.Drawing.Point(12, 74);
            this.labelAboutCopyright.Name = "labelAboutCopyright";
            this.labelAboutCopyright.Size = new System.Drawing.Size(339, 22);
            this.labelAboutCopyright.TabIndex = 3;
            this.labelAboutCopyright.Text = "Copyright (C)2016,2017 MIREVEX, All Rights Reserved.";
            this.labelAboutCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAboutVersionTitle
            // 
            this.labelAboutVersionTitle.AutoSize = true;
            this.labelAboutVersionTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAboutVersionTitle.Location = new System.Drawing.Point(100, 40);
            this.labelAboutVersionTitle.Name = "labelAboutVersionTitle";
            this.labelAboutVersionTitle.Size = new System.Drawing.Size(48, 15);
            this.labelAboutVersionTitle.TabIndex = 4;
            this.labelAboutVersionTitle.Text = "Version";
            // 
            // labelAboutVersion
            // 
            this.labelAboutVersion.AutoSize = true;
            this.labelAboutVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAboutVersion.Location = new System.Drawing.Point(175, 40);
            this.labelAboutVersion.Name = "labelAboutVersion";
            this.labelAboutVersion.Size = new System.Drawing.Size(44, 15);
            this.labelAboutVersion.TabIndex = 5;
            this.labelAboutVersion.Text = "0.0.0.0";
            // 
            // linkLabelAbout
            // 
            this.linkLabelAbout.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabelAbout.Location = new System.Drawing.Point(12, 96);
            this.linkLabelAbout.Name = "linkLabelAbout";
            this.linkLabelAbout.Size = new System.Drawing.Size(339, 15);
            this.linkLabelAbout.TabIndex = 6;
            this.linkLabelAbout.TabStop = true;
            this.linkLabelAbout.Text = "http://MIREVEX.example/";
            this.linkLabelAbout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabelAbout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAbout_LinkClicked);
            // 
            // labelLicenseTitle
            // 
            this.labelLicenseTitle.AutoSize = true;
            this.labelLicenseTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelLicenseTitle.Location = new System.Drawing.Point(29, 170);
            this.labelLicenseTitle.Name = "labelLicenseTitle";
            this.labelLicenseTitle.Size = new System.Drawing.Size(47, 15);
            this.labelLicenseTitle.TabIndex = 7;
            this.labelLicenseTitle.Text = "License";
            // 
            // labelAboutLisence
            // 
            this.labelAboutLisence.AutoSize = true;
            this.labelAboutLisence.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAboutLisence.Location = new System.Drawing.Point(100, 170);
            this.labelAboutLisence.Name = "labelAboutLisence";
            this.labelAboutLisence.Size = new System.Drawing.Size(62, 15);
            this.labelAboutLisence.TabIndex = 8;
            this.labelAboutLisence.Text = "No license";
            // 
            // buttonAboutLicense
            // 
            this.buttonAboutLicense.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAboutLicense.Location = new System.Drawing.Point(287, 191);
            this.buttonAboutLicense.Name = "buttonAboutLicense";
            this.buttonAboutLicense.Size = new System.Drawing.Size(64, 24);
            this.buttonAboutLicense.TabIndex = 9;
            this.buttonAboutLicense.Text = "License";
            this.buttonAboutLicense.UseVisualStyleBackColor = true;
            this.buttonAboutLicense.Click += new System.EventHandler(this.OnAboutLicenceClick);
            // 
            // labelLicenseUser
            // 
            this.labelLicenseUser.AutoSize = true;
            this.labelLicenseUser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelLicenseUser.Location = new System.Drawing.Point(29, 196);
            this.labelLicenseUser.Name = "labelLicenseUser";
            this.labelLicenseUser.Size = new System.Drawing.Size(32, 15);
            this.labelLicenseUser.TabIndex = 10;
            this.labelLicenseUser.Text = "User";
            // 
            // textBoxAboutUser
            // 
            this.textBoxAboutUser.Location = new System.Drawing.Point(103, 193);
            this.textBoxAboutUser.Name = "textBoxAboutUser";
            this.textBoxAboutUser.Size = new System.Drawing.Size(178, 24);
            this.textBoxAboutUser.TabIndex = 11;
            // 
            // labelAboutThanks
            // 
            this.labelAboutThanks.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAboutThanks.Location = new System.Drawing.Point(12, 257);
            this.labelAboutThanks.Name = "labelAboutThanks";
            this.labelAboutThanks.Size = new System.Drawing.Size(339, 15);
            this.labelAboutThanks.TabIndex = 12;
            this.labelAboutThanks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRegCode
            // 
            this.labelRegCode.AutoSize = true;
            this.labelRegCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelRegCode.Location = new System.Drawing.Point(29, 222);
            this.labelRegCode.Name = "labelRegCode";
            this.labelRegCode.Size = new System.Drawing.Size(58, 15);
            this.labelRegCode.TabIndex = 13;
            this.labelRegCode.Text = "Reg Code";
            // 
            // textBoxAboutRegCode
            // 
            this.textBoxAboutRegCode.Location = new System.Drawing.Point(103, 219);
            this.textBoxAboutRegCode.Name = "textBoxAboutRegCode";
            this.textBoxAboutRegCode.ReadOnly = true;
            this.textBoxAboutRegCode.Size = new System.Drawing.Size(178, 24);
            this.textBoxAboutRegCode.TabIndex = 14;
            // 
            // buttonAboutRegist
            // 
            this.buttonAboutRegist.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAboutRegist.Location = new System.Drawing.Point(287, 217);
            this.buttonAboutRegist.Name = "buttonAboutRegist";
            this.buttonAboutRegist.Size = new System.Drawing.Size(64, 24);
            this.buttonAboutRegist.TabIndex = 15;
            this.buttonAboutRegist.Text = "Regist";
            this.buttonAboutRegist.UseVisualStyleBackColor = true;
            this.buttonAboutRegist.Click += new System.EventHandler(this.OnAboutRegistClick);
            // 
            // pictureBoxAbout
            // 
            this.pictureBoxAbout.ErrorImage = null;
            this.pictureBoxAbout.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxAbout.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxAbout.InitialImage")));
            this.pictureBoxAbout.Location = new System.Drawing.Point(28, 12);
            this.pictureBoxAbout.Name = "pictureBoxAbout";
            this.pictureBoxAbout.Size = new System.Drawing.Size(48, 48);
            this.pictureBoxAbout.TabIndex = 2;
            this.pictureBoxAbout.TabStop = false;
            // 
            // labelLicensePayment
            // 
            this.labelLicensePayment.AutoSize = true;
            this.labelLicensePayment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelLicensePayment.Location = new System.Drawing.Point(29, 126);
            this.labelLicensePayment.Name = "labelLicensePayment";
            this.labelLicensePayment.Size = new System.Drawing.Size(53, 15);
            this.labelLicensePayment.TabIndex = 16;
            this.labelLicensePayment.Text = "Payment";
            // 
            // linkLabelPaymentShareIt
            // 
            this.linkLabelPaymentShareIt.Image = global::LLJoyGUI.Properties.Resources.PaymentShareIt;
            this.linkLabelPaymentShareIt.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.linkLabelPaymentShareIt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabelPaymentShareIt.Location = new System.Drawing.Point(107, 118);
            this.linkLabelPaymentShareIt.Name = "linkLabelPaymentShareIt";
            this.linkLabelPaymentShareIt.Size = new System.Drawing.Size(138, 48);
            this.linkLabelPaymentShareIt.TabIndex = 17;
            this.linkLabelPaymentShareIt.TabStop = true;
            this.linkLabelPaymentShareIt.Text = "Share-It!";
            this.linkLabelPaymentShareIt.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.linkLabelPaymentShareIt.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPaymentShareIt_LinkClicked);
            this.linkLabelPaymentShareIt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.linkLabelPaymentShareIt_LinkClicked);
            // 
            // linkLabelPaymentVector
            // 
            this.linkLabelPaymentVector.Image = global::LLJoyGUI.Properties.Resources.PaymentVector;
            this.linkLabelPaymentVector.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.linkLabelPaymentVector.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabelPaymentVector.Location = new System.Drawing.Point(253, 120);
            this.linkLabelPaymentVector.Name = "linkLabelPaymentVector";
            this.linkLabelPaymentVector.Size = new System.Drawing.Size(81, 48);
            this.linkLabelPaymentVector.TabIndex = 18;
            this.linkLabelPaymentVector.TabStop = true;
            this.linkLabelPaymentVector.Text = "Vector";
            this.linkLabelPaymentVector.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.linkLabelPaymentVector.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPaymentVector_LinkClicked);
            this.linkLabelPaymentVector.MouseClick += new System.Windows.Forms.MouseEventHandler(this.linkLabelPaymentVector_LinkClicked);
            // 
            // AboutForm
            // 
            this.AcceptButton = this.buttonAboutOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 315);
            this.ControlBox = false;
            this.Controls.Add(this.linkLabelPaymentVector);
            this.Controls.Add(this.linkLabelPaymentShareIt);
            this.Controls.Add(this.labelLicensePayment);
            this.Controls.Add(this.buttonAboutRegist);
            this.Controls.Add(this.textBoxAboutRegCode);
            this.Controls.Add(this.labelRegCode);
            this.Controls.Add(this.labelAboutThanks);
            this.Controls.Add(this.textBoxAboutUser);
            this.Controls.Add(this.labelLicenseUser);
            this.Controls.Add(this.buttonAboutLicense);
            this.Controls.Add(this.labelAboutLisence);
            this.Controls.Add(this.labelLicenseTitle);
            this.Controls.Add(this.linkLabelAbout);
            this.Controls.Add(this.labelAboutVersion);
            this.Controls.Add(this.labelAboutVersionTitle);
            this.Controls.Add(this.labelAboutCopyright);
            this.Controls.Add(this.pictureBoxAbout);
            this.Controls.Add(this.labelAboutApplicationTitle);
            this.Controls.Add(this.buttonAboutOK);
            this.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "About";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAbout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
