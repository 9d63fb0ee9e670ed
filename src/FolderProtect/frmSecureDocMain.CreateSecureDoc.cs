/*
 * Builds protected documents from a chosen source file in a form with Prev and Next buttons. Slow
 * steps run on background threads while the UI thread pumps messages behind a wait form, then
 * reports the result and sets the Next button. CreatePDFMain runs CreatePDF and watches for the
 * converted PDF, ending converter and Office processes once time limits pass, then loads the PDF
 * into the viewer. CreateSecureDocMain runs CreateSecureDoc, which writes a JSON settings file,
 * runs DRMPDF.exe with it, checks the output and registers the result. The threads share state
 * through SecureDocData and the flags bCreateSuccess_PDF and bCreateSuccess_SecureDoc, which the
 * UI thread reads only after the worker ends. The other handlers check the source file by path
 * length, extension and size, and keep option and watermark controls enabled in step with their
 * checkboxes.
 */
using System;
using System.IO; // for File
using System.Linq; // for Enumerable.Count()
using System.Security.Principal;
using System.Drawing;
using System.Diagnostics;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Threading;
using WaitForms;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;
using System.Web;
using Newtonsoft;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using clsLang;
using clsCommon;
using Microsoft.VisualBasic;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.Layouts;
using System.Dynamic;
using System.Collections.Concurrent;
using System.Drawing.Imaging;


