/*
 * Lists named special keys in a dialog and passes the chosen key code to the owning LLJoyForm.
 * When the form is shown, each code from 0x01 to 0x2F and from 0x5B to 0xFE is looked up in the
 * language resource under its two-digit hex name, and only codes with a non-empty name enter the
 * list. Assist forwards the selected code through OnAssistKey, and Clear calls OnAssistClear.
 */
namespace LLJoyGUI
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class AssistForm : Form
    {
        /// <summary>
        /// List box item pairing a key code with its display name; ToString supplies the text the
        /// ListBox shows.
        /// </summary>
        class AssistKey
        {
            public byte keyCode_;
            public string keyName_;

            public AssistKey()
            {
                keyCode_ = 0;
                keyName_ = "";
            }

            public override string ToString()
            {
                return keyName_;
            }
        }

        const string key_ = "Key";
        const string message_ = "Message";
        const string label_ = "Assist.Label";

        public string language_;

        LLJResource resource_;
        /// <summary>
        /// Owner that receives the Assist and Clear actions.
        /// </summary>
        LLJoyForm form_;

        List<AssistKey> assistKeyList_;

        public AssistForm(LLJoyForm form)
        {
            InitializeComponent();

            form_ = form;
            resource_ = new LLJResource();

            resource_.SetLanguageSection(key_, label_, message_);

            Text = resource_.GetLabel("Title", "Special Key");
            resource_.GetLabel(labelAssistList);
            resource_.GetLabel(buttonAssistAssist);
            resource_.GetLabel(buttonAssistClear);
        }

        private void OnAssistShown(object sender, EventArgs e)
        {
            assistKeyList_ = new List<AssistKey>();
            for (byte b = 0x01; b < 0x30; b++)
            {
                // Example: code 0x0D becomes the lookup key "0D"; a null or empty name skips the
                // code.
                var str = resource_.GetKey(b.ToString("X2"));
                if (!str.IsEmpty())
                {
                    var key = new AssistKey();
                    key.keyName_ = str;
                    key.keyCode_ = b;
                    assistKeyList_.Add(key);
                }
            }

            // The bound is exclusive, so the byte counter stops at 0xFE and never wraps past 0xFF.
            for (byte b = 0x5B; b < 0xFF; b++)
            {
                var str = resource_.GetKey(b.ToString("X2"));
                if (!str.IsEmpty())
                {
                    var key = new AssistKey();
                    key.keyName_ = str;
                    key.keyCode_ = b;
                    assistKeyList_.Add(key);
                }
            }
            listBoxAssistKey.Items.AddRange(assistKeyList_.ToArray());
        }

        private void OnAssistAssist(object sender, EventArgs e)
        {
            // With nothing selected the index is -1 and the owner is not called.
            if (listBoxAssistKey.SelectedIndex != -1)
            {
                var key = (AssistKey)listBoxAssistKey.Items[listBoxAssistKey.SelectedIndex];
                form_.OnAssistKey(key.keyCode_);
            }
        }

        private void OnAssistClear(object sender, EventArgs e)
        {
            form_.OnAssistClear();
        }

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private IContainer components = null;

        private ListBox listBoxAssistKey;
        private Button buttonAssistAssist;
        private Button buttonAssistClear;
        private Label labelAssistList;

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
            var resources = new ComponentResourceManager(typeof(AssistForm));
            this.listBoxAssistKey = new ListBox();
            this.buttonAssistAssist = new Button();
            this.buttonAssistClear = new Button();
            this.labelAssistList = new Label();
            SuspendLayout();
            listBoxAssistKey.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom;
            listBoxAssistKey.FormattingEnabled = true;
            listBoxAssistKey.ItemHeight = 15;
            listBoxAssistKey.Location = new System.Drawing.Point(12, 28);
            listBoxAssistKey.Margin = new Padding(3, 4, 3, 4);
            listBoxAssistKey.Name = "listBoxAssistKey";
            listBoxAssistKey.Size = new System.Drawing.Size(135, 514);
            listBoxAssistKey.TabIndex = 0;
            buttonAssistAssist.Location = new System.Drawing.Point(153, 28);
            buttonAssistAssist.Margin = new Padding(3, 4, 3, 4);
            buttonAssistAssist.Name = "buttonAssistAssist";
            buttonAssistAssist.Size = new System.Drawing.Size(64, 24);
            buttonAssistAssist.TabIndex = 1;
            buttonAssistAssist.Text = "Assist";
            buttonAssistAssist.UseVisualStyleBackColor = true;
            buttonAssistAssist.Click += new EventHandler(OnAssistAssist);
            buttonAssistClear.Location = new System.Drawing.Point(153, 59);
            buttonAssistClear.Name = "buttonAssistClear";
            buttonAssistClear.Size = new System.Drawing.Size(64, 24);
            buttonAssistClear.TabIndex = 2;
            buttonAssistClear.Text = "Clear";
            buttonAssistClear.UseVisualStyleBackColor = true;
            buttonAssistClear.Click += new EventHandler(OnAssistClear);
            labelAssistList.AutoSize = true;
            labelAssistList.Location = new System.Drawing.Point(12, 9);
            labelAssistList.Name = "labelAssistList";
            labelAssistList.Size = new System.Drawing.Size(48, 15);
            labelAssistList.TabIndex = 3;
            labelAssistList.Text = "Key List";
            base.AutoScaleDimensions = new SizeF(7f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(224, 555);
            base.Controls.Add(labelAssistList);
            base.Controls.Add(buttonAssistClear);
            base.Controls.Add(buttonAssistAssist);
            base.Controls.Add(listBoxAssistKey);
            base.Font = new Font("Lucida Sans Unicode", 8.25f);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Margin = new Padding(3, 4, 3, 4);
            base.Name = "AssistForm";
            this.Text = "Key Assist";
            Shown += new EventHandler(OnAssistShown);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
