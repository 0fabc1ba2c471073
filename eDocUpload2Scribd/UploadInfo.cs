/*
 * Read-only dialog that shows the properties of an uploaded Scribd document. The caller sets
 * docScribd and upStatus before showing it, and the Load handler copies them into the designer's
 * disabled or read-only controls once. After that, the link label and the copy button both work on
 * lkFile's text, which Load sets to the document's download URL.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MSScribd;
using System.Diagnostics;

namespace eDocUpload2Scribd
{
    public partial class UploadInfo : Form
    {
        /// <summary>
        /// Must be set before the form loads; if it is null, every control keeps its designer
        /// default and the status box stays empty.
        /// </summary>
        public DocumentScribd docScribd;
        /// <summary>
        /// Written to the status box only when docScribd is not null.
        /// </summary>
        public string upStatus="Success";

        public UploadInfo()
        {
            InitializeComponent();
        }

        private void UploadInfo_Load(object sender, EventArgs e)
        {
            this.TopLevel = true;
            if (docScribd != null)
            {
                lkFile.Text = docScribd.DownloadURL;
                tbPropTitle.Text=docScribd.Title;
                tbPropDescription.Text=docScribd.Description;
                tbPropTags.Text=docScribd.Tags;
                if (docScribd.AccessType == ScribdAccessTypes.Public)
                {
                    cbPropPublic.Checked = true;
                }
                else
                {
                    cbPropPublic.Checked = false;
                }
                tbPropCategory.Text=docScribd.Category;

                // A value of none clears only the download box; the three format boxes keep their
                // designer default of checked.
                if (docScribd.DownloadFormats == ScribdDownloadFormatsList.none)
                {
                    cbPropEnableDownload.Checked = false;
                }
                else
                {
                    cbPropEnableDownload.Checked = true;
                    // Each format box tests its own flag, so a value of pdf | text ticks PDF and
                    // TXT but leaves original unticked.
                    cbPropOriginal.Checked = (docScribd.DownloadFormats & ScribdDownloadFormatsList.original) == ScribdDownloadFormatsList.original;

                    cbPropPdf.Checked = (docScribd.DownloadFormats & ScribdDownloadFormatsList.pdf) == ScribdDownloadFormatsList.pdf;

                    cbPropTxt.Checked = (docScribd.DownloadFormats & ScribdDownloadFormatsList.text) == ScribdDownloadFormatsList.text;

                    // If download is on but none of the three flags matched, original is ticked so
                    // the dialog still shows one format.
                    if (!cbPropOriginal.Checked && !cbPropPdf.Checked && !cbPropTxt.Checked)
                    {
                        cbPropOriginal.Checked = true;
                    }
                }
                
                cbPropAllowPrinting.Checked=docScribd.AllowPrinting;


                ScribdLicences licences = new ScribdLicences();

                // Converts the stored license value into readable text for the read-only box.
                tbPropLicence.Text=licences.GetLicenseExpl(docScribd.License);

                tbStatus.Text = upStatus;

            }

            this.WindowState = FormWindowState.Normal;
            this.BringToFront();
        }

        private void lkFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lkFile.LinkVisited = true;
            System.Diagnostics.Process.Start(lkFile.Text);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbTxt_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void bCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Any clipboard exception is shown in a message box and does not leave the
                // handler.
                Clipboard.SetText(lkFile.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, eDocUpload2Scribd.Properties.Resources.pluginTitle);
            }
        }

        private void tbPropTitle_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
