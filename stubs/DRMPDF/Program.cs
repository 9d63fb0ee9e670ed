// Stands in for DRMPDF.exe, which CreateSecureDoc (frmSecureDocMain.CreateSecureDoc.cs) runs as  -json "file"  with
// the JSON that CreateJSONFileForDRMPDF writes. It writes TargetFile from SourceFile as an encrypted
// PDF: FileKey is the owner password, DenyPrint and DenyClipCopy take away printing and copying, and
// the policy and recipients (every key except FileKey, SourceFile and TargetFile) are kept as one
// JSON string in the document information key /SecureDocPolicy.
// Exit codes: 1 success, -1 failure.
using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace DRMPDF
{
    internal static class Program
    {
        // Run is apart so that PDFsharp and Newtonsoft.Json are first needed after AssemblyResolver.Register.
        private static int Main(string[] args)
        {
            Converters.AssemblyResolver.Register();
            return Run(args);
        }

        private static int Run(string[] args)
        {
            try
            {
                int i = Array.IndexOf(args, "-json");
                JObject policy = JObject.Parse(File.ReadAllText(args[i + 1]));
                string source = (string)policy["SourceFile"];
                string target = (string)policy["TargetFile"];
                string fileKey = (string)policy["FileKey"];
                policy.Remove("FileKey");
                policy.Remove("SourceFile");
                policy.Remove("TargetFile");

                PdfDocument document = PdfReader.Open(source, PdfDocumentOpenMode.Modify);
                document.Info.Elements.SetString("/SecureDocPolicy", policy.ToString(Formatting.None));
                document.SecuritySettings.OwnerPassword = fileKey;
                document.SecuritySettings.PermitPrint = (int)policy["DenyPrint"] == 0;
                document.SecuritySettings.PermitFullQualityPrint = (int)policy["DenyPrint"] == 0;
                document.SecuritySettings.PermitExtractContent = (int)policy["DenyClipCopy"] == 0;
                document.Save(target);
                return 1;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                return -1;
            }
        }
    }
}
