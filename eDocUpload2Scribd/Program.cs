/*
 * Reads the PDF file path and the printer name from the command line and builds a DocumentScribd
 * from that printer's stored settings. It then logs in and optionally lets the user edit the
 * properties in a dialog before uploading through WrapperScribd. Any failure along that path
 * becomes the status text, shown in the UploadInfo window or in a message box. Both dialogs open
 * where they were last closed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MSScribd;

namespace eDocUpload2Scribd
{
    /// <summary>
    /// The PDF printer runs this after a print as eDocUpload2Scribd.exe "PDF file" "printer name";
    /// the printer's settings sit in the registry under its scrubbed name.
    /// </summary>
    static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // Both arguments are needed, and the scrubbed name must be set before ReadReg, which
            // reads the settings stored under it.
            MyUtils.argPrinter = args[1];
            MyUtils.argPrinterAlt = MyUtils.GetPrinterAltName(MyUtils.argPrinter);
            RegParams regParams = new RegParams();
            regParams.ReadReg();

            DocumentScribd doc2Upload = new DocumentScribd();
            // For example, the title "Scan of %FILENAME%" with the file "quarterly report.pdf"
            // becomes "Scan of quarterly report".
            doc2Upload.Title = regParams.title.Replace("%FILENAME%", Path.GetFileNameWithoutExtension(args[0]));
            doc2Upload.Description = regParams.description;
            doc2Upload.Tags = regParams.tags;
            doc2Upload.Category = regParams.category;
            doc2Upload.AccessType = (regParams.uploadPublic) ? ScribdAccessTypes.Public : ScribdAccessTypes.Private;
            doc2Upload.AllowPrinting = regParams.allowPrinting;
            // Formats are added only when downloading is allowed at all; otherwise the mask stays
            // none, which Upload sends as "none".
            doc2Upload.DownloadFormats = ScribdDownloadFormatsList.none;
            if (regParams.allowDownload)
            {
                if (regParams.allowDownloadPdf)
                    doc2Upload.DownloadFormats |= ScribdDownloadFormatsList.pdf;
                if (regParams.allowDownloadTxt)
                    doc2Upload.DownloadFormats |= ScribdDownloadFormatsList.text;
                if (regParams.allowDownloadOrig)
                    doc2Upload.DownloadFormats |= ScribdDownloadFormatsList.original;
            }
            // The registry holds the type name, such as "BY_ND"; an empty or unknown name gives
            // the default, None.
            doc2Upload.License = new ScribdLicences().GetLicense(null, regParams.licence).licSBD;

            // This text is also the success marker that is checked after the info window.
            String upStatus = "Success";
            try
            {
                WrapperScribd scribdw = new WrapperScribd(Properties.Settings.Default.ScribdApiUrl);
                // The login comes before the edit dialog, which is given the logged-in wrapper; a
                // failed login skips both the dialog and the upload.
                scribdw.Login(regParams.user, regParams.password);
                if (regParams.editBeforeUpload)
                {
                    EditProperties editProperties = new EditProperties(null);
                    editProperties.doc2Upload = doc2Upload;
                    editProperties.regParams = regParams;
                    editProperties.scribdw = scribdw;
                    // Cancelling ends the run with no upload, no info window and no message.
                    if (ShowAtSavedCoords(editProperties) != DialogResult.OK)
                        return;
                }
                scribdw.Upload(doc2Upload, args[0], regParams.GetDownLoadUrlType());
                // This is reached only if Upload did not throw, so DownloadURL has been set.
                if (regParams.copyToClipboard)
                    Clipboard.SetText(doc2Upload.DownloadURL);
            }
            catch (Exception ex)
            {
                upStatus = ex.Message;
            }

            // The info window reports success or failure; without it, only a failure is shown.
            if (regParams.showUploadInfo)
            {
                UploadInfo uploadInfo = new UploadInfo();
                uploadInfo.docScribd = doc2Upload;
                uploadInfo.upStatus = upStatus;
                ShowAtSavedCoords(uploadInfo);
            }
            else if (upStatus != "Success")
            {
                MessageBox.Show(upStatus, Properties.Resources.pluginTitle);
            }
        }

        /// <summary>
        /// Shows the dialog where it was last closed for this printer, saved under its class name;
        /// the first time, centred on the screen.
        /// </summary>
        private static DialogResult ShowAtSavedCoords(Form form)
        {
            // The key is the form's class name, so every form of one class shares a saved
            // position.
            String coordName = form.GetType().Name;
            Rectangle screen = Screen.PrimaryScreen.WorkingArea;
            // These centred values are kept when nothing is saved; for example, a width of 1920
            // and a form 400 wide give 760.
            int left = screen.Left + (screen.Width - form.Width) / 2;
            int top = screen.Top + (screen.Height - form.Height) / 2;
            MyUtils.GetRegCoords(coordName, ref left, ref top);
            // Without Manual, the form would ignore Location.
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(left, top);
            DialogResult result = form.ShowDialog();
            // The position is saved whatever button closed the form.
            MyUtils.SaveRegCoords(coordName, form.Left, form.Top);
            return result;
        }
    }
}
