/*
 * Turns a source document into a PDF by running the external Doc2Any converter, writes the JSON
 * and INI parameter files the converter and the DRM step read, and posts or changes secure-PDF
 * settings on a web service. CreatePDF calls GatherPDFInformation and then CreatePDFFile, which
 * checks for the converter, calls ExecDoc2Any and retries once with the Office UI shown when the
 * converter returns -10. ExecDoc2Any builds the command line from the form's controls and
 * SecureDocData, writes temporary parameter files through CreateJSONFileForDoc2Any and
 * CreateWaterMarkFile, runs the process and deletes its temporary files. While the converter runs,
 * SecureDocData.bStartDoc2Any, Doc2AnyProcessID and returnCausedByHang are shared with other code,
 * and a nonzero returnCausedByHang replaces the exit code. The two web methods send form-encoded
 * fields and count a reply as success only when its ErrorCode is 0.
 */
using FolderProtect.Properties;
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Linq;
using System.Diagnostics;
using Newtonsoft.Json.Linq;

namespace FolderProtect
{
    public partial class frmSecureDocMain : Telerik.WinControls.UI.RadForm, IMySecureDOCCloseInterface
    {
        /// <summary>
        /// Returns -99 when a network source is missing or the parameter file cannot be written, 1
        /// when a PDF without a watermark is copied straight to the target, and otherwise the
        /// converter's exit code, unless a hang code replaces it. szSource must be at least two
        /// characters long, because Substring(0, 2) throws on anything shorter.
        /// </summary>
        private int ExecDoc2Any(string szSource, string szTarget, bool bShowOfficeUI)
        {
            // Set only when a network file was copied to the temp folder, so the copy is deleted
            // on every path that follows.
            bool bIsTempFile = false;
            // Stays 0 only if nothing below sets it. Every path through the method assigns it or
            // returns directly.
            int dwReturn = 0;

            // A path that starts with two backslashes is a UNC network path. Only these paths are
            // copied locally before conversion.
            if (szSource.Substring(0, 2).Equals("\\\\", StringComparison.InvariantCultureIgnoreCase))
            {
                if (!File.Exists(szSource)) { return -99; }

                // 네트워크 원격지에 있는 파일을 여는 경우,
                // 일단 임시 폴더에 파일을 복사 한다.
                string szTempSource = System.IO.Path.GetTempPath() + Path.GetFileName(szSource);
                // The temp copy keeps only the file name, so an existing temp file with the same
                // name is overwritten.
                File.Copy(szSource, szTempSource, true);

                // Gives the same -99 as a missing network source, so the caller cannot tell the
                // two cases apart.
                if (!File.Exists(szTempSource)) { return -99; }

                // From here on, the extension check, the JSON source path and the final cleanup
                // all use the local copy.
                szSource = szTempSource;
                bIsTempFile = true;
            }

            string szSourceFilter = Path.GetExtension(szSource).ToLower();
            szSourceFilter = "*" + szSourceFilter;

            // The trailing semicolon keeps a lookup for "*.doc;" from matching inside "*.docx;".
            // An extension is found only where a semicolon follows it in a filter list.
            string szCheckFilter = szSourceFilter + ";";

            // 혹시 이전 목적의 임시 PDF 파일이 남아 있을지 몰라 지워준다.
            if (File.Exists(szTarget))
            {
                // The target is cleared first, so the File.Exists check in CreatePDFFile can only
                // see a file that this run produced.
                File.Delete(szTarget);
            }

            // CreatePDFFile checks that this executable exists before it calls this method. This
            // method does not check it again.
            string szDoc2AnyPath = clsGlobal.clsGlobal.g_ProgramDataProdFolder + @"\MakeSecu\Doc2Any.exe";

            // Create json file for Doc2Any
            string szDoc2AnyJsonFileName = System.IO.Path.GetTempPath() + refComFile.RandomFileString(8) + "_file.ini";
            // When this fails, the converter is not started. CreateJSONFileForDoc2Any has already
            // shown its own message, and CreatePDFFile shows another one for -99.
            if (!CreateJSONFileForDoc2Any(szSource, szTarget, szDoc2AnyJsonFileName))
            {
                dwReturn = -99;
            }
            else
            {
                // The path is quoted so that a temp folder containing spaces still reaches the
                // converter as a single argument.
                string szDoc2AnyJSONFilePara = "-fileini \"" + szDoc2AnyJsonFileName + "\"";

                // Create json file for Watermark info. !!
                string szWaterMarkIniFileName = System.IO.Path.GetTempPath() + refComFile.RandomFileString(8) + "_water.ini";

                string szDoc2AnyWaterMarkPara = "";
                // False means the watermark is turned off. In that case CreateWaterMarkFile leaves
                // no file, and no -watermarkfile argument is passed.
                if (CreateWaterMarkFile(szWaterMarkIniFileName))
                {
                    szDoc2AnyWaterMarkPara = "-watermarkfile \"" + szWaterMarkIniFileName + "\"";
                }
                else
                {
                    // PDF파일에 워터마크 없는 경우,
                    if (szSourceFilter == "*.pdf")
                    {
                        // A PDF that needs no watermark has nothing to convert, so it is copied as
                        // is. The JSON file already written, the unused watermark path and any
                        // temp source are deleted before 1 is returned as success.
                        File.Copy(szSource, szTarget, true);
                        refCommon.SafeDeleteFile(szDoc2AnyJsonFileName);
                        refCommon.SafeDeleteFile(szWaterMarkIniFileName);
                        if (bIsTempFile) { refCommon.SafeDeleteFile(szSource); }
                        return 1;
                    }
                }

                string szUseOfficeParameter = "";
                // Office types must be checked before OpenOffice and PDF. Only the first matching
                // filter list chooses the converter options.
                if (c_MSOffice_Filter.IndexOf(szCheckFilter, StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    szUseOfficeParameter = "-useoffice 1 -use-office-pdf-addon-only -stop-if-file-has-password";
                    // Excel sheet scaling is requested only while the checkbox is both visible and
                    // checked. A hidden checkbox that is checked is ignored.
                    if ((c_Excel_Filter.IndexOf(szCheckFilter, StringComparison.InvariantCultureIgnoreCase) >= 0)
                        && chkExcelSheet.Visible && chkExcelSheet.Checked)
                    {
                        szUseOfficeParameter = "-useoffice 1 -scale-excel-sheets -use-office-pdf-addon-only -stop-if-file-has-password";
                    }

                    // 원인 모를 이유로 오피스 문서 변환이 실패할 경우에 사용한다.
                    if (bShowOfficeUI)
                    {
                        // bShowOfficeUI is true only on the second attempt that CreatePDFFile
                        // makes after the first run returned -10.
                        szUseOfficeParameter = szUseOfficeParameter + " -showofficeui";
                    }
                }
                else if (c_OpenOffice_Filter.IndexOf(szCheckFilter, StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    // OpenOffice types get neither password stopping nor UI options.
                    szUseOfficeParameter = "-useopenoffice";
                }
                else if (c_PDF_Filter.IndexOf(szCheckFilter, StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    // PDF sources are checked for a password, so that the converter can stop and
                    // return the code that CreatePDFFile reports as a password error.
                    szUseOfficeParameter = "-checkpwd -stop-if-file-has-password";
                }

                string szPaperSizeInfo = "";
                // Page size and margins are passed only for image files. Other types keep an empty
                // string here.
                if (c_Image_Filter.IndexOf(szCheckFilter, StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    // 스캔 파일일 경우,
                    switch (SecureDocData.PaperSize)
                    {
                        // Case 1 sets only the margins and passes no width or height. A PaperSize
                        // outside 1 to 4 leaves szPaperSizeInfo empty.
                        case 1: // A4
                            szPaperSizeInfo = "-margin 20x20x20x20";
                            break;
                        case 2: // B4
                            // PaperDirection 0 gives the first pair of numbers. Any other value
                            // swaps width and height, so for B4 825 by 1167 becomes 1167 by 825.
                            if (SecureDocData.PaperDirection == 0) // 세로
                            {
                                szPaperSizeInfo = "-width 825 -height 1167 -margin 20x20x20x20";
                            }
                            else
                            {
                                szPaperSizeInfo = "-width 1167 -height 825 -margin 20x20x20x20";
                            }
                            break;
                        case 3: // B5
                            if (SecureDocData.PaperDirection == 0) // 세로
                            {
                                szPaperSizeInfo = "-width 583 -height 825 -margin 20x20x20x20";
                            }
                            else
                            {
                                szPaperSizeInfo = "-width 825 -height 583 -margin 20x20x20x20";
                            }
                            break;
                        case 4: // legal
                            if (SecureDocData.PaperDirection == 0) // 세로
                            {
                                szPaperSizeInfo = "-width 695 -height 981 -margin 20x20x20x20";
                            }
                            else
                            {
                                szPaperSizeInfo = "-width 981 -height 695 -margin 20x20x20x20";
                            }
                            break;
                    }
                }

                // 확인 모드 시,
                string szDebugParam = "";
                // Adds -debug only when l_isDebug is set, so the converter's debug behaviour never
                // depends on the document type.
                if (l_isDebug)
                {
                    szDebugParam = "-debug";
                }

                // 공개키 실은 인증 암호화 키도 파라미터로 던져줌.
                const string szDoc2ANYKEY = "DOC2ANY_LICENSE_KEY";
                // The constant is passed right after "-$" as the first argument, ahead of every
                // option built above.
                string szDoc2AnyArguments = "-$ " + szDoc2ANYKEY + " ";

                // Empty parts still add their separating spaces. For a Word file without a
                // watermark, image size or debug, only the key, the Office options and -fileini
                // carry text.
                szDoc2AnyArguments = szDoc2AnyArguments + szUseOfficeParameter + " " + szDebugParam + " " + szPaperSizeInfo + " " + szDoc2AnyWaterMarkPara + " " + szDoc2AnyJSONFilePara;

                // 이전 오피스(word, excel, ppt) 인스턴스에 대해서,
                // Process.GetProcessesByName를 통해 PID를 얻어온후, id를 List에 저장하자.
                // 오피스 변환 모듈은 현재 실행중인 오피스 pid를 얻어와 현재 실행된 인스턴스는 제외시킴.
                // 그래서, 변환 후 exit되는 Office 인스턴스는 제외하고, 기존에 존재하고 있는 오피스(word, excel, ppt) 인스턴스만
                // 들어가는 PIDList.
                OfficePrevPIDList.Clear();
                // The list is cleared and refilled on each call, so it holds a snapshot of only
                // the Word, Excel and PowerPoint instances that were running before this converter
                // started. This must happen before Process.Start.
                var officeList = new[] { "WinWord", "Excel", "PowerPnt" };
                for (int i = 0; i < officeList.Count(); i++)
                {
                    Process[] prevProcs = Process.GetProcessesByName(officeList[i]);

                    for (int j = 0; j < prevProcs.Count(); j++)
                    {
                        OfficePrevPIDList.Add(prevProcs[j].Id);
                    }
                }

                ProcessStartInfo prcInfo = new ProcessStartInfo(szDoc2AnyPath);
                prcInfo.Arguments = szDoc2AnyArguments;
                // UseShellExecute has to be false for RedirectStandardError. Process.Start throws
                // if redirection is requested with shell execute.
                prcInfo.UseShellExecute = false;
                prcInfo.RedirectStandardError = true;
                prcInfo.Verb = "Open";
                prcInfo.CreateNoWindow = true;

                // NotResponding 해결방안
                // StartDoc2Any에 지금 무언가 변환중이라고 설정. -> NotResponding 폼 형성 시도 안함모드
                SecureDocData.bStartDoc2Any = true;

                // Reset before the run, so that a hang code left from an earlier conversion cannot
                // replace this run's exit code.
                SecureDocData.returnCausedByHang = 0;

                // DOC2Any pid 저장(using CreateNotResponding_it)
                SecureDocData.Doc2AnyProcessID = 0;

                Process prc = Process.Start(prcInfo);
                // Published as soon as the process starts, so the not-responding handling can find
                // the converter while WaitForExit blocks below.
                SecureDocData.Doc2AnyProcessID = prc.Id;
                // The error stream is read off as it comes, so a converter that writes much to it
                // never blocks on a full pipe.
                prc.BeginErrorReadLine();
                // There is no timeout. Only the converter exiting, or being ended, lets this call
                // return.
                prc.WaitForExit();

                // Cleared only after the converter exits. If Process.Start or WaitForExit throws,
                // the flag stays true.
                SecureDocData.bStartDoc2Any = false;

                // NotResponding 되었을 경우, -98값.
                // Read as a signed byte: Linux keeps only the low 8 bits, so -9 arrives as 247.
                dwReturn = (sbyte)prc.ExitCode;
                // ExitCode is read before Dispose, which frees the process handle.
                prc.Dispose();

                // A nonzero hang code, such as -98, wins over whatever exit code the ended
                // converter left.
                if (SecureDocData.returnCausedByHang != 0)
                    dwReturn = SecureDocData.returnCausedByHang;

                // The two parameter files are deleted only after the converter has exited, because
                // it reads them while it runs.
                refCommon.SafeDeleteFile(szDoc2AnyJsonFileName); // Json 파일 삭제.
                refCommon.SafeDeleteFile(szWaterMarkIniFileName); // Json 파일 삭제.
            }

            // 만약 임시 폴더에 임시 원본 파일을 복사해 두었을 경우 이를 삭제 시킨다.
            if (bIsTempFile) { refCommon.SafeDeleteFile(szSource); }

            // On the -99 path this still returns after the temp source copy above has been
            // deleted.
            return dwReturn;
        }

        /// <summary>
        /// Returns true only when the converter returns 1 and the target file exists. Every failure
        /// shows a message to the user and writes a log line.
        /// </summary>
        private bool CreatePDFFile(string szSource, string szTarget)
        {
            bool bReturn = false;
            string szMsg;

            // Starts without the Office UI. The loop below switches it on once, for the retry.
            var bUseOfficeUI = false;

            string szDocFilter = Path.GetExtension(szSource).ToLower();
            szDocFilter = "*" + szDocFilter;

            string szCheckFilter = szDocFilter + ";";

            string szDoc2AnyPath = clsGlobal.clsGlobal.g_ProgramDataProdFolder + @"\MakeSecu\Doc2Any.exe";

            // A missing converter stops the work before any temp files are written.
            if (!File.Exists(szDoc2AnyPath))
            {
                // doc2any 파일이 없을 경우, 다시 설치 할까요?
                szMsg = clsLang.clsLang.msg_doc_pdf_reinstall;
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                return bReturn;
            }

            int dwReturn = ExecDoc2Any(szSource, szTarget, bUseOfficeUI);

            // -99 covers both a missing network source and a parameter file that could not be
            // written, and both get this message.
            if (dwReturn == -99)
            {
                string szErrorMsg = string.Format(clsLang.clsLang.msg_com_error_01, "Create JSON parameter for Doc2Any");
                refCommon.ShowMyMessageBox(this, szErrorMsg,
                    MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                refLog.WriteLogFile("Error on CreateJSONFileForDoc2Any", clsLog.main.LogType.Error);
                return bReturn;
            }

            // The loop runs at most twice. If the first run returns -10, the flag is set and the
            // method runs again. The second pass always breaks, because bUseOfficeUI is now true.
            // Example: -10 leads to a retry, the retry returns 1, and the loop breaks to the
            // success check.
            while (true)
            {
                // -98 and -9 end the method at once. They are checked again on the result of the
                // retry, before the loop can break.
                if (dwReturn == -98)
                {
                    szMsg = clsLang.clsLang.msg_doc_fail_unknown_error;
                    refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    refLog.WriteLogFile("Error on Create PDF [Error]-With password ", clsLog.main.LogType.Error);
                    return bReturn;
                }

                // 비밀번호 있을 시,
                if (dwReturn == -9)
                {
                    szMsg = string.Format(clsLang.clsLang.msg_doc_convert_password, SecureDocData.szSourceFileName);
                    refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    refLog.WriteLogFile("Error on Create PDF [Error]-With password ", clsLog.main.LogType.Error);
                    return bReturn;
                }

                // Using Office.UI
                if (dwReturn != -10 || bUseOfficeUI)
                {
                    break;
                }

                bUseOfficeUI = true;

                dwReturn = ExecDoc2Any(szSource, szTarget, bUseOfficeUI);
                refLog.WriteLogFile("For MSOffice, using ShowOfficeUI", clsLog.main.LogType.Information);
            }

            // 1 is the only success code. The file check still catches a converter that reports
            // success but leaves no PDF.
            if (dwReturn == 1)
            {
                // 정상 처리됨!
                // 그래도 PDF 파일에 대한 최종 확인을 해본다.

                if (File.Exists(szTarget))
                {
                    // 최종 변환이 완료 되고, 임시 PDF 파일이 제대로 생성됨!
                    return true;
                }
                else
                {
                    szMsg = string.Format(clsLang.clsLang.msg_com_error_01, "Create PDF");
                    refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    refLog.WriteLogFile("Error on CreatePDFFile", clsLog.main.LogType.Error);
                    return false;
                }
            }
            else
            {
                // The failure message depends on the source type. The Office and OpenOffice
                // messages also carry a download link, while images, PDFs and other types get the
                // shorter generic text.
                if (c_MSOffice_Filter.IndexOf(szCheckFilter, StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    szMsg = clsLang.clsLang.msg_doc_fail_to_pdf + "\r\n\r\n";
                    szMsg = szMsg + szIndent + clsLang.clsLang.msg_doc_fail_ms_office + "\r\n";
                    szMsg = szMsg + szIndent + clsLang.clsLang.msg_doc_fail_ms_office_2007 + "\r\n";
                    szMsg = szMsg + szIndent + clsLang.clsLang.msg_doc_fail_password + "\r\n";
                    szMsg = szMsg + szIndent + clsLang.clsLang.msg_doc_fail_damaged + "\r\n";
                    szMsg = szMsg + szIndent + clsLang.clsLang.msg_doc_fail_using_pdf;
                    refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error, clsGlobal.clsGlobal.g_MS2007_PDF_DownloadSite);
                    refLog.WriteLogFile("Error on Create PDF [Error] - MSOffice", clsLog.main.LogType.Error);
                }
                else if (c_OpenOffice_Filter.IndexOf(szCheckFilter, StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    szMsg = clsLang.clsLang.msg_doc_fail_to_pdf + "\r\n\r\n";
                    szMsg = szMsg + szIndent + clsLang.clsLang.msg_doc_fail_open_office + "\r\n";
                    szMsg = szMsg + szIndent + clsLang.clsLang.msg_doc_fail_password + "\r\n";
                    szMsg = szMsg + szIndent + clsLang.clsLang.msg_doc_fail_damaged + "\r\n";
                    szMsg = szMsg + szIndent + clsLang.clsLang.msg_doc_fail_using_pdf;
                    refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error, clsGlobal.clsGlobal.g_OpenOffice_DownloadSite);
                    refLog.WriteLogFile("Error on Create PDF [Error] - OpenOffice or Image or PDF", clsLog.main.LogType.Error);
                }
                else
                {
                    szMsg = clsLang.clsLang.msg_doc_fail_to_pdf + "\r\n\r\n";
                    szMsg = szMsg + szIndent + clsLang.clsLang.msg_doc_fail_password + "\r\n";
                    szMsg = szMsg + szIndent + clsLang.clsLang.msg_doc_fail_damaged + "\r\n";
                    szMsg = szMsg + szIndent + clsLang.clsLang.msg_doc_fail_using_pdf;
                    refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    refLog.WriteLogFile("Error on Create PDF [Error] - OpenOffice or Image or PDF", clsLog.main.LogType.Error);
                }
                return bReturn;
            }
        }


        /// <summary>
        /// Returns false, and leaves no file behind, when the watermark option is off. Otherwise it
        /// writes one INI section and returns true if the file now exists.
        /// </summary>
        private bool CreateWaterMarkFile(string szTarget)
        {
            string szTextString = "";

            // 혹시나 이전 목적의 임시 파일이 남아 있을지 몰라 지워준다.
            if (File.Exists(szTarget))
            {
                // An old file is removed first, so the append-mode writer below always starts from
                // an empty file.
                File.Delete(szTarget);
            }

            if (!chkIsUseWM.Checked)
            {
                return false;
            }

            // A font must be selected. A SelectedIndex of -1 would make the Items lookup throw.
            string szFontName = cboFontList.Items[cboFontList.SelectedIndex].Text;

            using (StreamWriter outputFile = new StreamWriter(szTarget, true, Encoding.UTF8))
            {
                // With blank watermark text, only an empty line is written. The method still
                // returns true, so ExecDoc2Any passes a watermark file that has no section.
                if (txtWaterMark.Text.Trim().Length != 0)
                {
                    szTextString = "[watermark1]\r\n";
                    szTextString += " type=0\r\n";
                    szTextString += " text=" + txtWaterMark.Text.Trim() + "\r\n";
                    szTextString += " fontname=" + szFontName + "\r\n";
                    szTextString += " x=0\r\n";
                    szTextString += " y=0\r\n";
                    szTextString += " height=" + intFontSize.Value.ToString() + "\r\n";
                    szTextString += " width=0\r\n";
                    szTextString += " fontbold=" + (chkBold.Checked ? "1" : "0") + "\r\n";
                    szTextString += " fontitalic=" + (chkItalic.Checked ? "1" : "0") + "\r\n";
                    szTextString += " fontunderline=0\r\n";
                    szTextString += " fontstrikeout=0\r\n";
                    szTextString += " opacity=" + intTransparent.Value.ToString() + "\r\n";
                    szTextString += " angle=0\r\n";

                    // The diagonal setting is written as AngleByDiagonal=1 with no position key.
                    // Every other setting writes the enum's integer value as position.
                    if (l_dwWMPosition == WMPosition.WM_Diagonal)
                    {
                        szTextString += " AngleByDiagonal=1\r\n";
                    }
                    else
                    {
                        szTextString += " position=" + "" + ((int)l_dwWMPosition) + "\r\n";
                    }
                    
                    // The colour is written as six hex digits in RGB order. For example, R=255,
                    // G=0, B=128 gives "FF0080".
                    szTextString +=  " color=" + cmdWMColor.BackColor.R.ToString("X2") +
                                                 cmdWMColor.BackColor.G.ToString("X2") +
                                                 cmdWMColor.BackColor.B.ToString("X2") + "\r\n";
                    szTextString += " firstpage=0\r\n";
                    szTextString += " lastpage=0\r\n";
                }

                // WriteLine adds a final line break after the last key.
                outputFile.WriteLine(szTextString);
            }

            if (File.Exists(szTarget))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds the DRM parameters as one JSON object by hand. Text values go through
        /// ConvertToJSON, logon IDs and passwords through StringToHex, and numbers are written raw.
        /// </summary>
        private bool CreateJSONFileForDRMPDF(string szTarget)
        {
            string szTextString = "";

            if (File.Exists(szTarget))
            {
                File.Delete(szTarget);
            }

            // When IsNeedInternet is 1, DenyPrint and DenyClipCopy are written as 0 whatever they
            // hold. The web registration still sends the unchanged values.
            int dwDenyPrint = SecureDocData.IsNeedInternet == 1 ? 0 : SecureDocData.DenyPrint;
            int dwDenyClipCopy = SecureDocData.IsNeedInternet == 1 ? 0 : SecureDocData.DenyClipCopy;

            using (StreamWriter outputFile = new StreamWriter(szTarget, true, Encoding.UTF8))
            {
                szTextString = "{";
                szTextString = szTextString + " \"IsNeedInternet\" : " + SecureDocData.IsNeedInternet.ToString() + ", ";
                szTextString = szTextString + " \"SerialNo\" : \"" + clsGlobal.clsGlobal.g_SerialNo + "\", ";
                szTextString = szTextString + " \"FileID\" : \"" + SecureDocData.FileID + "\", ";
                szTextString = szTextString + " \"FileKey\" : \"" + SecureDocData.FileKey + "\", ";
                szTextString = szTextString + " \"FileName\" : \"" + refCommon.ConvertToJSON(SecureDocData.FileName) + "\", ";
                szTextString = szTextString + " \"SourceFile\" : \"" + refCommon.ConvertToJSON(SecureDocData.szPDFFileName) + "\", ";
                szTextString = szTextString + " \"TargetFile\" : \"" + refCommon.ConvertToJSON(SecureDocData.szTargetFileName) + "\", ";
                szTextString = szTextString + " \"ExpireAfterViews\" : " + SecureDocData.ExpireAfterViews.ToString() + ", ";
                szTextString = szTextString + " \"IsUseExpireAfterDate\" : " + SecureDocData.IsUseExpireAfterDate.ToString() + ", ";
                szTextString = szTextString + " \"ExpireAfterDate\" : " + SecureDocData.ExpireAfterDate.ToString() + ", ";
                szTextString = szTextString + " \"ExpirePrintCount\" : " + SecureDocData.ExpirePrintCount.ToString() + ", ";
                szTextString = szTextString + " \"DenyPrint\" : " + dwDenyPrint.ToString() + ", ";
                szTextString = szTextString + " \"DenyClipCopy\" : " + dwDenyClipCopy.ToString() + ", ";
                // Both values are multiplied by 60 before they are written. For example,
                // SetIdleTime 5 becomes 300.
                szTextString = szTextString + " \"SetIdleTime\" : " + (SecureDocData.SetIdleTime * 60).ToString() + ", ";
                szTextString = szTextString + " \"CloseAfterSeconds\" : " + (SecureDocData.CloseAfterSeconds * 60).ToString() + ", ";
                szTextString = szTextString + " \"SetInvalidPWCount\" : " + SecureDocData.SetInvalidPWCount.ToString() + ", ";
                szTextString = szTextString + " \"LimitDiskID\" : \"" + refCommon.ConvertToJSON(SecureDocData.LimitDiskID) + "\", ";
                szTextString = szTextString + " \"LimitIP\" : \"" + refCommon.ConvertToJSON(SecureDocData.LimitIP) + "\", ";
                szTextString = szTextString + " \"LimitUSBID\" : \"" + refCommon.ConvertToJSON(SecureDocData.LimitUSBID) + "\", ";
                szTextString = szTextString + " \"TitleOfMessage\" : \"" + refCommon.ConvertToJSON(SecureDocData.TitleOfMessage) + "\", ";
                szTextString = szTextString + " \"DescriptionOfMessage\" : \"" + refCommon.ConvertToJSON(SecureDocData.DescriptionOfMessage) + "\", ";
                // Logon IDs and passwords are hex-encoded rather than JSON-escaped, so their
                // content never needs quoting.
                szTextString = szTextString + " \"LogonID-01\" : \"" + refCommon.StringToHex(SecureDocData.Logon01) + "\", ";
                szTextString = szTextString + " \"Password-01\" : \"" + refCommon.StringToHex(SecureDocData.Password01) + "\", ";
                szTextString = szTextString + " \"LogonID-02\" : \"" + refCommon.StringToHex(SecureDocData.Logon02) + "\", ";
                szTextString = szTextString + " \"Password-02\" : \"" + refCommon.StringToHex(SecureDocData.Password02) + "\", ";
                szTextString = szTextString + " \"LogonID-03\" : \"" + refCommon.StringToHex(SecureDocData.Logon03) + "\", ";
                szTextString = szTextString + " \"Password-03\" : \"" + refCommon.StringToHex(SecureDocData.Password03) + "\", ";
                szTextString = szTextString + " \"LogonID-04\" : \"" + refCommon.StringToHex(SecureDocData.Logon04) + "\", ";
                szTextString = szTextString + " \"Password-04\" : \"" + refCommon.StringToHex(SecureDocData.Password04) + "\", ";
                szTextString = szTextString + " \"LogonID-05\" : \"" + refCommon.StringToHex(SecureDocData.Logon05) + "\", ";
                // The last pair has no trailing comma, which keeps the hand-built object valid
                // JSON.
                szTextString = szTextString + " \"Password-05\" : \"" + refCommon.StringToHex(SecureDocData.Password05) + "\" ";
                szTextString = szTextString + "}";

                outputFile.WriteLine(szTextString);
            }

            // Only the file's existence is checked here. Its content is not read back.
            if (File.Exists(szTarget))
            {
                return true;
            }

            string szErrorMsg = string.Format(clsLang.clsLang.msg_com_error_01, "Create parameter for DRMPDF");
            refCommon.ShowMyMessageBox(this, szErrorMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
            refLog.WriteLogFile("Error on Create parameter for DRMPDF", clsLog.main.LogType.Error);
            return false;
        }

        // Doc2Any를 사용하는 이유로 Json 형식으로 생성.
        private bool CreateJSONFileForDoc2Any(string szSource, string szDestination, string szJsonFileName)
        {
            // Writes an object of the form { "source" : "...", "destination" : "..." }, with both
            // paths passed through ConvertToJSON. ExecDoc2Any passes the file to the converter
            // with -fileini.
            string szTextString = "";

            // 혹시나 이전 목적의 임시 파일이 남아 있을지 몰라 지워준다.
            if (File.Exists(szJsonFileName))
            {
                // The name is new for each call, so this delete only matters if an old file
                // happens to have the same name.
                File.Delete(szJsonFileName);
            }

            using (StreamWriter outputFile = new StreamWriter(szJsonFileName, true, Encoding.UTF8))
            {
                szTextString = "{";
                szTextString = szTextString + " \"source\" : \"" + refCommon.ConvertToJSON(szSource) + "\", ";
                szTextString = szTextString + " \"destination\" : \"" + refCommon.ConvertToJSON(szDestination) + "\" ";
                szTextString = szTextString + "}";

                outputFile.WriteLine(szTextString);
            }

            // On failure this method shows its own error, and ExecDoc2Any then returns -99, which
            // makes CreatePDFFile show a second one.
            if (File.Exists(szJsonFileName))
            {
                return true;
            }

            string szErrorMsg = string.Format(clsLang.clsLang.msg_com_error_01, "Create parameter for Doc2Any");
            refCommon.ShowMyMessageBox(this, szErrorMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
            refLog.WriteLogFile("Error on Create parameter for Doc2Any", clsLog.main.LogType.Error);
            return false;
        }

        /// <summary>
        /// Posts all of SecureDocData's sharing settings to the server. It returns true only when
        /// the reply's ErrorCode is 0. A network failure is logged without any message to the user.
        /// </summary>
        public bool RegisterSecurePDFInfo()
        {
            bool bReturn = false;
            clsWEB.clsWEB refWEB = new clsWEB.clsWEB();

            if (!refWEB.IsConnectedToWEB())
            {
                refLog.WriteLogFile("During register Secure PDF info to Server. -- Not connected internet. return Error_Network", clsLog.main.LogType.Error);
                return bReturn;
            }

            string szURL = "https://www.dalmeTix.example/prg/vPDF/sp_SetSecurePDFInfo.asp";

            // Names, messages, recipients, aliases and watermark text pass through ConvertToASP
            // and then ConvertToDB. Passwords are hex-encoded. Numbers and the limit IDs are
            // appended as they are.
            string szPostData = "SN=" + clsGlobal.clsGlobal.g_SerialNo +
                                "&FI=" + SecureDocData.FileID +
                                "&FK=" + SecureDocData.FileKey +
                                "&FN=" + refCommon.ConvertToDB(refCommon.ConvertToASP(SecureDocData.FileName)) +

                                "&IsNeedInt=" + SecureDocData.IsNeedInternet +
                                "&ExpAftView=" + SecureDocData.ExpireAfterViews +
                                "&IsUseExpAftDate=" + SecureDocData.IsUseExpireAfterDate +
                                "&ExpAftDate=" + SecureDocData.ExpireAfterDate +
                                "&ExpPrnCnt=" + SecureDocData.ExpirePrintCount +
                                "&DP=" + SecureDocData.DenyPrint +
                                "&DC=" + SecureDocData.DenyClipCopy +
                                "&SIT=" + SecureDocData.SetIdleTime +
                                "&CAS=" + SecureDocData.CloseAfterSeconds +
                                "&SIPWCnt=" + SecureDocData.SetInvalidPWCount +

                                "&PS=" + SecureDocData.PaperSize +
                                "&PD=" + SecureDocData.PaperDirection +

                                "&LDI=" + SecureDocData.LimitDiskID +
                                "&LIP=" + SecureDocData.LimitIP +
                                "&LUI=" + SecureDocData.LimitUSBID +

                                "&WM_TYPE=" + SecureDocData.WM_stamp_type +
                                "&WM_TEXT=" + refCommon.ConvertToDB(refCommon.ConvertToASP(SecureDocData.WM_stamp_text)) +
                                "&WM_TEXT_POSITION=" + SecureDocData.WM_stamp_text_position +
                                "&WM_FONT=" + refCommon.ConvertToDB(refCommon.ConvertToASP(SecureDocData.WM_stamp_text_fontname)) +
                                "&WM_FONT_SIZE=" + SecureDocData.WM_stamp_text_fontsize +
                                "&WM_BOLD=" + SecureDocData.WM_stamp_text_bold +
                                "&WM_ITALIC=" + SecureDocData.WM_stamp_text_italic +
                                "&WM_OPA=" + SecureDocData.WM_stamp_opacity +
                                "&WM_ANGLE=" + SecureDocData.WM_stamp_angle +
                                "&WM_COLOR=" + SecureDocData.WM_stamp_color +

                                "&ISLOG=" + SecureDocData.IsReceiveLog +
                                "&NOTMSG=" + refCommon.ConvertToDB(refCommon.ConvertToASP(SecureDocData.TitleOfMessage)) +
                                "&CONTENT=" + refCommon.ConvertToDB(refCommon.ConvertToASP(SecureDocData.DescriptionOfMessage)) +
                                "&RECI01=" + refCommon.ConvertToDB(refCommon.ConvertToASP(SecureDocData.Logon01)) +
                                "&ALIAS01=" + refCommon.ConvertToDB(refCommon.ConvertToASP(SecureDocData.Alias01)) +
                                "&PASS01=" + refCommon.StringToHex(SecureDocData.Password01) +
                                "&RECI02=" + refCommon.ConvertToDB(refCommon.ConvertToASP(SecureDocData.Logon02)) +
                                "&ALIAS02=" + refCommon.ConvertToDB(refCommon.ConvertToASP(SecureDocData.Alias02)) +
                                "&PASS02=" + refCommon.StringToHex(SecureDocData.Password02) +
                                "&RECI03=" + refCommon.ConvertToDB(refCommon.ConvertToASP(SecureDocData.Logon03)) +
                                "&ALIAS03=" + refCommon.ConvertToDB(refCommon.ConvertToASP(SecureDocData.Alias03)) +
                                "&PASS03=" + refCommon.StringToHex(SecureDocData.Password03) +
                                "&RECI04=" + refCommon.ConvertToDB(refCommon.ConvertToASP(SecureDocData.Logon04)) +
                                "&ALIAS04=" + refCommon.ConvertToDB(refCommon.ConvertToASP(SecureDocData.Alias04)) +
                                "&PASS04=" + refCommon.StringToHex(SecureDocData.Password04) +
                                "&RECI05=" + refCommon.ConvertToDB(refCommon.ConvertToASP(SecureDocData.Logon05)) +
                                "&ALIAS05=" + refCommon.ConvertToDB(refCommon.ConvertToASP(SecureDocData.Alias05)) +
                                "&PASS05=" + refCommon.StringToHex(SecureDocData.Password05);

            // The timeout value is passed to GetDataFromWEB without change. The two strings
            // receive the reply body and the error text.
            int dwTimeOut = 10000;
            string szJsonString = "";
            string szReturnPhrase = "";

            if (!refWEB.GetDataFromWEB(szURL, szPostData, dwTimeOut, ref szJsonString, ref szReturnPhrase))
            {
                // The error text from GetDataFromWEB is shown to the user as it is.
                refCommon.ShowMyMessageBox(this, szReturnPhrase, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                refLog.WriteLogFile("Fail GetDataFromWEB on RegisterSecurePDFInfo", clsLog.main.LogType.Error);
                return bReturn;
            }

            // An empty reply counts as failure, but only a log line records it.
            if (szJsonString.Length == 0)
            {
                refLog.WriteLogFile("Return value is blank on sp_SetSecurePDFInfo", clsLog.main.LogType.Error);
                return bReturn;
            }

            // The reply must be a JSON object with a numeric ErrorCode. Anything else gives -1 and
            // returns false below.
            int dwErrorCode = GetErrorCodeOfReply(szJsonString, out _);

            // Only ErrorCode 0 counts as success. Any other code, or a reply that cannot be read,
            // returns false.
            if (dwErrorCode == 0)
            {
                return true;
            }

            refLog.WriteLogFile(string.Format("Fail JSON RegisterSecurePDFInfo.. ErrorCode=-1. JSON={0}", szJsonString), clsLog.main.LogType.Error);
            return false;
        }

        /// <summary>
        /// Updates an existing shared file's limits on the server. For each of the five recipients
        /// it sends a block flag and a reset flag for that recipient's invalid-password count.
        /// </summary>
        public bool ChangeSecurePDFInfo(string szSerialNo, string szFileID,
                            int dwExpireAfterViews, int dwIsUseExpireAfterDate, long dwExpireAfterDate,
                            int dwExpirePrintCount, int dwInvalidPWCount, int dwDenyPrint,
                            int dwDenyClipCopy, int dwIsReceiveLog,
                            string szRecipient01, int dwIsOwnerBlock01, string szRecipient02, int dwIsOwnerBlock02,
                            string szRecipient03, int dwIsOwnerBlock03, string szRecipient04, int dwIsOwnerBlock04,
                            string szRecipient05, int dwIsOwnerBlock05,
                            int dwResetInvalidPWCount01, int dwResetInvalidPWCount02, int dwResetInvalidPWCount03,
                            int dwResetInvalidPWCount04, int dwResetInvalidPWCount05)
        {
            bool bReturn = false;
            clsWEB.clsWEB refWEB = new clsWEB.clsWEB();

            // Same order as RegisterSecurePDFInfo: check the connection, post, reject an empty
            // reply, then accept only ErrorCode 0.
            if (!refWEB.IsConnectedToWEB())
            {
                refLog.WriteLogFile("During Change Secure PDF info to Server. -- Not connected internet. return Error_Network", clsLog.main.LogType.Error);
                return bReturn;
            }

            string szURL = "https://www.dalmeTix.example/prg/vPDF/sp_ChangeSecurePDFInfo.asp";

            // Recipient n is sent as RECnn, BLKnn and RESnn. Only the recipient text is converted,
            // and the two flags are sent as raw integers.
            string szPostData = "SN=" + szSerialNo +
                            "&FI=" + szFileID +
                            "&ExpAftView=" + dwExpireAfterViews +
                            "&IsUseExpAftDate=" + dwIsUseExpireAfterDate +
                            "&ExpAftDate=" + dwExpireAfterDate +
                            "&ExpPrnCnt=" + dwExpirePrintCount +
                            "&PWCnt=" + dwInvalidPWCount +
                            "&DP=" + dwDenyPrint +
                            "&DC=" + dwDenyClipCopy +
                            "&ISLOG=" + dwIsReceiveLog +

                            "&REC01=" + refCommon.ConvertToDB(refCommon.ConvertToASP(szRecipient01)) +
                            "&BLK01=" + dwIsOwnerBlock01 +
                            "&RES01=" + dwResetInvalidPWCount01 +
                            "&REC02=" + refCommon.ConvertToDB(refCommon.ConvertToASP(szRecipient02)) +
                            "&BLK02=" + dwIsOwnerBlock02 +
                            "&RES02=" + dwResetInvalidPWCount02 +
                            "&REC03=" + refCommon.ConvertToDB(refCommon.ConvertToASP(szRecipient03)) +
                            "&BLK03=" + dwIsOwnerBlock03 +
                            "&RES03=" + dwResetInvalidPWCount03 +
                            "&REC04=" + refCommon.ConvertToDB(refCommon.ConvertToASP(szRecipient04)) +
                            "&BLK04=" + dwIsOwnerBlock04 +
                            "&RES04=" + dwResetInvalidPWCount04 +
                            "&REC05=" + refCommon.ConvertToDB(refCommon.ConvertToASP(szRecipient05)) +
                            "&BLK05=" + dwIsOwnerBlock05 +
                            "&RES05=" + dwResetInvalidPWCount05;

            int dwTimeOut = 10000;

            string szJsonString = "";
            string szReturnPhrase = "";

            if (!refWEB.GetDataFromWEB(szURL, szPostData, dwTimeOut, ref szJsonString, ref szReturnPhrase))
            {
                refCommon.ShowMyMessageBox(this, szReturnPhrase, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                refLog.WriteLogFile("Fail GetDataFromWEB on ChangeSecurePDFInfo", clsLog.main.LogType.Error);
                return bReturn;
            }

            if (szJsonString.Length == 0)
            {
                refLog.WriteLogFile("Return value is blank on sp_ChangeSecurePDFInfo", clsLog.main.LogType.Error);
                return bReturn;
            }
            // The code is read by the same helper as in RegisterSecurePDFInfo, and only 0 is
            // accepted below.
            int dwErrorCode = GetErrorCodeOfReply(szJsonString, out _);

            if (dwErrorCode == 0)
            {
                return true;
            }

            refLog.WriteLogFile(string.Format("Fail JSON on ChangeSecurePDFInfo.. ErrorCode=-1. JSON={0}", szJsonString), clsLog.main.LogType.Error);
            return false;
        }

        /// <summary>
        /// Sets bCreateSuccess_PDF to true only when the temporary PDF was created. Every failure
        /// returns with the flag still false, after showing a message.
        /// </summary>
        private void CreatePDF()
        {
            // If not for "System.Threading.Thread.Sleep(10)", Sometimes this program is hang or crash!! I don't know why.
            System.Threading.Thread.Sleep(10);

            // Cleared first, so a caller reading the flag after any early return sees false.
            bCreateSuccess_PDF = false;

            // Runs before the conversion, which takes its source and target paths from
            // SecureDocData.
            GatherPDFInformation();

            if (!CreatePDFFile(SecureDocData.szSourceFileName, SecureDocData.szPDFFileName))
            {
                // A source file that has disappeared gets its own message, so it is not reported
                // as a conversion problem.
                if (!File.Exists(SecureDocData.szSourceFileName))
                {
                    refLog.WriteLogFile(string.Format("[F-MEDIA] Fail to create temp PDF {0}.. source file is deleted", SecureDocData.szSourceFileName), clsLog.main.LogType.Error);
                    string sMsg01 = clsLang.clsLang.msg_file_is_not_exist;
                    sMsg01 = string.Format(sMsg01, SecureDocData.szSourceFileName);
                    refCommon.ShowMyMessageBox(this, sMsg01, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    return;
                }

                // Create pdf process가 hang이 발생할 경우에도 여기로 들어와 teminate시킨 후에 작업이 진행되어야 함.
                refLog.WriteLogFile(string.Format("[F-MEDIA] Fail to create temp PDF {0}", SecureDocData.szSourceFileName), clsLog.main.LogType.Error);
                string sMsg02 = clsLang.clsLang.msg_doc_workaround_title_02 + "\n\n\n";
                sMsg02 = sMsg02 + clsLang.clsLang.msg_doc_workaround_01 + "\n\n";
                sMsg02 = sMsg02 + clsLang.clsLang.msg_doc_workaround_02 + "\n\n";
                refCommon.ShowMyMessageBox(this, sMsg02, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning, "", clsGlobal.clsGlobal.g_MsgBox_Error_Color);
                return;
            }

            // Reached only after CreatePDFFile has confirmed that the target PDF exists.
            bCreateSuccess_PDF = true;
        }
    }
}
