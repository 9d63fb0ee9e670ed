/*
 * Declares the controls, working state and disposal for a Telerik RadForm that also implements
 * IMySecureDOCCloseInterface. Control fields have no initializers, so each one is null until
 * something assigns it. Shared name suffixes sort the controls into groups: create (no suffix),
 * _Detail, _Modify, _History, the document and user log views, and license. Several of these
 * groups have their own Prev, Next, Cancel or OK buttons. The plain fields after the controls hold
 * counters, flags and step indexes. All of them start at zero, false or null, except
 * dwPDFOpenStatus and SecureDocData. Dispose releases the components container and then the base
 * form.
 */
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;


namespace FolderProtect
{
    public partial class frmSecureDocMain : Telerik.WinControls.UI.RadForm, IMySecureDOCCloseInterface
    {

        /// <summary>
        /// Container that Dispose releases. When it is still null at disposal, only the base form
        /// is disposed. Otherwise every component added to it is disposed along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadPageView mainPage;
        private Telerik.WinControls.UI.RadButton cmdClose;
        private System.Windows.Forms.Panel panMain;
        /// <summary>
        /// Start of the create group. It is made of panCreate with its _Menu, _Top and _Bottom
        /// panels, the eight numbered panels pan00 through pan07, and the cmdPrev, cmdNext and
        /// cmdCancel buttons. The eight lblMenu00 to lblMenu07 labels use the same two-digit
        /// numbering.
        /// </summary>
        private System.Windows.Forms.Panel panCreate;
        private System.Windows.Forms.Panel panCreate_Menu;
        private System.Windows.Forms.PictureBox picMenuMark;
        /// <summary>
        /// A VisualBasic PowerPacks line, not an ordinary WinForms control. A shape like this is
        /// drawn by a ShapeContainer, and shapeContainer1 to shapeContainer3 are the containers
        /// declared below.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private System.Windows.Forms.Panel panCreate_Bottom;
        private Telerik.WinControls.UI.RadButton cmdNext;
        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadButton cmdPrev;
        private System.Windows.Forms.Panel pan07;
        private Telerik.WinControls.UI.RadLabel lblCreateStatus;
        private System.Windows.Forms.Panel pan05;
        private Telerik.WinControls.UI.RadLabel lblRecipient;
        private System.Windows.Forms.Panel pan04;
        /// <summary>
        /// Watermark settings for the create group: text, color button, transparency, font size,
        /// bold and italic flags, position and the chkIsUseWM switch. cboFontList and
        /// cboWMPosition, declared later, complete this set.
        /// </summary>
        private Telerik.WinControls.UI.RadLabel lblWMText;
        private Telerik.WinControls.UI.RadButton cmdWMColor;
        private Telerik.WinControls.UI.RadLabel lblTransparent;
        private Telerik.WinControls.UI.RadLabel lblColor;
        private Telerik.WinControls.UI.RadCheckBox chkItalic;
        private Telerik.WinControls.UI.RadCheckBox chkBold;
        private Telerik.WinControls.UI.RadLabel lblFontSize;
        /// <summary>
        /// Despite the int prefix, this is a RadSpinEditor, and its Value is a decimal. Its twin
        /// intFontSize_Detail is a RadTextBox that holds text. Moving a value between the two
        /// therefore needs a conversion and formatting one way, and parsing the other way.
        /// </summary>
        private Telerik.WinControls.UI.RadSpinEditor intFontSize;
        private Telerik.WinControls.UI.RadLabel lblPosition;
        private Telerik.WinControls.UI.RadTextBox txtWaterMark;
        private Telerik.WinControls.UI.RadSpinEditor intTransparent;
        private Telerik.WinControls.UI.RadCheckBox chkIsUseWM;
        private System.Windows.Forms.Panel pan03;
        /// <summary>
        /// Close-after-open and close-after-idle are each a checkbox paired with a spin editor.
        /// They sit beside the deny-print and deny-clipboard-copy checkboxes.
        /// </summary>
        private Telerik.WinControls.UI.RadSpinEditor intCloseAfterOpenTime;
        private Telerik.WinControls.UI.RadCheckBox chkCloseAfterOpenTime;
        private Telerik.WinControls.UI.RadCheckBox chkCloseAfterIdleTime;
        private Telerik.WinControls.UI.RadCheckBox chkDenyClipCopy;
        private Telerik.WinControls.UI.RadSpinEditor intCloseAfterIdleTime;
        private Telerik.WinControls.UI.RadCheckBox chkDenyPrint;
        private System.Windows.Forms.Panel pan02;
        /// <summary>
        /// Limits and logging settings. Receive-email, wrong-password count, maximum print count,
        /// expire date, expire count and need-internet are each toggled by a checkbox. Some of them
        /// also have a value control.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox txtReceiveEMail;
        private Telerik.WinControls.UI.RadSpinEditor intWrongPassword;
        private Telerik.WinControls.UI.RadSpinEditor intMaximumPrint;
        private Telerik.WinControls.UI.RadCheckBox chkIsReceiveLog;
        private Telerik.WinControls.UI.RadCheckBox chkWrongPassword;
        private Telerik.WinControls.UI.RadCheckBox chkMaximumPrint;
        /// <summary>
        /// Despite the txt prefix, this is a RadDateTimePicker, so it carries a DateTime rather
        /// than text. Its twins txtDate_Detail and txtDate_Modify are a RadTextBox and a
        /// RadDateTimePicker respectively.
        /// </summary>
        private Telerik.WinControls.UI.RadDateTimePicker txtDate;
        private Telerik.WinControls.UI.RadSpinEditor intExpireCount;
        private Telerik.WinControls.UI.RadCheckBox chkExpireCount;
        private Telerik.WinControls.UI.RadCheckBox chkExpireDate;
        private Telerik.WinControls.UI.RadCheckBox chkIsNeedInternet;
        private System.Windows.Forms.Panel pan00;
        /// <summary>
        /// cmdSelectFile and txtSource make up the file-selection row, with lblFile as its caption.
        /// </summary>
        private Telerik.WinControls.UI.RadButton cmdSelectFile;
        private Telerik.WinControls.UI.RadTextBox txtSource;
        private Telerik.WinControls.UI.RadLabel lblFile;
        private System.Windows.Forms.Panel pan01;
        /// <summary>
        /// Title and content text boxes with their captions. The same four controls are repeated
        /// with the _Detail suffix.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox txtContent;
        private Telerik.WinControls.UI.RadLabel lblTitle;
        private Telerik.WinControls.UI.RadTextBox txtTitle;
        private Telerik.WinControls.UI.RadLabel lblContent;
        private Telerik.WinControls.UI.RadButton cmdCreate;
        private Telerik.WinControls.RadColorDialog radColorDlg;
        private System.Windows.Forms.Panel panCreate_Top;
        private Telerik.WinControls.UI.RadLabel lblRecipientInfo;
        private Telerik.WinControls.UI.RadButton cmdSearch;
        /// <summary>
        /// Log grid for the search screen. dateFrom and dateTo are two RadDateTimePickers declared
        /// further down, and cmdSearch is the button beside the grid.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView gridViewLog;
        private System.Windows.Forms.Panel panDocument;
        private System.Windows.Forms.Panel panDocument_Title;
        /// <summary>
        /// Document-centered log view. A RadSplitContainer divides two SplitPanels, each hosting
        /// one grid: gridViewLogDocument_User and gridViewLogDocument.
        /// </summary>
        private Telerik.WinControls.UI.RadSplitContainer splitDocument;
        private Telerik.WinControls.UI.SplitPanel splitPanel1;
        private Telerik.WinControls.UI.RadGridView gridViewLogDocument_User;
        private Telerik.WinControls.UI.SplitPanel splitPanel2;
        private Telerik.WinControls.UI.RadGridView gridViewLogDocument;
        private System.Windows.Forms.Panel panUser;
        /// <summary>
        /// User-centered log view that mirrors the document view. It has splitUser, splitPanel3 and
        /// splitPanel4, and the grids gridViewLogUser and gridViewLogUser_Document.
        /// </summary>
        private Telerik.WinControls.UI.RadSplitContainer splitUser;
        private Telerik.WinControls.UI.SplitPanel splitPanel3;
        private Telerik.WinControls.UI.SplitPanel splitPanel4;
        private Telerik.WinControls.UI.RadGridView gridViewLogUser;
        private System.Windows.Forms.Panel panUser_Title;
        private Telerik.WinControls.UI.RadGridView gridViewLogUser_Document;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// A split button whose two menu items are named by document and by user. They match the
        /// panDocument and panUser views. cmdDelete, declared later, has the same two-item shape.
        /// </summary>
        private Telerik.WinControls.UI.RadSplitButton cmdHistory;
        private Telerik.WinControls.UI.RadMenuItem cmdViewByDocument;
        private Telerik.WinControls.UI.RadMenuItem cmdViewByUser;
        /// <summary>
        /// Modify group. It repeats only part of the create settings with a _Modify suffix: email,
        /// print limits, clipboard copy, log, expire date and expire count. Wrong-password has its
        /// own _Modify pair declared further down. It has no watermark or close-time controls.
        /// </summary>
        private System.Windows.Forms.Panel panModify;
        private Telerik.WinControls.UI.RadTextBox txtReceiveEMail_Modify;
        private Telerik.WinControls.UI.RadSpinEditor intMaximumPrint_Modify;
        private System.Windows.Forms.Panel panModify_Title;
        private Telerik.WinControls.UI.RadCheckBox chkDenyClipCopy_Modify;
        private Telerik.WinControls.UI.RadCheckBox chkIsReceiveLog_Modify;
        private Telerik.WinControls.UI.RadCheckBox chkDenyPrint_Modify;
        private Telerik.WinControls.UI.RadCheckBox chkMaximumPrint_Modify;
        private Telerik.WinControls.UI.RadCheckBox chkExpireDate_Modify;
        private Telerik.WinControls.UI.RadDateTimePicker txtDate_Modify;
        private Telerik.WinControls.UI.RadCheckBox chkExpireCount_Modify;
        private Telerik.WinControls.UI.RadSpinEditor intExpireCount_Modify;
        private Telerik.WinControls.UI.RadButton cmdPermission;
        /// <summary>
        /// Detail group, which mirrors the create group with a _Detail suffix. It has five numbered
        /// panels, pan00_Detail to pan04_Detail, and five lblMenu_Detail labels, compared with
        /// eight panels in the create group.
        /// </summary>
        private System.Windows.Forms.Panel panDetail;
        private System.Windows.Forms.Panel pan01_Detail;
        private Telerik.WinControls.UI.RadTextBox txtReceiveEMail_Detail;
        private Telerik.WinControls.UI.RadCheckBox chkIsReceiveLog_Detail;
        private Telerik.WinControls.UI.RadCheckBox chkWrongPassword_Detail;
        private Telerik.WinControls.UI.RadCheckBox chkMaximumPrint_Detail;
        private Telerik.WinControls.UI.RadCheckBox chkExpireCount_Detail;
        private Telerik.WinControls.UI.RadCheckBox chkExpireDate_Detail;
        private Telerik.WinControls.UI.RadCheckBox chkIsNeedInternet_Detail;
        private System.Windows.Forms.Panel pan04_Detail;
        private Telerik.WinControls.UI.RadLabel lblRecipient_Detail;
        private System.Windows.Forms.Panel pan03_Detail;
        private Telerik.WinControls.UI.RadLabel lblWMText_Detail;
        private Telerik.WinControls.UI.RadTextBox txtWMPosition_Detail;
        private Telerik.WinControls.UI.RadButton cmdWMColor_Detail;
        private Telerik.WinControls.UI.RadLabel lblTransparent_Detail;
        private Telerik.WinControls.UI.RadLabel lblColor_Detail;
        private Telerik.WinControls.UI.RadCheckBox chkItalic_Detail;
        private Telerik.WinControls.UI.RadCheckBox chkBold_Detail;
        private Telerik.WinControls.UI.RadLabel lblFontSize_Detail;
        private Telerik.WinControls.UI.RadLabel lblPosition_Detail;
        private Telerik.WinControls.UI.RadTextBox txtWaterMark_Detail;
        private Telerik.WinControls.UI.RadCheckBox chkIsUseWM_Detail;
        private System.Windows.Forms.Panel pan02_Detail;
        private Telerik.WinControls.UI.RadCheckBox chkCloseAfterOpenTime_Detail;
        private Telerik.WinControls.UI.RadCheckBox chkCloseAfterIdleTime_Detail;
        private Telerik.WinControls.UI.RadCheckBox chkDenyClipCopy_Detail;
        private Telerik.WinControls.UI.RadCheckBox chkDenyPrint_Detail;
        private System.Windows.Forms.Panel pan00_Detail;
        private Telerik.WinControls.UI.RadTextBox txtContent_Detail;
        private Telerik.WinControls.UI.RadLabel lblTitle_Detail;
        private Telerik.WinControls.UI.RadTextBox txtTitle_Detail;
        private Telerik.WinControls.UI.RadLabel lblContent_Detail;
        private System.Windows.Forms.Panel panDetail_Menu;
        private System.Windows.Forms.PictureBox picMenuMark_Detail;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape2;
        private System.Windows.Forms.Panel panDetail_Top;
        private System.Windows.Forms.Panel panDetail_Bottom;
        private Telerik.WinControls.UI.RadButton cmdNext_Detail;
        private Telerik.WinControls.UI.RadButton cmdCancel_Detail;
        private Telerik.WinControls.UI.RadButton cmdPrev_Detail;
        private Telerik.WinControls.UI.RadButton cmdViewDetail;
        /// <summary>
        /// Recipient grid for the detail group. The modify group has its own gridRecipient_Modify,
        /// and the create group uses gridRecipientList.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView gridRecipient_Detail;
        private Telerik.WinControls.UI.RadDateTimePicker dateFrom;
        private Telerik.WinControls.UI.RadDateTimePicker dateTo;
        /// <summary>
        /// In the detail group, every numeric and date setting is a RadTextBox, not a spin editor
        /// or date picker. Values shown here are text and must be formatted from the decimal or
        /// DateTime sources.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox intTransparent_Detail;
        private Telerik.WinControls.UI.RadTextBox intFontSize_Detail;
        private Telerik.WinControls.UI.RadTextBox intCloseAfterOpenTime_Detail;
        private Telerik.WinControls.UI.RadTextBox intCloseAfterIdleTime_Detail;
        private Telerik.WinControls.UI.RadTextBox intWrongPassword_Detail;
        private Telerik.WinControls.UI.RadTextBox intMaximumPrint_Detail;
        private Telerik.WinControls.UI.RadTextBox intExpireCount_Detail;
        private Telerik.WinControls.UI.RadTextBox txtDate_Detail;
        /// <summary>
        /// Four numbered buttons sharing the ToHome name. cmdToHome05 and cmdToHomeLicense,
        /// declared later, extend the same set.
        /// </summary>
        private Telerik.WinControls.UI.RadButton cmdToHome01;
        private Telerik.WinControls.UI.RadButton cmdToHome02;
        private Telerik.WinControls.UI.RadButton cmdToHome03;
        private Telerik.WinControls.UI.RadButton cmdToHome04;
        /// <summary>
        /// Password-change controls: a current entry, a new entry, a confirmation entry and a save
        /// checkbox. grpPassword and its caption labels, declared later, group them.
        /// </summary>
        private Telerik.WinControls.UI.RadButton cmdChangePassword;
        private Telerik.WinControls.UI.RadTextBox txtCurPassword;
        private Telerik.WinControls.UI.RadTextBox txtPassword;
        private Telerik.WinControls.UI.RadTextBox txtPasswordConfirm;
        private Telerik.WinControls.UI.RadCheckBox chkSavePassword;
        /// <summary>
        /// Three numbered view buttons. They are declared next to pan06, which holds PdfViewer and
        /// pdfNavigator. pdfIntro is a second RadPdfViewer declared further down.
        /// </summary>
        private Telerik.WinControls.UI.RadButton cmdViewPDF01;
        private Telerik.WinControls.UI.RadButton cmdViewPDF02;
        private Telerik.WinControls.UI.RadButton cmdViewPDF03;
        private System.Windows.Forms.Panel pan06;
        private Telerik.WinControls.UI.RadPdfViewer PdfViewer;
        private Telerik.WinControls.UI.RadPdfViewerNavigator pdfNavigator;
        /// <summary>
        /// Telerik Metro theme component. A theme only applies where controls use its theme name.
        /// </summary>
        private Telerik.WinControls.Themes.TelerikMetroTheme telerikMetroTheme1;
        /// <summary>
        /// Watermark position chooser. Nine menu items form a three-by-three grid of Left, Center
        /// and Right by Top, Middle and Bottom. A separator follows, and Diagonal is the last item.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownButton cboWMPosition;
        private Telerik.WinControls.UI.RadMenuItem mnuWM_Left_Top;
        private Telerik.WinControls.UI.RadMenuItem mnuWM_Center_Top;
        private Telerik.WinControls.UI.RadMenuItem mnuWM_Right_Top;
        private Telerik.WinControls.UI.RadMenuItem mnuWM_Left_Middle;
        private Telerik.WinControls.UI.RadMenuItem mnuWM_Center_Middle;
        private Telerik.WinControls.UI.RadMenuItem mnuWM_Right_Middle;
        private Telerik.WinControls.UI.RadMenuItem mnuWM_Left_Bottom;
        private Telerik.WinControls.UI.RadMenuItem mnuWM_Center_Bottom;
        private Telerik.WinControls.UI.RadMenuItem mnuWM_Right_Bottom;
        private Telerik.WinControls.UI.RadMenuSeparatorItem radMenuSeparatorItem1;
        private Telerik.WinControls.UI.RadMenuItem mnuWM_Diagonal;
        private Telerik.WinControls.UI.RadLabel lblPaperSize;
        /// <summary>
        /// Paper size chooser: Original, then a separator, then A3, A4 and B4. The portrait and
        /// landscape radio buttons after it set the direction.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownButton cboPaperSize;
        private Telerik.WinControls.UI.RadMenuItem mnuPaper_Original;
        private Telerik.WinControls.UI.RadMenuSeparatorItem radMenuSeparatorItem2;
        private Telerik.WinControls.UI.RadMenuItem mnuPaper_A3;
        private Telerik.WinControls.UI.RadMenuItem mnuPaper_A4;
        private Telerik.WinControls.UI.RadMenuItem mnuPaper_B4;
        private Telerik.WinControls.UI.RadRadioButton optPortrait;
        private Telerik.WinControls.UI.RadLabel lblPaperDirection;
        private Telerik.WinControls.UI.RadRadioButton optLandscape;
        /// <summary>
        /// The detail copy of paper size is a RadTextBox, so it shows the chosen size as text
        /// rather than as a menu.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox txtPaperSize_Detail;
        private Telerik.WinControls.UI.RadRadioButton optLandscape_Detail;
        private Telerik.WinControls.UI.RadRadioButton optPortrait_Detail;
        private Telerik.WinControls.UI.RadLabel lblPaperDirection_Detail;
        private Telerik.WinControls.UI.RadLabel lblPaperSize_Detail;
        /// <summary>
        /// Email-update row, grouped by grpEMail. grpPassword groups the password-change controls
        /// above.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox txtUpdateEMail;
        private Telerik.WinControls.UI.RadButton cmdUpdateEMail;
        private Telerik.WinControls.UI.RadGroupBox grpEMail;
        private Telerik.WinControls.UI.RadGroupBox grpPassword;
        private System.Windows.Forms.Panel panModify_Bottom;
        private Telerik.WinControls.UI.RadLabel lblMenu00;
        private Telerik.WinControls.UI.RadLabel lblMenu07;
        private Telerik.WinControls.UI.RadLabel lblMenu06;
        private Telerik.WinControls.UI.RadLabel lblMenu05;
        private Telerik.WinControls.UI.RadLabel lblMenu04;
        private Telerik.WinControls.UI.RadLabel lblMenu03;
        private Telerik.WinControls.UI.RadLabel lblMenu02;
        private Telerik.WinControls.UI.RadLabel lblMenu01;
        /// <summary>
        /// Labels numbered 00 to 04, one for each of the five detail panels pan00_Detail to
        /// pan04_Detail.
        /// </summary>
        private Telerik.WinControls.UI.RadLabel lblMenu04_Detail;
        private Telerik.WinControls.UI.RadLabel lblMenu03_Detail;
        private Telerik.WinControls.UI.RadLabel lblMenu02_Detail;
        private Telerik.WinControls.UI.RadLabel lblMenu01_Detail;
        private Telerik.WinControls.UI.RadLabel lblMenu00_Detail;
        private Telerik.WinControls.UI.RadLabel lblInterval;
        private Telerik.WinControls.UI.RadLabel lblUpdateEMail;
        private Telerik.WinControls.UI.RadLabel lblChangeEMail;
        private Telerik.WinControls.UI.RadLabel lblConfirmPassword;
        private Telerik.WinControls.UI.RadLabel lblPassword;
        private Telerik.WinControls.UI.RadLabel lblCurPassword;
        private Telerik.WinControls.UI.RadLabel lblChangePassword;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        /// <summary>
        /// Language drop-down list, declared next to the quit label.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList cboLanguage;
        private Telerik.WinControls.UI.RadLabel lblQuitApplication;
        private Telerik.WinControls.UI.RadLabel lblEMail;
        private Telerik.WinControls.UI.RadLabel lblEMail_Modify;
        private Telerik.WinControls.UI.RadLabel lblSettings;
        private Telerik.WinControls.UI.RadLabel lblFile_Modify;
        private Telerik.WinControls.UI.RadLabel lblTitle_Modify;
        private Telerik.WinControls.UI.RadLabel lblFileCaption_Modify;
        private Telerik.WinControls.UI.RadLabel lblTitleCaption_Modify;
        private Telerik.WinControls.UI.RadLabel lblHistory01;
        private Telerik.WinControls.UI.RadLabel lblHistory02;
        private Telerik.WinControls.UI.RadLabel lblRecipient_Title_Document;
        private Telerik.WinControls.UI.RadLabel lblHistory03;
        private Telerik.WinControls.UI.RadLabel lblHistory04;
        /// <summary>
        /// File and title labels, each paired with a caption label. The same pattern repeats in the
        /// history, modify and main detail views. lblFileID_History, lblFileID_Modify and
        /// lblFileID_Main_Detail add a third row to each.
        /// </summary>
        private Telerik.WinControls.UI.RadLabel lblFile_History;
        private Telerik.WinControls.UI.RadLabel lblTitle_History;
        private Telerik.WinControls.UI.RadLabel lblFileCaption_History;
        private Telerik.WinControls.UI.RadLabel lblTitleCaption_History;
        private Telerik.WinControls.UI.RadLabel lblFile_Main_Detail;
        private Telerik.WinControls.UI.RadLabel lblTitle_Main_Detail;
        private Telerik.WinControls.UI.RadLabel lblFileCaption_Detail;
        private Telerik.WinControls.UI.RadLabel lblTitleCaption_Detail;
        private Telerik.WinControls.UI.RadLabel lblEMail_Detail;
        private Telerik.WinControls.UI.RadLabel lblFileID_History;
        private Telerik.WinControls.UI.RadLabel lblFileID_Modify;
        private Telerik.WinControls.UI.RadLabel lblFileID_Main_Detail;
        private System.Windows.Forms.Panel panel5;
        private Telerik.WinControls.UI.RadLabel lblCreate;
        private System.Windows.Forms.Panel panUser_Bottom;
        private Telerik.WinControls.UI.RadButton cmdUserOK;
        private System.Windows.Forms.Panel panDocument_Bottom;
        private Telerik.WinControls.UI.RadButton cmdDocumentOK;
        private Telerik.WinControls.UI.RadButton cmdCancel_Modify;
        private Telerik.WinControls.UI.RadButton cmdToHome05;
        private Telerik.WinControls.UI.RadButton cmdColor;
        /// <summary>
        /// WinForms timers like this raise Tick on the UI thread. Their handlers can therefore
        /// touch controls directly without marshaling. tmrCheckRegisterUntilSuccess and
        /// tmrCloseMain behave the same way.
        /// </summary>
        private System.Windows.Forms.Timer tmrVersionUp;
        private Telerik.WinControls.UI.RadLabel lblProductType;
        private Telerik.WinControls.UI.RadLabel lblProductType_c;
        private Telerik.WinControls.UI.RadLabel lblSerialNo_c;
        private Telerik.WinControls.UI.RadButton cmdPurchase;
        private Telerik.WinControls.UI.RadLabel lblPurchase;
        /// <summary>
        /// A second PDF viewer, separate from PdfViewer in pan06.
        /// </summary>
        private Telerik.WinControls.UI.RadPdfViewer pdfIntro;
        private Telerik.WinControls.UI.RadLabel lblIsCreate;
        private System.Windows.Forms.Timer tmrCheckRegisterUntilSuccess;
        private Telerik.WinControls.UI.RadLabel lblPassword_title;
        private Telerik.WinControls.UI.RadLabel lblRecipient_title;
        /// <summary>
        /// First of five password boxes numbered 01 to 05. They match txtRecipient_01 to _05,
        /// txtAlias_01 to _05, and the picAdd and picDelete images with the same numbers. These
        /// password boxes are RadTextBox, while the recipient and alias boxes are
        /// RadTextBoxControl, so the two kinds expose different members.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox txtPassword_01;
        private Telerik.WinControls.UI.RadTextBox txtPassword_05;
        private Telerik.WinControls.UI.RadTextBox txtPassword_04;
        private Telerik.WinControls.UI.RadTextBox txtPassword_03;
        private Telerik.WinControls.UI.RadTextBox txtPassword_02;
        private System.Windows.Forms.Timer tmrCloseMain;
        /// <summary>
        /// Font drop-down list for the watermark. In the detail group, txtFontName_Detail shows the
        /// font name as text.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList cboFontList;
        private Telerik.WinControls.UI.RadLabel lblFontName;
        private Telerik.WinControls.UI.RadTextBox txtFontName_Detail;
        private Telerik.WinControls.UI.RadLabel lblFontName_Detail;
        private Telerik.WinControls.UI.RadCheckBox chkExcelSheet;
        /// <summary>
        /// Wrong-password pair for the modify group, declared apart from the other _Modify settings
        /// above.
        /// </summary>
        private Telerik.WinControls.UI.RadSpinEditor intWrongPassword_Modify;
        private Telerik.WinControls.UI.RadCheckBox chkWrongPassword_Modify;
        private System.Windows.Forms.Panel panInfoTop;
        /// <summary>
        /// Shape containers that draw the PowerPacks line shapes lineShape1 to lineShape3.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer2;
        private Telerik.WinControls.UI.RadLabel linkMainPage;
        private Telerik.WinControls.UI.RadLabel lblViewerInfo;
        /// <summary>
        /// A plain WinForms RichTextBox, not a Telerik control. Its text and formatting use the
        /// System.Windows.Forms API.
        /// </summary>
        private System.Windows.Forms.RichTextBox richViewerInfo;
        private Telerik.WinControls.UI.RadLabel lblSecureFile;
        private Telerik.WinControls.UI.RadButton cmdOpenFolder;
        private Telerik.WinControls.UI.RadTextBox txtSecureFile;
        /// <summary>
        /// Quit button for the create group. bQuitEnabled, further down, uses the same Quit name.
        /// </summary>
        private Telerik.WinControls.UI.RadButton cmdQuitCreate;
        private Telerik.WinControls.UI.RadLabel lblAlias_title;
        private Telerik.WinControls.UI.RadLabel lblAlias_Title_Document;
        private System.Windows.Forms.PictureBox picDelete_05;
        private System.Windows.Forms.PictureBox picDelete_04;
        private System.Windows.Forms.PictureBox picAdd_05;
        private System.Windows.Forms.PictureBox picDelete_03;
        private System.Windows.Forms.PictureBox picAdd_04;
        private System.Windows.Forms.PictureBox picDelete_02;
        private System.Windows.Forms.PictureBox picAdd_03;
        private System.Windows.Forms.PictureBox picAdd_02;
        private System.Windows.Forms.PictureBox picDelete_01;
        private System.Windows.Forms.PictureBox picAdd_01;
        /// <summary>
        /// Recipient list editing: add, delete and cancel buttons over gridRecipientList, inside
        /// pan05_1.
        /// </summary>
        private Telerik.WinControls.UI.RadButton cmdRecipientCancel;
        private Telerik.WinControls.UI.RadButton cmdRecipientDelete;
        private Telerik.WinControls.UI.RadButton cmdRecipientAdd;
        private System.Windows.Forms.Panel pan05_1;
        private Telerik.WinControls.UI.RadGridView gridRecipientList;
        private Telerik.WinControls.UI.RadLabel lblRecipientsList;
        /// <summary>
        /// Modify menu. It has only two labels and two panels, pan00_Modify and pan01_Modify,
        /// stepped with cmdPrev_Modify and cmdNext_Modify.
        /// </summary>
        private System.Windows.Forms.Panel panModify_Menu;
        private Telerik.WinControls.UI.RadLabel lblMenu01_Modify;
        private Telerik.WinControls.UI.RadLabel lblMenu00_Modify;
        private System.Windows.Forms.PictureBox picMenuMark_Modify;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer3;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape3;
        private System.Windows.Forms.Panel pan01_Modify;
        private System.Windows.Forms.Panel pan00_Modify;
        private Telerik.WinControls.UI.RadButton cmdPrev_Modify;
        private Telerik.WinControls.UI.RadButton cmdNext_Modify;
        private Telerik.WinControls.UI.RadGridView gridRecipient_Modify;
        private Telerik.WinControls.UI.RadLabel lblRestrictRecipient_Modify;
        private Telerik.WinControls.UI.RadSplitButton cmdDelete;
        private Telerik.WinControls.UI.RadMenuItem cmdDeleteByDocument;
        private Telerik.WinControls.UI.RadMenuItem cmdDeleteByUser;
        /// <summary>
        /// Telerik RadPanels for the password, recipient and alias rows, unlike the
        /// System.Windows.Forms panels used elsewhere.
        /// </summary>
        private Telerik.WinControls.UI.RadPanel panPassword;
        private Telerik.WinControls.UI.RadPanel panRecipient;
        private Telerik.WinControls.UI.RadPanel panAlias;
        private Telerik.WinControls.UI.RadButton cmdLicense;
        /// <summary>
        /// License group. It has its own title, bottom, action, middle, current and info panels.
        /// Key entry goes through a masked edit box, and each value label is paired with a _c
        /// caption label.
        /// </summary>
        private System.Windows.Forms.Panel panLicense;
        private System.Windows.Forms.Panel panLicense_Bottom;
        private Telerik.WinControls.UI.RadButton cmdLicenseOK;
        private Telerik.WinControls.UI.RadButton cmdLicenseCancel;
        private System.Windows.Forms.Panel panLicense_Title;
        private Telerik.WinControls.UI.RadLabel lblLicMessage;
        private Telerik.WinControls.UI.RadButton cmdToHomeLicense;
        private Telerik.WinControls.UI.RadLabel lblLicSerialNo_c;
        private System.Windows.Forms.Panel panLicense_Action;
        /// <summary>
        /// A RadMaskedEditBox rather than a text box, so typed input is shaped by its mask.
        /// </summary>
        private Telerik.WinControls.UI.RadMaskedEditBox txtLicenseKey;
        private Telerik.WinControls.UI.RadLabel lblLicLicensekey_c;
        private Telerik.WinControls.UI.RadLabel lblLicLinkDate;
        private Telerik.WinControls.UI.RadLabel lblLicLinkDate_c;
        private Telerik.WinControls.UI.RadLabel lblLicPurchaseCount;
        private Telerik.WinControls.UI.RadLabel lblLicPurchaseCount_c;
        private Telerik.WinControls.UI.RadLabel lblLicPurchaseDate;
        private Telerik.WinControls.UI.RadLabel lblLicPurchaseDate_c;
        private Telerik.WinControls.UI.RadLabel lblLicProductType;
        private Telerik.WinControls.UI.RadLabel lblLicProductType_c;
        private Telerik.WinControls.UI.RadLabel lblLicExpireDate;
        private Telerik.WinControls.UI.RadLabel lblLicExpireDate_c;
        private System.Windows.Forms.Panel panLicense_Middle;
        private Telerik.WinControls.UI.RadLabel linkGetLicenseKey;
        private Telerik.WinControls.UI.RadLabel lblAvailableCount;
        private Telerik.WinControls.UI.RadLabel lblAvailableCount_c;
        private Telerik.WinControls.UI.RadLabel lblExpireDate;
        private Telerik.WinControls.UI.RadLabel lblExpireDate_c;
        private Telerik.WinControls.UI.RadButton cmdClip;
        private Telerik.WinControls.UI.RadTextBoxControl txtRecipient_05;
        private Telerik.WinControls.UI.RadTextBoxControl txtRecipient_04;
        private Telerik.WinControls.UI.RadTextBoxControl txtRecipient_03;
        private Telerik.WinControls.UI.RadTextBoxControl txtRecipient_02;
        private Telerik.WinControls.UI.RadTextBoxControl txtAlias_05;
        private Telerik.WinControls.UI.RadTextBoxControl txtAlias_04;
        private Telerik.WinControls.UI.RadTextBoxControl txtAlias_03;
        private Telerik.WinControls.UI.RadTextBoxControl txtAlias_02;
        private Telerik.WinControls.UI.RadTextBoxControl txtRecipient_01;
        private Telerik.WinControls.UI.RadTextBoxControl txtAlias_01;
        private System.Windows.Forms.PictureBox imgPreview;
        private Telerik.WinControls.UI.RadLabel lblPreview;
        private System.Windows.Forms.Panel panLicense_Current;
        private Telerik.WinControls.UI.RadLabel lblProductInformation;
        private Telerik.WinControls.UI.RadLabel lblLicenseKeyInformation;
        private System.Windows.Forms.Panel panLicense_Middle_2;
        private Telerik.WinControls.UI.RadTextBox txtSerialNo;
        private Telerik.WinControls.UI.RadTextBox txtLicSerialNo;
        private Telerik.WinControls.UI.RadLabel lblLicenseKeyInformation_2;
        private Telerik.WinControls.UI.RadTextBox txtLatestLicenseKey;
        private Telerik.WinControls.UI.RadLabel lblLicLicensekey_c2;
        private System.Windows.Forms.Panel panLicense_Middle_3;
        private System.Windows.Forms.Panel panLicense_Info;

