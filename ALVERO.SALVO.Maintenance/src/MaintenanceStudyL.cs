/*
 * Checks whether MaintenanceStudy is licensed on this machine. Building an instance runs
 * LicenseManager validation against the MaintenanceStudy type. IsLicensed turns the result of that
 * construction into a boolean.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.Licensing;
using System.ComponentModel;

namespace ALVERO.SALVO.Maintenance
{
    /// <summary>
    /// Proxy class for Licensing MaintenanceStudy.
    /// </summary>
    [LicenseProvider(typeof(MachineLicenseProvider))]   
    public sealed class MaintenanceStudyL :Common.ILicence
    {
        #region Constructors (1) 

        /// <summary>
        /// Constructor.
        /// </summary>
        public MaintenanceStudyL()
        {
            // Validation runs in the constructor, so creating an instance throws when there is no
            // valid license. IsLicensed depends on that.
            CheckLicense();
        }      

        #endregion Constructors 

        #region Methods (5) 


        // Public Methods (3) 

        public ALVERO.SALVO.Licensing.Models.ClientLicense License { get; set; }

        public void CheckLicense()
        {
            // LicenseManager.Validate throws LicenseException when no valid license is granted;
            // the returned license is discarded, and License is not set here.
            LicenseManager.Validate(typeof(MaintenanceStudy), this);           
        }

        /// <summary>
        /// Returns true if the MaintenanceStudy class is licensed.
        /// </summary>
        /// <returns></returns>
        public static bool IsLicensed()
        {
            try
            {
                // Only whether construction throws matters; the instance is unused.
                MaintenanceStudyL l = new MaintenanceStudyL();                
            }
            catch (LicenseException)
            {                
                return false;
            }
            catch (InvalidOperationException e)
            {
                // Only this message text counts as unlicensed.
                if (e.Message.Contains("Dictionary cannot be modified"))
                {
                    return false;
                }
                else
                {
                    // Any other InvalidOperationException propagates unchanged.
                    throw;
                }
            }
            return true;
        }       

        #endregion Methods 
    }
}
