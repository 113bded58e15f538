/*
 * Generates one random 128-bit Rijndael key per instance and encrypts strings with it, returning
 * Base64. The constructor stores the certificate and creates the key at once. The key is published
 * only in SymmetricString, encrypted with the certificate's RSA public key.
 * EncryptWithSymmetricKey can then be called any number of times with that same key.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.IO;

namespace Drarotro.ATRequest100.Entities
{
    public class myGeneratedKeys
    {
        /// <summary>
        /// The 16 raw key bytes, which never leave the instance unencrypted.
        /// </summary>
        private byte[] SymmetricKey;
        public String SymmetricString;
        private X509Certificate2 CertificateToEncrypt;

        public myGeneratedKeys(X509Certificate2 objCertificateToEncrypt)
        {
            CertificateToEncrypt = objCertificateToEncrypt;
            CreateSymmetricKey();
        }

        private void CreateSymmetricKey()
        {
            RijndaelManaged objRMCrypto = new RijndaelManaged();

            objRMCrypto.KeySize = 128; // 128 bits, 16 bytes

            objRMCrypto.Padding = PaddingMode.PKCS7;

            objRMCrypto.Mode = CipherMode.ECB;

            objRMCrypto.GenerateKey();

            SymmetricKey = objRMCrypto.Key;

            // Requires CertificateToEncrypt to be set first, which the constructor's order
            // guarantees.
            SymmetricString = EncryptWithPublicKey(SymmetricKey);
        }

        public string EncryptWithSymmetricKey(String strToEncrypt)
        {
            MemoryStream objMemoryStream = null;
            CryptoStream objCryptoStream = null;
            StreamWriter objSWEncrypt = null;
            RijndaelManaged objRMCrypto = null;

            try
            {
                objRMCrypto = new RijndaelManaged();

                objRMCrypto.KeySize = 128; // 128 bits, 16 bytes

                objRMCrypto.Padding = PaddingMode.PKCS7;

                objRMCrypto.Mode = CipherMode.ECB;

                objRMCrypto.Key = SymmetricKey;

                objRMCrypto.IV = SymmetricKey;

                ICryptoTransform ctEncryptor = objRMCrypto.CreateEncryptor(objRMCrypto.Key, objRMCrypto.IV);

                objMemoryStream = new MemoryStream();
                objCryptoStream = new CryptoStream(objMemoryStream, ctEncryptor, CryptoStreamMode.Write);

                // StreamWriter encodes the text as UTF-8 by default, so the plaintext is the
                // string's UTF-8 bytes.
                objSWEncrypt = new StreamWriter(objCryptoStream);

                objSWEncrypt.Write(strToEncrypt);
            }

            finally
            {
                // The writer must close first: that flushes the text through the CryptoStream,
                // which writes the final padded block. With PKCS7 padding, 10 UTF-8 bytes pad to
                // 16 (24 Base64 characters), and 20 bytes pad to 32 (44 characters).
                if (objSWEncrypt != null)
                {
                    objSWEncrypt.Close();
                }

                if (objCryptoStream != null)
                {
                    objCryptoStream.Close();
                }

                if (objMemoryStream != null)
                {
                    objMemoryStream.Close();
                }

                if (objRMCrypto != null)
                {
                    objRMCrypto.Clear();
                }
            }

            // MemoryStream.ToArray still works after Close, so the full ciphertext is read here
            // once every stream has been closed.
            return System.Convert.ToBase64String(objMemoryStream.ToArray());
        }

        public string EncryptWithPublicKey(String strToEncrypt)
        {
            // The cast throws InvalidCastException when the certificate's public key is not an
            // RSACryptoServiceProvider.
            RSACryptoServiceProvider publicKey = (RSACryptoServiceProvider)CertificateToEncrypt.PublicKey.Key;

            byte[] bToEncrypt = System.Text.Encoding.UTF8.GetBytes(strToEncrypt);

            // The false argument selects PKCS#1 v1.5 padding rather than OAEP. Encrypt throws
            // CryptographicException when the input is longer than the modulus size minus 11
            // bytes.
            byte[] bEncrypted = publicKey.Encrypt(bToEncrypt, false);

            return System.Convert.ToBase64String(bEncrypted);
        }

        public string EncryptWithPublicKey(byte[] btToEncrypt)
        {
            RSACryptoServiceProvider publicKey = (RSACryptoServiceProvider)CertificateToEncrypt.PublicKey.Key;

            byte[] bEncrypted = publicKey.Encrypt(btToEncrypt, false);

            return System.Convert.ToBase64String(bEncrypted);
        }
    }
}