namespace FolderProtect
{
    public partial class frmSecureDocMain : RadForm, IMySecureDOCCloseInterface
    {
        /// <summary>
        /// Runs CreatePDF on a background thread, keeping the UI thread responsive until it ends,
        /// then opens the result in PdfViewer. Returns true only when bCreateSuccess_PDF is set and
        /// the viewer did not report Fail; Next is enabled on success and disabled otherwise.
        /// </summary>
        private bool CreatePDFMain()
        {
            string szTemp;
            // The four navigation buttons' states are saved so they can be restored once the
            // worker ends, and disabled meanwhile so the user cannot move or cancel during
            // conversion.
            bool isEnable01 = cmdPrev.Enabled;
            bool isEnable02 = cmdNext.Enabled;
            bool isEnable03 = cmdCancel.Enabled;
            bool isEnable04 = cmdToHome05.Enabled;
            cmdPrev.Enabled = false;
            cmdNext.Enabled = false;
            cmdCancel.Enabled = false;
            cmdToHome05.Enabled = false;
            // Unloading first means the viewer has no document open while the converter writes its
            // output.
            PdfViewer.UnloadDocument(); /// 2021.10.22 fix close file

            // The wait form is shown modeless over this form and is disposed only after the worker
            // thread ends.
            WaitForm wf = new WaitForm();
            wf.Show(this);

            Thread threadObj = new Thread(() =>
            {
                CreatePDF();
            });
            // A background thread does not keep the process alive on exit. After Start, the empty
            // while loop below spins until IsAlive turns true, so the monitoring loop's first
            // IsAlive check cannot mistake a not-yet-started thread for a finished one.
            threadObj.IsBackground = true;
            threadObj.Start();
            while (threadObj.IsAlive != true) ;
            Thread.Sleep(1);

            // Watchdog counters. Each tick of the loop below sleeps 100 ms, so the limits are tick
            // counts: 3000 ticks (roughly 300 s) waiting for the PDF file to appear, and 100 ticks
            // (roughly 10 s) after it appears. Ticks are counted only while
            // SecureDocData.bStartDoc2Any is set and szPDFFileName is not null.
            bool bFileCreated = false;
            int nLoopTime = 0;
            int nLoopTimeAfterCreated = 0;
            int limitLoopTimeToCheckCreated = 3000;
            int limitLoopTimeAfterCreated = 100;
            // The loop exits only when the worker thread ends; DoEvents keeps the wait form and
            // this form painting while the UI thread waits.
            for (; ; )
            {
                if (threadObj.IsAlive == false) break;
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(100);
                if (SecureDocData.bStartDoc2Any)
                {
                    if (SecureDocData.szPDFFileName != null)
                    {
                        nLoopTime++;
                        // Once the output file has been seen, bFileCreated stays true and
                        // File.Exists is no longer called.
                        if (!bFileCreated)
                        {
                            if (File.Exists(SecureDocData.szPDFFileName))
                            {
                                bFileCreated = true;
                            }
                        }
                        // Either limit falls through to the kill step below; until then, continue
                        // starts the next tick. Example: if the file first exists on tick 40,
                        // nLoopTimeAfterCreated is 1 on that tick and reaches 101 on tick 140,
                        // where the kill step first runs.
                        if (bFileCreated)
                        {
                            nLoopTimeAfterCreated++;
                            if (nLoopTimeAfterCreated > limitLoopTimeAfterCreated)
                            {
                                SecureDocData.returnCausedByHang = 1; // 1 is success.
                            }
                            else continue;
                        }
                        else
                        {
                            // No file after more than 3000 counted ticks: returnCausedByHang
                            // records -98 before the processes are ended.
                            if (nLoopTime > limitLoopTimeToCheckCreated)
                            {
                                SecureDocData.returnCausedByHang = -98;
                            }
                            else continue;
                        }


                        #region "Kill PrevExe (all office program) instead of pro"
                        /// 2021.10.26 modify for Kill all Office previewer instead to find pro
                        bool isExistInList;
                        // Ends each running WinWord, Excel or PowerPnt process whose Id is not in
                        // OfficePrevPIDList. Processes whose Ids are listed there are left
                        // running, and the match is by process Id only.
                        string[] OfficePrevPro = new string[] { "WinWord", "Excel", "PowerPnt" };
                        for (int officeIdx = 0; officeIdx < OfficePrevPro.Count(); officeIdx++)
                        {
                            Process[] listOfOfficeProc = Process.GetProcessesByName(OfficePrevPro[officeIdx]);
                            for (int officeIdx2 = 0; officeIdx2 < listOfOfficeProc.Count(); officeIdx2++)
                            {
                                isExistInList = false;
                                for (int officeIdx3 = 0; officeIdx3 < OfficePrevPIDList.Count; officeIdx3++)
                                {
                                    if(listOfOfficeProc[officeIdx2].Id == OfficePrevPIDList[officeIdx3])
                                    {
                                        isExistInList = true;
                                    }
                                }
                                if (isExistInList == false)
                                {
                                    refCommon.KillProcessByID(listOfOfficeProc[officeIdx2].Id, false);
                                }
                            }
                        }
                        #endregion.
                        // Ends the converter process recorded in SecureDocData.Doc2AnyProcessID.
                        // Because the counters keep rising, every tick after a limit is passed
                        // repeats this step and the Office sweep until the worker thread ends.
                        refCommon.KillProcessByID(SecureDocData.Doc2AnyProcessID, true);
                    }
                }
            }
            // Reached only after the worker thread ends. The saved button states are restored
            // before Next is set from the result.
            wf.Dispose();
            cmdPrev.Enabled = isEnable01;
            cmdNext.Enabled = isEnable02;
            cmdCancel.Enabled = isEnable03;
            cmdToHome05.Enabled = isEnable04;

            if (bCreateSuccess_PDF)
            {
                // dwPDFOpenStatus is reset to Waiting before loading so the poll below can see a
                // change. The poll runs up to 10 times at 500 ms, about 5 s in all, and stops
                // early once the status is no longer Waiting.
                dwPDFOpenStatus = PDFOpenResult.Waiting;
                PdfViewer.LoadDocument(SecureDocData.szPDFFileName);
                System.Windows.Forms.Application.DoEvents();
                for(int waitIdx = 0; waitIdx < 10; waitIdx++)
                {
                    Thread.Sleep(500);
                    if (dwPDFOpenStatus != PDFOpenResult.Waiting)
                        break;
                    System.Windows.Forms.Application.DoEvents();
                }
                // Only an explicit Fail counts as failure, so a status still Waiting after the
                // poll is treated as success. On failure the password message for the source file
                // is shown and Next stays disabled.
                if(dwPDFOpenStatus != PDFOpenResult.Fail)
                {
                    szTemp = String.Format(clsLang.clsLang.msg_doc_convert_success, SecureDocData.szSourceFileName);
                    refCommon.ShowMyMessageBox(this, szTemp, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify);
                    cmdNext.Enabled = true;

                    return true;
                }
                else
                {
                    szTemp = String.Format(clsLang.clsLang.msg_doc_convert_password, SecureDocData.szSourceFileName);
                    refCommon.ShowMyMessageBox(this, szTemp, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify);
                    cmdNext.Enabled = false;
                    return false;
                }
            }
            else
            {
                cmdNext.Enabled = false;
                return false;
            }
        }

