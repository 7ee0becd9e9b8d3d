namespace LLJoyGUI
{
	partial class ImportForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportForm));
			this.groupBoxPartSelection = new System.Windows.Forms.GroupBox();
			this.buttonImportGroup = new System.Windows.Forms.Button();
			this.buttonExportGroup = new System.Windows.Forms.Button();
			this.buttonGroupDelete = new System.Windows.Forms.Button();
			this.labelGroupName = new System.Windows.Forms.Label();
			this.buttonGroupAdd = new System.Windows.Forms.Button();
			this.textBoxGroupName = new System.Windows.Forms.TextBox();
			this.comboBoxImportGroup = new System.Windows.Forms.ComboBox();
			this.radioImportGroup = new System.Windows.Forms.RadioButton();
			this.radioImportFunction = new System.Windows.Forms.RadioButton();
			this.radioImportPage = new System.Windows.Forms.RadioButton();
			this.groupBoxImportSelection = new System.Windows.Forms.GroupBox();
			this.labelExternalProfile = new System.Windows.Forms.Label();
			this.textBoxExternalProfile = new System.Windows.Forms.TextBox();
			this.buttonExternalOpen = new System.Windows.Forms.Button();
			this.textBoxExternalPath = new System.Windows.Forms.TextBox();
			this.radioImportInternal = new System.Windows.Forms.RadioButton();
			this.comboBoxInternalProfile = new System.Windows.Forms.ComboBox();
			this.radioImportExternal = new System.Windows.Forms.RadioButton();
			this.buttonImport = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.listBoxImportFunction = new ImageListBox();
			this.comboBoxImportPage = new ImageComboBox();
			this.groupBoxPartSelection.SuspendLayout();
			this.groupBoxImportSelection.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxPartSelection
			// 
			this.groupBoxPartSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxPartSelection.Controls.Add(this.buttonImportGroup);
			this.groupBoxPartSelection.Controls.Add(this.buttonExportGroup);
			this.groupBoxPartSelection.Controls.Add(this.buttonGroupDelete);
			this.groupBoxPartSelection.Controls.Add(this.labelGroupName);
			this.groupBoxPartSelection.Controls.Add(this.buttonGroupAdd);
			this.groupBoxPartSelection.Controls.Add(this.textBoxGroupName);
			this.groupBoxPartSelection.Controls.Add(this.comboBoxImportGroup);
			this.groupBoxPartSelection.Controls.Add(this.radioImportGroup);
			this.groupBoxPartSelection.Controls.Add(this.listBoxImportFunction);
			this.groupBoxPartSelection.Controls.Add(this.comboBoxImportPage);
			this.groupBoxPartSelection.Controls.Add(this.radioImportFunction);
			this.groupBoxPartSelection.Controls.Add(this.radioImportPage);
			this.groupBoxPartSelection.Location = new System.Drawing.Point(7, 117);
			this.groupBoxPartSelection.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBoxPartSelection.Name = "groupBoxPartSelection";
			this.groupBoxPartSelection.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBoxPartSelection.Size = new System.Drawing.Size(430, 337);
			this.groupBoxPartSelection.TabIndex = 1;
			this.groupBoxPartSelection.TabStop = false;
			this.groupBoxPartSelection.Text = "Import Part Selection";
			// 
			// buttonImportGroup
			// 
			this.buttonImportGroup.Image = global::LLJoyGUI.Properties.Resources.ImportGroup;
			this.buttonImportGroup.Location = new System.Drawing.Point(67, 71);
			this.buttonImportGroup.Name = "buttonImportGroup";
			this.buttonImportGroup.Size = new System.Drawing.Size(24, 24);
			this.buttonImportGroup.TabIndex = 3;
			this.buttonImportGroup.UseVisualStyleBackColor = true;
			this.buttonImportGroup.Click += new System.EventHandler(this.OnImportGroup);
			// 
			// buttonExportGroup
			// 
			this.buttonExportGroup.Image = global::LLJoyGUI.Properties.Resources.ExportGroup;
			this.buttonExportGroup.Location = new System.Drawing.Point(38, 71);
			this.buttonExportGroup.Name = "buttonExportGroup";
			this.buttonExportGroup.Size = new System.Drawing.Size(24, 24);
			this.buttonExportGroup.TabIndex = 2;
			this.buttonExportGroup.UseVisualStyleBackColor = true;
			this.buttonExportGroup.Click += new System.EventHandler(this.OnExportGroup);
			// 
			// buttonGroupDelete
			// 
			this.buttonGroupDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonGroupDelete.Image = global::LLJoyGUI.Properties.Resources.Delete;
			this.buttonGroupDelete.Location = new System.Drawing.Point(348, 49);
			this.buttonGroupDelete.Name = "buttonGroupDelete";
			this.buttonGroupDelete.Size = new System.Drawing.Size(76, 24);
			this.buttonGroupDelete.TabIndex = 7;
			this.buttonGroupDelete.Text = "Delete";
			this.buttonGroupDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonGroupDelete.UseVisualStyleBackColor = true;
			this.buttonGroupDelete.Click += new System.EventHandler(this.OnGroupDelete);
			// 
			// labelGroupName
			// 
			this.labelGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelGroupName.AutoSize = true;
			this.labelGroupName.Location = new System.Drawing.Point(45, 306);
			this.labelGroupName.Name = "labelGroupName";
			this.labelGroupName.Size = new System.Drawing.Size(75, 15);
			this.labelGroupName.TabIndex = 9;
			this.labelGroupName.Text = "Group Name";
			this.labelGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// buttonGroupAdd
			// 
			this.buttonGroupAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonGroupAdd.Image = global::LLJoyGUI.Properties.Resources.Add;
			this.buttonGroupAdd.Location = new System.Drawing.Point(348, 301);
			this.buttonGroupAdd.Name = "buttonGroupAdd";
			this.buttonGroupAdd.Size = new System.Drawing.Size(76, 24);
			this.buttonGroupAdd.TabIndex = 10;
			this.buttonGroupAdd.Text = "Add";
			this.buttonGroupAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonGroupAdd.UseVisualStyleBackColor = true;
			this.buttonGroupAdd.Click += new System.EventHandler(this.OnGroupAdd);
			// 
			// textBoxGroupName
			// 
			this.textBoxGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxGroupName.Location = new System.Drawing.Point(126, 302);
			this.textBoxGroupName.Name = "textBoxGroupName";
			this.textBoxGroupName.Size = new System.Drawing.Size(216, 24);
			this.textBoxGroupName.TabIndex = 9;
			// 
			// comboBoxImportGroup
			// 
			this.comboBoxImportGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxImportGroup.FormattingEnabled = true;
			this.comboBoxImportGroup.Location = new System.Drawing.Point(126, 50);
			this.comboBoxImportGroup.Name = "comboBoxImportGroup";
			this.comboBoxImportGroup.Size = new System.Drawing.Size(216, 23);
			this.comboBoxImportGroup.TabIndex = 6;
			this.comboBoxImportGroup.SelectedIndexChanged += new System.EventHandler(this.OnGroupIndexChanged);
			// 
			// radioImportGroup
			// 
			this.radioImportGroup.Image = global::LLJoyGUI.Properties.Resources.Group;
			this.radioImportGroup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radioImportGroup.Location = new System.Drawing.Point(6, 47);
			this.radioImportGroup.Name = "radioImportGroup";
			this.radioImportGroup.Size = new System.Drawing.Size(120, 26);
			this.radioImportGroup.TabIndex = 1;
			this.radioImportGroup.TabStop = true;
			this.radioImportGroup.Text = "Group";
			this.radioImportGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.radioImportGroup.UseVisualStyleBackColor = true;
			this.radioImportGroup.CheckedChanged += new System.EventHandler(this.OnCheckedSelectionChanged);
			// 
			// radioImportFunction
			// 
			this.radioImportFunction.Image = global::LLJoyGUI.Properties.Resources.Step;
			this.radioImportFunction.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radioImportFunction.Location = new System.Drawing.Point(6, 112);
			this.radioImportFunction.Name = "radioImportFunction";
			this.radioImportFunction.Size = new System.Drawing.Size(120, 26);
			this.radioImportFunction.TabIndex = 4;
			this.radioImportFunction.TabStop = true;
			this.radioImportFunction.Text = "Function";
			this.radioImportFunction.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.radioImportFunction.UseVisualStyleBackColor = true;
			this.radioImportFunction.CheckedChanged += new System.EventHandler(this.OnCheckedSelectionChanged);
			// 
			// radioImportPage
			// 
			this.radioImportPage.Image = global::LLJoyGUI.Properties.Resources.PageBMP;
			this.radioImportPage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radioImportPage.Location = new System.Drawing.Point(6, 18);
			this.radioImportPage.Name = "radioImportPage";
			this.radioImportPage.Size = new System.Drawing.Size(120, 26);
			this.radioImportPage.TabIndex = 0;
			this.radioImportPage.TabStop = true;
			this.radioImportPage.Text = "Page";
			this.radioImportPage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.radioImportPage.UseVisualStyleBackColor = true;
			this.radioImportPage.CheckedChanged += new System.EventHandler(this.OnCheckedSelectionChanged);
			// 
			// groupBoxImportSelection
			// 
			this.groupBoxImportSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxImportSelection.Controls.Add(this.labelExternalProfile);
			this.groupBoxImportSelection.Controls.Add(this.textBoxExternalProfile);
			this.groupBoxImportSelection.Controls.Add(this.buttonExternalOpen);
			this.groupBoxImportSelection.Controls.Add(this.textBoxExternalPath);
			this.groupBoxImportSelection.Controls.Add(this.radioImportInternal);
			this.groupBoxImportSelection.Controls.Add(this.comboBoxInternalProfile);
			this.groupBoxImportSelection.Controls.Add(this.radioImportExternal);
			this.groupBoxImportSelection.Location = new System.Drawing.Point(7, 3);
			this.groupBoxImportSelection.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBoxImportSelection.Name = "groupBoxImportSelection";
			this.groupBoxImportSelection.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBoxImportSelection.Size = new System.Drawing.Size(430, 108);
			this.groupBoxImportSelection.TabIndex = 0;
			this.groupBoxImportSelection.TabStop = false;
			this.groupBoxImportSelection.Text = "Profile Selection";
			// 
			// labelExternalProfile
			// 
			this.labelExternalProfile.Location = new System.Drawing.Point(24, 76);
			this.labelExternalProfile.Name = "labelExternalProfile";
			this.labelExternalProfile.Size = new System.Drawing.Size(96, 24);
			this.labelExternalProfile.TabIndex = 5;
			this.labelExternalProfile.Text = "Profile";
			this.labelExternalProfile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxExternalProfile
			// 
			this.textBoxExternalProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxExternalProfile.Location = new System.Drawing.Point(126, 78);
			this.textBoxExternalProfile.Name = "textBoxExternalProfile";
			this.textBoxExternalProfile.ReadOnly = true;
			this.textBoxExternalProfile.Size = new System.Drawing.Size(298, 24);
			this.textBoxExternalProfile.TabIndex = 5;
			// 
			// buttonExternalOpen
			// 
			this.buttonExternalOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonExternalOpen.Location = new System.Drawing.Point(400, 47);
			this.buttonExternalOpen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.buttonExternalOpen.Name = "buttonExternalOpen";
			this.buttonExternalOpen.Size = new System.Drawing.Size(24, 24);
			this.buttonExternalOpen.TabIndex = 4;
			this.buttonExternalOpen.Text = "...";
			this.buttonExternalOpen.UseVisualStyleBackColor = true;
			this.buttonExternalOpen.Click += new System.EventHandler(this.OnExternalProfileOpen);
			// 
			// textBoxExternalPath
			// 
			this.textBoxExternalPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxExternalPath.Location = new System.Drawing.Point(126, 47);
			this.textBoxExternalPath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.textBoxExternalPath.Name = "textBoxExternalPath";
			this.textBoxExternalPath.ReadOnly = true;
			this.textBoxExternalPath.Size = new System.Drawing.Size(268, 24);
			this.textBoxExternalPath.TabIndex = 3;
			// 
			// radioImportInternal
			// 
			this.radioImportInternal.Image = global::LLJoyGUI.Properties.Resources.LLJoySmall;
			this.radioImportInternal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radioImportInternal.Location = new System.Drawing.Point(6, 17);
			this.radioImportInternal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioImportInternal.Name = "radioImportInternal";
			this.radioImportInternal.Size = new System.Drawing.Size(120, 26);
			this.radioImportInternal.TabIndex = 0;
			this.radioImportInternal.TabStop = true;
			this.radioImportInternal.Text = "Internal";
			this.radioImportInternal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.radioImportInternal.UseVisualStyleBackColor = true;
			this.radioImportInternal.CheckedChanged += new System.EventHandler(this.OnCheckedProfileChanged);
			// 
			// comboBoxInternalProfile
			// 
			this.comboBoxInternalProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxInternalProfile.FormattingEnabled = true;
			this.comboBoxInternalProfile.Location = new System.Drawing.Point(126, 20);
			this.comboBoxInternalProfile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBoxInternalProfile.Name = "comboBoxInternalProfile";
			this.comboBoxInternalProfile.Size = new System.Drawing.Size(298, 23);
			this.comboBoxInternalProfile.TabIndex = 2;
			this.comboBoxInternalProfile.SelectedIndexChanged += new System.EventHandler(this.OnProfileIndexChanged);
			// 
			// radioImportExternal
			// 
			this.radioImportExternal.Image = global::LLJoyGUI.Properties.Resources.ImportProfile;
			this.radioImportExternal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radioImportExternal.Location = new System.Drawing.Point(6, 44);
			this.radioImportExternal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioImportExternal.Name = "radioImportExternal";
			this.radioImportExternal.Size = new System.Drawing.Size(120, 26);
			this.radioImportExternal.TabIndex = 1;
			this.radioImportExternal.TabStop = true;
			this.radioImportExternal.Text = "External";
			this.radioImportExternal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.radioImportExternal.UseVisualStyleBackColor = true;
			this.radioImportExternal.CheckedChanged += new System.EventHandler(this.OnCheckedProfileChanged);
			// 
			// buttonImport
			// 
			this.buttonImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonImport.Location = new System.Drawing.Point(7, 461);
			this.buttonImport.Name = "buttonImport";
			this.buttonImport.Size = new System.Drawing.Size(74, 24);
			this.buttonImport.TabIndex = 2;
			this.buttonImport.Text = "Import";
			this.buttonImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonImport.UseVisualStyleBackColor = true;
			this.buttonImport.Click += new System.EventHandler(this.OnImportClick);
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.Location = new System.Drawing.Point(362, 461);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(74, 24);
			this.buttonClose.TabIndex = 3;
			this.buttonClose.Text = "Close";
			this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.OnCloseClick);
			// 
			// listBoxImportFunction
			// 
			this.listBoxImportFunction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.listBoxImportFunction.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.listBoxImportFunction.FormattingEnabled = true;
			this.listBoxImportFunction.ItemHeight = 15;
			this.listBoxImportFunction.Location = new System.Drawing.Point(126, 79);
			this.listBoxImportFunction.Name = "listBoxImportFunction";
			this.listBoxImportFunction.ScrollAlwaysVisible = true;
			this.listBoxImportFunction.Size = new System.Drawing.Size(298, 214);
			this.listBoxImportFunction.TabIndex = 8;
			this.listBoxImportFunction.SelectedIndexChanged += new System.EventHandler(this.OnFunctionIndexChanged);
			// 
			// comboBoxImportPage
			// 
			this.comboBoxImportPage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxImportPage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBoxImportPage.FormattingEnabled = true;
			this.comboBoxImportPage.Location = new System.Drawing.Point(126, 21);
			this.comboBoxImportPage.Name = "comboBoxImportPage";
			this.comboBoxImportPage.Size = new System.Drawing.Size(298, 25);
			this.comboBoxImportPage.TabIndex = 5;
			this.comboBoxImportPage.SelectedIndexChanged += new System.EventHandler(this.OnPageIndexChanged);
			// 
			// ImportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(444, 492);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonImport);
			this.Controls.Add(this.groupBoxImportSelection);
			this.Controls.Add(this.groupBoxPartSelection);
			this.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MinimizeBox = false;
			this.Name = "ImportForm";
			this.Text = "Import Editor";
			this.Shown += new System.EventHandler(this.OnImportShown);
			this.groupBoxPartSelection.ResumeLayout(false);
			this.groupBoxPartSelection.PerformLayout();
			this.groupBoxImportSelection.ResumeLayout(false);
			this.groupBoxImportSelection.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox groupBoxPartSelection;
		private System.Windows.Forms.GroupBox groupBoxImportSelection;
		private System.Windows.Forms.Button buttonExternalOpen;
		private System.Windows.Forms.TextBox textBoxExternalPath;
		private System.Windows.Forms.ComboBox comboBoxInternalProfile;
		private System.Windows.Forms.RadioButton radioImportExternal;
		private System.Windows.Forms.RadioButton radioImportInternal;
		private ImageListBox listBoxImportFunction;
		private ImageComboBox comboBoxImportPage;
		private System.Windows.Forms.RadioButton radioImportFunction;
		private System.Windows.Forms.RadioButton radioImportPage;
		private System.Windows.Forms.Button buttonImport;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.Label labelExternalProfile;
		private System.Windows.Forms.TextBox textBoxExternalProfile;
		private System.Windows.Forms.Label labelGroupName;
		private System.Windows.Forms.Button buttonGroupAdd;
		private System.Windows.Forms.TextBox textBoxGroupName;
		private System.Windows.Forms.ComboBox comboBoxImportGroup;
		private System.Windows.Forms.RadioButton radioImportGroup;
		private System.Windows.Forms.Button buttonGroupDelete;
		private System.Windows.Forms.Button buttonExportGroup;
		private System.Windows.Forms.Button buttonImportGroup;
	}
}
