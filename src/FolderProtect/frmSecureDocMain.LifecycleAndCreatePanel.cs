/*
 * Handles the main form's lifecycle, its license labels and the first steps of the secure document
 * creation wizard. Loading starts the pipe server, registers elevated drag and drop on the source
 * box and prepares the working folders, and FinalizeStep reverses the pipe and grid-width work
 * when the form closes. FormClosing chooses between closing quietly, refusing, and asking the user
 * first, and the uninstall path sets a flag through a timer before it closes. The Create button
 * checks the print spooler and the remaining license count before it resets the wizard and swaps
 * the main panel for the step panels, which ShowPanel and ShowPanel_Detail switch between by
 * index.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Net.Mail;
using System.Net.Sockets;
using Telerik.WinControls.UI.Docking;
using System.Drawing.Printing;

namespace FolderProtect
{
	public partial class frmSecureDocMain : Telerik.WinControls.UI.RadForm, IMySecureDOCCloseInterface
	{
		/// <summary>
		/// Sets every caption on the license panel from the current language strings and fills the
		/// serial number box. It is called again after a language change, so it must stay limited
		/// to text and display state. The final call, with messages off, only refreshes the
		/// available-count label, and its result is ignored.
		/// </summary>
		private void InitializeLanguage_License()
		{
			lblLicMessage.Text = clsLang.clsLang.msg_register_licensekey_serialno;
			lblProductInformation.Text = clsLang.clsLang.msg_product_information;
			lblLicenseKeyInformation.Text = clsLang.clsLang.msg_licensekey_information;
			lblLicenseKeyInformation_2.Text = clsLang.clsLang.msg_licensekey_latest;
			lblLicSerialNo_c.Text = clsLang.clsLang.msg_serialno;
			
			txtLicSerialNo.Text = clsGlobal.clsGlobal.g_SerialNo;
			lblLicLicensekey_c.Text = clsLang.clsLang.msg_licensekey;
			lblLicLicensekey_c2.Text = clsLang.clsLang.msg_licensekey;
			
			lblLicProductType_c.Text = clsLang.clsLang.msg_product_type;
			linkGetLicenseKey.Text = clsLang.clsLang.msg_licensekey_forgot;
			lblLicPurchaseDate_c.Text = clsLang.clsLang.msg_purchase_date;
			lblLicLinkDate_c.Text = clsLang.clsLang.msg_register_date;
			lblLicPurchaseCount_c.Text = clsLang.clsLang.msg_purchase_times;
			lblLicExpireDate_c.Text = clsLang.clsLang.msg_expire_condition;
			cmdLicenseOK.Text = clsLang.clsLang.msg_register;
			cmdLicenseCancel.Text = clsLang.clsLang.msg_cancel;

			int dwCount = 0;
			GetAvailableCount(ref dwCount, false);
		}
		/// <summary>
		/// Creates a "Secure Doc" folder under the user's documents folder, plus Data and
		/// Data\SrcPDF under the product's program data folder. Each folder is checked first, so
		/// repeated calls leave existing folders as they are. Data is created before Data\SrcPDF.
		/// </summary>
		private void CreateSecureDocFolder()
		{
			if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Secure Doc") == false)
			{
				Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Secure Doc");
			}
			if (Directory.Exists(clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Data") == false)
			{
				Directory.CreateDirectory(clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Data");
			}
			if (Directory.Exists(clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Data\\SrcPDF") == false)
			{
				Directory.CreateDirectory(clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Data\\SrcPDF");
			}

		}

		/// <summary>
		/// The pipe server started here is closed again in FinalizeStep, and the grid widths read
		/// by GetGridWidth are written back by SetGridWidth there. Any process named "Doc2Any" that
		/// is still running is ended before the wizard can be used.
		/// </summary>
		private void frmSecureDocMain_Load(object sender, EventArgs e)
		{
			refPipeServer.PipeServerStart();

			ElevatedDrop.ElevatedDragDropManager.Instance.EnableDragDrop(txtSource.Handle);
			ElevatedDrop.ElevatedDragDropManager.Instance.ElevatedDragDrop += frmSecureDocMain_ElevatedDragDrop;

			CreateSecureDocFolder();
			refCommon.KillProcess("Doc2Any");

			GetGridWidth();
		}
		/// <summary>
		/// The elevated drag-drop manager raises one event for every window registered with it, so
		/// the window handle decides which control receives the drop. At present only the source
		/// text box is registered.
		/// </summary>
		private void frmSecureDocMain_ElevatedDragDrop(object sender, ElevatedDrop.ElevatedDragDropArgs e)
		{
			if (e.HWnd == txtSource.Handle)
			{
				txtSource_ElevatedDragDrop(e);
			}
		}
		/// <summary>
		/// A negative index means nothing is selected, so the handler returns. While bIsIgnore is
		/// set, the selection changes without a new language being applied. When SetLanguage
		/// reports success, both the main captions and the license captions are rebuilt.
		/// </summary>
		private void cboLanguage_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
		{
			int ind = cboLanguage.SelectedIndex;
			if (ind < 0)
				return;

			string szSelectedLanguage = cboLanguage.Items[ind].Text;
			string szSelectedValue = (string)cboLanguage.Items[ind].Tag;

			if (bIsIgnore == false)
			{
				clsLang.clsLang usingLanguage = new clsLang.clsLang();
				if (usingLanguage.SetLanguage(szSelectedLanguage, szSelectedValue) == true)
				{
					InitializeLanguage();
					InitializeLanguage_License();
				}
			}
		}
		private void cmdClose_Click(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// The timer is turned off first so this tick runs only once. The uninstall flag must be
		/// set before Close so that FormClosing finalizes at once, with no confirmation and no
		/// refusal.
		/// </summary>
		private void tmrCloseMain_Tick(object sender, EventArgs e)
		{
			tmrCloseMain.Enabled = false;
			bCloseByUninstall = true;
			Close();
		}
		#region IMySecureDOCCloseInterface Members

		/// <summary>
		/// This may be called from outside the form's UI thread. Invoke runs the timer start on the
		/// form's thread, and the close itself happens later in tmrCloseMain_Tick.
		/// </summary>
		public void CloseByUninstall()
		{
			this.Invoke(new MethodInvoker(delegate
			{
				tmrCloseMain.Enabled = true; //start a timer
			}));
		}

		#endregion
		/// <summary>
		/// Returns true only when the user answers Yes to the close prompt. Any other answer,
		/// including closing the box, counts as No.
		/// </summary>
		private bool BeforeQuit()
		{
			string szInfo = "";
			szInfo = clsLang.clsLang.msg_status_close;
			DialogResult dlgRes1 = refCommon.ShowMyMessageBox(this, szInfo, MessageBoxButtons.YesNo, clsCommon.main.MessageType.Notify);
			if (dlgRes1 != System.Windows.Forms.DialogResult.Yes)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Closes the named local pipe server that frmSecureDocMain_Load started and stores the
		/// grid widths. Every path in FormClosing that lets the form close runs this first.
		/// </summary>
		private void FinalizeStep()
		{
			clsPIPE.Main p = new clsPIPE.Main();
			p.CloseLocalPipeServer(clsGlobal.clsGlobal.g_PipeNameOfMainApp);

			SetGridWidth();
		}
		/// <summary>
		/// The checks run in a fixed order. A Windows shutdown or an uninstall close always
		/// finalizes. Otherwise a disabled close menu on a visible form, or a Task Manager close,
		/// cancels the close. A user close asks first, and any other reason finalizes directly. For
		/// example, a user close while bDisabledCloseMenu is set and the form is visible is
		/// cancelled before the prompt is ever shown.
		/// </summary>
		private void frmSecureDocMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// 종료 정보, 시스템 종료
			if (e.CloseReason == CloseReason.WindowsShutDown)
			{
				FinalizeStep();
				return;
			}

			//종료 정보, uninstall ( admin tools에서 종료)
			if (bCloseByUninstall == true)
			{
				FinalizeStep();
				return;
			}

			// ADMIN TOOL에서 종료할 수 없도록 설정되었으며, admin tools에서 다시 활성화 한 상태이면,
			if (bDisabledCloseMenu == true && Visible == true)
			{
				e.Cancel = true;
				return;
			}

			if (e.CloseReason == CloseReason.TaskManagerClosing)
			{
				e.Cancel = true;
				return;
			}
			// 종료하시겠습니까
			if (e.CloseReason == CloseReason.UserClosing)
			{
				if (BeforeQuit() == false)
				{
					e.Cancel = true;
					return;
				}
			}

			FinalizeStep();
		}
		/// <summary>
		/// With an unlimited license this returns true at once and leaves dwCount and the label
		/// unchanged. Otherwise it asks refSecureUSB for the remaining count and license state. A
		/// failed query returns false and can show the internet-check message. A count of zero or
		/// less, or a license state of 1, also returns false and can show the purchase message.
		/// IsDisplayMessage only controls whether those messages appear.
		/// </summary>
		private bool GetAvailableCount(ref int dwCount, bool IsDisplayMessage)
		{
			if (clsGlobal.clsGlobal.g_IsUnlimitedLicense == true)
				return true;

			// Cleared here so that a failed query does not pass back the caller's old value.
			dwCount = 0;
			int dwTrialCount = 0;
			int dwLicenseState = 0;
			string szInfo;

			if (refSecureUSB.GetAvailableCountForUSB(clsGlobal.clsGlobal.g_ProductType, clsGlobal.clsGlobal.g_SerialNo, ref dwCount, ref dwTrialCount, ref dwLicenseState) == false)
			{
				if (IsDisplayMessage == true)
				{
					szInfo = clsLang.clsLang.msg_doc_check_internet;
					refCommon.ShowMyMessageBox(this, szInfo, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
				}
				return false;
			}

			// The label is updated before the limit check, so a count of 0 is still shown, e.g. "0
			// " followed by the times string.
			lblAvailableCount.Text = dwCount.ToString() + " " + clsLang.clsLang.msg_times;
			if (dwCount <= 0 || dwLicenseState == 1)
			{
				if (IsDisplayMessage == true)
				{
					szInfo = clsLang.clsLang.msg_doc_please_purchase;
					refCommon.ShowMyMessageBox(this, szInfo, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
				}
				return false;
			}

			return true;
		}
		/// <summary>
		/// The print spooler must be running before a document is created. The controller is
		/// disposed on both the error path and the normal path.
		/// </summary>
		private void cmdCreate_Click(object sender, EventArgs e)
		{
			int dwCount = 0;

			// 인쇄 시비스 상태 확인
			System.ServiceProcess.ServiceController scPrintSpooler = new System.ServiceProcess.ServiceController("Spooler");
			if (scPrintSpooler.Status.Equals(System.ServiceProcess.ServiceControllerStatus.Running) == false)
			{
				string szErr = "";
				szErr = clsLang.clsLang.msg_start_print_spooler;
				refCommon.ShowMyMessageBox(this, szErr, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
				scPrintSpooler.Dispose();
				return;
			}
			scPrintSpooler.Dispose();

			// Passing true shows the internet or purchase message, so the user is told why the
			// wizard does not open.
			if (GetAvailableCount(ref dwCount, true) == false)
				return;

			// The recipient list is read before the panel is reset, and then the wizard always
			// starts at step 0.
			ReadRecipientList();

			InitializeCreatePanel();

			curPanelIndex = 0;
			ShowPanel(curPanelIndex);

			panMain.Visible = false;
			panCreate.Visible = true;

			// The main panel is hidden at this point, so false is passed and the form's close
			// button is disabled while the wizard is open.
			EnableCloseButton(panMain.Visible);
		}
		/// <summary>
		/// Picks the iPhone viewer store link from the current language code. Each listed code maps
		/// to a regional store path, e.g. "hi" maps to the in region, "ko" to kr and "zhTW" to tw.
		/// Any code not listed, English included, gets the link with no region.
		/// </summary>
		private string GetAppleURL()
		{
			if (clsLang.clsLang.g_LanguageCode == "de")
				return "https://itunes.apple.com/de/app/securedoc-reader/id1348737494?mt=8";

			if (clsLang.clsLang.g_LanguageCode == "es")
				return "https://itunes.apple.com/es/app/securedoc-reader/id1348737494?mt=8";

			if (clsLang.clsLang.g_LanguageCode == "fr")
				return "https://itunes.apple.com/fr/app/securedoc-reader/id1348737494?mt=8";

			if (clsLang.clsLang.g_LanguageCode == "hi")
				return "https://itunes.apple.com/in/app/securedoc-reader/id1348737494?mt=8";

			if (clsLang.clsLang.g_LanguageCode == "ja")
				return "https://itunes.apple.com/jp/app/securedoc-reader/id1348737494?mt=8";

			if (clsLang.clsLang.g_LanguageCode == "ko")
				return "https://itunes.apple.com/kr/app/securedoc-reader/id1348737494?mt=8";

			if (clsLang.clsLang.g_LanguageCode == "nl")
				return "https://itunes.apple.com/nl/app/securedoc-reader/id1348737494?mt=8";

			if (clsLang.clsLang.g_LanguageCode == "ptPT")
				return "https://itunes.apple.com/pt/app/securedoc-reader/id1348737494?mt=8";

			if (clsLang.clsLang.g_LanguageCode == "ru")
				return "https://itunes.apple.com/ru/app/securedoc-reader/id1348737494?mt=8";

			if (clsLang.clsLang.g_LanguageCode == "tr")
				return "https://itunes.apple.com/tr/app/securedoc-reader/id1348737494?mt=8";

			if (clsLang.clsLang.g_LanguageCode == "zhCN")
				return "https://itunes.apple.com/cn/app/securedoc-reader/id1348737494?mt=8";

			if (clsLang.clsLang.g_LanguageCode == "zhTW")
				return "https://itunes.apple.com/tw/app/securedoc-reader/id1348737494?mt=8";

			return "https://itunes.apple.com/app/securedoc-reader/id1348737494?mt=8";
		}
		/// <summary>
		/// Rebuilds the viewer download text from scratch. Each SelectionFont or SelectionColor set
		/// at the end of the box applies to the text appended after it. The colour is set twice,
		/// once for the blue heading and once for dark grey, and the dark grey stays in effect for
		/// all the following lines.
		/// </summary>
		private void SetDownloadInfo()
		{
			string blank = "   ";

			richViewerInfo.Clear();

			richViewerInfo.SelectionFont = new Font(new FontFamily("Segoe UI"), 14, FontStyle.Bold);
			richViewerInfo.SelectionColor = Color.FromArgb(31, 148, 255);
			richViewerInfo.AppendText(clsLang.clsLang.msg_doc_viewer_download_site);
			richViewerInfo.AppendText("\n\r");

			richViewerInfo.SelectionFont = new Font(new FontFamily("Segoe UI"), 9.75F, FontStyle.Bold);
			richViewerInfo.SelectionColor = Color.FromArgb(64, 64, 64);
			richViewerInfo.AppendText(clsLang.clsLang.msg_doc_viewer_windows);
			richViewerInfo.AppendText("\n");
			richViewerInfo.SelectionFont = new Font(new FontFamily("Segoe UI"), 9.75F, FontStyle.Italic);
			richViewerInfo.AppendText(blank + "https://www.docvendor.example/download/Setup-SecureDoc-Reader.exe");
			richViewerInfo.AppendText("\n\r");

			richViewerInfo.SelectionFont = new Font(new FontFamily("Segoe UI"), 9.75F, FontStyle.Bold);
			richViewerInfo.AppendText(clsLang.clsLang.msg_doc_viewer_mac);
			richViewerInfo.AppendText("\n");
			richViewerInfo.SelectionFont = new Font(new FontFamily("Segoe UI"), 9.75F, FontStyle.Italic);
			richViewerInfo.AppendText(blank + "https://www.docvendor.example/download/SecureDoc.app.zip");
			richViewerInfo.AppendText("\n\r");

			richViewerInfo.SelectionFont = new Font(new FontFamily("Segoe UI"), 9.75F, FontStyle.Bold);
			richViewerInfo.AppendText(clsLang.clsLang.msg_doc_viewer_android);
			richViewerInfo.AppendText("\n");
			richViewerInfo.SelectionFont = new Font(new FontFamily("Segoe UI"), 9.75F, FontStyle.Italic);
			richViewerInfo.AppendText(blank + "https://play.google.com/store/apps/details?id=com.SecureDoc.Reader");
			richViewerInfo.AppendText("\n\r");
			richViewerInfo.SelectionFont = new Font(new FontFamily("Segoe UI"), 9.75F, FontStyle.Regular);
			richViewerInfo.AppendText(blank + clsLang.clsLang.msg_doc_viewer_google_store);
			richViewerInfo.AppendText("\n\r");

			richViewerInfo.SelectionFont = new Font(new FontFamily("Segoe UI"), 9.75F, FontStyle.Bold);
			richViewerInfo.AppendText(clsLang.clsLang.msg_doc_viewer_iphone);
			richViewerInfo.AppendText("\n");
			richViewerInfo.SelectionFont = new Font(new FontFamily("Segoe UI"), 9.75F, FontStyle.Italic);
			richViewerInfo.AppendText(blank + GetAppleURL());
			richViewerInfo.AppendText("\n\r");

			richViewerInfo.SelectionFont = new Font(new FontFamily("Segoe UI"), 9.75F, FontStyle.Regular);
			richViewerInfo.AppendText(blank + clsLang.clsLang.msg_doc_viewer_apple_store);
			richViewerInfo.AppendText("\n");

			richViewerInfo.AppendText("\n");

			richViewerInfo.SelectionFont = new Font(new FontFamily("Segoe UI"), 9.75F, FontStyle.Regular);
			richViewerInfo.AppendText(blank + clsLang.clsLang.msg_doc_viewer_icon);
			richViewerInfo.AppendText("\n");
			richViewerInfo.AppendText("\n");

			// This run of spaces indents the viewer icon image pasted after it.
			richViewerInfo.AppendText("                                  ");

			// The box is made writable only for the paste and is read-only again right after.
			richViewerInfo.ReadOnly = false;
			// Inserting the image goes through the clipboard, so whatever the user had copied is
			// copied here, format by format, and put back after the paste. The clipboard's own data
			// object reads the live clipboard, which by then holds the image. An empty clipboard
			// gives null (as documented) and is put back as an empty data object.
			IDataObject clipboardData = Clipboard.GetDataObject();
			DataObject clipboardBackup = new DataObject();
			foreach (string format in clipboardData?.GetFormats(false) ?? new string[0])
				clipboardBackup.SetData(format, clipboardData.GetData(format, false));
			Clipboard.SetImage(Properties.Resources.doc_viewer);
			richViewerInfo.Paste();

			Clipboard.SetDataObject(clipboardBackup);
			richViewerInfo.ReadOnly = true;
		}

		/// <summary>
		/// Puts every wizard field back to its default so that a new creation starts clean. The
		/// expiry date defaults to one month from today, and the count, print and password limits
		/// default to 10.
		/// </summary>
		private void InitializeCreatePanel()
		{
			txtSource.Text = "";
			txtTitle.Text = "";
			txtContent.Text = "";

			chkIsNeedInternet.Checked = false;

			chkExpireDate.Checked = false;
			chkExpireCount.Checked = false;
			chkMaximumPrint.Checked = false;
			chkWrongPassword.Checked = false;

			chkIsReceiveLog.Checked = false;

			txtDate.Value = System.DateTime.Today.AddMonths(1);
			intExpireCount.Value = 10;
			intMaximumPrint.Value = 10;
			intWrongPassword.Value = 10;
			txtReceiveEMail.Text = clsGlobal.clsGlobal.g_EMail;

			chkDenyPrint.Checked = false;
			chkDenyClipCopy.Checked = false;
			chkCloseAfterIdleTime.Checked = false;
			chkCloseAfterOpenTime.Checked = false;

			// The idle-time and open-time checkboxes were just cleared, so these calls bring each
			// number box into line with its checkbox before the value is set.
			refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkCloseAfterIdleTime, intCloseAfterIdleTime);
			refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkCloseAfterOpenTime, intCloseAfterOpenTime);

			intCloseAfterIdleTime.Value = 10;
			intCloseAfterOpenTime.Value = 10;

			chkIsUseWM.Checked = false;

			txtWaterMark.Text = "";
			cboWMPosition.Text = clsLang.clsLang.msg_doc_wm_diagonal;
			cboWMPosition.Image = Properties.Resources.wm_diagonal;
			imgPreview.Image = Properties.Resources.wm_sample_diagonal;

			l_dwWMPosition = WMPosition.WM_Diagonal;

			// The watermark font prefers "Arial Unicode MS" and falls back to the system default
			// font's name, in both cases matched without regard to case. If neither is listed,
			// selIndex stays 0 and the first font is chosen. An empty list leaves the selection
			// untouched.
			bool isExistFont = false;
			int selIndex = 0;
			for (int i = 0; i < cboFontList.Items.Count; i++)
			{
				string item = cboFontList.Items[i].Text;
				if (item.Equals("Arial Unicode MS", StringComparison.InvariantCultureIgnoreCase) == true)
				{
					isExistFont = true;
					selIndex = i;
					break;
				}
			}

			if (isExistFont == false)
			{
				Font oDefaultFont = System.Drawing.SystemFonts.DefaultFont;
				string szDefaultName = oDefaultFont.Name;
				for (int i = 0; i < cboFontList.Items.Count; i++)
				{
					string item = cboFontList.Items[i].Text;
					if (item.Equals(szDefaultName, StringComparison.InvariantCultureIgnoreCase) == true)
					{
						selIndex = i;
						break;
					}
				}
			}

			if (cboFontList.Items.Count > 0)
				cboFontList.SelectedIndex = selIndex;

			// With the paper size on Original, both orientation options are disabled and portrait
			// is checked beforehand.
			cboPaperSize.Text = clsLang.clsLang.msg_doc_paper_size_original;
			l_dwPaperSize = PaperSize.Original;

			optPortrait.Enabled = false;
			optLandscape.Enabled = false;

			optPortrait.CheckState = CheckState.Checked;
			intFontSize.Value = 50;
			chkBold.Checked = false;
			chkItalic.Checked = false;
			cmdWMColor.BackColor = Color.FromArgb(128, 0, 0);
			cmdWMColor.Enabled = false;
			cmdColor.Enabled = false;
			intTransparent.Value = 25;

			txtAlias_01.Text = "";
			txtRecipient_01.Text = "";
			txtPassword_01.Text = "";

			txtAlias_02.Text = "";
			txtRecipient_02.Text = "";
			txtPassword_02.Text = "";

			txtAlias_03.Text = "";
			txtRecipient_03.Text = "";
			txtPassword_03.Text = "";

			txtAlias_04.Text = "";
			txtRecipient_04.Text = "";
			txtPassword_04.Text = "";

			txtAlias_05.Text = "";
			txtRecipient_05.Text = "";
			txtPassword_05.Text = "";

			// The results area is hidden until a document has been created. The close-wizard
			// button is moved onto the Next button's position so that it can take that button's
			// place.
			lblCreateStatus.Text = clsLang.clsLang.msg_doc_create_ready_confirm;
			lblCreateStatus.Font = clsGlobal.clsGlobal.g_font_regular;
			lblCreateStatus.ForeColor = clsGlobal.clsGlobal.g_color_normal;

			lblViewerInfo.Font = clsGlobal.clsGlobal.g_font_bold;
			lblViewerInfo.ForeColor = clsGlobal.clsGlobal.g_color_success;
			lblViewerInfo.Text = clsLang.clsLang.msg_doc_viewer_info;
			cmdClip.Text = clsLang.clsLang.msg_copy_to_clipboard;
			SetDownloadInfo();

			lblSecureFile.Text = clsLang.clsLang.msg_doc_file_location;
			txtSecureFile.Text = "";
			cmdOpenFolder.Text = clsLang.clsLang.msg_open_folder;

			cmdQuitCreate.Text = clsLang.clsLang.msg_vds_close;

			lblViewerInfo.Visible = false;
			richViewerInfo.Visible = false;

			lblSecureFile.Visible = false;
			txtSecureFile.Visible = false;
			cmdOpenFolder.Visible = false;
			cmdClip.Visible = false;

			cmdQuitCreate.Visible = false;

			cmdNext.Visible = true;

			cmdQuitCreate.Left = cmdNext.Left;
			cmdQuitCreate.Top = cmdNext.Top;

			cmdPrev.Enabled = false;
			cmdNext.Enabled = true;
			cmdCancel.Enabled = true;
			cmdToHome05.Enabled = true;

			cmdPrev_Detail.Enabled = false;
			cmdNext_Detail.Enabled = true;
			cmdCancel_Detail.Enabled = true;

			// Both success flags start false for every new creation.
			bCreateSuccess_SecureDoc = false;
			bCreateSuccess_PDF = false;
		}
		/// <summary>
		/// Hides all nine step panels and resets all eight menu label colours, then shows only the
		/// panel for index and moves the menu mark. pan05_1 is hidden here but no case shows it.
		/// Any index outside 0 to 7 leaves every panel hidden.
		/// </summary>
		private void ShowPanel(int index)
		{
			pan00.Visible = false;
			pan01.Visible = false;
			pan02.Visible = false;
			pan03.Visible = false;
			pan04.Visible = false;
			pan05.Visible = false;
			pan05_1.Visible = false;
			pan06.Visible = false;
			pan07.Visible = false;

			lblMenu00.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
			lblMenu01.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
			lblMenu02.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
			lblMenu03.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
			lblMenu04.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
			lblMenu05.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
			lblMenu06.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
			lblMenu07.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;


			// Prev is set only in steps 0 and 1, so later steps keep it enabled. Step 5 puts the
			// Next caption back after step 6 changed it to Create.
			switch (index)
			{
				case 0:
					cmdNext.Text = clsLang.clsLang.msg_next;
					pan00.Visible = true;
					cmdPrev.Enabled = false;
					refCommon.SetMarkLocation(picMenuMark, lblMenu00);
					break;
				case 1:
					pan01.Visible = true;
					cmdPrev.Enabled = true;
					refCommon.SetMarkLocation(picMenuMark, lblMenu01);
					break;
				case 2:
					pan02.Visible = true;
					refCommon.SetMarkLocation(picMenuMark, lblMenu02);
					break;
				case 3:
					pan03.Visible = true;
					refCommon.SetMarkLocation(picMenuMark, lblMenu03);
					break;
				case 4:
					pan04.Visible = true;
					refCommon.SetMarkLocation(picMenuMark, lblMenu04);
					break;
				case 5:
					pan05.Visible = true;
					cmdNext.Enabled = true;
					cmdNext.Text = clsLang.clsLang.msg_next;
					refCommon.SetMarkLocation(picMenuMark, lblMenu05);
					break;
				case 6:
					refCommon.SetMarkLocation(picMenuMark, lblMenu06);
					cmdNext.Text = clsLang.clsLang.msg_create;
					// Pending window messages are processed before step 6 is shown, so the Create
					// caption and the menu mark appear first.
					Application.DoEvents();
					pan06.Visible = true;
					break;
				case 7:
					pan07.Visible = true;
					refCommon.SetMarkLocation(picMenuMark, lblMenu07);
					break;
			}
		}
		/// <summary>
		/// Works like ShowPanel for the detail view's five steps. Step 0 disables Prev, step 4
		/// disables Next, and step 3 turns Next back on when stepping back from 4.
		/// </summary>
		private void ShowPanel_Detail(int index)
		{
			pan00_Detail.Visible = false;
			pan01_Detail.Visible = false;
			pan02_Detail.Visible = false;
			pan03_Detail.Visible = false;
			pan04_Detail.Visible = false;

			lblMenu00_Detail.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
			lblMenu01_Detail.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
			lblMenu02_Detail.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
			lblMenu03_Detail.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
			lblMenu04_Detail.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;


			switch (index)
			{
				case 0:
					pan00_Detail.Visible = true;
					cmdPrev_Detail.Enabled = false;
					cmdNext_Detail.Enabled = true;
					refCommon.SetMarkLocation(picMenuMark_Detail, lblMenu00_Detail);
					break;
				case 1:
					pan01_Detail.Visible = true;
					cmdPrev_Detail.Enabled = true;
					refCommon.SetMarkLocation(picMenuMark_Detail, lblMenu01_Detail);
					break;
				case 2:
					pan02_Detail.Visible = true;
					refCommon.SetMarkLocation(picMenuMark_Detail, lblMenu02_Detail);
					break;
				case 3:
					pan03_Detail.Visible = true;
					cmdNext_Detail.Enabled = true;
					refCommon.SetMarkLocation(picMenuMark_Detail, lblMenu03_Detail);
					break;
				case 4:
					pan04_Detail.Visible = true;
					cmdNext_Detail.Enabled = false;
					refCommon.SetMarkLocation(picMenuMark_Detail, lblMenu04_Detail);
					break;
			}
		}

		/// <summary>
		/// Leaving the creation wizard needs a Yes answer, and after that the main panel and close
		/// button come back. Leaving the detail view, in the next handler, needs no confirmation.
		/// </summary>
		private void cmdCancel_Click(object sender, EventArgs e)
		{
			string szInfo = clsLang.clsLang.msg_doc_cancel_create;
			DialogResult dlgRes1 = refCommon.ShowMyMessageBox(this, szInfo, MessageBoxButtons.YesNo, clsCommon.main.MessageType.Notify);
			if (dlgRes1 != DialogResult.Yes)
				return;

			panMain.Visible = true;
			panCreate.Visible = false;
			EnableCloseButton(panMain.Visible);
		}
		private void cmdCancel_Detail_Click(object sender, EventArgs e)
		{
			panMain.Visible = true;
			panDetail.Visible = false;
			EnableCloseButton(panMain.Visible);
		}
		/// <summary>
		/// Each Prev click moves the shared step index back by one and redraws that step. The index
		/// is not checked against zero here.
		/// </summary>
		private void cmdPrev_Click(object sender, EventArgs e)
		{
			curPanelIndex--;
			ShowPanel(curPanelIndex);
		}
		private void cmdPrev_Detail_Click(object sender, EventArgs e)
		{
			curDetailIndex--;
			ShowPanel_Detail(curDetailIndex);
		}
	}
}