        /// <summary>
        /// Holds a clsPipeServer.main instance. The field starts null.
        /// </summary>
        private clsPipeServer.main refPipeServer;
        /// <summary>
        /// Starts false. It is a separate flag from bDisabledCloseMenu and bIsIgnore.
        /// </summary>
        private bool bCloseByUninstall = false;

        /// <summary>
        /// Starts null. A null here means no cursor has been stored yet.
        /// </summary>
        private System.Windows.Forms.Cursor originalCursor = null;

        /// <summary>
        /// Counter that starts at 0. dwRetryCount is a separate counter that also starts at 0.
        /// </summary>
        private int dwVersionCount = 0;
        private bool l_isDebug = false;
        /// <summary>
        /// Starts as PASSWORD_ERROR, so any read before an assignment reports that outcome rather
        /// than a success.
        /// </summary>
        private frmSecureDocMain.PDFOpenResult dwPDFOpenStatus = frmSecureDocMain.PDFOpenResult.PASSWORD_ERROR;
        /// <summary>
        /// Step indexes for the create, detail and modify groups, each starting at 0. The lowest
        /// panel suffix in every group is also 00.
        /// </summary>
        private int curPanelIndex = 0;
        /// <summary>
        /// Two separate success flags, one named SecureDoc and one named PDF. Both start false, so
        /// neither outcome counts as a success until it is set.
        /// </summary>
        private bool bCreateSuccess_SecureDoc = false;
        private bool bCreateSuccess_PDF = false;
        private int curDetailIndex = 0;
        private int curModifyIndex = 0;

