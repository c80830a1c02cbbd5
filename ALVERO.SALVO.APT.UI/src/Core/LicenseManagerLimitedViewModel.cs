/*
 * Imports a limited grant file chosen in the view. ImportCommand passes the file path to
 * ImportExecute, which reads the text and tries to decrypt it with this machine's SystemInfo key.
 * If that fails, it retries with a shared key, sets the grant's Name to this machine's SystemInfo
 * and encrypts it again with that key. A grant that decrypts and is recent enough is handed to
 * LimitedLicenseManager. Each step appends a coded line to one log, and that log ends up in
 * DebugInfo for the view to show when ShowDebug is set. HasGrant is not stored but asked of
 * LimitedLicenseManager on every read, so it is refreshed after each import attempt.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Input;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.APT.UI.Core.Properties;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Utils;
using System.IO;
using System.Windows;

namespace ALVERO.SALVO.APT.UI.Core
{
    public class LicenseManagerLimitedViewModel : ViewModelBase
    {
        #region Constructors

        public LicenseManagerLimitedViewModel()
        {
            HeaderCaption = TranslationManager.NeedsTranslation("License Manager");
        }
        #endregion

        #region Fields
        bool runningStandalone { get; set; } = false;

        protected DelegateCommand<string> importCommand;

        string debugInfo = null;
        bool showDebug = false;

        #endregion

        #region Properties
        public bool RunningStandalone
        {
            get
            {
                return LicenseManagerLimitedView.isLM;
            }
        }
        /// <summary>
        /// Whether a grant is stored on this machine; raised after each import so the view reads
        /// the grant again.
        /// </summary>
        public bool HasGrant
        {
            get
            {
                return LimitedLicenseManager.FetchLimitedGrantLicense() != null;
            }
        }
        public string DebugInfo
        {
            get
            {
                return debugInfo;
            }
            set
            {
                // Notifies only on a real change, so assigning the same log text again does not
                // refresh the binding.
                if (debugInfo != value)
                {
                    debugInfo = value;
                    OnPropertyChanged("DebugInfo");
                }

            }
        }
        public bool ShowDebug
        {
            get
            {
                return showDebug;
            }
            set
            {
                if (showDebug != value)
                {
                    showDebug = value;
                    OnPropertyChanged("ShowDebug");
                }
            }
        }
        #endregion

        #region ICommand Members

        public ICommand ImportCommand
        {
            get
            {
                // Created on first read and cached, so every binding gets the same command
                // instance.
                if (importCommand == null)
                    importCommand = new DelegateCommand<string>(ImportExecute, ImportCanExecute);
                return importCommand;
            }
        }

        /// <summary>
        /// Always true, so the command stays enabled for any path, including null.
        /// </summary>
        public bool ImportCanExecute(string fileFullPath = null)
        {
            return true;
        }

        private void ImportExecute(string fileFullPath)
        {
            // Clears the previous attempt's log at once; the finished log replaces it in the
            // finally block.
            DebugInfo = "";
            // The log starts with the path, and every step adds a coded line (01, x01, 15a and so
            // on) so a failed import can be traced from DebugInfo.
            StringBuilder logger = new StringBuilder("Source file = '" + fileFullPath + "'");
            try
            {
                logger.AppendLine("\n01: Opening file");

                // A null or malformed path makes the FileInfo constructor throw, and the outer
                // catch logs it as x06.
                FileInfo fi = new FileInfo(fileFullPath);
                // A path that does not exist shows no message; the log then holds only the path
                // and step 01.
                if (fi.Exists)
                {
                    StreamReader sr = fi.OpenText();
                    string grantText = sr.ReadToEnd();
                    sr.Close();

                    logger.AppendLine(string.Format("02: File read: {0} characters", grantText?.Length));

                    bool validated = false;
                    // Set only once a container has been parsed by one of the two decryption
                    // paths; it decides between the expiry check and the 06a failure line.
                    bool decrypted = false;
                    if (!string.IsNullOrEmpty(grantText))
                    {
                        logger.AppendLine("03: Text found, reading");
                        LimitedGrantLicenseContainer lc = null;
                        string decryptedText;
                        try
                        {
                            logger.AppendLine("04: Decrypting Grant");

                            // A failure here, in either decryption or XML parsing, falls to the
                            // catch, which retries with the shared key.
                            decryptedText = CryptoUtilities.Decrypt(grantText, LicenseUtilities.SystemInfo); // decrypt with the machine key.

                            lc = LimitedGrantLicenseContainer.FromXML(decryptedText);

                            decrypted = true;

                            logger.AppendLine("05: Grant decrypted");

                        }
                        catch (Exception e)
                        {
                            logger.AppendLine("x01: Error while decrypting Grant");
                            logger.AppendLine(e.ToString());
                            try
                            {
                                logger.AppendLine("x02: Reattempting decryption");
                                decryptedText = CryptoUtilities.Decrypt(grantText, "<grant-key>"); // decrypt with standard key.

                                lc = LimitedGrantLicenseContainer.FromXML(decryptedText);

                                // Stamping the grant with this machine's SystemInfo ties it to
                                // this machine before it is stored.
                                lc.Name = Licensing.LicenseUtilities.SystemInfo;

                                decryptedText = CryptoUtilities.Encrypt(lc.ToXMLString(), "<grant-key>"); // encrypt with standard key to validate.

                                logger.AppendLine("x03: Grant decrypted");

                                bool dv = true;
                                if (dv)
                                {
                                    // Replaces the file text with the grant encrypted under
                                    // SystemInfo, so the text passed to ImportLicense matches what
                                    // the first decryption path expects.
                                    grantText = CryptoUtilities.Encrypt(lc.ToXMLString(), LicenseUtilities.SystemInfo);

                                    logger.AppendLine("x04: Grant validated");

                                }

                                decrypted = true;
                            }
                            catch (Exception)
                            {
                                logger.AppendLine("xx01: Error while decrypting Grant");
                                logger.AppendLine(e.ToString());
                                // Both attempts failed: the user is told, decrypted stays false,
                                // and only the 06a line follows.
                                MessageBox.Show("Grant file not valid");
                            }
                        }
                        if (decrypted)
                        {
                            // Grants issued before UTC midnight ten days ago are refused. For
                            // example, on the 20th the limit is the 10th at 00:00: a grant issued
                            // on the 9th is below it and rejected, while one issued any time on
                            // the 10th is accepted.
                            DateTime limit = DateTime.UtcNow.Date.AddDays(-10);
                            if (lc.IssueDateTicks < limit.Ticks)
                            {
                                logger.AppendLine("15a: Grant valid but expired.");
                                MessageBox.Show("Grant file expired. Please request a new one from GARLARIX.");
                            }
                            else
                            {
                                // In both paths grantText is now encrypted with this machine's
                                // key. ImportLicense writes its own lines into the same log
                                // through the ref parameter.
                                LimitedLicenseManager.ImportLicense(grantText, ref logger);
                                if (lc != null)
                                {
                                    logger.AppendLine("15: Grant imported");
                                }
                            }
                        }
                        else
                        {
                            logger.AppendLine("06a: Grant import failed");
                        }
                        logger.AppendLine(DebugInfo);
                    }
                    else
                    {
                        logger.AppendLine("x05: Grant missing, file was empty");
                        // An empty file gets the same message as one that could not be decrypted.
                        MessageBox.Show("Grant file not valid");
                    }
                }
            }
            catch (Exception x)
            {
                // Errors outside the decryption attempts, such as an unreadable file or a failure
                // inside ImportLicense, are only logged, not shown in a message box.
                logger.AppendLine("x06:TL Exception");
                logger.AppendLine(x.ToString());
            }
            finally
            {
                // Runs on every outcome, so the view re-reads HasGrant and shows the full log even
                // after an exception.
                OnPropertyChanged("HasGrant");
                DebugInfo = logger.ToString();
            }
        }

        #endregion
    }
}
