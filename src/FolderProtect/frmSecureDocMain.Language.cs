/*
 * Sets every visible caption on the main form from the static strings of clsLang, so the whole
 * interface shows the language clsLang currently holds. InitializeLanguage works through the form
 * area by area: the window title and navigation pages, the create-document wizard, the detail and
 * modify views, the e-mail and password page, the log and history grids, the license page, and
 * finally the intro PDF for the current language. It reads the form fields l_dwWMPosition and
 * l_dwPaperSize to choose the text of the two combo boxes, so those fields must already hold the
 * current selections when it runs. Apart from those reads, its work is assigning Text, NullText,
 * NullTextColor and HeaderText, copying the serial number, setting szIntroPDFFile and loading the
 * PDF viewer.
 */
using System.IO;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.UI.Menu;
using Telerik.WinControls;
using Telerik.WinControls.UI.Localization;
using Microsoft.Win32;
using Telerik.WinControls.Data;

namespace FolderProtect
{
    using clsLang = global::clsLang.clsLang;
    using clsGlobal = global::clsGlobal.clsGlobal;

    public partial class frmSecureDocMain : RadForm ,IMySecureDOCCloseInterface

      {

        #region Language Initialization+
        /// <summary>
        /// Writes the text of each localized control from clsLang and the few data values from
        /// clsGlobal. A value is read from clsLang at the moment of assignment, so a control added
        /// to the form shows its designer text until a line for it is added here.
        /// </summary>
        private void InitializeLanguage()
        {
            // The title joins company name, product name and a version label with fixed
            // separators: " : " between company and product, five spaces before the version label,
            // and ": " before clsGlobal.g_VersionNo. Only the labels come from clsLang; the
            // version number is appended unchanged.
            this.Text = clsLang.msg_company_name + " : " + clsLang.msg_product_securedoc + "     " + clsLang.msg_version_no + ": " + clsGlobal.g_VersionNo;
            // Only the "visit page" prefix is localized. The web address after it is a fixed
            // literal and is the same in every language.
            linkMainPage.Text = clsLang.msg_visit_page +": www.docvendor.example";

            mainPage_Intro.Text = clsLang.msg_introduce;
            mainPage_Create.Text = clsLang.msg_doc_page_create;
            // The log page covers both viewing logs and changing policy, so its title joins the
            // two strings with " / ". The same policy string labels cmdPermission further down.
            mainPage_ViewLog.Text = clsLang.msg_page_view_log + " / " + clsLang.msg_log_change_policy;
            mainPage_ChangePassword.Text = clsLang.msg_page_change_email_and_password;
            mainPage_Option.Text = clsLang.msg_page_option;
            mainPage_Purchase.Text = clsLang.msg_purchase;
            mainPage_Exit.Text = clsLang.msg_exit;

            // Label for the remaining document count shown on the create page; the license page's
            // lblExpireDate_c below is given the same string.
            lblAvailableCount_c.Text = clsLang.msg_doc_available_count;

            // Two messages are shown in one label, separated by a blank line made from two newline
            // characters.
            lblIsCreate.Text = clsLang.msg_doc_is_create_document + "\n\n" + clsLang.msg_doc_release_password;
            cmdCreate.Text = clsLang.msg_doc_page_create;

            // The create page tab, the create button and this heading all use msg_doc_page_create,
            // so changing that one string renames all three.
            lblCreate.Text = clsLang.msg_doc_page_create;

            // The watermark position menu has a 3 by 3 grid of positions (left/center/right
            // against top/middle/bottom) plus a diagonal option, ten items in all.
            mnuWM_Left_Top.Text = clsLang.msg_doc_wm_left_top;
            mnuWM_Center_Top.Text = clsLang.msg_doc_wm_center_top;
            mnuWM_Right_Top.Text = clsLang.msg_doc_wm_right_top;

            mnuWM_Left_Middle.Text = clsLang.msg_doc_wm_left_middle;
            mnuWM_Center_Middle.Text = clsLang.msg_doc_wm_center_middle;
            mnuWM_Right_Middle.Text = clsLang.msg_doc_wm_right_middle;

            mnuWM_Left_Bottom.Text = clsLang.msg_doc_wm_left_bottom;
            mnuWM_Center_Bottom.Text = clsLang.msg_doc_wm_center_bottom;
            mnuWM_Right_Bottom.Text = clsLang.msg_doc_wm_right_bottom;

            mnuWM_Diagonal.Text = clsLang.msg_doc_wm_diagonal;
            // The combo box text is set from the current l_dwWMPosition using the same string as
            // the matching menu item, so the shown choice matches the menu in the new language.
            // For example, WM_Center_Middle puts msg_doc_wm_center_middle into cboWMPosition,
            // which is also mnuWM_Center_Middle's text. A value outside these ten cases matches no
            // branch, and the combo keeps its previous text.
            switch (l_dwWMPosition)
            {
                case WMPosition.WM_Left_Top:
                    cboWMPosition.Text = clsLang.msg_doc_wm_left_top;
                    break;
                case WMPosition.WM_Center_Top:
                    cboWMPosition.Text = clsLang.msg_doc_wm_center_top;
                    break;
                case WMPosition.WM_Right_Top:
                    cboWMPosition.Text = clsLang.msg_doc_wm_right_top;
                    break;
                case WMPosition.WM_Left_Middle:
                    cboWMPosition.Text = clsLang.msg_doc_wm_left_middle;
                    break;
                case WMPosition.WM_Center_Middle:
                    cboWMPosition.Text = clsLang.msg_doc_wm_center_middle;
                    break;
                case WMPosition.WM_Right_Middle:
                    cboWMPosition.Text = clsLang.msg_doc_wm_right_middle;
                    break;
                case WMPosition.WM_Left_Bottom:
                    cboWMPosition.Text = clsLang.msg_doc_wm_left_bottom;
                    break;
                case WMPosition.WM_Center_Bottom:
                    cboWMPosition.Text = clsLang.msg_doc_wm_center_bottom;
                    break;
                case WMPosition.WM_Right_Bottom:
                    cboWMPosition.Text = clsLang.msg_doc_wm_right_bottom;
                    break;
                case WMPosition.WM_Diagonal:
                    cboWMPosition.Text = clsLang.msg_doc_wm_diagonal;
                    break;
            }

            // The group box title and its button share msg_email_update.
            grpEMail.Text = clsLang.msg_email_update;
            lblChangeEMail.Text = clsLang.msg_change_email_title;
            lblUpdateEMail.Text = clsLang.msg_email;
            cmdUpdateEMail.Text = clsLang.msg_email_update;


            // As with e-mail, the password group title and its button share msg_password_update.
            grpPassword.Text = clsLang.msg_password_update;
            lblChangePassword.Text = clsLang.msg_change_password_title;
            lblCurPassword.Text = clsLang.msg_change_cur_password;
            lblPassword.Text = clsLang.msg_change_chg_password;
            lblConfirmPassword.Text = clsLang.msg_confirmpassword;
            // Caption of the option that decides whether the changed password is also saved to the
            // server.
            chkSavePassword.Text = clsLang.msg_change_save_to_server;
            cmdChangePassword.Text = clsLang.msg_password_update;

            // Label for the date range used by the log search; it reuses the create-date string,
            // which also heads the create-date grid columns.
            lblInterval.Text = clsLang.msg_log_create_date;
            cmdSearch.Text = clsLang.msg_log_search;

            cmdHistory.Text = clsLang.msg_log_history;

            cmdDelete.Text = clsLang.msg_log_delete;

            cmdPermission.Text = clsLang.msg_log_change_policy;

            cmdViewDetail.Text = clsLang.msg_log_view_detail;

            // The view and delete actions each have a by-document and a by-recipient entry. Both
            // pairs get the same two strings, so only their parent buttons (history and delete)
            // tell them apart.
            cmdViewByDocument.Text = clsLang.msg_log_history_by_document;
            cmdViewByUser.Text = clsLang.msg_log_history_by_recipient;
            
            cmdDeleteByDocument.Text = clsLang.msg_log_history_by_document;
            cmdDeleteByUser.Text = clsLang.msg_log_history_by_recipient;
            


            // Text of the exit page and its close button.
            lblQuitApplication.Text = clsLang.msg_status_close;
            cmdClose.Text = clsLang.msg_exit;


            // Three view buttons on different panels all get the same caption.
            cmdViewPDF01.Text = clsLang.msg_doc_left_document;
            cmdViewPDF02.Text = clsLang.msg_doc_left_document;
            cmdViewPDF03.Text = clsLang.msg_doc_left_document;
            // The eight wizard step labels lblMenu00 to lblMenu07 get their step titles in order:
            // file selection, title, two permission steps, watermark, recipient, document, and
            // create.
            lblMenu00.Text = clsLang.msg_select_file;
            lblMenu01.Text = clsLang.msg_doc_left_title;
            lblMenu02.Text = clsLang.msg_doc_left_permission_1;
            lblMenu03.Text = clsLang.msg_doc_left_permission_2;
            lblMenu04.Text = clsLang.msg_doc_left_watermark;
            lblMenu05.Text = clsLang.msg_doc_left_recipient;
            lblMenu06.Text = clsLang.msg_doc_left_document;
            lblMenu07.Text = clsLang.msg_doc_page_create;
            // Navigation buttons of the create wizard. The detail and modify views have their own
            // copies below.
            cmdPrev.Text = clsLang.msg_prev;
            cmdNext.Text = clsLang.msg_next;
            cmdCancel.Text = clsLang.msg_cancel;

            // The file step's label and its browse button share msg_select_file.
            lblFile.Text = clsLang.msg_select_file;
            cmdSelectFile.Text = clsLang.msg_select_file;

            lblTitle.Text = clsLang.msg_doc_title;
            lblContent.Text = clsLang.msg_doc_content;
            // Caption of the Excel sheet option on the title and content step.
            chkExcelSheet.Text = clsLang.msg_doc_excel_sheet;
            lblPaperSize.Text = clsLang.msg_doc_paper_size;
            lblPaperDirection.Text = clsLang.msg_doc_paper_direction;
            optPortrait.Text = clsLang.msg_doc_paper_direction_portrate;
            optLandscape.Text = clsLang.msg_doc_paper_direction_landscape;

            // Captions for the policy options of a new document: internet requirement, expiry by
            // date or count, print limit, wrong-password limit, access log, e-mail, and print or
            // clipboard denial.
            chkIsNeedInternet.Text = clsLang.msg_doc_require_internet;
            chkExpireDate.Text = clsLang.msg_expire_date;
            chkExpireCount.Text = clsLang.msg_expire_count;
            chkMaximumPrint.Text = clsLang.msg_doc_maximum_print_count;
            chkWrongPassword.Text = clsLang.msg_doc_set_wrong_password;
            chkIsReceiveLog.Text = clsLang.msg_doc_receive_log;
            lblEMail.Text = clsLang.msg_email;
            chkDenyPrint.Text = clsLang.msg_doc_deny_print;
            chkDenyClipCopy.Text = clsLang.msg_doc_deny_clip;
            // The idle-time caption joins its two strings with a space, while the open-time
            // caption on the next line uses a newline, so that checkbox's text runs over two
            // lines. The detail view repeats the same pair.
            chkCloseAfterIdleTime.Text = clsLang.msg_doc_close_after_idle_time + " " + clsLang.msg_doc_close_apply_window;
            chkCloseAfterOpenTime.Text = clsLang.msg_doc_close_after_open + "\n" + clsLang.msg_doc_close_apply_window;



            // Four paper size choices, each menu item paired with the text the combo box shows
            // below.
            mnuPaper_Original.Text = clsLang.msg_doc_paper_size_original;
            mnuPaper_A3.Text = clsLang.msg_doc_paper_size_A3;
            mnuPaper_A4.Text = clsLang.msg_doc_paper_size_A4;
            mnuPaper_B4.Text = clsLang.msg_doc_paper_size_B4;
            // Shows the localized name of the current l_dwPaperSize in the combo box, using the
            // same strings as the menu items. A value other than these four leaves
            // cboPaperSize.Text unchanged.
            switch (l_dwPaperSize)
            {
                case PaperSize.Original:
                    cboPaperSize.Text = clsLang.msg_doc_paper_size_original;
                    break;
                case PaperSize.A3:
                    cboPaperSize.Text = clsLang.msg_doc_paper_size_A3;
                    break;
                case PaperSize.A4:
                    cboPaperSize.Text = clsLang.msg_doc_paper_size_A4;
                    break;
                case PaperSize.B4:
                    cboPaperSize.Text = clsLang.msg_doc_paper_size_B4;
                    break;
            }



            // Captions on the watermark step: the enable option, text label and the hint shown
            // while the watermark box is empty.
            chkIsUseWM.Text = clsLang.msg_doc_is_use_watermark;
            lblWMText.Text = clsLang.msg_doc_wm_text;
            txtWaterMark.NullText = clsLang.msg_doc_wm_confidential;

            // Labels for the watermark preview and its style settings: position, font name and
            // size, bold, italic, color and transparency.
            lblPreview.Text = clsLang.msg_doc_wm_preview;
            lblPosition.Text = clsLang.msg_doc_wm_position;
            lblFontName.Text = clsLang.msg_doc_wm_fontname;
            lblFontSize.Text = clsLang.msg_doc_wm_fontsize;
            chkBold.Text = clsLang.msg_doc_wm_bold;
            chkItalic.Text = clsLang.msg_doc_wm_italic;
            lblColor.Text = clsLang.msg_doc_wm_color;
            lblTransparent.Text = clsLang.msg_doc_wm_transparent;

            // Heading that states the recipient limit on the recipient step.
            lblRecipient.Text = clsLang.msg_doc_recipient_max;

            // Column captions above the recipient input rows: recipient, alias and password, plus
            // an information line.
            lblRecipient_title.Text = clsLang.msg_doc_recipient;
            lblAlias_title.Text = clsLang.msg_doc_alias;
            lblPassword_title.Text = clsLang.msg_password;
            lblRecipientInfo.Text = clsLang.msg_doc_recipient_info;

            // The detail view's step labels start at the title step, so lblMenu00_Detail gets the
            // string that lblMenu01 gets in the create wizard. The numbering is offset by one
            // through lblMenu04_Detail.
            lblMenu00_Detail.Text = clsLang.msg_doc_left_title;
            lblMenu01_Detail.Text = clsLang.msg_doc_left_permission_1;
            lblMenu02_Detail.Text = clsLang.msg_doc_left_permission_2;
            lblMenu03_Detail.Text = clsLang.msg_doc_left_watermark;
            lblMenu04_Detail.Text = clsLang.msg_doc_left_recipient;
            cmdPrev_Detail.Text = clsLang.msg_prev;
            cmdNext_Detail.Text = clsLang.msg_next;
            // The detail view's third button shows msg_close rather than msg_cancel, unlike the
            // wizard and modify views.
            cmdCancel_Detail.Text = clsLang.msg_close;

            // The detail view shows the title twice, once as a caption beside the file name and
            // once on the title field, and both use msg_doc_title.
            lblTitleCaption_Detail.Text = clsLang.msg_doc_title;
            lblFileCaption_Detail.Text = clsLang.msg_file;
            lblTitle_Detail.Text = clsLang.msg_doc_title;
            lblContent_Detail.Text = clsLang.msg_doc_content;
            // Policy captions for the detail view, matching the create wizard one for one,
            // including the space and newline difference between the two close-time options.
            chkIsNeedInternet_Detail.Text = clsLang.msg_doc_require_internet;
            chkExpireDate_Detail.Text = clsLang.msg_expire_date;
            chkExpireCount_Detail.Text = clsLang.msg_expire_count;
            chkMaximumPrint_Detail.Text = clsLang.msg_doc_maximum_print_count;
            chkWrongPassword_Detail.Text = clsLang.msg_doc_set_wrong_password;
            chkIsReceiveLog_Detail.Text = clsLang.msg_doc_receive_log;
            lblEMail_Detail.Text = clsLang.msg_email;
            chkDenyPrint_Detail.Text = clsLang.msg_doc_deny_print;
            chkDenyClipCopy_Detail.Text = clsLang.msg_doc_deny_clip;
            chkCloseAfterIdleTime_Detail.Text = clsLang.msg_doc_close_after_idle_time + " " + clsLang.msg_doc_close_apply_window;
            chkCloseAfterOpenTime_Detail.Text = clsLang.msg_doc_close_after_open + "\n" + clsLang.msg_doc_close_apply_window;
            lblPaperSize_Detail.Text = clsLang.msg_doc_paper_size;
            lblPaperDirection_Detail.Text = clsLang.msg_doc_paper_direction;
            optPortrait_Detail.Text = clsLang.msg_doc_paper_direction_portrate;
            optLandscape_Detail.Text = clsLang.msg_doc_paper_direction_landscape;
            chkIsUseWM_Detail.Text = clsLang.msg_doc_is_use_watermark;
            lblWMText_Detail.Text = clsLang.msg_doc_wm_text;
            lblPosition_Detail.Text = clsLang.msg_doc_wm_position;
            lblFontName_Detail.Text = clsLang.msg_doc_wm_fontname;
            lblFontSize_Detail.Text = clsLang.msg_doc_wm_fontsize;
            chkBold_Detail.Text = clsLang.msg_doc_wm_bold;
            chkItalic_Detail.Text = clsLang.msg_doc_wm_italic;
            lblColor_Detail.Text = clsLang.msg_doc_wm_color;
            lblTransparent_Detail.Text = clsLang.msg_doc_wm_transparent;
            lblRecipient_Detail.Text = clsLang.msg_doc_recipient;

            // Recipient list panel: its heading and the delete, add and cancel buttons.
            lblRecipientsList.Text = clsLang.msg_doc_recipientlist;
            cmdRecipientDelete.Text = clsLang.msg_short_deleteitem;
            cmdRecipientAdd.Text = clsLang.msg_short_additem;
            cmdRecipientCancel.Text = clsLang.msg_cancel;
            
            // The modify view has two steps, document policy and recipient policy, and only the
            // policies it can change have captions here.
            lblMenu00_Modify.Text = clsLang.msg_log_document_policy;
            lblMenu01_Modify.Text = clsLang.msg_log_recipient_policy;
            lblTitleCaption_Modify.Text = clsLang.msg_doc_title;
            lblFileCaption_Modify.Text = clsLang.msg_file;
            // Heading over the settings the user picks to change.
            lblSettings.Text = clsLang.msg_log_specify_change;
            chkExpireDate_Modify.Text = clsLang.msg_expire_date;
            chkExpireCount_Modify.Text = clsLang.msg_expire_count;
            chkMaximumPrint_Modify.Text = clsLang.msg_doc_maximum_print_count;
            chkWrongPassword_Modify.Text = clsLang.msg_doc_set_wrong_password;
            chkIsReceiveLog_Modify.Text = clsLang.msg_doc_receive_log;
            lblEMail_Modify.Text = clsLang.msg_email;
            chkDenyPrint_Modify.Text = clsLang.msg_doc_deny_print;
            chkDenyClipCopy_Modify.Text = clsLang.msg_doc_deny_clip;


            // Label above the per-recipient restrictions, followed by the modify view's own
            // navigation buttons.
            lblRestrictRecipient_Modify.Text = clsLang.msg_doc_restrict_recipient;
            cmdPrev_Modify.Text = clsLang.msg_prev;
            cmdNext_Modify.Text = clsLang.msg_next;
            cmdCancel_Modify.Text = clsLang.msg_cancel;
            // Column captions for the recipient rows inside the modify view.
            lblRecipient_Title_Document.Text = clsLang.msg_doc_recipient;
            lblAlias_Title_Document.Text = clsLang.msg_doc_alias;

            // Two history panels are set up the same way, each with a list heading, a view-history
            // heading and a close button: lblHistory01/02 go with cmdUserOK, and lblHistory03/04
            // go with cmdDocumentOK.
            lblHistory01.Text = clsLang.msg_log_doc_list_document_sent;
            lblHistory02.Text = clsLang.msg_log_doc_view_history;
            cmdUserOK.Text = clsLang.msg_close;
            lblTitleCaption_History.Text = clsLang.msg_doc_title;
            lblFileCaption_History.Text = clsLang.msg_file;
            lblHistory03.Text = clsLang.msg_log_doc_list_recipient;
            lblHistory04.Text = clsLang.msg_log_doc_view_history;
            cmdDocumentOK.Text = clsLang.msg_close;

            ((Telerik.WinControls.UI.RadTextBoxBase)(this.txtSource)).NullText = clsLang.msg_drop_only_file;
            ((Telerik.WinControls.UI.RadTextBoxBase)(this.txtWaterMark)).NullText = clsLang.msg_doc_wm_confidential;
            

            // The first recipient row shows fixed sample hints for alias, e-mail and password.
            // These are literals and do not change with the language.
            txtAlias_01.NullText = "Alex";
            txtRecipient_01.NullText = "alex@mail.example";
            ((Telerik.WinControls.UI.RadTextBoxBase)(this.txtPassword_01)).NullText = "password";

            // Every hint uses the single clsGlobal.g_NullTextColor. The property is reached
            // through TextBoxElement.TextBoxItem for the source, watermark and password boxes, but
            // directly on TextBoxElement for the alias and recipient boxes.
            this.txtSource.TextBoxElement.TextBoxItem.NullTextColor = clsGlobal.g_NullTextColor;
            this.txtWaterMark.TextBoxElement.TextBoxItem.NullTextColor = clsGlobal.g_NullTextColor;
            this.txtAlias_01.TextBoxElement.NullTextColor = clsGlobal.g_NullTextColor;
            this.txtRecipient_01.TextBoxElement.NullTextColor = clsGlobal.g_NullTextColor;
            this.txtPassword_01.TextBoxElement.TextBoxItem.NullTextColor = clsGlobal.g_NullTextColor;


            #region Grid
            //첫 폼용 Grid
            this.gridViewLog.Columns[gridViewLog_COL_UniqueNo].HeaderText = clsLang.msg_log_unique_no;
            // Columns are found by index constants, so each gridViewLog_COL_* value must point at
            // the column the designer created in that position. Reordering the grid's columns
            // without updating the constants would put these headers on the wrong columns.
            this.gridViewLog.Columns[gridViewLog_COL_FileName].HeaderText = clsLang.msg_file;
            this.gridViewLog.Columns[gridViewLog_COL_Title].HeaderText = clsLang.msg_doc_title;
            this.gridViewLog.Columns[gridViewLog_COL_CreateDate].HeaderText = clsLang.msg_log_create_date;
            // Raw flag columns get fixed English headers marked HIDE instead of localized text.
            // The readable value sits in a companion column, such as IsNeedInternet here or an _Ex
            // column further on.
            this.gridViewLog.Columns[gridViewLog_COL_IsUseInternet].HeaderText = "..IsUseInternet (HIDE)";
            this.gridViewLog.Columns[gridViewLog_COL_IsNeedInternet].HeaderText = clsLang.msg_log_need_internet;
            this.gridViewLog.Columns[gridViewLog_COL_IsUseExpireDate].HeaderText = "..IsUseExpireDate (HIDE)";
            this.gridViewLog.Columns[gridViewLog_COL_ExpireDate].HeaderText = clsLang.msg_expire_date;
            this.gridViewLog.Columns[gridViewLog_COL_IsUseExpireCount].HeaderText = "..IsUseExpireCount (HIDE)";
            this.gridViewLog.Columns[gridViewLog_COL_ExpireCount].HeaderText = clsLang.msg_expire_count;
            this.gridViewLog.Columns[gridViewLog_COL_MaximumPrintCount].HeaderText = clsLang.msg_doc_maximum_print_count;
            this.gridViewLog.Columns[gridViewLog_COL_MaximumInvalidPasswordCount].HeaderText = clsLang.msg_doc_max_allow_invalid_password_count;
            this.gridViewLog.Columns[gridViewLog_COL_DenyPrint].HeaderText = clsLang.msg_doc_deny_print;
            this.gridViewLog.Columns[gridViewLog_COL_DenyClipCopy].HeaderText = clsLang.msg_doc_deny_clip;
            // IsReceiveLog keeps the raw value under a fixed "Hidden" header, and its companion
            // IsReceiveLog_Ex gets the localized msg_log_acquisition header.
            this.gridViewLog.Columns[gridViewLog_COL_IsReceiveLog].HeaderText = "Hidden";
            this.gridViewLog.Columns[gridViewLog_COL_IsReceiveLog_Ex].HeaderText = clsLang.msg_log_acquisition;
            this.gridViewLog.Columns[gridViewLog_COL_Alias].HeaderText = clsLang.msg_doc_alias;
            this.gridViewLog.Columns[gridViewLog_COL_Recipient].HeaderText = clsLang.msg_doc_recipient;
            this.gridViewLog.Columns[gridViewLog_COL_Password].HeaderText = clsLang.msg_password;
            this.gridViewLog.Columns[gridViewLog_COL_IsExpire].HeaderText = "..IsExpired (HIDE)";
            // Two expiry columns: IsExpire holds the raw flag under a fixed header, and is_Expired
            // gets the localized expiry header.
            this.gridViewLog.Columns[gridViewLog_COL_is_Expired].HeaderText = clsLang.msg_log_is_expire;
            this.gridViewLog.Columns[gridViewLog_COL_IsOwnerBlock].HeaderText = "..IsOwnerBlock (HIDE)";
            this.gridViewLog.Columns[gridViewLog_COL_IsOwnerBlock_Ex].HeaderText = clsLang.msg_log_doc_forced_disposal;
            this.gridViewLog.Columns[gridViewLog_COL_ViewCount].HeaderText = clsLang.msg_log_doc_view_count;
            this.gridViewLog.Columns[gridViewLog_COL_PrintCount].HeaderText = clsLang.msg_log_doc_print_count;
            this.gridViewLog.Columns[gridViewLog_COL_InvalidPasswordCount].HeaderText = clsLang.msg_doc_invalid_password_count;

            // Per-recipient grid for one document; its headers match the recipient columns at the
            // end of gridViewLog, including the same raw and display pairs.
            this.gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_Alias].HeaderText = clsLang.msg_doc_alias;
            this.gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_Recipient].HeaderText = clsLang.msg_doc_recipient;
            this.gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_Password].HeaderText = clsLang.msg_password;
            this.gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_IsExpire].HeaderText = "..IsExpired (HIDE)";
            this.gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_is_Expired].HeaderText = clsLang.msg_log_is_expire;
            this.gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_IsOwnerBlock].HeaderText = "..IsOwnerBlock (HIDE)";
            this.gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_IsOwnerBlock_Ex].HeaderText = clsLang.msg_log_doc_forced_disposal;
            this.gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_ViewCount].HeaderText = clsLang.msg_log_doc_view_count;
            this.gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_PrintCount].HeaderText = clsLang.msg_log_doc_print_count;
            this.gridViewLogDocument_User.Columns[gridViewLogDocument_User_COL_InvalidPasswordCount].HeaderText = clsLang.msg_doc_invalid_password_count;

            // Event log grid for a document: send date, action and blocking reason (each a raw and
            // display pair), operating system, and six location fields from country to longitude.
            this.gridViewLogDocument.Columns[gridViewLogDocument_COL_SentDate].HeaderText = clsLang.msg_log_trans_date;
            this.gridViewLogDocument.Columns[gridViewLogDocument_COL_ActionType].HeaderText = "..ActionType (Hide)";
            this.gridViewLogDocument.Columns[gridViewLogDocument_COL_ActionType_Ex].HeaderText = clsLang.msg_log_status_code;
            this.gridViewLogDocument.Columns[gridViewLogDocument_COL_BlockType].HeaderText = "..BlockType (Hide)";
            this.gridViewLogDocument.Columns[gridViewLogDocument_COL_BlockType_Ex].HeaderText = clsLang.msg_log_doc_reason_blocking;
            this.gridViewLogDocument.Columns[gridViewLogDocument_COL_OS_Type].HeaderText = clsLang.msg_os_type;
            this.gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Country].HeaderText = clsLang.msg_loc_country;
            this.gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Region].HeaderText = clsLang.msg_loc_region;
            this.gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_City].HeaderText = clsLang.msg_loc_city;
            this.gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Zip].HeaderText = clsLang.msg_loc_zip;
            this.gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Latitude].HeaderText = clsLang.msg_loc_latitude;
            this.gridViewLogDocument.Columns[gridViewLogDocument_COL_LOC_Longitude].HeaderText = clsLang.msg_loc_longitude;

            //사용자 화면용
            this.gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_UniqueNo].HeaderText = clsLang.msg_log_unique_no;
            // Document grid for the user screen. It has the document and policy columns of
            // gridViewLog but no recipient, count or wrong-password columns, and its expiry
            // columns use their own constant names.
            this.gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_FileName].HeaderText = clsLang.msg_file;
            this.gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_Title].HeaderText = clsLang.msg_doc_title;
            this.gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_CreateDate].HeaderText = clsLang.msg_log_create_date;
            this.gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_IsUseInternet].HeaderText = "..IsUseInternet (HIDE)";
            this.gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_IsNeedInternet].HeaderText = clsLang.msg_log_need_internet;
            this.gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_is_Expired].HeaderText = clsLang.msg_log_is_expire;
            this.gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_IsUseExpireDate].HeaderText = "..IsUseExpireDate (HIDE)";
            this.gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_UseExpireDate_Date].HeaderText = clsLang.msg_expire_date;
            this.gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_IsUseExpireCount].HeaderText = "..IsUseExpireCount (HIDE)";
            this.gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_UseExpireCount_Count].HeaderText = clsLang.msg_expire_count;
            this.gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_MaximumPrintCount].HeaderText = clsLang.msg_doc_maximum_print_count;
            this.gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_DenyPrint].HeaderText = clsLang.msg_doc_deny_print;
            this.gridViewLogUser_Document.Columns[gridViewLogUser_Document_COL_DenyClipCopy].HeaderText = clsLang.msg_doc_deny_clip;



            // Headers are the same as gridViewLogDocument's, but the column constants have
            // different names (Action_Type_1, Block_Type_Str), so the two grids must be kept in
            // step by hand.
            this.gridViewLogUser.Columns[gridViewLogUser_COL_CreateDate].HeaderText = clsLang.msg_log_trans_date;
            this.gridViewLogUser.Columns[gridViewLogUser_COL_Action_Type].HeaderText = "..ActionType (Hide)";
            this.gridViewLogUser.Columns[gridViewLogUser_COL_Action_Type_1].HeaderText = clsLang.msg_log_status_code;
            this.gridViewLogUser.Columns[gridViewLogUser_COL_Block_Type].HeaderText = "..BlockType (Hide)";
            this.gridViewLogUser.Columns[gridViewLogUser_COL_Block_Type_Str].HeaderText = clsLang.msg_log_doc_reason_blocking;
            this.gridViewLogUser.Columns[gridViewLogUser_COL_OS_Type].HeaderText = clsLang.msg_os_type;
            this.gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Country].HeaderText = clsLang.msg_loc_country;
            this.gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Region].HeaderText = clsLang.msg_loc_region;
            this.gridViewLogUser.Columns[gridViewLogUser_COL_LOC_City].HeaderText = clsLang.msg_loc_city;
            this.gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Zip].HeaderText = clsLang.msg_loc_zip;
            this.gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Latitude].HeaderText = clsLang.msg_loc_latitude;
            this.gridViewLogUser.Columns[gridViewLogUser_COL_LOC_Longitude].HeaderText = clsLang.msg_loc_longitude;

            // The recipient grid in the detail view uses the same ten headers, in the same order,
            // as gridViewLogDocument_User.
            this.gridRecipient_Detail.Columns[gridRecipient_Detail_COL_Alias].HeaderText = clsLang.msg_doc_alias;
            this.gridRecipient_Detail.Columns[gridRecipient_Detail_COL_Recipient].HeaderText = clsLang.msg_doc_recipient;
            this.gridRecipient_Detail.Columns[gridRecipient_Detail_COL_Password].HeaderText = clsLang.msg_password;
            this.gridRecipient_Detail.Columns[gridRecipient_Detail_COL_IsExpire].HeaderText = "..IsExpired (HIDE)";
            this.gridRecipient_Detail.Columns[gridRecipient_Detail_COL_is_Expired].HeaderText = clsLang.msg_log_is_expire;
            this.gridRecipient_Detail.Columns[gridRecipient_Detail_COL_IsOwnerBlock].HeaderText = "..IsOwnerBlock (HIDE)";
            this.gridRecipient_Detail.Columns[gridRecipient_Detail_COL_IsOwnerBlock_Ex].HeaderText = clsLang.msg_log_doc_forced_disposal;
            this.gridRecipient_Detail.Columns[gridRecipient_Detail_COL_ViewCount].HeaderText = clsLang.msg_log_doc_view_count;
            this.gridRecipient_Detail.Columns[gridRecipient_Detail_COL_PrintCount].HeaderText = clsLang.msg_log_doc_print_count;
            this.gridRecipient_Detail.Columns[gridRecipient_Detail_COL_InvalidPasswordCount].HeaderText = clsLang.msg_doc_invalid_password_count;

            // The modify view's recipient grid adds a forced-disposal column, whose constant is
            // named Deny, and a password-reset count, and it has no raw HIDE columns.
            this.gridRecipient_Modify.Columns[gridRecipient_Modify_Deny].HeaderText = clsLang.msg_log_doc_forced_disposal;
            this.gridRecipient_Modify.Columns[gridRecipient_Modify_PasswordResetCount].HeaderText = clsLang.msg_doc_reset_password_count;
            this.gridRecipient_Modify.Columns[gridRecipient_Modify_Alias].HeaderText = clsLang.msg_doc_alias;
            this.gridRecipient_Modify.Columns[gridRecipient_Modify_Recipient].HeaderText = clsLang.msg_doc_recipient;
            this.gridRecipient_Modify.Columns[gridRecipient_Modify_Password].HeaderText = clsLang.msg_password;
            this.gridRecipient_Modify.Columns[gridRecipient_Modify_is_Expired].HeaderText = clsLang.msg_log_is_expire;
            this.gridRecipient_Modify.Columns[gridRecipient_Modify_ViewCount].HeaderText = clsLang.msg_log_doc_view_count;
            this.gridRecipient_Modify.Columns[gridRecipient_Modify_PrintCount].HeaderText = clsLang.msg_log_doc_print_count;
            this.gridRecipient_Modify.Columns[gridRecipient_Modify_InvalidPasswordCount].HeaderText = clsLang.msg_doc_invalid_password_count;
            // The recipient list grid adds the date each document was sent to the alias, recipient
            // and password headers.
            this.gridRecipientList.Columns[gridRecipientList_COL_Alias].HeaderText = clsLang.msg_doc_alias;
            this.gridRecipientList.Columns[gridRecipientList_COL_Recipient].HeaderText = clsLang.msg_doc_recipient;
            this.gridRecipientList.Columns[gridRecipientList_COL_Password].HeaderText = clsLang.msg_password;
            this.gridRecipientList.Columns[gridRecipientList_COL_DateSent].HeaderText = clsLang.msg_doc_datesent;
            #endregion

            #region language ..1500

            // License page captions for serial number, product type and remaining count, with the
            // purchase and license key buttons below.
            lblSerialNo_c.Text = clsLang.msg_serialno;
            // This is data, not a caption. Each time the method runs it copies the serial number
            // from clsGlobal into the text box, replacing whatever the box held.
            this.txtSerialNo.Text = clsGlobal.g_SerialNo;

            lblProductType_c.Text = clsLang.msg_product_type;

            // This label gets msg_doc_available_count, the same string as lblAvailableCount_c on
            // the create page.
            lblExpireDate_c.Text = clsLang.msg_doc_available_count;

            lblPurchase.Text = clsLang.msg_purchase_using;
            cmdPurchase.Text = clsLang.msg_purchase;
            cmdLicense.Text = clsLang.msg_register_licensekey;

            #region Intro PDF

            // Looks for the intro PDF named after the current language code under the Language
            // folder next to the executable. For example, code "ko" gives
            // StartupPath\Language\DocIntro_ko.pdf. If that file is missing, the path switches to
            // the English file DocIntro_en.pdf.
            szIntroPDFFile = System.Windows.Forms.Application.StartupPath + "\\Language\\DocIntro_" + clsLang.g_LanguageCode + ".pdf";
            if (!File.Exists(szIntroPDFFile))
            {
                szIntroPDFFile = System.Windows.Forms.Application.StartupPath + "\\Language\\DocIntro_en.pdf";
            }

            // The check is repeated because the English fallback may also be missing. In that case
            // nothing is loaded, no error is raised, and szIntroPDFFile keeps the missing path.
            if (File.Exists(szIntroPDFFile))
            {
                pdfIntro.LoadDocument(szIntroPDFFile);
                // The viewer mode is set only after a document has loaded; TextSelection lets the
                // user select text in the intro rather than pan it.
                pdfIntro.ViewerMode = Telerik.WinControls.UI.FixedDocumentViewerMode.TextSelection;
            }

            #endregion

            #endregion
        }
        #endregion
    }
}