        /// <summary>
        /// Starts false. It is a single flag for the whole form.
        /// </summary>
        private bool l_IsImage = false;

        /// <summary>
        /// Created together with the form, so it holds a default instance from the start instead of
        /// null.
        /// </summary>
        private frmSecureDocMain.SecureDocDataStru SecureDocData = new frmSecureDocMain.SecureDocDataStru();
        private bool bIsIgnore = false;
        private bool bDisabledCloseMenu = false;

        private int dwRetryCount = 0;
        /// <summary>
        /// Starts at 0, which is an ID value before any recipient has been chosen.
        /// </summary>
        private int dwCurrentRecipientID = 0;

        /// <summary>
        /// Four flags named after the Quit, Prev, Next and Cancel buttons. All start false.
        /// </summary>
        private bool bQuitEnabled = false;
        private bool bPrevEnabled = false;
        private bool bNextEnabled = false;
        private bool bCancelEnabled = false;

        /// <summary>
        /// Telerik list item collection. It starts null, so it must be assigned before items are
        /// added.
        /// </summary>
        Telerik.WinControls.UI.RadListDataItemCollection autoCompleteBuffer = null;

        /// <summary>
        /// Has no initializer, so it starts at the int default of 0.
        /// </summary>
        private int l_control;

        /// <summary>
        /// Releases the form. The disposing flag decides whether managed members are touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, as on the finalizer path, the components container is
            // skipped. When the container is null, it is skipped as well.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always runs, whether or not components was disposed, so the RadForm still frees its
            // own resources.
            base.Dispose(disposing);
        }

    }
}
