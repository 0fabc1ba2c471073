namespace MSScribd
{
    /// <summary>
    /// The creative commons license a given document will use.
    /// </summary>
    /// <remarks>
    /// <para>Creative Commons licenses are designed to make it easier to share works that artists,
    /// writers, educators, musicians and filmmakers want to distribute more freely. The benefit to
    /// users is that they don't have to work their way through long and confusing legal language.
    /// Creative Commons licenses are content neutral; they can be used for images, texts, audio
    /// files and videos. Each license contains a disclaimer of warranty, a condition to make sure
    /// people are aware that they do not have to accept the license, and a library of code
    /// describing the rights being licensed so that various web tools will know how to legally
    /// handle all CC-licensed works. Two of the licenses have been identified by the Open Knowledge
    /// Foundation as open licenses, defined as meeting their standard for unrestricted access and
    /// downstream use.</para>
    /// 
    /// <para>Creative Commons suggests that if you are giving away something for free you should use
    /// a license like BY, which maximizes the widespread distribution of the work so that it
    /// attracts traffic to your site. This is most likely in your best interest, unless you are
    /// mainly interested in the commercial uses of your work.</para>
    /// 
    /// <para>Choosing a license for your document is a complete personal preference. Some
    /// organizations will not allow you to choose a license other than <see cref="ScribdLicenseTypes.C"/>.
    /// You should consult with your individual organization personally if you are unsure.</para>
    /// </remarks>
    public enum ScribdLicenseTypes
    {
        /// <summary>
        /// Not specified.
        /// </summary>
        None,

        /// <summary>
        /// Attribution
        /// </summary>
        BY,

        /// <summary>
        /// Attribution Non-Commercial
        /// </summary>
        BY_NC,

        /// <summary>
        /// Attribution Non-Commercial No-Derivatives
        /// </summary>
        BY_NC_ND,

        /// <summary>
        /// Attribution Non-Commercial Share Alike
        /// </summary>
        BY_NC_SA,

        /// <summary>
        /// Attribution No-Derivatives
        /// </summary>
        BY_ND,

        /// <summary>
        /// Attribution Share Alike
        /// </summary>
        BY_SA,

        /// <summary>
        /// All Rights Reserved
        /// </summary>
        C,

        /// <summary>
        /// Public Domain
        /// </summary>
        PD
    }
}
