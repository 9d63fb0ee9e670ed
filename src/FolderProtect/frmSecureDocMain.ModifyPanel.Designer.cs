namespace FolderProtect
{
    using System.ComponentModel;
    using Telerik.WinControls.UI;
    using Telerik.WinControls.Enumerations;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.PowerPacks;
    using System.Drawing;

    public partial class frmSecureDocMain
    {
        private void InitializeComponentPart6()
        {
            this.lblRestrictRecipient_Modify.Padding = new Padding(18, 10, 0, 0);
            this.lblRestrictRecipient_Modify.Size = new System.Drawing.Size(262, 80);
            this.lblRestrictRecipient_Modify.TabIndex = 112;
            this.lblRestrictRecipient_Modify.Text = "To restrict recipient, please select CheckBox below.";
            this.lblRestrictRecipient_Modify.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRestrictRecipient_Modify.ThemeName = "ControlDefault";

            this.pan00_Modify.Controls.Add(this.intMaximumPrint_Modify);
            this.pan00_Modify.Controls.Add(this.lblSettings);
            this.pan00_Modify.Controls.Add(this.chkExpireDate_Modify);
            this.pan00_Modify.Controls.Add(this.intWrongPassword_Modify);
            this.pan00_Modify.Controls.Add(this.intExpireCount_Modify);
            this.pan00_Modify.Controls.Add(this.chkWrongPassword_Modify);
            this.pan00_Modify.Controls.Add(this.chkExpireCount_Modify);
            this.pan00_Modify.Controls.Add(this.lblEMail_Modify);
            this.pan00_Modify.Controls.Add(this.txtDate_Modify);
            this.pan00_Modify.Controls.Add(this.chkMaximumPrint_Modify);
            this.pan00_Modify.Controls.Add(this.txtReceiveEMail_Modify);
            this.pan00_Modify.Controls.Add(this.chkDenyPrint_Modify);
            this.pan00_Modify.Controls.Add(this.chkIsReceiveLog_Modify);
            this.pan00_Modify.Controls.Add(this.chkDenyClipCopy_Modify);
            this.pan00_Modify.Location = new System.Drawing.Point(267, 92);
            this.pan00_Modify.Name = "pan00_Modify";
            this.pan00_Modify.Size = new System.Drawing.Size(94, 213);
            this.pan00_Modify.TabIndex = 10;
            // 
            // intMaximumPrint_Modify
            // 
            this.intMaximumPrint_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.intMaximumPrint_Modify.Location = new System.Drawing.Point(329, 458);
            this.intMaximumPrint_Modify.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.intMaximumPrint_Modify.Name = "intMaximumPrint_Modify";
            this.intMaximumPrint_Modify.Size = new System.Drawing.Size(103, 26);
            this.intMaximumPrint_Modify.TabIndex = 22;
            this.intMaximumPrint_Modify.TabStop = false;
            this.intMaximumPrint_Modify.TextAlignment = HorizontalAlignment.Right;
            this.intMaximumPrint_Modify.ThemeName = "TelerikMetro";
            this.intMaximumPrint_Modify.ThousandsSeparator = true;
            this.intMaximumPrint_Modify.Visible = false;
            // 
            // lblSettings
            // 
            this.lblSettings.AutoSize = false;
            this.lblSettings.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSettings.Location = new System.Drawing.Point(20, 28);
            this.lblSettings.Name = "lblSettings";
            this.lblSettings.Size = new System.Drawing.Size(655, 38);
            this.lblSettings.TabIndex = 95;
            this.lblSettings.Text = "Please specify what you want to change.";
            this.lblSettings.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSettings.ThemeName = "ControlDefault";
            // 
            // chkExpireDate_Modify
            // 
            this.chkExpireDate_Modify.AutoSize = false;
            this.chkExpireDate_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExpireDate_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkExpireDate_Modify.Location = new System.Drawing.Point(26, 84);
            this.chkExpireDate_Modify.Name = "chkExpireDate_Modify";
            this.chkExpireDate_Modify.Size = new System.Drawing.Size(513, 38);
            this.chkExpireDate_Modify.TabIndex = 11;
            this.chkExpireDate_Modify.Text = "Set Expire Date";
            this.chkExpireDate_Modify.TextWrap = true;
            this.chkExpireDate_Modify.ThemeName = "TelerikMetro";
            this.chkExpireDate_Modify.ToggleStateChanged += new StateChangedEventHandler(this.chkExpireDate_Modify_ToggleStateChanged);
            // 
            // intWrongPassword_Modify
            // 
            this.intWrongPassword_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.intWrongPassword_Modify.Location = new System.Drawing.Point(619, 13);
            this.intWrongPassword_Modify.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.intWrongPassword_Modify.Name = "intWrongPassword_Modify";
            this.intWrongPassword_Modify.Size = new System.Drawing.Size(103, 26);
            this.intWrongPassword_Modify.TabIndex = 16;
            this.intWrongPassword_Modify.TabStop = false;
            this.intWrongPassword_Modify.TextAlignment = HorizontalAlignment.Right;
            this.intWrongPassword_Modify.ThemeName = "TelerikMetro";
            this.intWrongPassword_Modify.ThousandsSeparator = true;
            this.intWrongPassword_Modify.Visible = false;
            // 
            // intExpireCount_Modify
            // 
            this.intExpireCount_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.intExpireCount_Modify.Location = new System.Drawing.Point(573, 138);
            this.intExpireCount_Modify.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.intExpireCount_Modify.Name = "intExpireCount_Modify";
            this.intExpireCount_Modify.Size = new System.Drawing.Size(103, 26);
            this.intExpireCount_Modify.TabIndex = 14;
            this.intExpireCount_Modify.TabStop = false;
            this.intExpireCount_Modify.TextAlignment = HorizontalAlignment.Right;
            this.intExpireCount_Modify.ThemeName = "TelerikMetro";
            this.intExpireCount_Modify.ThousandsSeparator = true;
            // 
            // chkWrongPassword_Modify
            // 
            this.chkWrongPassword_Modify.AutoSize = false;
            this.chkWrongPassword_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWrongPassword_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkWrongPassword_Modify.Location = new System.Drawing.Point(521, 2);
            this.chkWrongPassword_Modify.Name = "chkWrongPassword_Modify";
            this.chkWrongPassword_Modify.Size = new System.Drawing.Size(57, 38);
            this.chkWrongPassword_Modify.TabIndex = 15;
            this.chkWrongPassword_Modify.Text = "Continuous input wrong password. then block it";
            this.chkWrongPassword_Modify.TextWrap = true;
            this.chkWrongPassword_Modify.ThemeName = "TelerikMetro";
            this.chkWrongPassword_Modify.Visible = false;
            this.chkWrongPassword_Modify.ToggleStateChanged += new StateChangedEventHandler(chkWrongPassword_Modify_ToggleStateChanged);
            // 
            // chkExpireCount_Modify
            // 
            this.chkExpireCount_Modify.AutoSize = false;
            this.chkExpireCount_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExpireCount_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkExpireCount_Modify.Location = new System.Drawing.Point(26, 132);
            this.chkExpireCount_Modify.Name = "chkExpireCount_Modify";
            this.chkExpireCount_Modify.Size = new System.Drawing.Size(513, 38);
            this.chkExpireCount_Modify.TabIndex = 13;
            this.chkExpireCount_Modify.Text = "Set Expire Count";
            this.chkExpireCount_Modify.TextWrap = true;
            this.chkExpireCount_Modify.ThemeName = "TelerikMetro";
            this.chkExpireCount_Modify.ToggleStateChanged += new StateChangedEventHandler(this.chkExpireCount_Modify_ToggleStateChanged);
            // 
            // lblEMail_Modify
            // 
            this.lblEMail_Modify.AutoSize = false;
            this.lblEMail_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEMail_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEMail_Modify.Location = new System.Drawing.Point(47, 317);
            this.lblEMail_Modify.Name = "lblEMail_Modify";
            this.lblEMail_Modify.Size = new System.Drawing.Size(141, 38);
            this.lblEMail_Modify.TabIndex = 96;
            this.lblEMail_Modify.Text = "EMail";
            this.lblEMail_Modify.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEMail_Modify.ThemeName = "ControlDefault";
            // 
            // txtDate_Modify
            // 
            this.txtDate_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDate_Modify.Format = DateTimePickerFormat.Short;
            this.txtDate_Modify.Location = new System.Drawing.Point(573, 90);
            this.txtDate_Modify.MinDate = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            this.txtDate_Modify.Name = "txtDate_Modify";
            this.txtDate_Modify.Size = new System.Drawing.Size(103, 26);
            this.txtDate_Modify.TabIndex = 12;
            this.txtDate_Modify.TabStop = false;
            this.txtDate_Modify.Text = "8/5/2017";
            this.txtDate_Modify.ThemeName = "TelerikMetro";
            this.txtDate_Modify.Value = new System.DateTime(2017, 8, 5, 13, 28, 14, 105);
            // 
            // chkMaximumPrint_Modify
            // 
            this.chkMaximumPrint_Modify.AutoSize = false;
            this.chkMaximumPrint_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMaximumPrint_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkMaximumPrint_Modify.Location = new System.Drawing.Point(24, 458);
            this.chkMaximumPrint_Modify.Name = "chkMaximumPrint_Modify";
            this.chkMaximumPrint_Modify.Size = new System.Drawing.Size(278, 38);
            this.chkMaximumPrint_Modify.TabIndex = 21;
            this.chkMaximumPrint_Modify.Text = "Set maximum print count";
            this.chkMaximumPrint_Modify.TextWrap = true;
            this.chkMaximumPrint_Modify.ThemeName = "TelerikMetro";
            this.chkMaximumPrint_Modify.Visible = false;
            this.chkMaximumPrint_Modify.ToggleStateChanged += new StateChangedEventHandler(this.chkMaximumPrint_Modify_ToggleStateChanged);
            // 
            // txtReceiveEMail_Modify
            // 
            this.txtReceiveEMail_Modify.AllowDrop = true;
            this.txtReceiveEMail_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceiveEMail_Modify.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtReceiveEMail_Modify.Location = new System.Drawing.Point(223, 324);
            this.txtReceiveEMail_Modify.MaxLength = 64;
            this.txtReceiveEMail_Modify.Name = "txtReceiveEMail_Modify";
            this.txtReceiveEMail_Modify.Size = new System.Drawing.Size(453, 26);
            this.txtReceiveEMail_Modify.TabIndex = 20;
            this.txtReceiveEMail_Modify.ThemeName = "TelerikMetro";
            // 
            // chkDenyPrint_Modify
            // 
            this.chkDenyPrint_Modify.AutoSize = false;
            this.chkDenyPrint_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDenyPrint_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkDenyPrint_Modify.Location = new System.Drawing.Point(26, 180);
            this.chkDenyPrint_Modify.Name = "chkDenyPrint_Modify";
            this.chkDenyPrint_Modify.Size = new System.Drawing.Size(513, 38);
            this.chkDenyPrint_Modify.TabIndex = 17;
            this.chkDenyPrint_Modify.Text = "Deny Print";
            this.chkDenyPrint_Modify.TextWrap = true;
            this.chkDenyPrint_Modify.ThemeName = "TelerikMetro";
            // 
            // chkIsReceiveLog_Modify
            // 
            this.chkIsReceiveLog_Modify.AutoSize = false;
            this.chkIsReceiveLog_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsReceiveLog_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkIsReceiveLog_Modify.Location = new System.Drawing.Point(26, 273);
            this.chkIsReceiveLog_Modify.Name = "chkIsReceiveLog_Modify";
            this.chkIsReceiveLog_Modify.Size = new System.Drawing.Size(513, 38);
            this.chkIsReceiveLog_Modify.TabIndex = 19;
            this.chkIsReceiveLog_Modify.Text = "Is received log by email ?";
            this.chkIsReceiveLog_Modify.TextWrap = true;
            this.chkIsReceiveLog_Modify.ThemeName = "TelerikMetro";
            this.chkIsReceiveLog_Modify.ToggleStateChanged += new StateChangedEventHandler(chkIsReceiveLog_Modify_ToggleStateChanged);
            // 
            // chkDenyClipCopy_Modify
            // 
            this.chkDenyClipCopy_Modify.AutoSize = false;
            this.chkDenyClipCopy_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDenyClipCopy_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkDenyClipCopy_Modify.Location = new System.Drawing.Point(26, 225);
            this.chkDenyClipCopy_Modify.Name = "chkDenyClipCopy_Modify";
            this.chkDenyClipCopy_Modify.Size = new System.Drawing.Size(513, 38);
            this.chkDenyClipCopy_Modify.TabIndex = 18;
            this.chkDenyClipCopy_Modify.Text = "Deny Clip copy and paste";
            this.chkDenyClipCopy_Modify.TextWrap = true;
            this.chkDenyClipCopy_Modify.ThemeName = "TelerikMetro";
            // 
            // panModify_Menu
            // 
            this.panModify_Menu.Controls.Add(this.lblMenu01_Modify);
            this.panModify_Menu.Controls.Add(this.lblMenu00_Modify);
            this.panModify_Menu.Controls.Add(this.picMenuMark_Modify);
            this.panModify_Menu.Controls.Add(this.shapeContainer3);
            this.panModify_Menu.Location = new System.Drawing.Point(3, 90);
            this.panModify_Menu.Name = "panModify_Menu";
            this.panModify_Menu.Size = new System.Drawing.Size(250, 167);
            this.panModify_Menu.TabIndex = 99;
            // 
            // lblMenu01_Modify
            // 
            this.lblMenu01_Modify.AutoSize = false;
            this.lblMenu01_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenu01_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblMenu01_Modify.Location = new System.Drawing.Point(21, 64);
            this.lblMenu01_Modify.Name = "lblMenu01_Modify";
            this.lblMenu01_Modify.Size = new System.Drawing.Size(214, 41);
            this.lblMenu01_Modify.TabIndex = 22;
            this.lblMenu01_Modify.Text = "Recipient policy";
            this.lblMenu01_Modify.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMenu00_Modify
            // 
            this.lblMenu00_Modify.AutoSize = false;
            this.lblMenu00_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenu00_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblMenu00_Modify.Location = new System.Drawing.Point(21, 19);
            this.lblMenu00_Modify.Name = "lblMenu00_Modify";
            this.lblMenu00_Modify.Size = new System.Drawing.Size(214, 41);
            this.lblMenu00_Modify.TabIndex = 21;
            this.lblMenu00_Modify.Text = "Document policy";
            this.lblMenu00_Modify.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picMenuMark_Modify
            // 
            this.picMenuMark_Modify.Location = new System.Drawing.Point(0, 20);
            this.picMenuMark_Modify.Name = "picMenuMark_Modify";
            this.picMenuMark_Modify.Size = new System.Drawing.Size(5, 41);
            this.picMenuMark_Modify.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picMenuMark_Modify.TabIndex = 16;
            this.picMenuMark_Modify.TabStop = false;
            // 
            // shapeContainer3
            // 
            this.shapeContainer3.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer3.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer3.Name = "shapeContainer3";
            this.shapeContainer3.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.lineShape3 });
            this.shapeContainer3.Size = new System.Drawing.Size(250, 167);
            this.shapeContainer3.TabIndex = 18;
            this.shapeContainer3.TabStop = false;
            // 
            // lineShape3
            // 
            this.lineShape3.BorderColor = Color.SeaGreen;
            this.lineShape3.BorderWidth = 2;
            this.lineShape3.Name = "lineShape1";
            this.lineShape3.X1 = 245;
            this.lineShape3.X2 = 245;
            this.lineShape3.Y1 = -8;
            this.lineShape3.Y2 = 2000;
            // 
            // panModify_Bottom
            // 
            this.panModify_Bottom.Controls.Add(this.cmdNext_Modify);
            this.panModify_Bottom.Controls.Add(this.cmdPrev_Modify);
            this.panModify_Bottom.Controls.Add(this.cmdCancel_Modify);
            this.panModify_Bottom.Location = new System.Drawing.Point(7, 427);
            this.panModify_Bottom.Name = "panModify_Bottom";
            this.panModify_Bottom.Size = new System.Drawing.Size(992, 50);
            this.panModify_Bottom.TabIndex = 20;
            this.panModify_Bottom.TabStop = true;
            // 
            // cmdNext_Modify
            // 
            this.cmdNext_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNext_Modify.Location = new System.Drawing.Point(714, 8);
            this.cmdNext_Modify.Name = "cmdNext_Modify";
            this.cmdNext_Modify.Size = new System.Drawing.Size(120, 32);
            this.cmdNext_Modify.TabIndex = 26;
            this.cmdNext_Modify.Text = "Next";
            this.cmdNext_Modify.ThemeName = "TelerikMetro";
            this.cmdNext_Modify.Click += new System.EventHandler(this.cmdNext_Modify_Click);
            // 
            // cmdPrev_Modify
            // 
            this.cmdPrev_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrev_Modify.Location = new System.Drawing.Point(579, 8);
            this.cmdPrev_Modify.Name = "cmdPrev_Modify";
            this.cmdPrev_Modify.Size = new System.Drawing.Size(120, 32);
            this.cmdPrev_Modify.TabIndex = 25;
            this.cmdPrev_Modify.Text = "Prev";
            this.cmdPrev_Modify.ThemeName = "TelerikMetro";
            this.cmdPrev_Modify.Click += new System.EventHandler(this.cmdPrev_Modify_Click);
            // 
            // cmdCancel_Modify
            // 
            this.cmdCancel_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel_Modify.Location = new System.Drawing.Point(851, 8);
            this.cmdCancel_Modify.Name = "cmdCancel_Modify";
            this.cmdCancel_Modify.Size = new System.Drawing.Size(120, 32);
            this.cmdCancel_Modify.TabIndex = 27;
            this.cmdCancel_Modify.Text = "Cencel";
            this.cmdCancel_Modify.ThemeName = "TelerikMetro";
            this.cmdCancel_Modify.Click += new System.EventHandler(this.cmdCancel_Modify_Click);
            // 
            // panModify_Title
            // 
            this.panModify_Title.Controls.Add(this.lblFileID_Modify);
            this.panModify_Title.Controls.Add(this.lblFile_Modify);
            this.panModify_Title.Controls.Add(this.lblTitle_Modify);
            this.panModify_Title.Controls.Add(this.lblFileCaption_Modify);
            this.panModify_Title.Controls.Add(this.lblTitleCaption_Modify);
            this.panModify_Title.Controls.Add(this.cmdViewPDF01);
            this.panModify_Title.Controls.Add(this.cmdToHome03);
            this.panModify_Title.Location = new System.Drawing.Point(4, 12);
            this.panModify_Title.Name = "panModify_Title";
            this.panModify_Title.Size = new System.Drawing.Size(992, 60);
            this.panModify_Title.TabIndex = 30;
            // 
            // lblFileID_Modify
            // 
            this.lblFileID_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileID_Modify.ForeColor = Color.Red;
            this.lblFileID_Modify.Location = new System.Drawing.Point(67, 9);
            this.lblFileID_Modify.Name = "lblFileID_Modify";
            this.lblFileID_Modify.Size = new System.Drawing.Size(40, 21);
            this.lblFileID_Modify.TabIndex = 101;
            this.lblFileID_Modify.Text = "FileID";
            this.lblFileID_Modify.ThemeName = "ControlDefault";
            // 
            // lblFile_Modify
            // 
            this.lblFile_Modify.AutoSize = false;
            this.lblFile_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFile_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblFile_Modify.Location = new System.Drawing.Point(250, 34);
            this.lblFile_Modify.Name = "lblFile_Modify";
            this.lblFile_Modify.Size = new System.Drawing.Size(535, 21);
            this.lblFile_Modify.TabIndex = 100;
            this.lblFile_Modify.Text = "File";
            this.lblFile_Modify.TextWrap = false;
            this.lblFile_Modify.ThemeName = "ControlDefault";
            // 
            // lblTitle_Modify
            // 
            this.lblTitle_Modify.AutoSize = false;
            this.lblTitle_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTitle_Modify.Location = new System.Drawing.Point(250, 6);
            this.lblTitle_Modify.Name = "lblTitle_Modify";
            this.lblTitle_Modify.Size = new System.Drawing.Size(721, 21);
            this.lblTitle_Modify.TabIndex = 99;
            this.lblTitle_Modify.Text = "Title";
            this.lblTitle_Modify.TextWrap = false;
            this.lblTitle_Modify.ThemeName = "ControlDefault";
            // 
            // lblFileCaption_Modify
            // 
            this.lblFileCaption_Modify.AutoSize = false;
            this.lblFileCaption_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileCaption_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblFileCaption_Modify.Location = new System.Drawing.Point(112, 34);
            this.lblFileCaption_Modify.Name = "lblFileCaption_Modify";
            this.lblFileCaption_Modify.Size = new System.Drawing.Size(122, 21);
            this.lblFileCaption_Modify.TabIndex = 98;
            this.lblFileCaption_Modify.Text = "File";
            this.lblFileCaption_Modify.ThemeName = "ControlDefault";
            // 
            // lblTitleCaption_Modify
            // 
            this.lblTitleCaption_Modify.AutoSize = false;
            this.lblTitleCaption_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleCaption_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTitleCaption_Modify.Location = new System.Drawing.Point(112, 6);
            this.lblTitleCaption_Modify.Name = "lblTitleCaption_Modify";
            this.lblTitleCaption_Modify.Size = new System.Drawing.Size(122, 21);
            this.lblTitleCaption_Modify.TabIndex = 97;
            this.lblTitleCaption_Modify.Text = "Title";
            this.lblTitleCaption_Modify.ThemeName = "ControlDefault";
            // 
            // cmdViewPDF01
            // 
            this.cmdViewPDF01.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdViewPDF01.Location = new System.Drawing.Point(791, 28);
            this.cmdViewPDF01.Name = "cmdViewPDF01";
            this.cmdViewPDF01.Size = new System.Drawing.Size(180, 28);
            this.cmdViewPDF01.TabIndex = 11;
            this.cmdViewPDF01.Text = "View Document";
            this.cmdViewPDF01.ThemeName = "TelerikMetro";
            this.cmdViewPDF01.Click += new System.EventHandler(this.cmdViewPDF01_Click);
            // 
            // cmdToHome03
            // 
            this.cmdToHome03.AutoSize = true;
            this.cmdToHome03.Image = Properties.Resources.back_click;
            this.cmdToHome03.ImageAlignment = ContentAlignment.MiddleCenter;
            this.cmdToHome03.Location = new System.Drawing.Point(20, 8);
            this.cmdToHome03.Name = "cmdToHome03";
            this.cmdToHome03.Size = new System.Drawing.Size(64, 44);
            this.cmdToHome03.TabIndex = 10;
            this.cmdToHome03.ThemeName = "TelerikMetro";
            this.cmdToHome03.EnabledChanged += new System.EventHandler(this.cmdToHome01_EnabledChanged);
            this.cmdToHome03.Click += new System.EventHandler(this.cmdCancel_Modify_Click);
            this.cmdToHome03.MouseDown += new MouseEventHandler(this.cmdToHome01_MouseDown);
            this.cmdToHome03.MouseEnter += new System.EventHandler(this.cmdToHome01_MouseEnter);
            this.cmdToHome03.MouseLeave += new System.EventHandler(this.cmdToHome01_MouseLeave);
            // 
            // panDetail
            // 
            this.panDetail.Controls.Add(this.pan02_Detail);
            this.panDetail.Controls.Add(this.pan04_Detail);
            this.panDetail.Controls.Add(this.pan03_Detail);
            this.panDetail.Controls.Add(this.pan01_Detail);
            this.panDetail.Controls.Add(this.pan00_Detail);

            this.panDetail.Controls.Add(this.panDetail_Menu);
            this.panDetail.Controls.Add(this.panDetail_Bottom);
            this.panDetail.Controls.Add(this.panDetail_Top);
            
            this.panDetail.Location = new System.Drawing.Point(309, 5);
            this.panDetail.Name = "panDetail";
            this.panDetail.Size = new System.Drawing.Size(95, 80);
            this.panDetail.TabIndex = 35;
            this.panDetail.Visible = false;
            // 
            // pan02_Detail
            // 
            this.pan02_Detail.Controls.Add(this.intCloseAfterIdleTime_Detail);
            this.pan02_Detail.Controls.Add(this.intCloseAfterOpenTime_Detail);
            this.pan02_Detail.Controls.Add(this.txtPaperSize_Detail);
            this.pan02_Detail.Controls.Add(this.optLandscape_Detail);
            this.pan02_Detail.Controls.Add(this.optPortrait_Detail);
            this.pan02_Detail.Controls.Add(this.lblPaperDirection_Detail);
            this.pan02_Detail.Controls.Add(this.lblPaperSize_Detail);
            this.pan02_Detail.Controls.Add(this.chkCloseAfterOpenTime_Detail);
            this.pan02_Detail.Controls.Add(this.chkCloseAfterIdleTime_Detail);
            this.pan02_Detail.Controls.Add(this.chkDenyClipCopy_Detail);
            this.pan02_Detail.Controls.Add(this.chkDenyPrint_Detail);

            this.pan02_Detail.Location = new System.Drawing.Point(635, 83);
            this.pan02_Detail.Name = "pan02_Detail";
            this.pan02_Detail.Size = new System.Drawing.Size(82, 102);
            this.pan02_Detail.TabIndex = 14;
            // 
            // intCloseAfterIdleTime_Detail
            // 
            this.intCloseAfterIdleTime_Detail.AllowDrop = true;
            this.intCloseAfterIdleTime_Detail.Enabled = false;
            this.intCloseAfterIdleTime_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.intCloseAfterIdleTime_Detail.Location = new System.Drawing.Point(572, 132);
            this.intCloseAfterIdleTime_Detail.Name = "intCloseAfterIdleTime_Detail";
            this.intCloseAfterIdleTime_Detail.Size = new System.Drawing.Size(103, 26);
            this.intCloseAfterIdleTime_Detail.TabIndex = 13;
            this.intCloseAfterIdleTime_Detail.TextAlign = HorizontalAlignment.Right;
            this.intCloseAfterIdleTime_Detail.ThemeName = "TelerikMetro";
            // 
            // intCloseAfterOpenTime_Detail
            // 
            this.intCloseAfterOpenTime_Detail.AllowDrop = true;
            this.intCloseAfterOpenTime_Detail.Enabled = false;
            this.intCloseAfterOpenTime_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.intCloseAfterOpenTime_Detail.Location = new System.Drawing.Point(226, 425);
            this.intCloseAfterOpenTime_Detail.Name = "intCloseAfterOpenTime_Detail";
            this.intCloseAfterOpenTime_Detail.Size = new System.Drawing.Size(103, 26);
            this.intCloseAfterOpenTime_Detail.TabIndex = 15;
            this.intCloseAfterOpenTime_Detail.TextAlign = HorizontalAlignment.Right;
            this.intCloseAfterOpenTime_Detail.ThemeName = "TelerikMetro";
            this.intCloseAfterOpenTime_Detail.Visible = false;
            // 
            // txtPaperSize_Detail
            // 
            this.txtPaperSize_Detail.AllowDrop = true;
            this.txtPaperSize_Detail.Enabled = false;
            this.txtPaperSize_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaperSize_Detail.Location = new System.Drawing.Point(283, 232);
            this.txtPaperSize_Detail.Name = "txtPaperSize_Detail";
            this.txtPaperSize_Detail.Size = new System.Drawing.Size(392, 26);
            this.txtPaperSize_Detail.TabIndex = 16;
            this.txtPaperSize_Detail.ThemeName = "TelerikMetro";
            // 
            // optLandscape_Detail
            // 
            this.optLandscape_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optLandscape_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.optLandscape_Detail.Location = new System.Drawing.Point(283, 315);
            this.optLandscape_Detail.Name = "optLandscape_Detail";
            this.optLandscape_Detail.ReadOnly = true;
            this.optLandscape_Detail.Size = new System.Drawing.Size(83, 21);
            this.optLandscape_Detail.TabIndex = 18;
            this.optLandscape_Detail.TabStop = false;
            this.optLandscape_Detail.Text = "Landscape";
            this.optLandscape_Detail.Visible = false;
            // 
            // optPortrait_Detail
            // 
            this.optPortrait_Detail.CheckState = CheckState.Checked;
            this.optPortrait_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optPortrait_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.optPortrait_Detail.Location = new System.Drawing.Point(283, 278);
            this.optPortrait_Detail.Name = "optPortrait_Detail";
            this.optPortrait_Detail.ReadOnly = true;
            this.optPortrait_Detail.Size = new System.Drawing.Size(68, 21);
            this.optPortrait_Detail.TabIndex = 17;
            this.optPortrait_Detail.Text = "Portrate";
            this.optPortrait_Detail.ToggleState = ToggleState.On;
            this.optPortrait_Detail.Visible = false;
            // 
            // lblPaperDirection_Detail
            // 
            this.lblPaperDirection_Detail.AutoSize = false;
            this.lblPaperDirection_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaperDirection_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPaperDirection_Detail.Location = new System.Drawing.Point(32, 278);
            this.lblPaperDirection_Detail.Name = "lblPaperDirection_Detail";
            this.lblPaperDirection_Detail.Size = new System.Drawing.Size(235, 38);
            this.lblPaperDirection_Detail.TabIndex = 116;
            this.lblPaperDirection_Detail.Text = "Paper Direction";
            this.lblPaperDirection_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPaperDirection_Detail.ThemeName = "ControlDefault";
            this.lblPaperDirection_Detail.Visible = false;
            // 
            // lblPaperSize_Detail
            // 
            this.lblPaperSize_Detail.AutoSize = false;
            this.lblPaperSize_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaperSize_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPaperSize_Detail.Location = new System.Drawing.Point(32, 226);
            this.lblPaperSize_Detail.Name = "lblPaperSize_Detail";
            this.lblPaperSize_Detail.Size = new System.Drawing.Size(235, 38);
            this.lblPaperSize_Detail.TabIndex = 115;
            this.lblPaperSize_Detail.Text = "Paper Size";
            this.lblPaperSize_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPaperSize_Detail.ThemeName = "ControlDefault";
            this.lblPaperSize_Detail.Visible = false;
            // 
            // chkCloseAfterOpenTime_Detail
            // 
            this.chkCloseAfterOpenTime_Detail.AutoSize = false;
            this.chkCloseAfterOpenTime_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCloseAfterOpenTime_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkCloseAfterOpenTime_Detail.Location = new System.Drawing.Point(34, 410);
            this.chkCloseAfterOpenTime_Detail.Name = "chkCloseAfterOpenTime_Detail";
            this.chkCloseAfterOpenTime_Detail.ReadOnly = true;
            this.chkCloseAfterOpenTime_Detail.Size = new System.Drawing.Size(172, 42);
            this.chkCloseAfterOpenTime_Detail.TabIndex = 14;
            this.chkCloseAfterOpenTime_Detail.Text = "Close after given open time";
            this.chkCloseAfterOpenTime_Detail.TextWrap = true;
            this.chkCloseAfterOpenTime_Detail.ThemeName = "TelerikMetro";
            this.chkCloseAfterOpenTime_Detail.Visible = false;
            // 
            // chkCloseAfterIdleTime_Detail
            // 
            this.chkCloseAfterIdleTime_Detail.AutoSize = false;
            this.chkCloseAfterIdleTime_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCloseAfterIdleTime_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkCloseAfterIdleTime_Detail.Location = new System.Drawing.Point(32, 124);
            this.chkCloseAfterIdleTime_Detail.Name = "chkCloseAfterIdleTime_Detail";
            this.chkCloseAfterIdleTime_Detail.ReadOnly = true;
            this.chkCloseAfterIdleTime_Detail.Size = new System.Drawing.Size(513, 42);
            this.chkCloseAfterIdleTime_Detail.TabIndex = 12;
            this.chkCloseAfterIdleTime_Detail.Text = "Close after idle time";
            this.chkCloseAfterIdleTime_Detail.TextWrap = true;
            this.chkCloseAfterIdleTime_Detail.ThemeName = "TelerikMetro";
            // 
            // chkDenyClipCopy_Detail
            // 
            this.chkDenyClipCopy_Detail.AutoSize = false;
            this.chkDenyClipCopy_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDenyClipCopy_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkDenyClipCopy_Detail.Location = new System.Drawing.Point(32, 74);
            this.chkDenyClipCopy_Detail.Name = "chkDenyClipCopy_Detail";
            this.chkDenyClipCopy_Detail.ReadOnly = true;
            this.chkDenyClipCopy_Detail.Size = new System.Drawing.Size(513, 42);
            this.chkDenyClipCopy_Detail.TabIndex = 11;
            this.chkDenyClipCopy_Detail.Text = "Deny Clip copy and paste";
            this.chkDenyClipCopy_Detail.TextWrap = true;
            this.chkDenyClipCopy_Detail.ThemeName = "TelerikMetro";
            // 
            // chkDenyPrint_Detail
            // 
            this.chkDenyPrint_Detail.AutoSize = false;
            this.chkDenyPrint_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDenyPrint_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkDenyPrint_Detail.Location = new System.Drawing.Point(32, 25);
            this.chkDenyPrint_Detail.Name = "chkDenyPrint_Detail";
            this.chkDenyPrint_Detail.ReadOnly = true;
            this.chkDenyPrint_Detail.Size = new System.Drawing.Size(513, 42);
            this.chkDenyPrint_Detail.TabIndex = 10;
            this.chkDenyPrint_Detail.Text = "Deny Print";
            this.chkDenyPrint_Detail.TextWrap = true;
            this.chkDenyPrint_Detail.ThemeName = "TelerikMetro";

            // 
            // pan04_Detail
            // 
            this.pan04_Detail.Controls.Add(this.gridRecipient_Detail);
            this.pan04_Detail.Controls.Add(this.lblRecipient_Detail);
            this.pan04_Detail.Location = new System.Drawing.Point(516, 79);
            this.pan04_Detail.Name = "pan04_Detail";
            this.pan04_Detail.Size = new System.Drawing.Size(70, 101);
            this.pan04_Detail.TabIndex = 16;
            //
            // gridRecipient_Detail
            //
            this.gridRecipient_Detail.AllowDrop = true;
            this.gridRecipient_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridRecipient_Detail.Location = new System.Drawing.Point(23, 133);
            // 
            // gridRecipient_Detail.MasterTemplate
            // 
            this.gridRecipient_Detail.MasterTemplate.AllowAddNewRow = false;
            this.gridRecipient_Detail.MasterTemplate.AllowCellContextMenu = false;
            this.gridRecipient_Detail.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridRecipient_Detail.MasterTemplate.AllowDragToGroup = false;
            this.gridRecipient_Detail.MasterTemplate.AllowRowHeaderContextMenu = false;
            GridViewTextBoxColumn gridViewDataColumn48 = new GridViewTextBoxColumn();
            gridViewDataColumn48.HeaderText = "Alias";
            gridViewDataColumn48.Name = "Alias";
            GridViewTextBoxColumn gridViewDataColumn49 = new GridViewTextBoxColumn();
            gridViewDataColumn49.HeaderText = "RecipientID";
            gridViewDataColumn49.Name = "RecipientID";
            GridViewTextBoxColumn gridViewDataColumn50 = new GridViewTextBoxColumn();
            gridViewDataColumn50.HeaderText = "Password";
            gridViewDataColumn50.Name = "Password";
            GridViewTextBoxColumn gridViewDataColumn51 = new GridViewTextBoxColumn();
            gridViewDataColumn51.HeaderText = "IsExpired";
            gridViewDataColumn51.Name = "IsExpired";
            GridViewImageColumn gridViewDataColumn52 = new GridViewImageColumn();
            gridViewDataColumn52.HeaderText = "Image_IsExpired";
            gridViewDataColumn52.Name = "Image_IsExpired";
            GridViewTextBoxColumn gridViewDataColumn53 = new GridViewTextBoxColumn();
            gridViewDataColumn53.HeaderText = "IsOwnerBlock";
            gridViewDataColumn53.Name = "IsOwnerBlock";
            GridViewImageColumn gridViewDataColumn54 = new GridViewImageColumn();
            gridViewDataColumn54.HeaderText = "image_IsOwnerBlock";
            gridViewDataColumn54.Name = "image_IsOwnerBlock";
            GridViewDecimalColumn gridViewDataColumn55 = new GridViewDecimalColumn();
            gridViewDataColumn55.DecimalPlaces = 0;
            gridViewDataColumn55.HeaderText = "UsedCount";
            gridViewDataColumn55.Name = "UsedCount";
            gridViewDataColumn55.ThousandsSeparator = true;
            GridViewDecimalColumn gridViewDataColumn56 = new GridViewDecimalColumn();
            gridViewDataColumn56.DecimalPlaces = 0;
            gridViewDataColumn56.HeaderText = "PrintCount";
            gridViewDataColumn56.Name = "PrintCount";
            gridViewDataColumn56.ThousandsSeparator = true;
            GridViewDecimalColumn gridViewDataColumn57 = new GridViewDecimalColumn();
            gridViewDataColumn57.HeaderText = "CumInvalidPWCount";
            gridViewDataColumn57.Name = "CumInvalidPWCount";
            this.gridRecipient_Detail.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
            gridViewDataColumn48,
            gridViewDataColumn49,
            gridViewDataColumn50,
            gridViewDataColumn51,
            gridViewDataColumn52,
            gridViewDataColumn53,
            gridViewDataColumn54,
            gridViewDataColumn55,
            gridViewDataColumn56,
            gridViewDataColumn57});
            this.gridRecipient_Detail.MasterTemplate.MultiSelect = true;
            this.gridRecipient_Detail.MasterTemplate.ShowGroupedColumns = true;
            TableViewDefinition tableViewDefinition24 = new TableViewDefinition();
            this.gridRecipient_Detail.MasterTemplate.ViewDefinition = tableViewDefinition24;
            this.gridRecipient_Detail.Name = "gridRecipient_Detail";
            this.gridRecipient_Detail.ShowGroupPanel = false;
            this.gridRecipient_Detail.ShowNoDataText = false;
            this.gridRecipient_Detail.Size = new System.Drawing.Size(669, 440);
            this.gridRecipient_Detail.TabIndex = 107;
            this.gridRecipient_Detail.ThemeName = "TelerikMetro";
            this.gridRecipient_Detail.CellFormatting += new CellFormattingEventHandler(gridRecipient_Detail_CellFormatting);
            // 
            // lblRecipient_Detail
            // 
            this.lblRecipient_Detail.AutoSize = false;
            this.lblRecipient_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecipient_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblRecipient_Detail.Location = new System.Drawing.Point(33, 22);
            this.lblRecipient_Detail.Name = "lblRecipient_Detail";
            this.lblRecipient_Detail.Padding = new Padding(18, 10, 0, 0);
            this.lblRecipient_Detail.Size = new System.Drawing.Size(670, 80);
            this.lblRecipient_Detail.TabIndex = 106;
            this.lblRecipient_Detail.Text = "Insert recipient";
            this.lblRecipient_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;

            // pan03_Detail
            // 
            this.pan03_Detail.Controls.Add(this.txtFontName_Detail);
            this.pan03_Detail.Controls.Add(this.lblFontName_Detail);
            this.pan03_Detail.Controls.Add(this.intTransparent_Detail);
            this.pan03_Detail.Controls.Add(this.intFontSize_Detail);
            this.pan03_Detail.Controls.Add(this.lblWMText_Detail);
            this.pan03_Detail.Controls.Add(this.txtWMPosition_Detail);
            this.pan03_Detail.Controls.Add(this.cmdWMColor_Detail);
            this.pan03_Detail.Controls.Add(this.lblTransparent_Detail);
            this.pan03_Detail.Controls.Add(this.lblColor_Detail);
            this.pan03_Detail.Controls.Add(this.chkItalic_Detail);
            this.pan03_Detail.Controls.Add(this.chkBold_Detail);
            this.pan03_Detail.Controls.Add(this.lblFontSize_Detail);
            this.pan03_Detail.Controls.Add(this.lblPosition_Detail);
            this.pan03_Detail.Controls.Add(this.txtWaterMark_Detail);
            this.pan03_Detail.Controls.Add(this.chkIsUseWM_Detail);
            this.pan03_Detail.Location = new System.Drawing.Point(440, 78);
            this.pan03_Detail.Name = "pan03_Detail";
            this.pan03_Detail.Size = new System.Drawing.Size(65, 86);
            this.pan03_Detail.TabIndex = 15;
            // 
            // txtFontName_Detail
            // 
            this.txtFontName_Detail.AllowDrop = true;
            this.txtFontName_Detail.Enabled = false;
            this.txtFontName_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFontName_Detail.Location = new System.Drawing.Point(219, 172);
            this.txtFontName_Detail.Name = "txtFontName_Detail";
            this.txtFontName_Detail.Size = new System.Drawing.Size(253, 26);
            this.txtFontName_Detail.TabIndex = 106;
            this.txtFontName_Detail.ThemeName = "TelerikMetro";
            // 
            // lblFontName_Detail
            // 
            this.lblFontName_Detail.AutoSize = false;
            this.lblFontName_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFontName_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblFontName_Detail.Location = new System.Drawing.Point(44, 166);
            this.lblFontName_Detail.Name = "lblFontName_Detail";
            this.lblFontName_Detail.Size = new System.Drawing.Size(155, 38);
            this.lblFontName_Detail.TabIndex = 107;
            this.lblFontName_Detail.Text = "Font";
            this.lblFontName_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // intTransparent_Detail
            // 
            this.intTransparent_Detail.AllowDrop = true;
            this.intTransparent_Detail.Enabled = false;
            this.intTransparent_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.intTransparent_Detail.Location = new System.Drawing.Point(219, 290);
            this.intTransparent_Detail.Name = "intTransparent_Detail";
            this.intTransparent_Detail.Size = new System.Drawing.Size(58, 26);
            this.intTransparent_Detail.TabIndex = 17;
            this.intTransparent_Detail.TextAlign = HorizontalAlignment.Right;
            this.intTransparent_Detail.ThemeName = "TelerikMetro";
            // 
            // intFontSize_Detail
            // 
            this.intFontSize_Detail.AllowDrop = true;
            this.intFontSize_Detail.Enabled = false;
            this.intFontSize_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.intFontSize_Detail.Location = new System.Drawing.Point(219, 211);
            this.intFontSize_Detail.Name = "intFontSize_Detail";
            this.intFontSize_Detail.Size = new System.Drawing.Size(58, 26);
            this.intFontSize_Detail.TabIndex = 13;
            this.intFontSize_Detail.TextAlign = HorizontalAlignment.Right;
            this.intFontSize_Detail.ThemeName = "TelerikMetro";
            // 
            // lblWMText_Detail
            // 
            this.lblWMText_Detail.AutoSize = false;
            this.lblWMText_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWMText_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblWMText_Detail.Location = new System.Drawing.Point(44, 83);
            this.lblWMText_Detail.Name = "lblWMText_Detail";
        }
    }
}
