using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Compression;
using System.Net.Sockets;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Net.NetworkInformation;

using Microsoft.VisualBasic;

using Newtonsoft.Json.Linq;

using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.UI.Export;
using CustomMessageBox = SecuDoc.FormMessages.CustomMessageBox;

namespace FolderProtect
{
    public partial class frmSecureDocMain : RadForm, IMySecureDOCCloseInterface
    {
        private void InitializeComponentPart2()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn2 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn3 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn4 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            // 
            // pdfIntro
            // 
            this.pdfIntro.Text = "radPdfViewer1";
            this.pdfIntro.ThemeName = "TelerikMetro";
            this.pdfIntro.ThumbnailsScaleFactor = 0.15F;
            // 
            // mainPage_Create
            // 
            this.mainPage_Create.Controls.Add(this.lblAvailableCount);
            this.mainPage_Create.Controls.Add(this.lblAvailableCount_c);
            this.mainPage_Create.Controls.Add(this.lblIsCreate);
            this.mainPage_Create.Controls.Add(this.cmdCreate);
            this.mainPage_Create.ItemSize = new System.Drawing.SizeF(250F, 50F);
            this.mainPage_Create.Location = new System.Drawing.Point(256, 5);
            this.mainPage_Create.Name = "mainPage_Create";
            this.mainPage_Create.Size = new System.Drawing.Size(731, 655);
            this.mainPage_Create.Text = "Create";
            // 
            // lblAvailableCount
            // 
            this.lblAvailableCount.AutoSize = false;
            this.lblAvailableCount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblAvailableCount.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblAvailableCount.Location = new System.Drawing.Point(436, 99);
            this.lblAvailableCount.Name = "lblAvailableCount";
            this.lblAvailableCount.Size = new System.Drawing.Size(281, 38);
            this.lblAvailableCount.TabIndex = 108;
            this.lblAvailableCount.Text = "12";
            this.lblAvailableCount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAvailableCount.ThemeName = "ControlDefault";
            // 
            // lblAvailableCount_c
            // 
            this.lblAvailableCount_c.AutoSize = false;
            this.lblAvailableCount_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblAvailableCount_c.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblAvailableCount_c.Location = new System.Drawing.Point(30, 99);
            this.lblAvailableCount_c.Name = "lblAvailableCount_c";
            this.lblAvailableCount_c.Size = new System.Drawing.Size(385, 38);
            this.lblAvailableCount_c.TabIndex = 107;
            this.lblAvailableCount_c.Text = "Available count for creating secure USB";
            this.lblAvailableCount_c.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAvailableCount_c.ThemeName = "ControlDefault";
            // 
            // lblIsCreate
            // 
            this.lblIsCreate.AutoSize = false;
            this.lblIsCreate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblIsCreate.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblIsCreate.Location = new System.Drawing.Point(30, 159);
            this.lblIsCreate.Name = "lblIsCreate";
            this.lblIsCreate.Size = new System.Drawing.Size(666, 136);
            this.lblIsCreate.TabIndex = 106;
            this.lblIsCreate.Text = "Would you like to create a secure document?";
            this.lblIsCreate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdCreate
            // 
            this.cmdCreate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdCreate.Location = new System.Drawing.Point(30, 318);
            this.cmdCreate.Name = "cmdCreate";
            this.cmdCreate.Size = new System.Drawing.Size(200, 32);
            this.cmdCreate.TabIndex = 35;
            this.cmdCreate.Text = "Create";
            this.cmdCreate.ThemeName = "TelerikMetro";
            this.cmdCreate.Click += new System.EventHandler(this.cmdCreate_Click);
            // 
            // mainPage_ViewLog
            // 
            this.mainPage_ViewLog.Controls.Add(this.gridViewLog);
            this.mainPage_ViewLog.Controls.Add(this.panel5);
            this.mainPage_ViewLog.Controls.Add(this.panLog_Top);
            this.mainPage_ViewLog.ItemSize = new System.Drawing.SizeF(250F, 50F);
            this.mainPage_ViewLog.Location = new System.Drawing.Point(256, 5);
            this.mainPage_ViewLog.Name = "mainPage_ViewLog";
            this.mainPage_ViewLog.Size = new System.Drawing.Size(731, 655);
            this.mainPage_ViewLog.Text = "View Log";
            // 
            // gridViewLog
            // 
            this.gridViewLog.AllowDrop = true;
            this.gridViewLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewLog.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridViewLog.Location = new System.Drawing.Point(0, 136);
            // 
            // 
            // 
            this.gridViewLog.MasterTemplate.AllowAddNewRow = false;
            this.gridViewLog.MasterTemplate.AllowCellContextMenu = false;
            this.gridViewLog.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridViewLog.MasterTemplate.AllowDragToGroup = false;
            this.gridViewLog.MasterTemplate.AllowRowHeaderContextMenu = false;
            gridViewTextBoxColumn1.HeaderText = "FileID";
            gridViewTextBoxColumn1.Name = "FileID";
            gridViewTextBoxColumn2.HeaderText = "FileName";
            gridViewTextBoxColumn2.Name = "FileName";
            gridViewTextBoxColumn3.HeaderText = "Title";
            gridViewTextBoxColumn3.Name = "Title";
            gridViewDateTimeColumn1.HeaderText = "CreateDate";
            gridViewDateTimeColumn1.Name = "CreateDate";
            gridViewTextBoxColumn4.HeaderText = "IsUseInternet";
            gridViewTextBoxColumn4.Name = "IsUseInternet";
            gridViewImageColumn1.HeaderText = "Image_IsUseInternet";
            gridViewImageColumn1.Name = "Image_IsUseInternet";
            gridViewTextBoxColumn5.HeaderText = "IsUseExpireDate";
            gridViewTextBoxColumn5.Name = "IsUseExpireDate";
            gridViewDateTimeColumn2.HeaderText = "ExpireDate";
            gridViewDateTimeColumn2.Name = "ExpireDate";
            gridViewTextBoxColumn6.HeaderText = "IsUseExpireCount";
            gridViewTextBoxColumn6.Name = "IsUseExpireCount";
            gridViewDecimalColumn1.DecimalPlaces = 0;
            gridViewDecimalColumn1.HeaderText = "ExpireCount";
            gridViewDecimalColumn1.Name = "ExpireCount";
            gridViewDecimalColumn1.ThousandsSeparator = true;
            gridViewDecimalColumn2.DecimalPlaces = 0;
            gridViewDecimalColumn2.HeaderText = "ExpirePrintCount";
            gridViewDecimalColumn2.Name = "ExpirePrintCount";
            gridViewDecimalColumn2.ThousandsSeparator = true;
            gridViewDecimalColumn3.HeaderText = "InvalidPWCount";
            gridViewDecimalColumn3.Name = "InvalidPWCount";
            gridViewTextBoxColumn7.HeaderText = "DenyPrint";
            gridViewTextBoxColumn7.Name = "DenyPrint";
            gridViewTextBoxColumn8.HeaderText = "DenyClipCopy";
            gridViewTextBoxColumn8.Name = "DenyClipCopy";
            gridViewTextBoxColumn9.HeaderText = "IsReceiveLog";
            gridViewTextBoxColumn9.Name = "IsReceiveLog";
            gridViewImageColumn2.HeaderText = "Image_IsReceiveLog";
            gridViewImageColumn2.Name = "Image_IsReceiveLog";
            gridViewTextBoxColumn10.HeaderText = "Alias";
            gridViewTextBoxColumn10.Name = "Alias";
            gridViewTextBoxColumn11.HeaderText = "RecipientID";
            gridViewTextBoxColumn11.Name = "RecipientID";
            gridViewTextBoxColumn12.HeaderText = "Password";
            gridViewTextBoxColumn12.Name = "Password";
            gridViewTextBoxColumn13.HeaderText = "IsExpired";
            gridViewTextBoxColumn13.Name = "IsExpired";
            gridViewImageColumn3.HeaderText = "Image_IsExpired";
            gridViewImageColumn3.Name = "Image_IsExpired";
            gridViewTextBoxColumn14.HeaderText = "IsOwnerBlock";
            gridViewTextBoxColumn14.Name = "IsOwnerBlock";
            gridViewImageColumn4.HeaderText = "image_IsOwnerBlock";
            gridViewImageColumn4.Name = "image_IsOwnerBlock";
            gridViewDecimalColumn4.DecimalPlaces = 0;
            gridViewDecimalColumn4.HeaderText = "UsedCount";
            gridViewDecimalColumn4.Name = "UsedCount";
            gridViewDecimalColumn4.ThousandsSeparator = true;
            gridViewDecimalColumn5.DecimalPlaces = 0;
            gridViewDecimalColumn5.HeaderText = "PrintCount";
            gridViewDecimalColumn5.Name = "PrintCount";
            gridViewDecimalColumn5.ThousandsSeparator = true;
            gridViewDecimalColumn6.HeaderText = "CumInvalidPWCount";
            gridViewDecimalColumn6.Name = "CumInvalidPWCount";
            this.gridViewLog.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewDateTimeColumn1,
            gridViewTextBoxColumn4,
            gridViewImageColumn1,
            gridViewTextBoxColumn5,
            gridViewDateTimeColumn2,
            gridViewTextBoxColumn6,
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewDecimalColumn3,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewImageColumn2,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewImageColumn3,
            gridViewTextBoxColumn14,
            gridViewImageColumn4,
            gridViewDecimalColumn4,
            gridViewDecimalColumn5,
            gridViewDecimalColumn6});
            this.gridViewLog.MasterTemplate.MultiSelect = true;
            this.gridViewLog.MasterTemplate.ShowGroupedColumns = true;
            this.gridViewLog.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridViewLog.Name = "gridViewLog";
            this.gridViewLog.ShowGroupPanel = false;
            this.gridViewLog.ShowNoDataText = false;
            this.gridViewLog.Size = new System.Drawing.Size(731, 519);
            this.gridViewLog.TabIndex = 110;
            this.gridViewLog.ThemeName = "TelerikMetro";
            this.gridViewLog.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridViewLog_CellFormatting);
            this.gridViewLog.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridViewLog_ViewCellFormatting);
            this.gridViewLog.SelectionChanged += new System.EventHandler(this.gridViewLog_SelectionChanged);
            this.gridViewLog.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridViewLog_CellDoubleClick);
            this.gridViewLog.PrintCellPaint += new Telerik.WinControls.UI.PrintCellPaintEventHandler(this.gridViewLog_PrintCellPaint);
            this.gridViewLog.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewLog_MouseMove);
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 126);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(731, 10);
            this.panel5.TabIndex = 107;
            // 
            // panLog_Top
            // 
            this.panLog_Top.Controls.Add(this.cmdDelete);
            this.panLog_Top.Controls.Add(this.cmdPermission);
            this.panLog_Top.Controls.Add(this.lblInterval);
            this.panLog_Top.Controls.Add(this.cmdSearch);
            this.panLog_Top.Controls.Add(this.cmdHistory);
            this.panLog_Top.Controls.Add(this.dateTo);
            this.panLog_Top.Controls.Add(this.cmdViewDetail);
            this.panLog_Top.Controls.Add(this.dateFrom);
            this.panLog_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panLog_Top.Location = new System.Drawing.Point(0, 0);
            this.panLog_Top.Name = "panLog_Top";
            this.panLog_Top.Size = new System.Drawing.Size(731, 126);
            this.panLog_Top.TabIndex = 106;
            this.panLog_Top.TabStop = true;
            // 
            // cmdDelete
            // 
            this.cmdDelete.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdDelete.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.cmdDeleteByDocument,
            this.cmdDeleteByUser});
            this.cmdDelete.Location = new System.Drawing.Point(409, 86);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(150, 32);
            this.cmdDelete.TabIndex = 110;
            this.cmdDelete.Text = "Delete";
            this.cmdDelete.ThemeName = "TelerikMetro";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            this.cmdDelete.Enter += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdDeleteByDocument
            // 
            this.cmdDeleteByDocument.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdDeleteByDocument.Name = "cmdDeleteByDocument";
            this.cmdDeleteByDocument.Text = "cmdDeleteByDocument";
            this.cmdDeleteByDocument.UseCompatibleTextRendering = false;
            this.cmdDeleteByDocument.Click += new System.EventHandler(this.cmdDeleteByDocument_Click);
            // 
            // cmdDeleteByUser
            // 
            this.cmdDeleteByUser.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdDeleteByUser.Name = "cmdDeleteByUser";
            this.cmdDeleteByUser.Text = "cmdViewByUser";
            this.cmdDeleteByUser.UseCompatibleTextRendering = false;
            this.cmdDeleteByUser.Click += new System.EventHandler(this.cmdDeleteByUser_Click);
            // 
            // cmdPermission
            // 
            this.cmdPermission.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdPermission.Location = new System.Drawing.Point(409, 49);
            this.cmdPermission.Name = "cmdPermission";
            this.cmdPermission.Size = new System.Drawing.Size(150, 32);
            this.cmdPermission.TabIndex = 108;
            this.cmdPermission.Text = "Permission";
            this.cmdPermission.ThemeName = "TelerikMetro";
            this.cmdPermission.Click += new System.EventHandler(this.cmdPermission_Click);
            // 
            // lblInterval
            // 
            this.lblInterval.AutoSize = false;
            this.lblInterval.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInterval.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblInterval.Location = new System.Drawing.Point(23, 6);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Size = new System.Drawing.Size(127, 38);
            this.lblInterval.TabIndex = 105;
            this.lblInterval.Text = "Create date";
            this.lblInterval.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdSearch
            // 
            this.cmdSearch.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdSearch.Location = new System.Drawing.Point(409, 10);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(150, 32);
            this.cmdSearch.TabIndex = 106;
            this.cmdSearch.Text = "Search";
            this.cmdSearch.ThemeName = "TelerikMetro";
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // cmdHistory
            // 
            this.cmdHistory.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdHistory.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.cmdViewByDocument,
            this.cmdViewByUser});
            this.cmdHistory.Location = new System.Drawing.Point(565, 10);
            this.cmdHistory.Name = "cmdHistory";
            this.cmdHistory.Size = new System.Drawing.Size(150, 32);
            this.cmdHistory.TabIndex = 107;
            this.cmdHistory.Text = "History";
            this.cmdHistory.ThemeName = "TelerikMetro";
            this.cmdHistory.Click += new System.EventHandler(this.cmdHistory_Click);
            this.cmdHistory.Enter += new System.EventHandler(this.cmdHistory_Click);
            // 
            // cmdViewByDocument
            // 
            this.cmdViewByDocument.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdViewByDocument.Name = "cmdViewByDocument";
            this.cmdViewByDocument.Text = "cmdViewByDocument";
            this.cmdViewByDocument.Click += new System.EventHandler(this.cmdViewByDocument_Click);
            // 
            // cmdViewByUser
            // 
            this.cmdViewByUser.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdViewByUser.Name = "cmdViewByUser";
            this.cmdViewByUser.Text = "cmdViewByUser";
            this.cmdViewByUser.Click += new System.EventHandler(this.cmdViewByUser_Click);
            // 
            // dateTo
            // 
            this.dateTo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTo.Location = new System.Drawing.Point(276, 12);
            this.dateTo.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateTo.MinDate = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            this.dateTo.Name = "dateTo";
            this.dateTo.Size = new System.Drawing.Size(106, 26);
            this.dateTo.TabIndex = 105;
            this.dateTo.TabStop = false;
            this.dateTo.Text = "8/5/2017";
            this.dateTo.ThemeName = "TelerikMetro";
            this.dateTo.Value = new System.DateTime(2017, 8, 5, 13, 28, 14, 105);
            // 
            // cmdViewDetail
            // 
            this.cmdViewDetail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdViewDetail.Location = new System.Drawing.Point(565, 49);
            this.cmdViewDetail.Name = "cmdViewDetail";
            this.cmdViewDetail.Size = new System.Drawing.Size(150, 32);
            this.cmdViewDetail.TabIndex = 109;
            this.cmdViewDetail.Text = "View Detail";
            this.cmdViewDetail.ThemeName = "TelerikMetro";
            this.cmdViewDetail.Click += new System.EventHandler(this.cmdViewDetail_Click);
            // 
            // dateFrom
            // 
            this.dateFrom.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateFrom.Location = new System.Drawing.Point(159, 12);
            this.dateFrom.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateFrom.MinDate = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Size = new System.Drawing.Size(106, 26);
            this.dateFrom.TabIndex = 104;
            this.dateFrom.TabStop = false;
            this.dateFrom.Text = "8/5/2017";
            this.dateFrom.ThemeName = "TelerikMetro";
            this.dateFrom.Value = new System.DateTime(2017, 8, 5, 13, 28, 14, 105);
            // 
            // mainPage_ChangePassword
            // 
            this.mainPage_ChangePassword.Controls.Add(this.grpEMail);
            this.mainPage_ChangePassword.Controls.Add(this.grpPassword);
            this.mainPage_ChangePassword.ItemSize = new System.Drawing.SizeF(250F, 50F);
            this.mainPage_ChangePassword.Location = new System.Drawing.Point(256, 5);
            this.mainPage_ChangePassword.Name = "mainPage_ChangePassword";
            this.mainPage_ChangePassword.Size = new System.Drawing.Size(731, 655);
            this.mainPage_ChangePassword.Text = "Change Password";
            // 
            // grpEMail
            // 
            this.grpEMail.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpEMail.Controls.Add(this.lblUpdateEMail);
            this.grpEMail.Controls.Add(this.lblChangeEMail);
            this.grpEMail.Controls.Add(this.txtUpdateEMail);
            this.grpEMail.Controls.Add(this.cmdUpdateEMail);
            this.grpEMail.HeaderText = "update email";
            this.grpEMail.Location = new System.Drawing.Point(30, 34);
            this.grpEMail.Name = "grpEMail";
            this.grpEMail.Size = new System.Drawing.Size(677, 194);
            this.grpEMail.TabIndex = 77;
            this.grpEMail.Text = "update email";
            this.grpEMail.ThemeName = "TelerikMetro";
            // 
            // lblUpdateEMail
            // 
            this.lblUpdateEMail.AutoSize = false;
            this.lblUpdateEMail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblUpdateEMail.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblUpdateEMail.Location = new System.Drawing.Point(44, 78);
            this.lblUpdateEMail.Name = "lblUpdateEMail";
            this.lblUpdateEMail.Size = new System.Drawing.Size(202, 38);
            this.lblUpdateEMail.TabIndex = 95;
            this.lblUpdateEMail.Text = "EMail";
            this.lblUpdateEMail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUpdateEMail.ThemeName = "ControlDefault";
            // 
            // lblChangeEMail
            // 
            this.lblChangeEMail.AutoSize = false;
            this.lblChangeEMail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblChangeEMail.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblChangeEMail.Location = new System.Drawing.Point(35, 37);
            this.lblChangeEMail.Name = "lblChangeEMail";
            this.lblChangeEMail.Size = new System.Drawing.Size(602, 38);
            this.lblChangeEMail.TabIndex = 94;
            this.lblChangeEMail.Text = "Do you want to change Email on Server?";
            this.lblChangeEMail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblChangeEMail.ThemeName = "ControlDefault";
            // 
            // txtUpdateEMail
            // 
            this.txtUpdateEMail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtUpdateEMail.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtUpdateEMail.Location = new System.Drawing.Point(259, 84);
            this.txtUpdateEMail.MaxLength = 64;
            this.txtUpdateEMail.Name = "txtUpdateEMail";
            this.txtUpdateEMail.Size = new System.Drawing.Size(378, 26);
            this.txtUpdateEMail.TabIndex = 78;
            this.txtUpdateEMail.ThemeName = "TelerikMetro";
            this.txtUpdateEMail.TextChanged += new System.EventHandler(this.txtUpdateEMail_TextChanged);
            // 
            // cmdUpdateEMail
            // 
            this.cmdUpdateEMail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdUpdateEMail.Location = new System.Drawing.Point(268, 134);
            this.cmdUpdateEMail.Name = "cmdUpdateEMail";
            this.cmdUpdateEMail.Size = new System.Drawing.Size(200, 32);
            this.cmdUpdateEMail.TabIndex = 79;
            this.cmdUpdateEMail.Text = "Update EMail";
            this.cmdUpdateEMail.ThemeName = "TelerikMetro";
            this.cmdUpdateEMail.Click += new System.EventHandler(this.cmdUpdateEMail_Click);
            // 
            // grpPassword
            // 
            this.grpPassword.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpPassword.Controls.Add(this.txtPasswordConfirm);
            this.grpPassword.Controls.Add(this.lblConfirmPassword);
            this.grpPassword.Controls.Add(this.lblPassword);
            this.grpPassword.Controls.Add(this.lblCurPassword);
            this.grpPassword.Controls.Add(this.lblChangePassword);
            this.grpPassword.Controls.Add(this.chkSavePassword);
            this.grpPassword.Controls.Add(this.cmdChangePassword);
            this.grpPassword.Controls.Add(this.txtCurPassword);
            this.grpPassword.Controls.Add(this.txtPassword);
            this.grpPassword.HeaderText = "update password";
            this.grpPassword.Location = new System.Drawing.Point(30, 261);
            this.grpPassword.Name = "grpPassword";
            this.grpPassword.Size = new System.Drawing.Size(677, 365);
            this.grpPassword.TabIndex = 80;
            this.grpPassword.Text = "update password";
            this.grpPassword.ThemeName = "TelerikMetro";
            // 
            // txtPasswordConfirm
            // 
            this.txtPasswordConfirm.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPasswordConfirm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPasswordConfirm.Location = new System.Drawing.Point(259, 189);
            this.txtPasswordConfirm.MaxLength = 64;
            this.txtPasswordConfirm.Name = "txtPasswordConfirm";
            this.txtPasswordConfirm.PasswordChar = '*';
            this.txtPasswordConfirm.Size = new System.Drawing.Size(378, 26);
            this.txtPasswordConfirm.TabIndex = 83;
            this.txtPasswordConfirm.ThemeName = "TelerikMetro";
            this.txtPasswordConfirm.TextChanged += new System.EventHandler(this.txtCurPassword_TextChanged);
            // 
            // lblConfirmPassword
            // 
            this.lblConfirmPassword.AutoSize = false;
            this.lblConfirmPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblConfirmPassword.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblConfirmPassword.Location = new System.Drawing.Point(44, 183);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.Size = new System.Drawing.Size(202, 38);
            this.lblConfirmPassword.TabIndex = 105;
            this.lblConfirmPassword.Text = "Password Confirm";
            this.lblConfirmPassword.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblConfirmPassword.ThemeName = "ControlDefault";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = false;
            this.lblPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPassword.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblPassword.Location = new System.Drawing.Point(44, 142);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(202, 38);
            this.lblPassword.TabIndex = 104;
            this.lblPassword.Text = "Change Password";
            this.lblPassword.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPassword.ThemeName = "ControlDefault";
            // 
            // lblCurPassword
            // 
            this.lblCurPassword.AutoSize = false;
            this.lblCurPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCurPassword.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblCurPassword.Location = new System.Drawing.Point(44, 102);
            this.lblCurPassword.Name = "lblCurPassword";
            this.lblCurPassword.Size = new System.Drawing.Size(202, 38);
            this.lblCurPassword.TabIndex = 103;
            this.lblCurPassword.Text = "Current Password";
            this.lblCurPassword.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurPassword.ThemeName = "ControlDefault";
            // 
            // lblChangePassword
            // 
            this.lblChangePassword.AutoSize = false;
            this.lblChangePassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblChangePassword.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblChangePassword.Location = new System.Drawing.Point(35, 43);
            this.lblChangePassword.Name = "lblChangePassword";
            this.lblChangePassword.Size = new System.Drawing.Size(602, 38);
            this.lblChangePassword.TabIndex = 102;
            this.lblChangePassword.Text = "Do you want to change password ?";
            this.lblChangePassword.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblChangePassword.ThemeName = "ControlDefault";
            // 
            // chkSavePassword
            // 
            this.chkSavePassword.AutoSize = false;
            this.chkSavePassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkSavePassword.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chkSavePassword.Location = new System.Drawing.Point(44, 230);
            this.chkSavePassword.Name = "chkSavePassword";
            this.chkSavePassword.Size = new System.Drawing.Size(594, 54);
            this.chkSavePassword.TabIndex = 84;
            this.chkSavePassword.Text = "Would you want to save password to server ?";
            this.chkSavePassword.TextWrap = true;
            this.chkSavePassword.ThemeName = "TelerikMetro";
            // 
            // cmdChangePassword
            // 
            this.cmdChangePassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdChangePassword.Location = new System.Drawing.Point(268, 301);
            this.cmdChangePassword.Name = "cmdChangePassword";
            this.cmdChangePassword.Size = new System.Drawing.Size(200, 32);
            this.cmdChangePassword.TabIndex = 85;
            this.cmdChangePassword.Text = "Change";
            this.cmdChangePassword.TextWrap = true;
            this.cmdChangePassword.ThemeName = "TelerikMetro";
            this.cmdChangePassword.Click += new System.EventHandler(this.cmdChangePassword_Click);
            // 
            // txtCurPassword
            // 
            this.txtCurPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCurPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCurPassword.Location = new System.Drawing.Point(259, 108);
            this.txtCurPassword.MaxLength = 64;
            this.txtCurPassword.Name = "txtCurPassword";
            this.txtCurPassword.PasswordChar = '*';
            this.txtCurPassword.Size = new System.Drawing.Size(378, 26);
            this.txtCurPassword.TabIndex = 81;
            this.txtCurPassword.ThemeName = "TelerikMetro";
            this.txtCurPassword.TextChanged += new System.EventHandler(this.txtCurPassword_TextChanged);
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPassword.Location = new System.Drawing.Point(259, 148);
            this.txtPassword.MaxLength = 64;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(378, 26);
            this.txtPassword.TabIndex = 82;
            this.txtPassword.ThemeName = "TelerikMetro";
            this.txtPassword.TextChanged += new System.EventHandler(this.txtCurPassword_TextChanged);
            // 
            // mainPage_Option
            // 
            this.mainPage_Option.Controls.Add(this.radLabel1);
            this.mainPage_Option.Controls.Add(this.cboLanguage);
            this.mainPage_Option.ItemSize = new System.Drawing.SizeF(250F, 50F);
            this.mainPage_Option.Location = new System.Drawing.Point(256, 5);
            this.mainPage_Option.Name = "mainPage_Option";
            this.mainPage_Option.Size = new System.Drawing.Size(731, 655);
            this.mainPage_Option.Text = "Option";
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.radLabel1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.radLabel1.Location = new System.Drawing.Point(30, 32);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(100, 21);
            this.radLabel1.TabIndex = 94;
            this.radLabel1.Text = "Select language";
            this.radLabel1.ThemeName = "ControlDefault";
            // 
            // cboLanguage
            // 
            this.cboLanguage.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cboLanguage.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboLanguage.Location = new System.Drawing.Point(222, 32);
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.Size = new System.Drawing.Size(213, 24);
            this.cboLanguage.TabIndex = 73;
            this.cboLanguage.ThemeName = "TelerikMetro";
            this.cboLanguage.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cboLanguage_SelectedIndexChanged);
            // 
            // mainPage_Purchase
            // 
            this.mainPage_Purchase.Controls.Add(this.txtSerialNo);
            this.mainPage_Purchase.Controls.Add(this.lblExpireDate);
            this.mainPage_Purchase.Controls.Add(this.lblExpireDate_c);
            this.mainPage_Purchase.Controls.Add(this.cmdLicense);
            this.mainPage_Purchase.Controls.Add(this.linkMainPage);
            this.mainPage_Purchase.Controls.Add(this.lblProductType);
            this.mainPage_Purchase.Controls.Add(this.lblProductType_c);
            this.mainPage_Purchase.Controls.Add(this.lblSerialNo_c);
            this.mainPage_Purchase.Controls.Add(this.cmdPurchase);
            this.mainPage_Purchase.Controls.Add(this.lblPurchase);
            this.mainPage_Purchase.ItemSize = new System.Drawing.SizeF(250F, 50F);
            this.mainPage_Purchase.Location = new System.Drawing.Point(256, 5);
            this.mainPage_Purchase.Name = "mainPage_Purchase";
            this.mainPage_Purchase.Size = new System.Drawing.Size(731, 655);
            this.mainPage_Purchase.Text = "Purchase";
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.BackColor = System.Drawing.Color.Transparent;
            this.txtSerialNo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSerialNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSerialNo.Location = new System.Drawing.Point(323, 29);
            this.txtSerialNo.MaxLength = 64;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.ReadOnly = true;
            this.txtSerialNo.Size = new System.Drawing.Size(284, 26);
            this.txtSerialNo.TabIndex = 115;
            this.txtSerialNo.TabStop = false;
            this.txtSerialNo.ThemeName = "TelerikMetro";
            // 
            // lblExpireDate
            // 
            this.lblExpireDate.AutoSize = false;
            this.lblExpireDate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblExpireDate.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblExpireDate.Location = new System.Drawing.Point(323, 90);
            this.lblExpireDate.Name = "lblExpireDate";
            this.lblExpireDate.Size = new System.Drawing.Size(389, 41);
            this.lblExpireDate.TabIndex = 114;
            this.lblExpireDate.Text = "0000-00-00";
            this.lblExpireDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExpireDate.ThemeName = "ControlDefault";
            // 
            // lblExpireDate_c
            // 
            this.lblExpireDate_c.AutoSize = false;
            this.lblExpireDate_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblExpireDate_c.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblExpireDate_c.Location = new System.Drawing.Point(30, 90);
            this.lblExpireDate_c.Name = "lblExpireDate_c";
            this.lblExpireDate_c.Size = new System.Drawing.Size(275, 41);
            this.lblExpireDate_c.TabIndex = 113;
            this.lblExpireDate_c.Text = "Expired at";
            this.lblExpireDate_c.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExpireDate_c.ThemeName = "ControlDefault";
            // 
            // cmdLicense
            // 
            this.cmdLicense.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdLicense.Location = new System.Drawing.Point(30, 380);
            this.cmdLicense.Name = "cmdLicense";
            this.cmdLicense.Size = new System.Drawing.Size(237, 32);
            this.cmdLicense.TabIndex = 112;
            this.cmdLicense.Text = "License";
            this.cmdLicense.ThemeName = "TelerikMetro";
            this.cmdLicense.Click += new System.EventHandler(this.cmdLicense_Click);
            // 
            // linkMainPage
            // 
            this.linkMainPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkMainPage.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.linkMainPage.ForeColor = System.Drawing.Color.Blue;
            this.linkMainPage.Location = new System.Drawing.Point(323, 316);
            this.linkMainPage.Name = "linkMainPage";
            this.linkMainPage.Size = new System.Drawing.Size(191, 21);
            this.linkMainPage.TabIndex = 111;
            this.linkMainPage.Text = "Visit page: www.dalmeTix.com";
            this.linkMainPage.Click += new System.EventHandler(this.linkMainPage_Click);
            // 
            // lblProductType
            // 
            this.lblProductType.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblProductType.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblProductType.Location = new System.Drawing.Point(323, 65);
            this.lblProductType.Name = "lblProductType";
            this.lblProductType.Size = new System.Drawing.Size(56, 21);
            this.lblProductType.TabIndex = 110;
            this.lblProductType.Text = "Genuine";
            this.lblProductType.ThemeName = "ControlDefault";
            // 
            // lblProductType_c
            // 
            this.lblProductType_c.AutoSize = false;
            this.lblProductType_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblProductType_c.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblProductType_c.Location = new System.Drawing.Point(30, 65);
            this.lblProductType_c.Name = "lblProductType_c";
            this.lblProductType_c.Size = new System.Drawing.Size(270, 21);
            this.lblProductType_c.TabIndex = 109;
            this.lblProductType_c.Text = "Product type";
            this.lblProductType_c.ThemeName = "ControlDefault";
            // 
            // lblSerialNo_c
            // 
            this.lblSerialNo_c.AutoSize = false;
            this.lblSerialNo_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSerialNo_c.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblSerialNo_c.Location = new System.Drawing.Point(30, 32);
            this.lblSerialNo_c.Name = "lblSerialNo_c";
            this.lblSerialNo_c.Size = new System.Drawing.Size(270, 21);
            this.lblSerialNo_c.TabIndex = 105;
            this.lblSerialNo_c.Text = "Serial No";
            this.lblSerialNo_c.ThemeName = "ControlDefault";
            // 
            // cmdPurchase
            // 
            this.cmdPurchase.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdPurchase.Location = new System.Drawing.Point(30, 310);
            this.cmdPurchase.Name = "cmdPurchase";
            this.cmdPurchase.Size = new System.Drawing.Size(237, 32);
            this.cmdPurchase.TabIndex = 104;
            this.cmdPurchase.Text = "Purchase";
            this.cmdPurchase.ThemeName = "TelerikMetro";
            this.cmdPurchase.Click += new System.EventHandler(this.cmdPurchase_Click);
            // 
            // lblPurchase
            // 
            this.lblPurchase.AutoSize = false;
            this.lblPurchase.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPurchase.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblPurchase.Location = new System.Drawing.Point(30, 164);
            this.lblPurchase.Name = "lblPurchase";
            this.lblPurchase.Size = new System.Drawing.Size(677, 113);
            this.lblPurchase.TabIndex = 103;
            this.lblPurchase.Text = "Do you want to extend your product life cycle?";
            this.lblPurchase.ThemeName = "ControlDefault";
            // 
            // mainPage_Exit
            // 
            this.mainPage_Exit.Controls.Add(this.lblQuitApplication);
            this.mainPage_Exit.Controls.Add(this.cmdClose);
            this.mainPage_Exit.ItemSize = new System.Drawing.SizeF(250F, 50F);
            this.mainPage_Exit.Location = new System.Drawing.Point(256, 5);
            this.mainPage_Exit.Name = "mainPage_Exit";
            this.mainPage_Exit.Size = new System.Drawing.Size(731, 655);
            this.mainPage_Exit.Text = "Exit";
            // 
            // lblQuitApplication
            // 
            this.lblQuitApplication.AutoSize = false;
            this.lblQuitApplication.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblQuitApplication.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblQuitApplication.Location = new System.Drawing.Point(30, 124);
            this.lblQuitApplication.Name = "lblQuitApplication";
            this.lblQuitApplication.Size = new System.Drawing.Size(670, 112);
            this.lblQuitApplication.TabIndex = 99;
            this.lblQuitApplication.Text = "Really close application ?";
            this.lblQuitApplication.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblQuitApplication.ThemeName = "ControlDefault";
            // 
            // cmdClose
            // 
            this.cmdClose.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdClose.Location = new System.Drawing.Point(30, 257);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(200, 32);
            this.cmdClose.TabIndex = 48;
            this.cmdClose.Text = "OK";
            this.cmdClose.TextWrap = true;
            this.cmdClose.ThemeName = "TelerikMetro";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // panMain
            // 
            this.panMain.Controls.Add(this.mainPage);
            this.panMain.Location = new System.Drawing.Point(0, 1);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(99, 90);
            this.panMain.TabIndex = 29;
            // 
            // panCreate
            // 
            this.panCreate.Controls.Add(this.pan05_1);
            this.panCreate.Controls.Add(this.pan07);
        }
    }
}
