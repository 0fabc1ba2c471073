/*
 * Lets the user edit the upload properties of one MSScribd document before it is sent. The caller
 * sets doc2Upload, and scribdw for the category list, before the form is shown, because
 * EditProperties_Load reads them to fill the text boxes, combos and check boxes. buttonOK_Click
 * copies the controls back into the same object and ends with DialogResult.OK, while Cancel closes
 * without writing anything. Licences come from a new ScribdLicences list on both Load and OK: Load
 * shows each licence by name, and OK finds it again by that name. The three format check boxes
 * share CheckEnableDownloads, which keeps at least one of them checked while downloads are
 * enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MSScribd;
using System.Diagnostics;

namespace eDocUpload2Scribd
{
    /// <summary>
    /// Dialog that copies the fields of doc2Upload into the controls on Load and writes them back
    /// on OK; it only edits doc2Upload, the caller does the upload.
    /// </summary>
    public class EditProperties : System.Windows.Forms.Form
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

        /// <summary>
        /// Assigned by the caller but not read anywhere in this form.
        /// </summary>
        public RegParams regParams;
        /// <summary>
        /// The document being edited, changed in place: Load copies its fields into the controls
        /// and OK writes them back. When it is null, Load leaves every control at its designer
        /// default.
        /// </summary>
        public MSScribd.DocumentScribd doc2Upload;
        /// <summary>
        /// Source of the category list; when it is null the category, visibility and
        /// download-format controls keep their designer defaults.
        /// </summary>
        public MSScribd.WrapperScribd scribdw;
        #region Windows Form Designer generated code

        private System.Windows.Forms.ComboBox cbLicense;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbTags;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.TextBox tbTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox cbOriginal;
        private System.Windows.Forms.CheckBox cbTxt;
        private System.Windows.Forms.CheckBox cbPdf;
        private System.Windows.Forms.CheckBox cbEnableDownload;
        private System.Windows.Forms.CheckBox cbAllowPrinting;
        private System.Windows.Forms.CheckBox cbPublic;
        private System.Windows.Forms.ComboBox cbCategories;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button bOpenScribd;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditProperties));
            this.cbLicense = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbTags = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbOriginal = new System.Windows.Forms.CheckBox();
            this.cbTxt = new System.Windows.Forms.CheckBox();
            this.cbPdf = new System.Windows.Forms.CheckBox();
            this.cbEnableDownload = new System.Windows.Forms.CheckBox();
            this.cbAllowPrinting = new System.Windows.Forms.CheckBox();
            this.cbPublic = new System.Windows.Forms.CheckBox();
            this.cbCategories = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.bOpenScribd = new System.Windows.Forms.Button();
            
            this.SuspendLayout();
            
            // cbLicense
            
            this.cbLicense.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLicense.FormattingEnabled = true;
            this.cbLicense.Location = new System.Drawing.Point(83, 214);
            this.cbLicense.Name = "cbLicense";
            this.cbLicense.Size = new System.Drawing.Size(357, 21);
            this.cbLicense.TabIndex = 16;
            
            // label9
            
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 217);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "License: ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(444, 116);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(131, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "(comma-separated values)";
            // 
            // tbTags
            // 
            this.tbTags.Location = new System.Drawing.Point(83, 113);
            this.tbTags.Name = "tbTags";
            this.tbTags.Size = new System.Drawing.Size(357, 20);
            this.tbTags.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 116);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Tags: ";
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(83, 38);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(489, 69);
            this.tbDescription.TabIndex = 3;
            // 
            // tbTitle
            // 
            this.tbTitle.Location = new System.Drawing.Point(83, 12);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(489, 20);
            this.tbTitle.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Description: ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Title: ";
            // 
            // cbOriginal
            // 
            this.cbOriginal.AutoSize = true;
            this.cbOriginal.Checked = true;
            this.cbOriginal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOriginal.Location = new System.Drawing.Point(303, 191);
            this.cbOriginal.Name = "cbOriginal";
            this.cbOriginal.Size = new System.Drawing.Size(59, 17);
            this.cbOriginal.TabIndex = 14;
            this.cbOriginal.Text = "original";
            this.cbOriginal.UseVisualStyleBackColor = true;
            this.cbOriginal.CheckedChanged += new System.EventHandler(this.cbOriginal_CheckedChanged);
            // 
            // cbTxt
            // 
            this.cbTxt.AutoSize = true;
            this.cbTxt.Checked = true;
            this.cbTxt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTxt.Location = new System.Drawing.Point(250, 191);
            this.cbTxt.Name = "cbTxt";
            this.cbTxt.Size = new System.Drawing.Size(47, 17);
            this.cbTxt.TabIndex = 13;
            this.cbTxt.Text = "TXT";
            this.cbTxt.UseVisualStyleBackColor = true;
            this.cbTxt.CheckedChanged += new System.EventHandler(this.cbTxt_CheckedChanged);
            // 
            // cbPdf
            // 
            this.cbPdf.AutoSize = true;
            this.cbPdf.Checked = true;
            this.cbPdf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPdf.Location = new System.Drawing.Point(197, 191);
            this.cbPdf.Name = "cbPdf";
            this.cbPdf.Size = new System.Drawing.Size(47, 17);
            this.cbPdf.TabIndex = 12;
            this.cbPdf.Text = "PDF";
            this.cbPdf.UseVisualStyleBackColor = true;
            this.cbPdf.CheckedChanged += new System.EventHandler(this.cbPdf_CheckedChanged);
            // 
            // cbEnableDownload
            // 
            this.cbEnableDownload.AutoSize = true;
            this.cbEnableDownload.Checked = true;
            this.cbEnableDownload.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEnableDownload.Location = new System.Drawing.Point(83, 191);
            this.cbEnableDownload.Name = "cbEnableDownload";
            this.cbEnableDownload.Size = new System.Drawing.Size(108, 17);
            this.cbEnableDownload.TabIndex = 11;
            this.cbEnableDownload.Text = "Enable download";
            this.cbEnableDownload.UseVisualStyleBackColor = true;
            this.cbEnableDownload.CheckedChanged += new System.EventHandler(this.cbEnableDownload_CheckedChanged);
            // 
            // cbAllowPrinting
            // 
            this.cbAllowPrinting.AutoSize = true;
            this.cbAllowPrinting.Checked = true;
            this.cbAllowPrinting.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAllowPrinting.Location = new System.Drawing.Point(180, 168);
            this.cbAllowPrinting.Name = "cbAllowPrinting";
            this.cbAllowPrinting.Size = new System.Drawing.Size(88, 17);
            this.cbAllowPrinting.TabIndex = 10;
            this.cbAllowPrinting.Text = "Allow printing";
            this.cbAllowPrinting.UseVisualStyleBackColor = true;
            // 
            // cbPublic
            // 
            this.cbPublic.AutoSize = true;
            this.cbPublic.Location = new System.Drawing.Point(83, 166);
            this.cbPublic.Name = "cbPublic";
            this.cbPublic.Size = new System.Drawing.Size(91, 17);
            this.cbPublic.TabIndex = 9;
            this.cbPublic.Text = "Upload public";
            this.cbPublic.UseVisualStyleBackColor = true;
            // 
            // cbCategories
            // 
            this.cbCategories.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCategories.FormattingEnabled = true;
            this.cbCategories.Location = new System.Drawing.Point(83, 139);
            this.cbCategories.Name = "cbCategories";
            this.cbCategories.Size = new System.Drawing.Size(357, 21);
            this.cbCategories.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 142);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Category: ";
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.Transparent;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonCancel.Location = new System.Drawing.Point(496, 252);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 19;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.Transparent;
            this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location = new System.Drawing.Point(415, 252);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 18;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // bOpenScribd
            // 
            this.bOpenScribd.Location = new System.Drawing.Point(83, 252);
            this.bOpenScribd.Name = "bOpenScribd";
            this.bOpenScribd.Size = new System.Drawing.Size(91, 23);
            this.bOpenScribd.TabIndex = 17;
            this.bOpenScribd.Text = "Open Scribd";
            this.bOpenScribd.UseVisualStyleBackColor = true;
            this.bOpenScribd.Click += new System.EventHandler(this.bOpenScribd_Click);
            // 
            // EditProperties
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(581, 286);
            this.Controls.Add(this.bOpenScribd);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.cbLicense);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbTags);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.tbTitle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbOriginal);
            this.Controls.Add(this.cbTxt);
            this.Controls.Add(this.cbPdf);
            this.Controls.Add(this.cbEnableDownload);
            this.Controls.Add(this.cbAllowPrinting);
            this.Controls.Add(this.cbPublic);
            this.Controls.Add(this.cbCategories);
            this.Controls.Add(this.label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditProperties";
            this.Text = "eDocPluginUpload2Scribd - Edit Properties";
            this.Load += new System.EventHandler(this.EditProperties_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// The parent handle is applied before InitializeComponent, and any failure (a null window
        /// or a handle that is not a WinForms control) is ignored so the dialog still opens on its
        /// own.
        /// </summary>
        public EditProperties(IWin32Window pparent)
        {
            try
            {
                if (pparent.Handle != IntPtr.Zero)
                {
                    this.Parent = Control.FromHandle(pparent.Handle);
                }
            }
            catch
            {
            }

            InitializeComponent();

            this.WindowState = FormWindowState.Normal;
            this.BringToFront();
        }

    /// <summary>
    /// With doc2Upload null the dialog still closes with OK without writing anything.
    /// </summary>
    private void buttonOK_Click(object sender, EventArgs e)
        {
            if (this.doc2Upload != null)
            {
                doc2Upload.Title = tbTitle.Text;
                doc2Upload.Description = tbDescription.Text;
                // Tags are stored as typed; the comma-separated hint beside the box is not checked
                // or split here.
                doc2Upload.Tags = tbTags.Text;
                // Index 0 is the "(None)" entry added on Load, so it and no selection both map to
                // an empty category.
                if (cbCategories.SelectedIndex > 0)
                {
                    // The items are the category strings added on Load, so ToString gives back the
                    // category name itself.
                    doc2Upload.Category = cbCategories.SelectedItem.ToString();
                }
                else
                {
                    doc2Upload.Category = "";
                }

                // An unchecked box gives Private, whatever access type the document had before.
                doc2Upload.AccessType = (cbPublic.Checked) ? MSScribd.ScribdAccessTypes.Public : MSScribd.ScribdAccessTypes.Private;
                if (cbEnableDownload.Checked == false)
                {
                    doc2Upload.DownloadFormats = MSScribd.ScribdDownloadFormatsList.none;
                }
                else
                {
                    // Reset first so that formats from the previous value do not survive; Pdf is
                    // assigned and Txt and Original are ORed in, so the order of these three steps
                    // matters.
                    doc2Upload.DownloadFormats = MSScribd.ScribdDownloadFormatsList.none;
                    // Example: PDF off with TXT and original on gives none, then text, then text |
                    // original; PDF and TXT on gives pdf, then pdf | text.
                    if (cbPdf.Checked == true)
                        doc2Upload.DownloadFormats = MSScribd.ScribdDownloadFormatsList.pdf;
                    if (cbTxt.Checked == true)
                        doc2Upload.DownloadFormats |= MSScribd.ScribdDownloadFormatsList.text;
                    if (cbOriginal.Checked == true)
                        doc2Upload.DownloadFormats |= MSScribd.ScribdDownloadFormatsList.original;
                }

                // SelectedItem is always set on Load when doc2Upload is set, because Load selects
                // either the matching licence or the default one.
                String sLic = cbLicense.SelectedItem.ToString();
                ScribdLicences licences = new ScribdLicences();
                licences.GetLicences();
                // Looks the licence up again by its display name, so the names shown in cbLicense
                // must be unique for the right licence to be found.
                ScribdLicence licence = licences.GetLicense(sLic, null);
                
                // licSBD is the value Load compares with doc2Upload.License, so the licence chosen
                // here is selected again the next time the dialog loads for this document.
                doc2Upload.License = licence.licSBD;

                doc2Upload.AllowPrinting = cbAllowPrinting.Checked;

            }

            // buttonOK has no DialogResult of its own, unlike buttonCancel, so this assignment is
            // what a ShowDialog caller sees; as the form's AcceptButton it also runs when Enter is
            // pressed.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Category, access type and download formats are filled only when scribdw is set, while
        /// title, description, tags, printing and licence need only doc2Upload.
        /// </summary>
        private void EditProperties_Load(object sender, EventArgs e)
        {
            if (this.doc2Upload != null)
            {
                tbTitle.Text = doc2Upload.Title;
                tbDescription.Text = doc2Upload.Description;
                tbTags.Text = doc2Upload.Tags;
                if (this.scribdw != null)
                {
                    // The "(None)" entry must stay at index 0, because OK treats index 0 as no
                    // category.
                    cbCategories.Items.Add("(None)");
                    // Stays 0 ("(None)") when the document has no category or its category is not
                    // in the list; with duplicate names the last match wins.
                    int selectedCategoryIndex = 0;
                    int categoryItemIndex;
                    // Each category is added after "(None)", so a category's combo index is its
                    // position in scribdw.Categories plus one.
                    foreach (String str in scribdw.Categories)
                    {
                        categoryItemIndex = cbCategories.Items.Add(str);
                        if (doc2Upload.Category != null)
                            if (str == doc2Upload.Category)
                                selectedCategoryIndex = categoryItemIndex;
                    }
                    cbCategories.SelectedIndex = selectedCategoryIndex;
                    cbPublic.Checked = (doc2Upload.AccessType == MSScribd.ScribdAccessTypes.Public) ? true : false;
                    if (doc2Upload.DownloadFormats == MSScribd.ScribdDownloadFormatsList.none)
                    {
                        // This changes the designer's default of true, so CheckedChanged fires and
                        // greys out the format boxes; setting true below changes nothing and
                        // raises no event, so the boxes stay enabled.
                        cbEnableDownload.Checked = false;
                    }
                    else
                    {
                        cbEnableDownload.Checked = true;
                        // Each box shows its own flag. All three start checked, so the box of a flag
                        // that is set stays checked while the others are cleared, and
                        // CheckEnableDownloads does not check PDF again.
                        cbOriginal.Checked = (doc2Upload.DownloadFormats & MSScribd.ScribdDownloadFormatsList.original) == MSScribd.ScribdDownloadFormatsList.original;
                        // Example: pdf | text clears original and keeps PDF and TXT checked;
                        // original alone keeps only original checked.
                        cbPdf.Checked = (doc2Upload.DownloadFormats & MSScribd.ScribdDownloadFormatsList.pdf) == MSScribd.ScribdDownloadFormatsList.pdf;
                        cbTxt.Checked = (doc2Upload.DownloadFormats & MSScribd.ScribdDownloadFormatsList.text) == MSScribd.ScribdDownloadFormatsList.text;
                        // A format list that is not None but has none of the three known flags
                        // still shows one format, so enabling downloads never shows an empty
                        // selection.
                        if (cbOriginal.Checked == false && cbPdf.Checked == false && cbTxt.Checked == false)
                            cbOriginal.Checked = true;

                    }


                }
                // Printing is copied even without scribdw, unlike the settings above.
                cbAllowPrinting.Checked = doc2Upload.AllowPrinting;

                ScribdLicences licences = new ScribdLicences();
                ScribdLicence[] licenceList = licences.GetLicences();
                int defaultLicenceIndex = 0;
                // -1 means the document's licence was not found in the list; the entry flagged
                // isDef is used instead, or index 0 if none is flagged.
                int selectedLicenceIndex = -1;
                int licenceItemIndex;
                foreach (ScribdLicence lic in licenceList)
                {
                    licenceItemIndex = cbLicense.Items.Add(lic.licName);
                    if (lic.isDef)
                    {
                        defaultLicenceIndex = licenceItemIndex;
                    }
                    // If several licences share the same licSBD, the last one in the list is
                    // selected; the same holds when several are flagged isDef.
                    if (lic.licSBD == doc2Upload.License)
                    {
                        selectedLicenceIndex = licenceItemIndex;
                    }
                }
                
                // Example: with licences A and B, where only B is flagged isDef and neither
                // matches doc2Upload.License, the index stays -1 and B at index 1 is selected.
                if (selectedLicenceIndex >= 0)
                {
                    cbLicense.SelectedIndex = selectedLicenceIndex;
                }
                else 
                {
                    cbLicense.SelectedIndex = defaultLicenceIndex;
                }
            }

            // Repeated from the constructor so the dialog is shown in front once it has loaded.
            this.WindowState = FormWindowState.Normal;
            this.BringToFront();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written to doc2Upload. As the form's CancelButton this also runs on
            // Escape.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Only greys out the format boxes; their checked state is kept, and OK ignores them while
        /// downloads are off.
        /// </summary>
        private void cbEnableDownload_CheckedChanged(object sender, EventArgs e)
        {
            cbPdf.Enabled = cbEnableDownload.Checked;
            cbTxt.Enabled = cbEnableDownload.Checked;
            cbOriginal.Enabled = cbEnableDownload.Checked;
        }

        private void bOpenScribd_Click(object sender, EventArgs e)
        {
            // Process.Start hands the address to the shell, which opens it in the default browser;
            // the dialog stays open and its edits are kept.
            System.Diagnostics.Process.Start("http://www.scribd.com");
        }
        #endregion

        /// <summary>
        /// Keeps at least one format checked while downloads are enabled: unchecking the last one
        /// rechecks PDF. Checking PDF raises its CheckedChanged event again, but the condition is
        /// then false, so it does not loop.
        /// </summary>
        private void CheckEnableDownloads()
        {
            if (cbEnableDownload.Checked == true && cbTxt.Checked == false && cbOriginal.Checked == false && cbPdf.Checked == false)
            {
                cbPdf.Checked = true;
            }
        }

        /// <summary>
        /// Whichever format box is cleared last, PDF is the one rechecked: unchecking TXT while PDF
        /// and original are already off ends with PDF checked, not TXT.
        /// </summary>
        private void cbPdf_CheckedChanged(object sender, EventArgs e)
        {
            CheckEnableDownloads();
        }

        private void cbTxt_CheckedChanged(object sender, EventArgs e)
        {
            CheckEnableDownloads();
        }

        private void cbOriginal_CheckedChanged(object sender, EventArgs e)
        {
            CheckEnableDownloads();
        }
    }
}