        /// <summary>
        /// Worker body run by CreateSecureDocMain on a background thread. It reports its outcome
        /// only through bCreateSuccess_SecureDoc, which is set true at the very end, so every early
        /// return leaves it false.
        /// </summary>
        private void CreateSecureDoc()
        {
            Thread.Sleep(10);

            // Cleared first so a result from an earlier run cannot be read as success when a step
            // below returns early.
            bCreateSuccess_SecureDoc = false;
            string szTemp;

            #region " 0단계: JSON 파일 생성하기! "
            // The settings for DRMPDF.exe are passed in a temp file with a random 8-character
            // name, so separate runs do not share a file. It is deleted on every path that leaves
            // before step 3, and in step 3.
            string szJSONFile = Path.GetTempPath() + refComFile.RandomFileString(8) + "_drm.ini";
            // CreateJSONFileForDRMPDF writes the settings to that path. On failure the error is
            // logged and the method returns with the flag still false.
            if (!CreateJSONFileForDRMPDF(szJSONFile))
            {
                refLog.WriteLogFile(string.Format("Fail to create JSON {0}", szJSONFile), clsLog.main.LogType.Error);
                refCommon.SafeDeleteFile(szJSONFile);
                return;
            }
            #endregion " 0단계: JSON 파일 생성하기! "

            #region " 1단계: 이전에 생성해 놨던 pdf 파일이 존재하면 삭제함 "
            // An old file at the target path is deleted first, so the existence check in step 4
            // passes only for a file written by this run of DRMPDF.exe.
            if (File.Exists(SecureDocData.szTargetFileName))
            {
                File.Delete(SecureDocData.szTargetFileName);
            }
            #endregion " 1단계: 이전에 생성해 놨던 pdf 파일이 존재하면 삭제함 "

            #region " 2단계: make pdf!"
            // DRMPDF.exe must be in the MakeSecu folder under the product's ProgramData folder. If
            // it is missing, the msg_doc_pdf_reinstall warning is shown and the method returns.
            string szDRMPDFPath = clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\" + "MakeSecu" + "\\" + "DRMPDF.exe";
            if (!File.Exists(szDRMPDFPath))
            {
                szTemp = clsLang.clsLang.msg_doc_pdf_reinstall;
                refCommon.ShowMyMessageBox(this, szTemp, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                refCommon.SafeDeleteFile(szJSONFile);
                return;
            }
           
            // The only argument is the JSON path, quoted so spaces in the temp path survive. The
            // tool runs with no window or shell, and this thread blocks in WaitForExit with no
            // timeout until it ends.
            string szArgu = " -json \"" + szJSONFile + "\"";
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = szDRMPDFPath;
            startInfo.Arguments = szArgu;
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;
            Process process = Process.Start(startInfo);
            process.WaitForExit();
            int nExitCode = process.ExitCode;
            process.Dispose();
            #endregion " 2단계: make pdf!"

            #region "3단계: tempFile delete"
            // The JSON file is deleted whatever the exit code, since the later steps read only the
            // exit code and the target file.
            refCommon.SafeDeleteFile(szJSONFile);
            #endregion "3단계: tempFile delete"

            #region " 4단계: result "
            // An exit code of 1 means success for DRMPDF.exe, and any other code, zero included,
            // is failure. The failure message is followed by three follow-up lines, each indented
            // by szIndent.
            if (nExitCode != 1)
            {
                szTemp = clsLang.clsLang.msg_doc_fail_to_vpdf + "\r\n\r\n";
                szTemp += szIndent + clsLang.clsLang.msg_doc_fail_password + "\r\n";
                szTemp += szIndent + clsLang.clsLang.msg_doc_fail_damaged + "\r\n";
                szTemp += szIndent + clsLang.clsLang.msg_doc_fail_using_pdf;
                refCommon.ShowMyMessageBox(this, szTemp, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                refLog.WriteLogFile("Error on CreateSecureDoc", clsLog.main.LogType.Error);
                return;
            }
            // Exit code 1 alone is not enough: the target file must also exist.
            if (!File.Exists(SecureDocData.szTargetFileName))
            {
                szTemp = String.Format(clsLang.clsLang.msg_com_error_01, "Create vPDF");
                refCommon.ShowMyMessageBox(this, szTemp, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                refLog.WriteLogFile("Error on CreateSecureDoc (2)", clsLog.main.LogType.Error);
                return;
            }

            #endregion " 4단계: result "

            #region " 5단계: J-son "
            // Registration runs only after the file exists. If it fails, the created file is left
            // in place and the flag stays false.
            if (!RegisterSecurePDFInfo())
            {
                szTemp = String.Format(clsLang.clsLang.msg_com_error_01, "Register information to internet");
                refCommon.ShowMyMessageBox(this, szTemp, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                refLog.WriteLogFile("Error on CreateSecureDoc (3) - Register information to internet", clsLog.main.LogType.Error);
                return;
            }
            #endregion " 5단계: J-son "

            #region " modify share list "
            // SaveRecipientList runs only after a successful registration, and nothing it does
            // changes the flag set next.
            SaveRecipientList();
            #endregion " modify share list "

            bCreateSuccess_SecureDoc = true;
        }

        /// <summary>
        /// Follows the same pattern as CreatePDFMain without the watchdog. It starts
        /// CreateSecureDoc on a background thread, waits for it to start, then pumps messages every
        /// 1 ms until it ends. With no time limit, the wait lasts as long as DRMPDF.exe runs.
        /// Returns bCreateSuccess_SecureDoc as read after the thread ends.
        /// </summary>
        private bool CreateSecureDocMain()
        {
            WaitForm wf = new WaitForm();
            wf.Show(this);

            Thread threadObj = new Thread(() =>
            {
                CreateSecureDoc();
            });
            threadObj.IsBackground = true;
            threadObj.Start();
            while (threadObj.IsAlive != true) ;
            Thread.Sleep(1);

            for (; ; )
            {
                if (threadObj.IsAlive == false) break;
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(1);
            }
            wf.Dispose();

            if (bCreateSuccess_SecureDoc) return true;
            else return false;
        }

        /// <summary>
        /// Shows two warnings in turn: the accepted extensions grouped by kind, then the workaround
        /// texts under their title in the error colour. Each filter string becomes a readable list;
        /// for example, "*.doc;*.docx;" becomes "*.doc, docx;" after the first Replace, "doc,
        /// docx;" after the second and "doc, docx" after the third.
        /// </summary>
        private void DisplayExtensionMessage()
        {
            string szTemp = clsLang.clsLang.msg_doc_input_file + "\n" + clsLang.clsLang.msg_doc_available_extension + "\n";
            szTemp += "Microsoft Office : " + c_MSOffice_Filter.Replace(";*.", ", ").Replace("*.", "").Replace(";", "") + "\n";
            szTemp += "PDF : " + c_PDF_Filter.Replace(";*.", ", ").Replace("*.", "").Replace(";", "") + "\n";
            szTemp += "Open Office : " + c_OpenOffice_Filter.Replace(";*.", ", ").Replace("*.", "").Replace(";", "") + "\n";
            szTemp += "Image : " + c_Image_Filter.Replace(";*.", ", ").Replace("*.", "").Replace(";", "");
            refCommon.ShowMyMessageBox(this, szTemp, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);

            szTemp = clsLang.clsLang.msg_doc_workaround_title_01 + "\n\n\n";
            szTemp += clsLang.clsLang.msg_doc_workaround_01 + "\n\n";
            szTemp += clsLang.clsLang.msg_doc_workaround_02 + "\n\n";
            refCommon.ShowMyMessageBox(this, szTemp, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning, "", clsGlobal.clsGlobal.g_MsgBox_Error_Color);
        }

        /// <summary>
        /// Accepts a file by extension alone. The extension is lowercased and wrapped as "*" + ext
        /// + ";", so "Report.DOCX" gives "*.docx;", which is searched case-insensitively in each of
        /// the four filters. The trailing ";" keeps "*.doc;" from matching inside "*.docx;", so
        /// every filter entry, the last included, must end with ";". A name with no extension, or
        /// any exception such as from a null name, leads to the extension message and false.
        /// </summary>
        private bool isProperFileForSecurePDF(string szFileName)
        {
            try
            {
                string szExt = Path.GetExtension(szFileName).ToLower();
                if (szExt.Length > 0)
                {
                    szExt = "*" + szExt + ";";
                    if (c_MSOffice_Filter.IndexOf(szExt, StringComparison.InvariantCultureIgnoreCase) >= 0)
                    {
                        return true;
                    }
                    if (c_PDF_Filter.IndexOf(szExt, StringComparison.InvariantCultureIgnoreCase) >= 0)
                    {
                        return true;
                    }
                    if (c_OpenOffice_Filter.IndexOf(szExt, StringComparison.InvariantCultureIgnoreCase) >= 0)
                    {
                        return true;
                    }
                    if (c_Image_Filter.IndexOf(szExt, StringComparison.InvariantCultureIgnoreCase) >= 0)
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            DisplayExtensionMessage();
            return false;
        }

        /// <summary>
        /// Applies the same extension test as isProperFileForSecurePDF but shows no message. It
        /// looks at the extension only and checks no installed application.
        /// </summary>
        private bool isInstalledProperApplication(string szFileName)
        {
            try
            {
                string szExt = Path.GetExtension(szFileName).ToLower();
                if (szExt.Length > 0)
                {
                    szExt = "*" + szExt + ";";
                    if (c_MSOffice_Filter.IndexOf(szExt, StringComparison.InvariantCultureIgnoreCase) >= 0)
                    {
                        return true;
                    }
                    if (c_PDF_Filter.IndexOf(szExt, StringComparison.InvariantCultureIgnoreCase) >= 0)
                    {
                        return true;
                    }
                    if (c_OpenOffice_Filter.IndexOf(szExt, StringComparison.InvariantCultureIgnoreCase) >= 0)
                    {
                        return true;
                    }
                    if (c_Image_Filter.IndexOf(szExt, StringComparison.InvariantCultureIgnoreCase) >= 0)
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Returns true only for a file whose length is above zero. A zero-length file, or a
        /// FileInfo failure such as a missing file, shows an error naming the file (and, for a
        /// failure, the exception text) and returns false.
        /// </summary>
        private bool IsFileSizeNonZero(string szFileName)
        {
            string szMsg = String.Empty;
            try
            {
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(szFileName);
                if (fileInfo.Length == 0)
                {
                    szMsg = String.Format(clsLang.clsLang.msg_doc_file_size_zero + "\n\n{0}", szFileName);
                    refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {

                szMsg = String.Format(clsLang.clsLang.msg_doc_get_file_size_error + "\n\n{0}\nError={1}", szFileName, ex.Message);
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);

            }
            return false;

        }

        /// <summary>
        /// Lets the user pick one source file. The filter is msg_doc_file_filter plus the four
        /// filter strings joined with no separator, which works because each entry ends with ";".
        /// The chosen path reaches txtSource only after passing the path length, extension and size
        /// checks, in that order.
        /// </summary>
        private void cmdSelectFile_Click(System.Object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = clsLang.clsLang.msg_doc_file_filter + "|"
                    + c_MSOffice_Filter + c_PDF_Filter + c_OpenOffice_Filter + c_Image_Filter;
            openFileDialog.Title = clsLang.clsLang.msg_select_file;
            openFileDialog.DereferenceLinks = true;
            openFileDialog.FileName = null;
            openFileDialog.Multiselect = false;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (!refCommon.checkTooLongFile(this, openFileDialog.FileName, true))
                {
                    return;
                }

                if (isProperFileForSecurePDF(openFileDialog.FileName))
                {
                    if (!IsFileSizeNonZero(openFileDialog.FileName))
                    {
                        return;
                    }
                    txtSource.Text = openFileDialog.FileName;
                }
            }
        }

        /// <summary>
        /// Takes a dropped source file. More than one file is refused with a warning, and because
        /// the loop body always returns, only the single file is handled.
        /// </summary>
        private void txtSource_ElevatedDragDrop(ElevatedDrop.ElevatedDragDropArgs e)
        {
            string szTemp;
            if (e.Files.Count() > 1)
            {
                szTemp = clsLang.clsLang.msg_doc_drag_1_file;
                refCommon.ShowMyMessageBox(this, szTemp, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                return;
            }
            foreach (string szDroppedFile in e.Files)
            {
                string szFullPathLnkFile = szDroppedFile;
                // The length check runs on the dropped path itself. A shortcut's resolved target
                // then goes through only the type and size checks.
                if (!refCommon.checkTooLongFile(this, szFullPathLnkFile, true))
                {
                    return;
                }

                string szExt = Path.GetExtension(szFullPathLnkFile);
                // A .lnk is replaced by its target. If resolving fails, the .lnk path is kept and
                // goes through the same checks.
                if (szExt.Equals(".lnk", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (!refCommon.GetShortcutPath(szDroppedFile, ref szFullPathLnkFile))
                    {
                        szFullPathLnkFile = szDroppedFile;
                    }
                }
                // Anything not reported as a file, such as a folder, gets the extension message.
                // Files go through the same extension and size checks as the file dialog before
                // filling txtSource.
                if (refComFile.IsFileOrFolder(szFullPathLnkFile) == clsComFile.main.FileFolderType.File)
                {
                    if (isProperFileForSecurePDF(szFullPathLnkFile))
                    {
                        if (!IsFileSizeNonZero(szFullPathLnkFile))
                        {
                            return;
                        }
                        txtSource.Text = szFullPathLnkFile;
                    }
                }
                else
                {
                    DisplayExtensionMessage();
                }

                return;
            }
        }

        /// <summary>
        /// The four limit options and the log option are usable only while chkIsNeedInternet is
        /// checked. When it is checked, each option's checkbox is enabled and the shared helper
        /// sets its paired control, the same call that option's own toggle handler makes. When
        /// unchecked, both are disabled directly, whatever their checked state.
        /// </summary>
        private void chkIsNeedInternet_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (chkIsNeedInternet.Checked)
            {
                chkExpireDate.Enabled = true;
                refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkExpireDate, txtDate);

                chkExpireCount.Enabled = true;
                refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkExpireCount, intExpireCount);

                chkMaximumPrint.Enabled = true;
                refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkMaximumPrint, intMaximumPrint);

                chkWrongPassword.Enabled = true;
                refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkWrongPassword, intWrongPassword);

                chkIsReceiveLog.Enabled = true; /// Log 설정
                refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkIsReceiveLog, lblEMail);

            }
            else
            {
                chkExpireDate.Enabled = false;
                txtDate.Enabled = false;

                chkExpireCount.Enabled = false;
                intExpireCount.Enabled = false;

                chkMaximumPrint.Enabled = false;
                intMaximumPrint.Enabled = false;

                chkWrongPassword.Enabled = false;
                intWrongPassword.Enabled = false;

                chkIsReceiveLog.Enabled = false;
                lblEMail.Enabled = false;


            }
        }

        /// <summary>
        /// Each option checkbox passes itself and its paired input to the same helper, so toggling
        /// it updates that input.
        /// </summary>
        private void chkExpireDate_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkExpireDate, txtDate);
        }

        private void chkExpireCount_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkExpireCount, intExpireCount);
        }

        private void chkMaximumPrint_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkMaximumPrint, intMaximumPrint);
        }

