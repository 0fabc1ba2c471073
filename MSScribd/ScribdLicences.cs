using System;

namespace MSScribd
{
    /// <summary>
    /// The licences a document can have, one for each ScribdLicenseTypes value, with display names
    /// that are unique in the list; None ("Not specified") is the default.
    /// </summary>
    public class ScribdLicences
    {
        private ScribdLicence[] licences = new ScribdLicence[] {
            new ScribdLicence("Not specified", ScribdLicenseTypes.None, true),
            new ScribdLicence("Attribution", ScribdLicenseTypes.BY, false),
            new ScribdLicence("Attribution Non-Commercial", ScribdLicenseTypes.BY_NC, false),
            new ScribdLicence("Attribution Non-Commercial No-Derivatives", ScribdLicenseTypes.BY_NC_ND, false),
            new ScribdLicence("Attribution Non-Commercial Share Alike", ScribdLicenseTypes.BY_NC_SA, false),
            new ScribdLicence("Attribution No-Derivatives", ScribdLicenseTypes.BY_ND, false),
            new ScribdLicence("Attribution Share Alike", ScribdLicenseTypes.BY_SA, false),
            new ScribdLicence("All Rights Reserved", ScribdLicenseTypes.C, false),
            new ScribdLicence("Public Domain", ScribdLicenseTypes.PD, false)
        };

        public ScribdLicence[] GetLicences()
        {
            return licences;
        }

        /// <summary>
        /// Finds a licence by its display name or, when licName is null, by licSBD given as the
        /// name of a ScribdLicenseTypes member (as the registry holds it); otherwise, and for a
        /// name that is not in the list, it gives the default.
        /// </summary>
        public ScribdLicence GetLicense(String licName, String licSBD)
        {
            ScribdLicence found = Array.Find(licences, lic => (licName != null) ? lic.licName == licName : lic.licSBD.ToString() == licSBD);
            return found ?? Array.Find(licences, lic => lic.isDef);
        }

        public String GetLicenseExpl(ScribdLicenseTypes licSBD)
        {
            return GetLicense(null, licSBD.ToString()).licName;
        }
    }
}
