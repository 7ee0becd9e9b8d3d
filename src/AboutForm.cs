using System;
using System.Diagnostics;
using System.Drawing;
using System.Net.Mail;
using System.Reflection;
using System.Windows.Forms;

namespace LLJoyGUI
{
    public partial class AboutForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owning form that answers every licence query and accepts licence and registration files;
        /// the constructor stores it before UpdateAboutForm runs, which calls into it straight
        /// away.
        /// </summary>
        private LLJoyForm form_;
        private LLJResource resource_;
        /// <summary>
        /// These three names go to SetLanguageSection in the order key, label, message, before any
        /// GetLabel or GetMessage call in the constructor.
        /// </summary>
        const string key_ = "Key";
        const string message_ = "Message";
        const string label_ = "About.Label";
        public AboutForm(LLJoyForm form)
        {
            InitializeComponent();
            form_ = form;
            resource_ = new LLJResource();
            resource_.SetLanguageSection(key_, label_, message_);

            // Each call passes a resource key and an English default text.
            Text = resource_.GetLabel("Form.About.Title", "About");
            labelAboutVersionTitle.Text = resource_.GetLabel("Form.About.VersionTitle", "Version");
            labelLicenseTitle.Text = resource_.GetLabel("Form.About.LicenseTitle", "License");

            // The large icon resource is converted with ToBitmap because PictureBox.Image takes an
            // Image, not an Icon.
            pictureBoxAbout.Image = Properties.Resources.LLJoyLarge.ToBitmap();

            Assembly assembly = Assembly.GetExecutingAssembly();
            labelAboutApplicationTitle.Text = assembly.GetName().Name;
            labelAboutVersion.Text = assembly.GetName().Version.ToString();
            AssemblyCopyrightAttribute copyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute));
            labelAboutCopyright.Text = copyright.Copyright;

            // These overloads take the control itself rather than a key and a default text.
            resource_.GetLabel<LinkLabel>(linkLabelAbout);
            resource_.GetLabel<Label>(labelLicensePayment);
            resource_.GetLabel<Label>(labelRegCode);

            labelLicenseUser.Text = resource_.GetLabel("Form.About.UserMailAddress", "E-Mail");

            resource_.GetLabel<Button>(buttonAboutLicense);
            resource_.GetLabel<Button>(buttonAboutRegist);

            // Runs last, so its visibility choices override the designer's defaults.
            UpdateAboutForm();
        }

        /// <summary>
        /// Measures how tall the text needs to be by switching AutoSize on, then switches it off
        /// and restores the saved width. The label keeps its designed 339-pixel width for centring
        /// and still grows in height to fit the text.
        /// </summary>
        public void DisplayThanks(string thanks)
        {
            int width = labelAboutThanks.Width;

            labelAboutThanks.AutoSize = true;
            labelAboutThanks.Text = thanks;
            int height = labelAboutThanks.Height;
            labelAboutThanks.AutoSize = false;
            labelAboutThanks.Width = width;
            labelAboutThanks.Height = height;
        }

        /// <summary>
        /// Chooses the display from the owning form's answers. Licensed, unlimited and country
        /// check passed gives "Licensed". Licensed and unlimited without the country check shows
        /// the registration code, or "Unfinished" when either code is zero. Licensed but limited
        /// and not expired shows the remaining days. Unlicensed shows the evaluation or expired
        /// state together with the payment links.
        /// </summary>
        private void UpdateAboutForm()
        {
            string user = "";
            // MainCheckLicensed fills user through the ref argument; the empty string is its
            // starting value.
            if (form_.MainCheckLicensed(ref user))
            {
                // Once licensed, the address box is locked; OnAboutLicenceClick reads its text.
                textBoxAboutUser.Enabled = false;
                if (form_.MainCheckUnlimitedLicense())
                {
                    textBoxAboutUser.Text = user;
                    buttonAboutLicense.Visible = false;
                    labelLicensePayment.Visible = false;
                    linkLabelPaymentShareIt.Visible = false;
                    linkLabelPaymentVector.Visible = false;
                    UInt16 headCode = form_.MainGetRegHeadCode();
                    UInt32 licenseCode = form_.MainGetLicenseCode();
                    UInt16 registCode = form_.MainGetRegistCode();
                    // Builds four groups of four uppercase hex digits, splitting the 32-bit
                    // licence code into its high and low halves. For example, head 0x1A2B, licence
                    // 0x00C0FFEE and regist 0x0042 give "1A2B-00C0-FFEE-0042".
                    textBoxAboutRegCode.Text = (headCode).ToString("X4") + "-" + ((licenseCode & 0xFFFF0000) >> 16).ToString("X4") + "-" + (licenseCode & 0x0000FFFF).ToString("X4") + "-" + (registCode).ToString("X4");

                    // When the country check passes, the licence counts as complete, so the Regist
                    // button is hidden and only the code is shown.
                    if (form_.MainCheckCountry())
                    {
                        labelAboutLisence.Text = resource_.GetMessage("Form.About.Licensed", "Licensed");
                        DisplayThanks(resource_.GetMessage("Form.About.Thanks.Purchase", "Thank you for purchase!"));
                        buttonAboutLicense.Visible = false;
                        labelRegCode.Visible = true;
                        textBoxAboutRegCode.Visible = true;
                        buttonAboutRegist.Visible = false;
                    }
                    else
                    {
                        labelRegCode.Visible = true;
                        textBoxAboutRegCode.Visible = true;
                        buttonAboutRegist.Visible = true;
                        // A zero licence code or a zero regist code takes this branch, which hides
                        // all registration controls; the "No Registration" text is set but stays
                        // hidden.
                        if (licenseCode == 0 || registCode == 0)
                        {
                            labelRegCode.Visible = false;
                            textBoxAboutRegCode.Visible = false;
                            buttonAboutRegist.Visible = false;
                            textBoxAboutRegCode.Text = "No Registration";
                            labelAboutLisence.Text = resource_.GetMessage("Form.About.NotUnfinish", "Unfinished License");
                            DisplayThanks(resource_.GetMessage("Form.About.Thanks.Unfinished", "Sorry, This machine cannot finish regist."));
                        }
                        else
                        {
                            labelRegCode.Visible = true;
                            textBoxAboutRegCode.Visible = true;
                            // White keeps the read-only box looking like an ordinary field so the
                            // code stands out for copying.
                            textBoxAboutRegCode.BackColor = Color.White;
                            buttonAboutRegist.Visible = true;
                            // The remaining registration days from the owning form fill the {0}
                            // placeholder.
                            labelAboutLisence.Text = String.Format(resource_.GetMessage("Form.About.NotRegist", "Waiting registration, Remain {0} Days"), form_.MainCheckRemainRegDays());
                            // The default text holds a '|' between its two sentences and is passed
                            // through TransformMessage before it is displayed.
                            DisplayThanks(resource_.TransformMessage(resource_.GetMessage("Form.About.Thanks.NotRegist", "Please send this code to Support.|This machine required the regist file.")));
                        }
                    }
                }
                else if (form_.MainCheckNotEvalExpired())
                {
                    textBoxAboutUser.Text = user;
                    labelAboutLisence.Text = String.Format(resource_.GetMessage("Form.About.RemainDays", "Remain {0} Days "), form_.MainCheckRemainEvalDays().ToString());
                    DisplayThanks(resource_.GetMessage("Form.About.Thanks.Evaluation", "Thank you for evaluation!"));
                    labelRegCode.Visible = true;
                    textBoxAboutRegCode.Visible = true;
                    buttonAboutRegist.Visible = false;
                }
            }
            else
            {
                // Unlicensed, the box takes the mail address that OnAboutLicenceClick needs.
                textBoxAboutUser.Enabled = true;
                if (form_.MainCheckNotEvalExpired())
                {
                    labelAboutLisence.Text = String.Format(resource_.GetMessage("Form.About.RemainDays", "Remain {0} Days "), form_.MainCheckRemainEvalDays().ToString());
                    DisplayThanks(resource_.GetMessage("Form.About.Thanks.Evaluation", "Thank you for evaluation!"));
                }
                else
                {
                    labelAboutLisence.Text = resource_.GetMessage("Form.About.Expired", "Expired");
                    DisplayThanks(resource_.GetMessage("Form.About.Thanks.Sorry", "Sorry, evaluation term expired."));
                }
                // Payment links are shown and registration controls hidden in both the evaluation
                // and the expired case.
                labelLicensePayment.Visible = true;
                linkLabelPaymentShareIt.Visible = true;
                linkLabelPaymentVector.Visible = true;
                labelRegCode.Visible = false;
                textBoxAboutRegCode.Visible = false;
                buttonAboutRegist.Visible = false;
            }
        }

        private void OnAboutOKClick(object sender, System.EventArgs e)
        {
            Close();
        }

        private void linkLabelAbout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link target is whatever text the link shows when it is clicked.
            Process.Start(linkLabelAbout.Text);
        }
        private void linkLabelPaymentShareIt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://order.shareit.com/cart/add?vendorid=YOUR_VENDOR_ID&PRODUCT[YOUR_PRODUCT_ID]=1");
        }
        /// <summary>
        /// Same target as the LinkClicked overload; the designer attaches both the LinkClicked and
        /// the MouseClick events to this name.
        /// </summary>
        private void linkLabelPaymentShareIt_LinkClicked(object sender, MouseEventArgs e)
        {
            Process.Start("https://order.shareit.com/cart/add?vendorid=YOUR_VENDOR_ID&PRODUCT[YOUR_PRODUCT_ID]=1");
        }
        private void linkLabelPaymentVector_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://shop.vector.co.jp/service/servlet/NCart.Add?ITEM_NO=YOUR_ITEM_NO&site=v&_ga=YOUR_GA_ID");
        }
        /// <summary>
        /// Same target as the LinkClicked overload; the designer attaches both the LinkClicked and
        /// the MouseClick events to this name.
        /// </summary>
        private void linkLabelPaymentVector_LinkClicked(object sender, MouseEventArgs e)
        {
            Process.Start("http://shop.vector.co.jp/service/servlet/NCart.Add?ITEM_NO=YOUR_ITEM_NO&site=v&_ga=YOUR_GA_ID");
        }

        /// <summary>
        /// Returns the chosen path, or an empty string when the dialog is cancelled;
        /// OnAboutLicenceClick tests for that empty result.
        /// </summary>
        private string OpenLicenseFile()
        {
            string filePath = "";
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = resource_.GetLabel("Form.About.License.OpenLicenseDialog", "Please select license file.");
            dialog.InitialDirectory = @"C:\Program Files";
            dialog.FileName = "";
            // The filter alternates description and pattern separated by '|', which gives two
            // entries: *.llj first and then all files.
            dialog.Filter = resource_.GetMessage("Profile.LicenseFile", "llj file(*.llj)") + "|*.llj|" + resource_.GetMessage("Profile.AllFile", "all files(*.*)") + "|*.*";
            dialog.RestoreDirectory = true;
            dialog.ShowReadOnly = true;
            dialog.ReadOnlyChecked = true;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                filePath = dialog.FileName;
                dialog.Dispose();
            }
            return filePath;
        }

        private void OnAboutLicenceClick(object sender, System.EventArgs e)
        {
            // Stays false when the box is empty or when the MailAddress constructor rejects the
            // text; a rejection is logged and then ignored.
            bool isMailAddress = false;
            if (!textBoxAboutUser.Text.IsEmpty())
            {
                try
                {
                    MailAddress result = new MailAddress(textBoxAboutUser.Text);
                    isMailAddress = true;
                }
                catch (Exception ex)
                {
                    Wrapper.Log(ex.Message);
                }
            }
            if (isMailAddress)
            {
                string licenseFilePath = OpenLicenseFile();
                // Both an address and a chosen file are required; a cancelled dialog skips
                // acceptance, but the form is still refreshed below.
                if (!textBoxAboutUser.Text.IsEmpty() && !licenseFilePath.IsEmpty())
                {
                    if (form_.MainAcceptLicenseKey(textBoxAboutUser.Text, licenseFilePath))
                    {
                        // The acceptance succeeded, so the message tells an unlimited licence
                        // apart from a limited one.
                        if (form_.MainCheckUnlimitedLicense())
                        {
                            MessageBox.Show(resource_.GetMessage("Form.About.Licensed", "Purchased"), resource_.GetMessage("Form.About.LicensedCaption", "License"));
                        }
                        else
                        {
                            MessageBox.Show(resource_.GetMessage("Form.About.ExtendLimit", "Limited licence"), resource_.GetMessage("Form.About.LicensedCaption", "License"));
                        }
                    }
                    else
                    {
                        MessageBox.Show(resource_.GetMessage("Form.About.NotLicensed", "Failed license acception"), resource_.GetMessage("Form.About.LicensedCaption", "License"));
                    }
                }
                // The refresh happens only on the valid-address path, because the other path
                // changes no state.
                UpdateAboutForm();
            }
            else
            {
                MessageBox.Show(resource_.GetMessage("Form.About.NotUserMailAddress", "Please input mail address."), resource_.GetMessage("Form.About.LicensedCaption", "License"));
            }
        }

        /// <summary>
        /// Same pattern as OpenLicenseFile, for *.lrg files; returns an empty string on cancel.
        /// </summary>
        private string OpenRegistFile()
        {
            string filePath = "";
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = resource_.GetLabel("Form.About.License.OpenRegistDialog", "Please select regist file.");
            dialog.InitialDirectory = @"C:\Program Files";
            dialog.FileName = "";
            dialog.Filter = resource_.GetMessage("Profile.RegistFile", "lrg file(*.lrg)") + "|*.lrg|" + resource_.GetMessage("Profile.AllFile", "all files(*.*)") + "|*.*";
            dialog.RestoreDirectory = true;
            dialog.ShowReadOnly = true;
            dialog.ReadOnlyChecked = true;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                filePath = dialog.FileName;
                dialog.Dispose();
            }
            return filePath;
        }

        /// <summary>
        /// Shows a success message only when the licence is unlimited and the country check passes.
        /// An unlimited licence that fails the country check gets no message. The refresh at the
        /// end runs even when the dialog was cancelled.
        /// </summary>
        private void OnAboutRegistClick(object sender, System.EventArgs e)
        {
            string registFilePath = OpenRegistFile();
            if (!registFilePath.IsEmpty())
            {
                if (form_.MainAcceptRegistKey(registFilePath))
                {
                    if (form_.MainCheckUnlimitedLicense())
                    {
                        if (form_.MainCheckCountry())
                        {
                            MessageBox.Show(resource_.GetMessage("Form.About.Licensed", "Successfully"), resource_.GetMessage("Form.About.LicensedCaption", "License"));
                        }
                    }
                    else
                    {
                        MessageBox.Show(resource_.GetMessage("Form.About.NotLicensed", "Failed license acception"), resource_.GetMessage("Form.About.LicensedCaption", "License"));
                    }
                }
                else
                {
                    MessageBox.Show(resource_.GetMessage("Form.About.NotRegisted", "Failed register acception"), resource_.GetMessage("Form.About.LicensedCaption", "License"));
                }
            }
            UpdateAboutForm();
        }
        #region Windows フォーム デザイナで生成されたコード 
        /// <summary>
        /// Cleanup any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, if there is one, before the base class
            // disposes the form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private Button buttonAboutOK;
        private Label labelAboutApplicationTitle;
        private PictureBox pictureBoxAbout;
        private Label labelAboutCopyright;
        private Label labelAboutVersionTitle;
        private Label labelAboutVersion;
        private LinkLabel linkLabelAbout;
        private Label labelLicenseTitle;
        private Label labelAboutLisence;
        private Button buttonAboutLicense;
        private Label labelLicenseUser;
        private TextBox textBoxAboutUser;
        private Label labelAboutThanks;
        private Label labelRegCode;
        private TextBox textBoxAboutRegCode;
        private Button buttonAboutRegist;
        private Label labelLicensePayment;
        private LinkLabel linkLabelPaymentShareIt;
        private LinkLabel linkLabelPaymentVector;
    }
}
