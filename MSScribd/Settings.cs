namespace MSScribd
{
    /// <summary>
    /// Current status of a document conversion.
    /// </summary>
    internal enum ScribdConversionStatusTypes
    {
        /// <summary>
        /// Document conversion status is not defined.
        /// </summary>
        None_Specified,

        /// <summary>
        /// Document is done converting, but just needs to be published still.
        /// </summary>
        Displayable,

        /// <summary>
        /// Document conversion is complete.
        /// </summary>
        Done,

        /// <summary>
        /// Document conversion failed.
        /// </summary>
        Error,

        /// <summary>
        /// Document is still being converted.
        /// </summary>
        Processing,

        /// <summary>
        /// Document is published.
        /// </summary>
        Published
    }

    /// <summary>
    /// A setting used for controlling the default viewing experience of embedded documents,
    /// essentially used for when a link within the Scribd document browser is clicked.
    /// </summary>
    public enum ScribdDisplayMode
    {
        /// <summary>
        /// Enables fullscreen mode for a document.
        /// </summary>
        Fullscreen, // fullscreen

        /// <summary>
        /// Enables the embedded viewing mode.
        /// </summary>
        Scribd // scribd
    }

    /// <summary>
    /// Sets the default download format for a given document.
    /// </summary>
    /// <remarks>
    /// You should only need to use <see langword="pdf"/>, as it allows a user to download the original and the
    /// converted PDF.<para/>
    /// Both <see langword="original"/> and <see langword="text"/> 
    /// are ways around the PDF Only restriction of the preferred settings of a document. This will only be
    /// useful to partners, as normal users only have the option of using the <see langword="pdf"/> setting.
    /// </remarks>
    public enum ScribdDownloadFormatsList
    {
        /// <summary>
        /// Disables downloading for the given document. Useful for preventing illegal copying of material.
        /// </summary>
        none = 0,

        /// <summary>
        /// Forces the use of PDF version of the document in user download dialog, both the original and the converted PDF will be downloadable.
        /// </summary>
        pdf = 1,

        /// <summary>
        /// Enables <see cref="ScribdDownloadFormatsList.original"/> and <see cref="ScribdDownloadFormatsList.text"/> settings without requiring a document restriction file.
        /// </summary>
        original = 4,

        /// <summary>
        /// Enables <see cref="ScribdDownloadFormatsList.original"/> and <see cref="ScribdDownloadFormatsList.text"/> settings without requiring a document restriction file.
        /// </summary>
        text = 2
    }

    /// <summary>
    /// The format of the file a download link points to.
    /// </summary>
    public enum ScribdDownloadURLType
    {
        /// <summary>
        /// The converted PDF version of the document.
        /// </summary>
        pdf = 0,

        /// <summary>
        /// The plain text version of the document.
        /// </summary>
        txt = 1,

        /// <summary>
        /// The originally uploaded file.
        /// </summary>
        original = 2
    }

    /// <summary>
    /// Defines the current mode of viewing of a document, whether it's embedded or not.
    /// </summary>
    public enum ScribdViewMode
    {
        /// <summary>
        /// This mode will not work. Do not use it.
        /// </summary>
        List = 0,

        /// <summary>
        /// The card style. This used to work.
        /// </summary>
        Book = 1,

        /// <summary>
        /// View the document one page at a time. Static.
        /// </summary>
        Slideshow = 2,

        /// <summary>
        /// Don't choose this. This will not work either.
        /// </summary>
        Tiled = 3
    }

    /// <summary>
    /// Objects that display Scribd may alternate between viewing modes. This is Scribd's preferred mode.
    /// </summary>
    public enum ScribdQuickSwitchMode
    {
        /// <summary>
        /// Default mode. Uses full screen.
        /// </summary>
        Fullscreen = 0,

        /// <summary>
        /// Uses Scribd's custom embedded document view.
        /// </summary>
        Scribd = 1,

        /// <summary>
        /// Uses the old style embedded document view.
        /// </summary>
        Embedded = 2,

        /// <summary>
        /// You shouldn't choose this option. It will cancel all settings.
        /// </summary>
        Custom = 3
    }

    /// <summary>
    /// PUBLIC shares the document with everyone. PRIVATE allows you to choose who it's shared with.
    /// </summary>
    public enum ScribdAccessTypes
    {
        /// <summary>
        /// Documents defined as public can be seen by any user of Scribd. They will appear in search results and public collections.
        /// </summary>
        Public = 0,

        /// <summary>
        /// Only people you've defined at the creation of the document may see it when it is created as <see cref="ScribdAccessTypes.Private"/>.
        /// </summary>
        Private = 1
    }

    /// <summary>
    /// The document restriction type.
    /// </summary>
    public enum ScribdPageRestrictionTypes
    {
        /// <summary>
        /// Show unrestricted documents fully, but show only part of restricted ones (as restricted by the <see cref="ScribdDocument.setDownloadFormats"/> method). Shows the entire document for premium members. (Recommended)
        /// </summary>
        Automatic = 0,

        /// <summary>
        /// Makes a maximum restriction of pages. Specify the limit using <see cref="ScribdDocument.setMaxPages"/>.
        /// </summary>
        MaxPages = 1,

        /// <summary>
        /// Sets a percentage restriction for the page limit. Set the limit using <see cref="ScribdDocument.setRestrictionPercentage"/>.
        /// </summary>
        MaxPercentage = 2,

        /// <summary>
        /// Sets a defined range of pages to display for all users. This can be used to show free trailers, etc.
        /// </summary>
        PageRange = 3
    }

    /// <summary>
    /// Shows ads on the document page if set to True
    /// </summary>
    public enum ScribdShowAdsTypes
    {
        /// <summary>
        /// This is the default value defined in Scribd.
        /// </summary>
        Default,

        /// <summary>
        /// Shows ads only on an embedded document.
        /// </summary>
        True,

        /// <summary>
        /// Forces ads to not show even if disabled by the website administrator of the embedded document.
        /// </summary>
        False
    }

    /// <summary>
    /// Determines which type of search scope by which you will look.
    /// </summary>
    public enum ScribdSearchScope
    {
        /// <summary>
        /// General search which covers all public documents.
        /// </summary>
        All,

        /// <summary>
        /// Searches based on the given user.
        /// </summary>
        User,

        /// <summary>
        /// Searches within the given account / set of users. Can only be used by partners / paid accounts.
        /// </summary>
        Account
    }
}
