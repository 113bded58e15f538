using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace Drarotro.ATRequest100.Business
{
    /// <summary>
    /// Gives the AT public key certificate that the request keys are encrypted with.
    /// </summary>
    internal class Security
    {
        /// <summary>
        /// Loads the file named by the EncryptionCertificateFile setting; a relative path is taken
        /// from the folder of this library's assembly.
        /// </summary>
        public static X509Certificate2 EncryptionCertificate()
        {
            string strFile = Properties.Settings.Default.EncryptionCertificateFile;
            if (!Path.IsPathRooted(strFile))
            {
                strFile = Path.Combine(Path.GetDirectoryName(typeof(Security).Assembly.Location), strFile);
            }
            return new X509Certificate2(strFile);
        }
    }
}
