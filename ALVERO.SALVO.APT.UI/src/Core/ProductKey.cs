/*
 * Holds an ILicenseContainer together with the last encrypted text made from it. It encrypts text
 * with a caller key or LicenseUtilities.SystemInfo, decrypts machine licenses with the hardware
 * fingerprint, and encrypts with the key pair kept in keysXML. Every Encrypt overload stores its
 * result in encryptedInfo, so SaveEncryptedInfo writes whatever was encrypted last, wrapped as a
 * registry file. CreateKeys must fill keysXML before the asymmetric or key-saving methods run, and
 * License must be set before any method that reads lic.
 */
using System;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Utils;
using ALVERO.SALVO.APT.UI.Core.Properties;
namespace ALVERO.SALVO.APT.UI.Core
{
    public class ProductKey
    {

        #region Fields
        /// <summary>
        /// the underlying data for the license information
        /// </summary>
        ILicenseContainer lic;

        /// <summary>
        /// The XML containing the public and private keys.
        /// </summary>
        string keysXML;

        /// <summary>
        /// gets the encrypted info of the LicenseContainer, typically a XML string
        /// </summary>
        string encryptedInfo;
        #endregion

        #region Properties
        public string EncryptedInfo
        {
            get { return encryptedInfo; }
        }
        /// <summary>
        /// gets/sets license information
        /// </summary>
        public ILicenseContainer License
        {
            get { return lic; }
            set
            { lic = value; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// encrypts any supplied text using the supplied password.
        /// </summary>
        /// <param name="input">the text to be encrypted.</param>
        /// <param name="key">the password key used for encryption.</param>
        /// <returns>the encrypted string.</returns>
        public string Encrypt(string input, string key)
        {
            // The only place the Encrypt overloads write encryptedInfo; EncryptUserInfo then
            // assigns the same value again.
            encryptedInfo = CryptoUtilities.Encrypt(input, key);
            return this.encryptedInfo;
        }

        /// <summary>
        /// encrypts any supplied text using the default system key.
        /// </summary>
        /// <param name="input">the text to be encrypted.</param>
        /// <returns>the encrypted string.</returns>
        public string Encrypt(string input)
        {
            return Encrypt(input, LicenseUtilities.SystemInfo);
        }

        /// <summary>
        /// encrypts any licensing information using the supplied password.
        /// </summary>
        /// <param name="key">the password key used for encryption.</param>
        public void EncryptUserInfo(string key)
        {
            // lic must be set; with a null License this line throws.
            encryptedInfo = Encrypt(lic.ToXMLString(), key);
        }

        /// <summary>
        /// encrypts any licensing information using the default system key.
        /// </summary>
        public void EncryptUserInfo()
        {
            encryptedInfo = Encrypt(lic.ToXMLString());
        }

        /// <summary>
        /// decrypts any text using the hardware fingerprint.
        /// </summary>
        /// <param name="encryptedInfo">the encrypted version of a MachineLicense's XML text.</param>
        /// <returns>the decrypted MachineLicense</returns>
        public MachineLicenseContainer DencryptUserInfo(string encryptedInfo)
        {
            // The key is the hardware fingerprint, so only text encrypted with that same
            // fingerprint decrypts, and the result must parse as MachineLicenseContainer XML.
            string decryptedInfo = CryptoUtilities.Decrypt(encryptedInfo, HardwareInfo.GetHardwareFingerprint());
            return MachineLicenseContainer.FromXML(decryptedInfo);
        }

        public void EncryptAsymmetricUserInfo()
        {
            // Encrypts lic.ToXML().InnerXml with keysXML from CreateKeys;
            // DecryptAsymmetricUserInfo reverses it with the same 1000 and keysXML.
            encryptedInfo = CryptoUtilities.Encrypt(lic.ToXML().InnerXml, 1000, keysXML);
        }

        public MachineLicenseContainer DecryptAsymmetricUserInfo(string input)
        {
            string decryptedInfo = CryptoUtilities.Decrypt(input, 1000, keysXML);
            return MachineLicenseContainer.FromXML(decryptedInfo);
        }

        public void SaveEncryptedInfo(string fullPathName)
        {
            // The header line lets the Windows Registry Editor import the file, and the key
            // section comes from MachineLicenseContainer.
            string contents = @"Windows Registry Editor Version 5.00" + Environment.NewLine +
                MachineLicenseContainer.GetLicenseRegistryKeyString(encryptedInfo);
            //save the file to disk

            if (fullPathName.Equals(string.Empty))
            {
                fullPathName = Settings.Default.LicenseFileNamePrefix + " " + lic.Name + ".reg";
            }
            TextWriter tw = new StreamWriter(fullPathName);
            tw.Write(contents);
            tw.Close();
        }

        public void SavePublicKey(string fullPathName)
        {
            if (fullPathName.Equals(string.Empty))
            {
                fullPathName = Settings.Default.LicenseFileNamePrefix + " " + lic.Name + ".txt";
            }
            TextWriter tw = new StreamWriter(fullPathName);
            RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
            RSA.FromXmlString(keysXML);
            // ToXmlString(false) exports only the public parameters, so the private key in keysXML
            // is not written.
            tw.Write(RSA.ToXmlString(false));
            tw.Close();
        }

        public void SaveKeys(string fullPathName)
        {
            if (fullPathName.Equals(string.Empty))
            {
                // lic may be null here, which leaves a name of the prefix followed by a space.
                fullPathName = Settings.Default.KeyFileNamePrefix + " " + (lic == null ? string.Empty : lic.Name) + ".txt";
            }
            TextWriter tw = new StreamWriter(fullPathName);
            RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
            RSA.FromXmlString(keysXML);
            // As in SavePublicKey, only the public parameters are written.
            tw.Write(RSA.ToXmlString(false));
            tw.Close();
        }

        public void OpenKeys(string fullPathName)
        {
        }

        public void CreateKeys()
        {
            // This call also overwrites encryptedInfo as a side effect of Encrypt.
            keysXML = this.Encrypt("<key-generation-passphrase>");

            byte[] data = Convert.FromBase64String(keysXML);

            //Create a new RSA key pair using the default key bit strength (1024)
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.Encrypt(data, false);

            // ToXmlString(true) keeps both the public and private parameters of the new pair,
            // which the asymmetric and save methods then read.
            keysXML = rsa.ToXmlString(true);
        }

        /// <summary>
        /// Validates the license.
        /// </summary>
        public void Validate()
        {
            // Delegates to the container, so a null License throws here.
            License.Validate();
        }
        #endregion
    }

}
