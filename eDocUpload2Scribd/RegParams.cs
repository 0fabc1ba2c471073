/*
 * Holds a set of document and account options in public fields and persists them per user in the
 * Windows registry, under a HKEY_CURRENT_USER subkey built from MyUtils.regPath and
 * MyUtils.argPrinterAlt. ReadReg fills the fields from named values and falls back per value.
 * SaveParams writes every field back under the same names. The two methods must therefore agree on
 * value names, on integer values being DWORDs and on flags being stored as 0 or 1.
 * GetDownLoadUrlType turns the stored text choice into an MSScribd enum value.
 */
using System;

namespace eDocUpload2Scribd
{
    public class RegParams
    {
        /// <summary>
        /// These initializers hold until ReadReg runs. ReadReg then replaces most fields with its
        /// own fallbacks, but a string field keeps its current value when reading it throws.
        /// </summary>
        public String user = "";
        public String password = "";
        public String category = "";
        public Boolean uploadPublic = true;
        public String title = "";
        public String description = "";
        public Boolean allowPrinting = true;
        public Boolean allowDownload = true;
        public Boolean allowDownloadPdf = true;
        public Boolean allowDownloadTxt = true;
        public Boolean allowDownloadOrig = true;
        public String tags = "";
        public String licence = "";
        /// <summary>
        /// ReadReg sets this to 1 before reading, so a missing value or one that is not an integer
        /// gives 1.
        /// </summary>
        public int counter = 1;
        /// <summary>
        /// ReadReg's fallback here is 0, not 1, so after reading a key with no counter-digits value
        /// this differs from a fresh instance.
        /// </summary>
        public int counterDigits = 1;
        public Boolean showUploadInfo = true;
        public Boolean copyToClipboard = true;
        public Boolean editBeforeUpload = true;
        /// <summary>
        /// Stored as free text and read by GetDownLoadUrlType.
        /// </summary>
        public String downloadURLType = "pdf";

        /// <summary>
        /// The comparison is exact and case-sensitive: "original" maps to original and "txt" to
        /// txt. Anything else, such as "pdf", "TXT" or null, maps to pdf.
        /// </summary>
        public MSScribd.ScribdDownloadURLType GetDownLoadUrlType()
        {
            if (this.downloadURLType == "original")
            {
                return MSScribd.ScribdDownloadURLType.original;
            }
            else if (this.downloadURLType == "txt")
            {
                return MSScribd.ScribdDownloadURLType.txt;
            }
            else
                return MSScribd.ScribdDownloadURLType.pdf;
        }

       
        /// <summary>
        /// CreateSubKey creates the key if it is absent, so on a first run every field takes its
        /// fallback. Each value has its own try block. GetValue returns the fallback when a name is
        /// missing, and a value of another registry type makes the cast throw; the catch swallows
        /// that, so only that one field is affected. The method returns true whenever it returns,
        /// and exceptions from opening the key are not caught here.
        /// </summary>
        public Boolean ReadReg()
        {
            int flagValue;
            String regTargetEx = MyUtils.regPath + "\\" + MyUtils.argPrinterAlt;
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(regTargetEx))
            {

                try
                {
                    user = (String)key.GetValue("user-name", "");
                }
                catch
                {
                }

                try
                {
                    password = (String)key.GetValue("password", "");
                }
                catch
                {
                }

                try
                {
                    category = (String)key.GetValue("category", "");
                }
                catch
                {
                }
                // flagValue is reset to 1 before each flag read, so a failed cast gives true
                // rather than the previous flag's value. Any nonzero number means true: 0 gives
                // false, while 1 or 7 give true.
                flagValue = 1;

                try
                {
                    flagValue = (int)key.GetValue("upload-public", 1);
                }
                catch
                {
                }
                this.uploadPublic = ((flagValue == 0) ? false : true);

                try
                {
                    title = (String)key.GetValue("title", "");
                }
                catch
                {
                }
                // An empty title becomes the %FILENAME% placeholder, so a title saved as empty
                // reads back as the placeholder. The null check guards the Length call.
                if (title != null)
                    if (title.Length == 0)
                        title = "%FILENAME%";

                try
                {
                    description = (String)key.GetValue("description", "");
                }
                catch
                {
                }
                flagValue = 1;

                try
                {
                    flagValue = (int)key.GetValue("allow-printing", 1);
                }
                catch
                {
                }
                this.allowPrinting = ((flagValue == 0) ? false : true);
                flagValue = 1;

                try
                {
                    flagValue = (int)key.GetValue("allow-download", 1);
                }
                catch
                {
                }
                this.allowDownload = ((flagValue == 0) ? false : true);
                flagValue = 1;
                
                try
                {
                    flagValue = (int)key.GetValue("allow-download-pdf", 1);
                }
                catch
                {
                }
                this.allowDownloadPdf = ((flagValue == 0) ? false : true);
                flagValue = 1;
                
                try
                {
                    flagValue = (int)key.GetValue("allow-download-txt", 1);
                }
                catch
                {
                }
                this.allowDownloadTxt = ((flagValue == 0) ? false : true);
                flagValue = 1;
                
                try
                {
                    flagValue = (int)key.GetValue("allow-download-orig", 1);
                }
                catch
                {
                }
                this.allowDownloadOrig = ((flagValue == 0) ? false : true);

                try
                {
                    tags = (String)key.GetValue("tags", "");
                }
                catch
                {
                }

                try
                {
                    licence = (String)key.GetValue("licence", "");
                }
                catch
                {
                }

                counter = 1;
                try
                {
                    counter = (int)key.GetValue("counter", 1);
                }
                catch
                {
                }

                counterDigits = 0;
                try
                {
                    counterDigits = (int)key.GetValue("counter-digits", 0);
                }
                catch
                {
                }

                // The field is reset before reading, so a non-string value falls back to "pdf"
                // instead of keeping an earlier choice.
                downloadURLType = "pdf";
                try
                {
                    downloadURLType = (String)key.GetValue("download-URL-type", "pdf");
                }
                catch
                {
                }

                // These three assign the flag inside the try, so a failed read leaves the default
                // true instead of using whatever is left in flagValue.
                showUploadInfo = true;
                try
                {
                    flagValue = (int)key.GetValue("show-upload-info", 1);
                    showUploadInfo = ((flagValue == 0) ? false : true);
                }
                catch
                {
                }

                copyToClipboard = true;
                try
                {
                    flagValue = (int)key.GetValue("copy-url-clipboard", 1);
                    copyToClipboard = ((flagValue == 0) ? false : true);
                }
                catch
                {
                }

                editBeforeUpload = true;
                try
                {
                    flagValue = (int)key.GetValue("edit-before-upload", 1);
                    editBeforeUpload = ((flagValue == 0) ? false : true);
                }
                catch
                {
                }
                
                key.Close();

            }
            return true;
        }