        private void chkWrongPassword_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkWrongPassword, intWrongPassword);
        }

        private void chkIsReceiveLog_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkIsReceiveLog, lblEMail);
        }

        /// <summary>
        /// Each watermark position item shows its name and icon in cboWMPosition and a sample in
        /// imgPreview. The chosen position itself is kept in l_dwWMPosition.
        /// </summary>
        private void mnuWM_Center_Bottom_Click(object sender, EventArgs e)
        {
            cboWMPosition.Text = clsLang.clsLang.msg_doc_wm_center_bottom;
            cboWMPosition.Image = FolderProtect.Properties.Resources.wm_center_bottom;
            imgPreview.Image = FolderProtect.Properties.Resources.wm_sample_center_bottom;
            l_dwWMPosition = WMPosition.WM_Center_Bottom;
        }

        private void mnuWM_Center_Middle_Click(object sender, EventArgs e)
        {
            cboWMPosition.Text = clsLang.clsLang.msg_doc_wm_center_middle;
            cboWMPosition.Image = FolderProtect.Properties.Resources.wm_center_middle;
            imgPreview.Image = FolderProtect.Properties.Resources.wm_sample_center_middle;
            l_dwWMPosition = WMPosition.WM_Center_Middle;
        }

        private void mnuWM_Center_Top_Click(object sender, EventArgs e)
        {
            cboWMPosition.Text = clsLang.clsLang.msg_doc_wm_center_top;
            cboWMPosition.Image = FolderProtect.Properties.Resources.wm_center_top;
            imgPreview.Image = FolderProtect.Properties.Resources.wm_sample_center_top;
            l_dwWMPosition = WMPosition.WM_Center_Top;
        }

        private void mnuWM_Diagonal_Click(object sender, EventArgs e)
        {
            cboWMPosition.Text = clsLang.clsLang.msg_doc_wm_diagonal;
            cboWMPosition.Image = FolderProtect.Properties.Resources.wm_diagonal;
            imgPreview.Image = FolderProtect.Properties.Resources.wm_sample_diagonal;
            l_dwWMPosition = WMPosition.WM_Diagonal;
        }

        private void mnuWM_Left_Bottom_Click(object sender, EventArgs e)
        {
            cboWMPosition.Text = clsLang.clsLang.msg_doc_wm_left_bottom;
            cboWMPosition.Image = FolderProtect.Properties.Resources.wm_left_bottom;
            imgPreview.Image = FolderProtect.Properties.Resources.wm_sample_left_bottom;
            l_dwWMPosition = WMPosition.WM_Left_Bottom;
        }

        private void mnuWM_Left_Middle_Click(object sender, EventArgs e)
        {
            cboWMPosition.Text = clsLang.clsLang.msg_doc_wm_left_middle;
            cboWMPosition.Image = FolderProtect.Properties.Resources.wm_left_middle;
            imgPreview.Image = FolderProtect.Properties.Resources.wm_sample_left_middle;
            l_dwWMPosition = WMPosition.WM_Left_Middle;
        }

        private void mnuWM_Left_Top_Click(object sender, EventArgs e)
        {
            cboWMPosition.Text = clsLang.clsLang.msg_doc_wm_left_top;
            cboWMPosition.Image = FolderProtect.Properties.Resources.wm_left_top;
            imgPreview.Image = FolderProtect.Properties.Resources.wm_sample_left_top;
            l_dwWMPosition = WMPosition.WM_Left_Top;
        }

        private void mnuWM_Right_Bottom_Click(object sender, EventArgs e)
        {
            cboWMPosition.Text = clsLang.clsLang.msg_doc_wm_right_bottom;
            cboWMPosition.Image = FolderProtect.Properties.Resources.wm_right_bottom;
            imgPreview.Image = FolderProtect.Properties.Resources.wm_sample_right_bottom;
            l_dwWMPosition = WMPosition.WM_Right_Bottom;
        }

        private void mnuWM_Right_Middle_Click(object sender, EventArgs e)
        {
            cboWMPosition.Text = clsLang.clsLang.msg_doc_wm_right_middle;
            cboWMPosition.Image = FolderProtect.Properties.Resources.wm_right_middle;
            imgPreview.Image = FolderProtect.Properties.Resources.wm_sample_right_middle;
            l_dwWMPosition = WMPosition.WM_Right_Middle;
        }

        private void mnuWM_Right_Top_Click(object sender, EventArgs e)
        {
            cboWMPosition.Text = clsLang.clsLang.msg_doc_wm_right_top;
            cboWMPosition.Image = FolderProtect.Properties.Resources.wm_right_top;
            imgPreview.Image = FolderProtect.Properties.Resources.wm_sample_right_top;
            l_dwWMPosition = WMPosition.WM_Right_Top;
        }

        /// <summary>
        /// Opens the color dialog with these settings. A confirmed color becomes cmdWMColor's
        /// BackColor, so this button and cmdWMColor both edit the same watermark color.
        /// </summary>
        private void cmdColor_Click(object sender, EventArgs e)
        {
            radColorDlg.ColorDialogForm.ShowCustomColors = false;
            radColorDlg.ColorDialogForm.ShowHEXColorValue = false;
            radColorDlg.ColorDialogForm.ShowProfessionalColors = false;
            radColorDlg.ColorDialogForm.ShowSystemColors = false;
            radColorDlg.ColorDialogForm.ShowWebColors = false;
            radColorDlg.ColorDialogForm.AllowColorPickFromScreen = false;
            radColorDlg.ColorDialogForm.AllowEditHEXValue = false;
            radColorDlg.ColorDialogForm.BasicTabHeading = clsLang.clsLang.msg_doc_wm_color;
            radColorDlg.ColorDialogForm.OldColorLabelHeading = "OldColorLabelHeading";
            radColorDlg.ColorDialogForm.SelectedColorLabelHeading = "SelectedColorLabelHeading";
            if (radColorDlg.ShowDialog() == DialogResult.OK)
            {
                cmdWMColor.BackColor = radColorDlg.SelectedColor;
            }

        }

        /// <summary>
        /// Uses the same dialog setup and stores the result in the same place as cmdColor_Click.
        /// </summary>
        private void cmdWMColor_Click(object sender, EventArgs e)
        {
            radColorDlg.ColorDialogForm.ShowCustomColors = false;
            radColorDlg.ColorDialogForm.ShowHEXColorValue = false;
            radColorDlg.ColorDialogForm.ShowProfessionalColors = false;
            radColorDlg.ColorDialogForm.ShowSystemColors = false;
            radColorDlg.ColorDialogForm.ShowWebColors = false;
            radColorDlg.ColorDialogForm.AllowColorPickFromScreen = false;
            radColorDlg.ColorDialogForm.AllowEditHEXValue = false;
            radColorDlg.ColorDialogForm.BasicTabHeading = clsLang.clsLang.msg_doc_wm_color;
            radColorDlg.ColorDialogForm.OldColorLabelHeading = "OldColorLabelHeading";
            radColorDlg.ColorDialogForm.SelectedColorLabelHeading = "SelectedColorLabelHeading";
            if (radColorDlg.ShowDialog() == DialogResult.OK)
            {
                cmdWMColor.BackColor = radColorDlg.SelectedColor;
            }
        }

        /// <summary>
        /// Turns every watermark input and its label on or off together with chkIsUseWM.
        /// </summary>
        private void chkIsUseWM_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (chkIsUseWM.Checked)
            {
                txtWaterMark.Enabled = true;
                cboWMPosition.Enabled = true;
                cboFontList.Enabled = true;
                intFontSize.Enabled = true;
                chkBold.Enabled = true;
                chkItalic.Enabled = true;
                cmdWMColor.Enabled = true;
                cmdColor.Enabled = true;
                intTransparent.Enabled = true;
                lblWMText.Enabled = true;
                lblPreview.Enabled = true;
                lblPosition.Enabled = true;
                lblFontName.Enabled = true;
                lblFontSize.Enabled = true;
                lblColor.Enabled = true;
                lblTransparent.Enabled = true;
            }
            else
            {
                txtWaterMark.Enabled = false;
                cboWMPosition.Enabled = false;
                cboFontList.Enabled = false;
                intFontSize.Enabled = false;
                chkBold.Enabled = false;
                chkItalic.Enabled = false;
                cmdWMColor.Enabled = false;
                cmdColor.Enabled = false;
                intTransparent.Enabled = false;
                lblWMText.Enabled = false;
                lblPreview.Enabled = false;
                lblPosition.Enabled = false;
                lblFontName.Enabled = false;
                lblFontSize.Enabled = false;
                lblColor.Enabled = false;
                lblTransparent.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the four list buttons from the grid, turning all of them off when there are no rows
        /// or no current row.
        /// </summary>
        private void EnableDisableControls_List()
        {
            if (gridViewLog.Rows.Count <= 0)
            {
                cmdHistory.Enabled = false;
                cmdDelete.Enabled = false;
                cmdPermission.Enabled = false;
                cmdViewDetail.Enabled = false;
                return;
            }
            // IndexOf returns -1 when CurrentRow is null or not among the rows, which the next
            // check treats as no selection.
            int nRow = gridViewLog.Rows.IndexOf(gridViewLog.CurrentRow);
            if (nRow < 0)
            {
                cmdHistory.Enabled = false;
                cmdDelete.Enabled = false;
                cmdPermission.Enabled = false;
                cmdViewDetail.Enabled = false;
                return;
            }
            // IsUseInternet holding "1" enables every action. Any other value, including an empty cell,
            // leaves only Delete and View Detail available.
            if ((String)gridViewLog.Rows[nRow].Cells[gridViewLog_COL_IsUseInternet].Value == "1")
            {
                cmdHistory.Enabled = true;
                cmdDelete.Enabled = true;
                cmdPermission.Enabled = true;
                cmdViewDetail.Enabled = true;
            }
            else
            {
                cmdHistory.Enabled = false;
                cmdDelete.Enabled = true;
                cmdPermission.Enabled = false;
                cmdViewDetail.Enabled = true;
            }
        }

        /// <summary>
        /// Recomputes the button states on every selection change.
        /// </summary>
        private void gridViewLog_SelectionChanged(object sender, EventArgs e)
        {
            EnableDisableControls_List();
        }
    }
}
