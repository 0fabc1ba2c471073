using System;

namespace MSScribd
{
    /// <summary>
    /// One entry of ScribdLicences: the licence's display name, its type and whether it is the
    /// default.
    /// </summary>
    public class ScribdLicence
    {
        public String licName;
        public ScribdLicenseTypes licSBD;
        public Boolean isDef;

        public ScribdLicence(String licName, ScribdLicenseTypes licSBD, Boolean isDef)
        {
            this.licName = licName;
            this.licSBD = licSBD;
            this.isDef = isDef;
        }
    }
}