        /// <summary>
        /// Writes every field at once; a null string field makes SetValue throw, and the catch then
        /// skips the remaining values. It returns true when every value was written, else false.
        /// </summary>
        public Boolean SaveParams()
        {
            Boolean res = false;
            String regTargetEx = MyUtils.regPath + "\\" + MyUtils.argPrinterAlt;
            
            try
            {
                // This opens the same subkey that ReadReg reads. SetValue stores ints as DWORD
                // values and strings as string values, which is what ReadReg's casts expect.
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(regTargetEx))
                {
                    key.SetValue("user-name", user);
                    key.SetValue("password", password);
                    key.SetValue("category", category);
                    // Flags are written as 1 or 0, so ReadReg's zero test maps each one back to
                    // the same Boolean.
                    key.SetValue("upload-public", (uploadPublic) ? 1 : 0);
                    key.SetValue("title", title);
                    key.SetValue("description", description);
                    key.SetValue("allow-printing", (allowPrinting) ? 1 : 0);
                    key.SetValue("allow-download", (allowDownload) ? 1 : 0);
                    key.SetValue("allow-download-pdf", (allowDownloadPdf) ? 1 : 0);
                    key.SetValue("allow-download-txt", (allowDownloadTxt) ? 1 : 0);
                    key.SetValue("allow-download-orig", (allowDownloadOrig) ? 1 : 0);
                    key.SetValue("tags", tags);
                    key.SetValue("licence", licence);
                    key.SetValue("counter", counter);
                    key.SetValue("counter-digits", counterDigits);
                    key.SetValue("download-URL-type", downloadURLType);
                    key.SetValue("show-upload-info", (showUploadInfo) ? 1 : 0);
                    key.SetValue("copy-url-clipboard", (copyToClipboard) ? 1 : 0);
                    key.SetValue("edit-before-upload", (editBeforeUpload) ? 1 : 0);

                    key.Close();
                }
                res = true;
            }
            catch
            {
            }

            return res;
        }

    }
}
