/*
 * Shows the program's message box and encrypts or decrypts strings with AES, appending results to
 * the StringBuilder arguments rather than replacing their contents. Both crypto methods get their
 * cipher from CreateAes, so text encrypted with one szKey decrypts only with that same szKey.
 */
using System;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

using SecuDoc.FormMessages;

namespace clsCommon
{
    /// <summary>
    /// Helpers shared by the forms and classes of the program.
    /// </summary>
    public partial class main
    {
        public enum MessageType { Notify, Warning, Error }

        /// <summary>
        /// The caption is the MessageType name, so Warning shows as Warning. A null textColor falls
        /// back to the system control text colour.
        /// </summary>
        public DialogResult ShowMyMessageBox(IWin32Window parent, string szMessage, MessageBoxButtons buttons, MessageType type, string szLink = "", Color? textColor = null, int nDefaultButton = -1)
        {
            using (CustomMessageBox box = new CustomMessageBox(szMessage, type.ToString(), buttons, szLink, textColor ?? SystemColors.ControlText, nDefaultButton))
            {
                return box.ShowDialog(parent);
            }
        }

        public static void EncryptString(string szPlain, StringBuilder szEncrypted, string szKey)
        {
            using (Aes aes = CreateAes(szKey))
            using (ICryptoTransform transform = aes.CreateEncryptor())
            {
                byte[] data = Encoding.UTF8.GetBytes(szPlain);
                // The output is the Base64 of the ciphertext, which is the form DecryptString
                // expects.
                szEncrypted.Append(Convert.ToBase64String(transform.TransformFinalBlock(data, 0, data.Length)));
            }
        }

        public static void DecryptString(string szEncrypted, StringBuilder szPlain, string szKey)
        {
            using (Aes aes = CreateAes(szKey))
            using (ICryptoTransform transform = aes.CreateDecryptor())
            {
                // Invalid Base64, a wrong key or damaged data throw here or in
                // TransformFinalBlock, and nothing is caught.
                byte[] data = Convert.FromBase64String(szEncrypted);
                szPlain.Append(Encoding.UTF8.GetString(transform.TransformFinalBlock(data, 0, data.Length)));
            }
        }

        private static Aes CreateAes(string szKey)
        {
            Aes aes = Aes.Create();
            // The 32-byte SHA-256 of the key text becomes a 256-bit AES key, and the IV is the
            // 16-byte MD5 of that hash, so both depend only on szKey.
            byte[] hash = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(szKey));
            aes.Key = hash;
            aes.IV = MD5.Create().ComputeHash(hash);
            return aes;
        }
    }
}
