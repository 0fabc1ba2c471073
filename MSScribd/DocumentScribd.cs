using System;

namespace MSScribd
{
    /// <summary>
    /// A document to upload: the properties that WrapperScribd.Upload sends with the file, and the
    /// download link that the upload sets.
    /// </summary>
    public class DocumentScribd
    {
        public String Title { get; set; }
        public String Description { get; set; }
        /// <summary>
        /// Comma-separated tags.
        /// </summary>
        public String Tags { get; set; }
        /// <summary>
        /// The name of a category, as WrapperScribd.Categories lists it.
        /// </summary>
        public String Category { get; set; }
        public ScribdAccessTypes AccessType { get; set; }
        /// <summary>
        /// A bit mask of the formats a reader may download; none disables downloading.
        /// </summary>
        public ScribdDownloadFormatsList DownloadFormats { get; set; }
        public Boolean AllowPrinting { get; set; }
        public ScribdLicenseTypes License { get; set; }
        /// <summary>
        /// Set by WrapperScribd.Upload to the link of the asked type.
        /// </summary>
        public String DownloadURL { get; set; }
    }
}
