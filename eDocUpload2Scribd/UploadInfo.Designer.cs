namespace eDocUpload2Scribd
{
    partial class UploadInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadInfo));
            this.buttonOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tbStatus = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lkFile = new System.Windows.Forms.LinkLabel();
            this.linkDoc = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbPropOriginal = new System.Windows.Forms.CheckBox();
            this.cbPropTxt = new System.Windows.Forms.CheckBox();
            this.cbPropPdf = new System.Windows.Forms.CheckBox();
            this.cbPropEnableDownload = new System.Windows.Forms.CheckBox();
            this.cbPropAllowPrinting = new System.Windows.Forms.CheckBox();
            this.cbPropPublic = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbPropDescription = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbPropLicence = new System.Windows.Forms.TextBox();
            this.tbPropCategory = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbPropTags = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbPropTitle = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.bCopy = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.Transparent;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location = new System.Drawing.Point(579, 345);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "Close";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 290);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Status:";
            // 
            // tbStatus
            // 
            this.tbStatus.BackColor = System.Drawing.SystemColors.Control;
            this.tbStatus.Location = new System.Drawing.Point(99, 287);
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.ReadOnly = true;
            this.tbStatus.Size = new System.Drawing.Size(544, 20);
            this.tbStatus.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 318);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Link:";
            // 
            // lkFile
            // 
            this.lkFile.AutoSize = true;
            this.lkFile.Location = new System.Drawing.Point(95, 318);
            this.lkFile.Name = "lkFile";
            this.lkFile.Size = new System.Drawing.Size(116, 13);
            this.lkFile.TabIndex = 4;
            this.lkFile.TabStop = true;
            this.lkFile.Text = "http://www.scribd.com";
            this.lkFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkFile_LinkClicked);
            // 
            // linkDoc
            // 
            this.linkDoc.AutoSize = true;
            this.linkDoc.Location = new System.Drawing.Point(94, 39);
            this.linkDoc.Name = "linkDoc";
            this.linkDoc.Size = new System.Drawing.Size(0, 13);
            this.linkDoc.TabIndex = 23;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbPropOriginal);
            this.groupBox1.Controls.Add(this.cbPropTxt);
            this.groupBox1.Controls.Add(this.cbPropPdf);
            this.groupBox1.Controls.Add(this.cbPropEnableDownload);
            this.groupBox1.Controls.Add(this.cbPropAllowPrinting);
            this.groupBox1.Controls.Add(this.cbPropPublic);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.tbPropDescription);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbPropLicence);
            this.groupBox1.Controls.Add(this.tbPropCategory);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tbPropTags);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbPropTitle);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(16, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(637, 262);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Scribd Document Properties";
            // 
            // cbPropOriginal
            // 
            this.cbPropOriginal.AutoSize = true;
            this.cbPropOriginal.Checked = true;
            this.cbPropOriginal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPropOriginal.Enabled = false;
            this.cbPropOriginal.Location = new System.Drawing.Point(321, 206);
            this.cbPropOriginal.Name = "cbPropOriginal";
            this.cbPropOriginal.Size = new System.Drawing.Size(59, 17);
            this.cbPropOriginal.TabIndex = 13;
            this.cbPropOriginal.Text = "original";
            this.cbPropOriginal.UseVisualStyleBackColor = true;
            // 
            // cbPropTxt
            // 
            this.cbPropTxt.AutoSize = true;
            this.cbPropTxt.Checked = true;
            this.cbPropTxt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPropTxt.Enabled = false;
            this.cbPropTxt.Location = new System.Drawing.Point(259, 206);
            this.cbPropTxt.Name = "cbPropTxt";
            this.cbPropTxt.Size = new System.Drawing.Size(47, 17);
            this.cbPropTxt.TabIndex = 12;
            this.cbPropTxt.Text = "TXT";
            this.cbPropTxt.UseVisualStyleBackColor = true;
            this.cbPropTxt.CheckedChanged += new System.EventHandler(this.cbTxt_CheckedChanged);
            // 
            // cbPropPdf
            // 
            this.cbPropPdf.AutoSize = true;
            this.cbPropPdf.Checked = true;
            this.cbPropPdf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPropPdf.Enabled = false;
            this.cbPropPdf.Location = new System.Drawing.Point(197, 206);
            this.cbPropPdf.Name = "cbPropPdf";
            this.cbPropPdf.Size = new System.Drawing.Size(47, 17);
            this.cbPropPdf.TabIndex = 11;
            this.cbPropPdf.Text = "PDF";
            this.cbPropPdf.UseVisualStyleBackColor = true;
            // 
            // cbPropEnableDownload
            // 
            this.cbPropEnableDownload.AutoSize = true;
            this.cbPropEnableDownload.Checked = true;
            this.cbPropEnableDownload.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPropEnableDownload.Enabled = false;
            this.cbPropEnableDownload.Location = new System.Drawing.Point(83, 206);
            this.cbPropEnableDownload.Name = "cbPropEnableDownload";
            this.cbPropEnableDownload.Size = new System.Drawing.Size(108, 17);
            this.cbPropEnableDownload.TabIndex = 10;
            this.cbPropEnableDownload.Text = "Enable download";
            this.cbPropEnableDownload.UseVisualStyleBackColor = true;
            // 
            // cbPropAllowPrinting
            // 
            this.cbPropAllowPrinting.AutoSize = true;
            this.cbPropAllowPrinting.Checked = true;
            this.cbPropAllowPrinting.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPropAllowPrinting.Enabled = false;
            this.cbPropAllowPrinting.Location = new System.Drawing.Point(197, 183);
            this.cbPropAllowPrinting.Name = "cbPropAllowPrinting";
            this.cbPropAllowPrinting.Size = new System.Drawing.Size(88, 17);
            this.cbPropAllowPrinting.TabIndex = 9;
            this.cbPropAllowPrinting.Text = "Allow printing";
            this.cbPropAllowPrinting.UseVisualStyleBackColor = true;
            // 
            // cbPropPublic
            // 
            this.cbPropPublic.AutoSize = true;
            this.cbPropPublic.Enabled = false;
            this.cbPropPublic.Location = new System.Drawing.Point(83, 183);
            this.cbPropPublic.Name = "cbPropPublic";
            this.cbPropPublic.Size = new System.Drawing.Size(91, 17);
            this.cbPropPublic.TabIndex = 8;
            this.cbPropPublic.Text = "Upload public";
            this.cbPropPublic.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 232);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "License: ";
            // 
            // tbPropDescription
            // 
            this.tbPropDescription.BackColor = System.Drawing.SystemColors.Control;
            this.tbPropDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPropDescription.Location = new System.Drawing.Point(82, 52);
            this.tbPropDescription.Multiline = true;
            this.tbPropDescription.Name = "tbPropDescription";
            this.tbPropDescription.ReadOnly = true;
            this.tbPropDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbPropDescription.Size = new System.Drawing.Size(545, 73);
            this.tbPropDescription.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Description: ";
            // 
            // tbPropLicence
            // 
            this.tbPropLicence.BackColor = System.Drawing.SystemColors.Control;
            this.tbPropLicence.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPropLicence.Location = new System.Drawing.Point(83, 229);
            this.tbPropLicence.Name = "tbPropLicence";
            this.tbPropLicence.ReadOnly = true;
            this.tbPropLicence.Size = new System.Drawing.Size(297, 20);
            this.tbPropLicence.TabIndex = 15;
            // 
            // tbPropCategory
            // 
            this.tbPropCategory.BackColor = System.Drawing.SystemColors.Control;
            this.tbPropCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPropCategory.Location = new System.Drawing.Point(82, 157);
            this.tbPropCategory.Name = "tbPropCategory";
            this.tbPropCategory.ReadOnly = true;
            this.tbPropCategory.Size = new System.Drawing.Size(298, 20);
            this.tbPropCategory.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 160);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Category: ";
            // 
            // tbPropTags
            // 
            this.tbPropTags.BackColor = System.Drawing.SystemColors.Control;
            this.tbPropTags.Enabled = false;
            this.tbPropTags.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPropTags.Location = new System.Drawing.Point(82, 131);
            this.tbPropTags.Name = "tbPropTags";
            this.tbPropTags.ReadOnly = true;
            this.tbPropTags.Size = new System.Drawing.Size(545, 20);
            this.tbPropTags.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Tags: ";
            // 
            // tbPropTitle
            // 
            this.tbPropTitle.BackColor = System.Drawing.SystemColors.Control;
            this.tbPropTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPropTitle.Location = new System.Drawing.Point(82, 26);
            this.tbPropTitle.Name = "tbPropTitle";
            this.tbPropTitle.ReadOnly = true;
            this.tbPropTitle.Size = new System.Drawing.Size(545, 20);
            this.tbPropTitle.TabIndex = 1;
            this.tbPropTitle.TextChanged += new System.EventHandler(this.tbPropTitle_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Title: ";
            // 
            // bCopy
            // 
            this.bCopy.Location = new System.Drawing.Point(26, 345);
            this.bCopy.Name = "bCopy";
            this.bCopy.Size = new System.Drawing.Size(161, 23);
            this.bCopy.TabIndex = 5;
            this.bCopy.Text = "Copy Link to Clipboard";
            this.bCopy.UseVisualStyleBackColor = true;
            this.bCopy.Click += new System.EventHandler(this.bCopy_Click);
            // 
            // UploadInfo
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(664, 380);
            this.Controls.Add(this.bCopy);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.linkDoc);
            this.Controls.Add(this.lkFile);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbStatus);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UploadInfo";
            this.Text = "eDocPrintPro Upload2Scribd - Upload Information";
            this.Load += new System.EventHandler(this.UploadInfo_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbStatus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel lkFile;
        private System.Windows.Forms.LinkLabel linkDoc;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tbPropDescription;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbPropTitle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbPropTags;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbPropCategory;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbPropLicence;
        private System.Windows.Forms.CheckBox cbPropPublic;
        private System.Windows.Forms.CheckBox cbPropAllowPrinting;
        private System.Windows.Forms.CheckBox cbPropOriginal;
        private System.Windows.Forms.CheckBox cbPropTxt;
        private System.Windows.Forms.CheckBox cbPropPdf;
        private System.Windows.Forms.CheckBox cbPropEnableDownload;
        private System.Windows.Forms.Button bCopy;
    }
}
