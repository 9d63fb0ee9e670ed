namespace FolderProtect
{
    partial class frmSecureDocMain
    {


        private void InitializeComponentPart7()
        {
            this.lblWMText_Detail.Size = new System.Drawing.Size(155, 38);
            this.lblWMText_Detail.TabIndex = 105;
            this.lblWMText_Detail.Text = "Text";
            this.lblWMText_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWMPosition_Detail
            // 
            this.txtWMPosition_Detail.AllowDrop = true;
            this.txtWMPosition_Detail.Enabled = false;
            this.txtWMPosition_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWMPosition_Detail.Location = new System.Drawing.Point(219, 128);
            this.txtWMPosition_Detail.Name = "txtWMPosition_Detail";
            this.txtWMPosition_Detail.Size = new System.Drawing.Size(253, 26);
            this.txtWMPosition_Detail.TabIndex = 12;
            this.txtWMPosition_Detail.ThemeName = "TelerikMetro";
            // 
            // cmdWMColor_Detail
            // 
            this.cmdWMColor_Detail.Enabled = false;
            this.cmdWMColor_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdWMColor_Detail.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdWMColor_Detail.Location = new System.Drawing.Point(219, 249);
            this.cmdWMColor_Detail.Name = "cmdWMColor_Detail";
            this.cmdWMColor_Detail.Size = new System.Drawing.Size(253, 26);
            this.cmdWMColor_Detail.TabIndex = 16;
            this.cmdWMColor_Detail.ThemeName = "TelerikMetro";
            // 
            // lblTransparent_Detail
            // 
            this.lblTransparent_Detail.AutoSize = false;
            this.lblTransparent_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransparent_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTransparent_Detail.Location = new System.Drawing.Point(44, 284);
            this.lblTransparent_Detail.Name = "lblTransparent_Detail";
            this.lblTransparent_Detail.Size = new System.Drawing.Size(155, 38);
            this.lblTransparent_Detail.TabIndex = 101;
            this.lblTransparent_Detail.Text = "Transparent";
            this.lblTransparent_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblColor_Detail
            // 
            this.lblColor_Detail.AutoSize = false;
            this.lblColor_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColor_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblColor_Detail.Location = new System.Drawing.Point(44, 243);
            this.lblColor_Detail.Name = "lblColor_Detail";
            this.lblColor_Detail.Size = new System.Drawing.Size(155, 38);
            this.lblColor_Detail.TabIndex = 100;
            this.lblColor_Detail.Text = "Color";
            this.lblColor_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkItalic_Detail
            // 
            this.chkItalic_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkItalic_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkItalic_Detail.Location = new System.Drawing.Point(414, 215);
            this.chkItalic_Detail.Name = "chkItalic_Detail";
            this.chkItalic_Detail.ReadOnly = true;
            this.chkItalic_Detail.Size = new System.Drawing.Size(51, 21);
            this.chkItalic_Detail.TabIndex = 15;
            this.chkItalic_Detail.Text = "Italic";
            this.chkItalic_Detail.ThemeName = "TelerikMetro";
            // 
            // chkBold_Detail
            // 
            this.chkBold_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBold_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkBold_Detail.Location = new System.Drawing.Point(319, 215);
            this.chkBold_Detail.Name = "chkBold_Detail";
            this.chkBold_Detail.ReadOnly = true;
            this.chkBold_Detail.Size = new System.Drawing.Size(50, 21);
            this.chkBold_Detail.TabIndex = 14;
            this.chkBold_Detail.Text = "Bold";
            this.chkBold_Detail.ThemeName = "TelerikMetro";
            // 
            // lblFontSize_Detail
            // 
            this.lblFontSize_Detail.AutoSize = false;
            this.lblFontSize_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFontSize_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblFontSize_Detail.Location = new System.Drawing.Point(44, 205);
            this.lblFontSize_Detail.Name = "lblFontSize_Detail";
            this.lblFontSize_Detail.Size = new System.Drawing.Size(155, 38);
            this.lblFontSize_Detail.TabIndex = 95;
            this.lblFontSize_Detail.Text = "Font Size";
            this.lblFontSize_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPosition_Detail
            // 
            this.lblPosition_Detail.AutoSize = false;
            this.lblPosition_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPosition_Detail.Location = new System.Drawing.Point(44, 122);
            this.lblPosition_Detail.Name = "lblPosition_Detail";
            this.lblPosition_Detail.Size = new System.Drawing.Size(155, 38);
            this.lblPosition_Detail.TabIndex = 89;
            this.lblPosition_Detail.Text = "Position";
            this.lblPosition_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWaterMark_Detail
            // 
            this.txtWaterMark_Detail.AllowDrop = true;
            this.txtWaterMark_Detail.Enabled = false;
            this.txtWaterMark_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWaterMark_Detail.Location = new System.Drawing.Point(219, 89);
            this.txtWaterMark_Detail.MaxLength = 64;
            this.txtWaterMark_Detail.Name = "txtWaterMark_Detail";
            this.txtWaterMark_Detail.Size = new System.Drawing.Size(351, 26);
            this.txtWaterMark_Detail.TabIndex = 11;
            this.txtWaterMark_Detail.ThemeName = "TelerikMetro";
            // 
            // chkIsUseWM_Detail
            // 
            this.chkIsUseWM_Detail.AutoSize = false;
            this.chkIsUseWM_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsUseWM_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkIsUseWM_Detail.Location = new System.Drawing.Point(28, 27);
            this.chkIsUseWM_Detail.Name = "chkIsUseWM_Detail";
            this.chkIsUseWM_Detail.ReadOnly = true;
            this.chkIsUseWM_Detail.Size = new System.Drawing.Size(535, 38);
            this.chkIsUseWM_Detail.TabIndex = 10;
            this.chkIsUseWM_Detail.Text = "do insert water mark?";
            this.chkIsUseWM_Detail.TextWrap = true;
            this.chkIsUseWM_Detail.ThemeName = "TelerikMetro";
            // 
            // pan01_Detail
            // 
            this.pan01_Detail.Controls.Add(this.intMaximumPrint_Detail);
            this.pan01_Detail.Controls.Add(this.lblEMail_Detail);
            this.pan01_Detail.Controls.Add(this.intWrongPassword_Detail);
            this.pan01_Detail.Controls.Add(this.intExpireCount_Detail);
            this.pan01_Detail.Controls.Add(this.txtDate_Detail);
            this.pan01_Detail.Controls.Add(this.txtReceiveEMail_Detail);
            this.pan01_Detail.Controls.Add(this.chkIsReceiveLog_Detail);
            this.pan01_Detail.Controls.Add(this.chkWrongPassword_Detail);
            this.pan01_Detail.Controls.Add(this.chkMaximumPrint_Detail);
            this.pan01_Detail.Controls.Add(this.chkExpireCount_Detail);
            this.pan01_Detail.Controls.Add(this.chkExpireDate_Detail);
            this.pan01_Detail.Controls.Add(this.chkIsNeedInternet_Detail);
            this.pan01_Detail.Location = new System.Drawing.Point(344, 80);
            this.pan01_Detail.Name = "pan01_Detail";
            this.pan01_Detail.Size = new System.Drawing.Size(80, 81);
            this.pan01_Detail.TabIndex = 13;
            // 
            // intMaximumPrint_Detail
            // 
            this.intMaximumPrint_Detail.AllowDrop = true;
            this.intMaximumPrint_Detail.Enabled = false;
            this.intMaximumPrint_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.intMaximumPrint_Detail.Location = new System.Drawing.Point(192, 351);
            this.intMaximumPrint_Detail.Name = "intMaximumPrint_Detail";
            this.intMaximumPrint_Detail.Size = new System.Drawing.Size(103, 26);
            this.intMaximumPrint_Detail.TabIndex = 78;
            this.intMaximumPrint_Detail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.intMaximumPrint_Detail.ThemeName = "TelerikMetro";
            this.intMaximumPrint_Detail.Visible = false;
            // 
            // lblEMail_Detail
            // 
            this.lblEMail_Detail.AutoSize = false;
            this.lblEMail_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEMail_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEMail_Detail.Location = new System.Drawing.Point(72, 248);
            this.lblEMail_Detail.Name = "lblEMail_Detail";
            this.lblEMail_Detail.Size = new System.Drawing.Size(149, 38);
            this.lblEMail_Detail.TabIndex = 88;
            this.lblEMail_Detail.Text = "EMail";
            this.lblEMail_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEMail_Detail.ThemeName = "ControlDefault";
            // 
            // intWrongPassword_Detail
            // 
            this.intWrongPassword_Detail.AllowDrop = true;
            this.intWrongPassword_Detail.Enabled = false;
            this.intWrongPassword_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.intWrongPassword_Detail.Location = new System.Drawing.Point(140, 396);
            this.intWrongPassword_Detail.Name = "intWrongPassword_Detail";
            this.intWrongPassword_Detail.Size = new System.Drawing.Size(103, 26);
            this.intWrongPassword_Detail.TabIndex = 80;
            this.intWrongPassword_Detail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.intWrongPassword_Detail.ThemeName = "TelerikMetro";
            this.intWrongPassword_Detail.Visible = false;
            // 
            // intExpireCount_Detail
            // 
            this.intExpireCount_Detail.AllowDrop = true;
            this.intExpireCount_Detail.Enabled = false;
            this.intExpireCount_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.intExpireCount_Detail.Location = new System.Drawing.Point(572, 135);
            this.intExpireCount_Detail.Name = "intExpireCount_Detail";
            this.intExpireCount_Detail.Size = new System.Drawing.Size(103, 26);
            this.intExpireCount_Detail.TabIndex = 76;
            this.intExpireCount_Detail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.intExpireCount_Detail.ThemeName = "TelerikMetro";
            // 
            // txtDate_Detail
            // 
            this.txtDate_Detail.AllowDrop = true;
            this.txtDate_Detail.Enabled = false;
            this.txtDate_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDate_Detail.Location = new System.Drawing.Point(572, 85);
            this.txtDate_Detail.Name = "txtDate_Detail";
            this.txtDate_Detail.Size = new System.Drawing.Size(103, 26);
            this.txtDate_Detail.TabIndex = 74;
            this.txtDate_Detail.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDate_Detail.ThemeName = "TelerikMetro";
            // 
            // txtReceiveEMail_Detail
            // 
            this.txtReceiveEMail_Detail.AllowDrop = true;
            this.txtReceiveEMail_Detail.Enabled = false;
            this.txtReceiveEMail_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceiveEMail_Detail.Location = new System.Drawing.Point(227, 254);
            this.txtReceiveEMail_Detail.Name = "txtReceiveEMail_Detail";
            this.txtReceiveEMail_Detail.Size = new System.Drawing.Size(448, 26);
            this.txtReceiveEMail_Detail.TabIndex = 82;
            this.txtReceiveEMail_Detail.ThemeName = "TelerikMetro";
            // 
            // chkIsReceiveLog_Detail
            // 
            this.chkIsReceiveLog_Detail.AutoSize = false;
            this.chkIsReceiveLog_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsReceiveLog_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkIsReceiveLog_Detail.Location = new System.Drawing.Point(50, 193);
            this.chkIsReceiveLog_Detail.Name = "chkIsReceiveLog_Detail";
            this.chkIsReceiveLog_Detail.ReadOnly = true;
            this.chkIsReceiveLog_Detail.Size = new System.Drawing.Size(513, 38);
            this.chkIsReceiveLog_Detail.TabIndex = 81;
            this.chkIsReceiveLog_Detail.Text = "Is received log by email ?";
            this.chkIsReceiveLog_Detail.TextWrap = true;
            this.chkIsReceiveLog_Detail.ThemeName = "TelerikMetro";
            // 
            // chkWrongPassword_Detail
            // 
            this.chkWrongPassword_Detail.AutoSize = false;
            this.chkWrongPassword_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWrongPassword_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkWrongPassword_Detail.Location = new System.Drawing.Point(27, 386);
            this.chkWrongPassword_Detail.Name = "chkWrongPassword_Detail";
            this.chkWrongPassword_Detail.ReadOnly = true;
            this.chkWrongPassword_Detail.Size = new System.Drawing.Size(56, 38);
            this.chkWrongPassword_Detail.TabIndex = 79;
            this.chkWrongPassword_Detail.Text = "Continuous input wrong password. then block it";
            this.chkWrongPassword_Detail.TextWrap = true;
            this.chkWrongPassword_Detail.ThemeName = "TelerikMetro";
            this.chkWrongPassword_Detail.Visible = false;
            // 
            // chkMaximumPrint_Detail
            // 
            this.chkMaximumPrint_Detail.AutoSize = false;
            this.chkMaximumPrint_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMaximumPrint_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkMaximumPrint_Detail.Location = new System.Drawing.Point(28, 343);
            this.chkMaximumPrint_Detail.Name = "chkMaximumPrint_Detail";
            this.chkMaximumPrint_Detail.ReadOnly = true;
            this.chkMaximumPrint_Detail.Size = new System.Drawing.Size(158, 38);
            this.chkMaximumPrint_Detail.TabIndex = 77;
            this.chkMaximumPrint_Detail.Text = "Set maximum print count";
            this.chkMaximumPrint_Detail.TextWrap = true;
            this.chkMaximumPrint_Detail.ThemeName = "TelerikMetro";
            this.chkMaximumPrint_Detail.Visible = false;
            // 
            // chkExpireCount_Detail
            // 
            this.chkExpireCount_Detail.AutoSize = false;
            this.chkExpireCount_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExpireCount_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkExpireCount_Detail.Location = new System.Drawing.Point(50, 127);
            this.chkExpireCount_Detail.Name = "chkExpireCount_Detail";
            this.chkExpireCount_Detail.ReadOnly = true;
            this.chkExpireCount_Detail.Size = new System.Drawing.Size(513, 38);
            this.chkExpireCount_Detail.TabIndex = 75;
            this.chkExpireCount_Detail.Text = "Set Expire Count";
            this.chkExpireCount_Detail.TextWrap = true;
            this.chkExpireCount_Detail.ThemeName = "TelerikMetro";
            // 
            // chkExpireDate_Detail
            // 
            this.chkExpireDate_Detail.AutoSize = false;
            this.chkExpireDate_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExpireDate_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkExpireDate_Detail.Location = new System.Drawing.Point(50, 77);
            this.chkExpireDate_Detail.Name = "chkExpireDate_Detail";
            this.chkExpireDate_Detail.ReadOnly = true;
            this.chkExpireDate_Detail.Size = new System.Drawing.Size(513, 38);
            this.chkExpireDate_Detail.TabIndex = 73;
            this.chkExpireDate_Detail.Text = "Set Expire Date";
            this.chkExpireDate_Detail.TextWrap = true;
            this.chkExpireDate_Detail.ThemeName = "TelerikMetro";
            // 
            // chkIsNeedInternet_Detail
            // 
            this.chkIsNeedInternet_Detail.AutoSize = false;
            this.chkIsNeedInternet_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsNeedInternet_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkIsNeedInternet_Detail.Location = new System.Drawing.Point(28, 27);
            this.chkIsNeedInternet_Detail.Name = "chkIsNeedInternet_Detail";
            this.chkIsNeedInternet_Detail.ReadOnly = true;
            this.chkIsNeedInternet_Detail.Size = new System.Drawing.Size(535, 38);
            this.chkIsNeedInternet_Detail.TabIndex = 72;
            this.chkIsNeedInternet_Detail.Text = "WEB is required for using Secure PDF";
            this.chkIsNeedInternet_Detail.TextWrap = true;
            this.chkIsNeedInternet_Detail.ThemeName = "TelerikMetro";
            // 
            // pan00_Detail
            // 
            this.pan00_Detail.Controls.Add(this.txtContent_Detail);
            this.pan00_Detail.Controls.Add(this.lblTitle_Detail);
            this.pan00_Detail.Controls.Add(this.txtTitle_Detail);
            this.pan00_Detail.Controls.Add(this.lblContent_Detail);
            this.pan00_Detail.Location = new System.Drawing.Point(265, 79);
            this.pan00_Detail.Name = "pan00_Detail";
            this.pan00_Detail.Size = new System.Drawing.Size(73, 96);
            this.pan00_Detail.TabIndex = 12;
            // 
            // txtContent_Detail
            // 
            this.txtContent_Detail.AllowDrop = true;
            this.txtContent_Detail.AutoSize = false;
            this.txtContent_Detail.Enabled = false;
            this.txtContent_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContent_Detail.Location = new System.Drawing.Point(188, 81);
            this.txtContent_Detail.MaxLength = 128;
            this.txtContent_Detail.Multiline = true;
            this.txtContent_Detail.Name = "txtContent_Detail";
            this.txtContent_Detail.Size = new System.Drawing.Size(396, 136);
            this.txtContent_Detail.TabIndex = 6;
            this.txtContent_Detail.ThemeName = "TelerikMetro";
            // 
            // lblTitle_Detail
            // 
            this.lblTitle_Detail.AutoSize = false;
            this.lblTitle_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTitle_Detail.Location = new System.Drawing.Point(32, 28);
            this.lblTitle_Detail.Name = "lblTitle_Detail";
            this.lblTitle_Detail.Size = new System.Drawing.Size(138, 38);
            this.lblTitle_Detail.TabIndex = 5;
            this.lblTitle_Detail.Text = "Title";
            this.lblTitle_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle_Detail.ThemeName = "ControlDefault";
            // 
            // txtTitle_Detail
            // 
            this.txtTitle_Detail.AllowDrop = true;
            this.txtTitle_Detail.Enabled = false;
            this.txtTitle_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTitle_Detail.Location = new System.Drawing.Point(188, 34);
            this.txtTitle_Detail.MaxLength = 32;
            this.txtTitle_Detail.Name = "txtTitle_Detail";
            this.txtTitle_Detail.Size = new System.Drawing.Size(396, 26);
            this.txtTitle_Detail.TabIndex = 4;
            this.txtTitle_Detail.ThemeName = "TelerikMetro";
            // 
            // lblContent_Detail
            // 
            this.lblContent_Detail.AutoSize = false;
            this.lblContent_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContent_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblContent_Detail.Location = new System.Drawing.Point(32, 130);
            this.lblContent_Detail.Name = "lblContent_Detail";
            this.lblContent_Detail.Size = new System.Drawing.Size(138, 38);
            this.lblContent_Detail.TabIndex = 3;
            this.lblContent_Detail.Text = "Content";
            this.lblContent_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContent_Detail.ThemeName = "ControlDefault";
            // 
            // panDetail_Menu
            // 
            this.panDetail_Menu.Controls.Add(this.lblMenu04_Detail);
            this.panDetail_Menu.Controls.Add(this.lblMenu03_Detail);
            this.panDetail_Menu.Controls.Add(this.lblMenu02_Detail);
            this.panDetail_Menu.Controls.Add(this.lblMenu01_Detail);
            this.panDetail_Menu.Controls.Add(this.lblMenu00_Detail);
            this.panDetail_Menu.Controls.Add(this.picMenuMark_Detail);
            this.panDetail_Menu.Controls.Add(this.shapeContainer2);
            this.panDetail_Menu.Location = new System.Drawing.Point(3, 78);
            this.panDetail_Menu.Name = "panDetail_Menu";
            this.panDetail_Menu.Size = new System.Drawing.Size(250, 411);
            this.panDetail_Menu.TabIndex = 0;
            // 
            // lblMenu04_Detail
            // 
            this.lblMenu04_Detail.AutoSize = false;
            this.lblMenu04_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenu04_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblMenu04_Detail.Location = new System.Drawing.Point(21, 202);
            this.lblMenu04_Detail.Name = "lblMenu04_Detail";
            this.lblMenu04_Detail.Size = new System.Drawing.Size(214, 41);
            this.lblMenu04_Detail.TabIndex = 25;
            this.lblMenu04_Detail.Text = "Set recipients";
            this.lblMenu04_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMenu03_Detail
            // 
            this.lblMenu03_Detail.AutoSize = false;
            this.lblMenu03_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenu03_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblMenu03_Detail.Location = new System.Drawing.Point(21, 157);
            this.lblMenu03_Detail.Name = "lblMenu03_Detail";
            this.lblMenu03_Detail.Size = new System.Drawing.Size(214, 41);
            this.lblMenu03_Detail.TabIndex = 24;
            this.lblMenu03_Detail.Text = "Set Watermark";
            this.lblMenu03_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMenu02_Detail
            // 
            this.lblMenu02_Detail.AutoSize = false;
            this.lblMenu02_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenu02_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblMenu02_Detail.Location = new System.Drawing.Point(21, 110);
            this.lblMenu02_Detail.Name = "lblMenu02_Detail";
            this.lblMenu02_Detail.Size = new System.Drawing.Size(214, 41);
            this.lblMenu02_Detail.TabIndex = 23;
            this.lblMenu02_Detail.Text = "Set permission 2";
            this.lblMenu02_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMenu01_Detail
            // 
            this.lblMenu01_Detail.AutoSize = false;
            this.lblMenu01_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenu01_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblMenu01_Detail.Location = new System.Drawing.Point(21, 64);
            this.lblMenu01_Detail.Name = "lblMenu01_Detail";
            this.lblMenu01_Detail.Size = new System.Drawing.Size(214, 41);
            this.lblMenu01_Detail.TabIndex = 22;
            this.lblMenu01_Detail.Text = "Set permission 1";
            this.lblMenu01_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMenu00_Detail
            // 
            this.lblMenu00_Detail.AutoSize = false;
            this.lblMenu00_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenu00_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblMenu00_Detail.Location = new System.Drawing.Point(21, 19);
            this.lblMenu00_Detail.Name = "lblMenu00_Detail";
            this.lblMenu00_Detail.Size = new System.Drawing.Size(214, 41);
            this.lblMenu00_Detail.TabIndex = 21;
            this.lblMenu00_Detail.Text = "Set contents/Message";
            this.lblMenu00_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picMenuMark_Detail
            // 
            this.picMenuMark_Detail.Location = new System.Drawing.Point(0, 20);
            this.picMenuMark_Detail.Name = "picMenuMark_Detail";
            this.picMenuMark_Detail.Size = new System.Drawing.Size(5, 41);
            this.picMenuMark_Detail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMenuMark_Detail.TabIndex = 16;
            this.picMenuMark_Detail.TabStop = false;
            // 
            // shapeContainer2
            // 
            this.shapeContainer2.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer2.Name = "shapeContainer2";
            this.shapeContainer2.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape2});
            this.shapeContainer2.Size = new System.Drawing.Size(250, 411);
            this.shapeContainer2.TabIndex = 18;
            this.shapeContainer2.TabStop = false;
            // 
            // lineShape2
            // 
            this.lineShape2.BorderColor = System.Drawing.Color.SeaGreen;
            this.lineShape2.BorderWidth = 2;
            this.lineShape2.Name = "lineShape1";
            this.lineShape2.X1 = 245;
            this.lineShape2.X2 = 245;
            this.lineShape2.Y1 = -8;
            this.lineShape2.Y2 = 2000;
            // 
            // panDetail_Bottom
            // 
            this.panDetail_Bottom.Controls.Add(this.cmdNext_Detail);
            this.panDetail_Bottom.Controls.Add(this.cmdCancel_Detail);
            this.panDetail_Bottom.Controls.Add(this.cmdPrev_Detail);
            this.panDetail_Bottom.Location = new System.Drawing.Point(21, 508);
            this.panDetail_Bottom.Name = "panDetail_Bottom";
            this.panDetail_Bottom.Size = new System.Drawing.Size(1051, 50);
            this.panDetail_Bottom.TabIndex = 20;
            // 
            // cmdNext_Detail
            // 
            this.cmdNext_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNext_Detail.Location = new System.Drawing.Point(714, 8);
            this.cmdNext_Detail.Name = "cmdNext_Detail";
            this.cmdNext_Detail.Size = new System.Drawing.Size(120, 32);
            this.cmdNext_Detail.TabIndex = 38;
            this.cmdNext_Detail.Text = "Next";
            this.cmdNext_Detail.ThemeName = "TelerikMetro";
            this.cmdNext_Detail.Click += new System.EventHandler(this.cmdNext_Detail_Click);
            // 
            // cmdCancel_Detail
            // 
            this.cmdCancel_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel_Detail.Location = new System.Drawing.Point(851, 8);
            this.cmdCancel_Detail.Name = "cmdCancel_Detail";
            this.cmdCancel_Detail.Size = new System.Drawing.Size(120, 32);
            this.cmdCancel_Detail.TabIndex = 39;
            this.cmdCancel_Detail.Text = "Close";
            this.cmdCancel_Detail.ThemeName = "TelerikMetro";
            this.cmdCancel_Detail.Click += new System.EventHandler(this.cmdCancel_Detail_Click);
            // 
            // cmdPrev_Detail
            // 
            this.cmdPrev_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrev_Detail.Location = new System.Drawing.Point(579, 8);
            this.cmdPrev_Detail.Name = "cmdPrev_Detail";
            this.cmdPrev_Detail.Size = new System.Drawing.Size(120, 32);
            this.cmdPrev_Detail.TabIndex = 37;
            this.cmdPrev_Detail.Text = "Prev";
            this.cmdPrev_Detail.ThemeName = "TelerikMetro";
            this.cmdPrev_Detail.Click += new System.EventHandler(this.cmdPrev_Detail_Click);
            // 
            // panDetail_Top
            // 
            this.panDetail_Top.Controls.Add(this.lblFileID_Main_Detail);
            this.panDetail_Top.Controls.Add(this.lblFile_Main_Detail);
            this.panDetail_Top.Controls.Add(this.lblTitle_Main_Detail);
            this.panDetail_Top.Controls.Add(this.cmdViewPDF03);
            this.panDetail_Top.Controls.Add(this.lblFileCaption_Detail);
            this.panDetail_Top.Controls.Add(this.cmdToHome04);
            this.panDetail_Top.Controls.Add(this.lblTitleCaption_Detail);
            this.panDetail_Top.Location = new System.Drawing.Point(3, 12);
            this.panDetail_Top.Name = "panDetail_Top";
            this.panDetail_Top.Size = new System.Drawing.Size(1010, 60);
            this.panDetail_Top.TabIndex = 30;
            // 
            // lblFileID_Main_Detail
            // 
            this.lblFileID_Main_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileID_Main_Detail.ForeColor = System.Drawing.Color.Red;
            this.lblFileID_Main_Detail.Location = new System.Drawing.Point(3, 19);
            this.lblFileID_Main_Detail.Name = "lblFileID_Main_Detail";
            this.lblFileID_Main_Detail.Size = new System.Drawing.Size(40, 21);
            this.lblFileID_Main_Detail.TabIndex = 109;
            this.lblFileID_Main_Detail.Text = "FileID";
            this.lblFileID_Main_Detail.ThemeName = "ControlDefault";
            // 
            // lblFile_Main_Detail
            // 
            this.lblFile_Main_Detail.AutoSize = false;
            this.lblFile_Main_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFile_Main_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblFile_Main_Detail.Location = new System.Drawing.Point(262, 34);
            this.lblFile_Main_Detail.Name = "lblFile_Main_Detail";
            this.lblFile_Main_Detail.Size = new System.Drawing.Size(523, 21);
            this.lblFile_Main_Detail.TabIndex = 108;
            this.lblFile_Main_Detail.Text = "File";
            this.lblFile_Main_Detail.TextWrap = false;
            this.lblFile_Main_Detail.ThemeName = "ControlDefault";
            // 
            // lblTitle_Main_Detail
            // 
            this.lblTitle_Main_Detail.AutoSize = false;
            this.lblTitle_Main_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle_Main_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTitle_Main_Detail.Location = new System.Drawing.Point(262, 6);
            this.lblTitle_Main_Detail.Name = "lblTitle_Main_Detail";
            this.lblTitle_Main_Detail.Size = new System.Drawing.Size(709, 21);
            this.lblTitle_Main_Detail.TabIndex = 107;
            this.lblTitle_Main_Detail.Text = "Title";
            this.lblTitle_Main_Detail.TextWrap = false;
            this.lblTitle_Main_Detail.ThemeName = "ControlDefault";
            // 
            // cmdViewPDF03
            // 
            this.cmdViewPDF03.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdViewPDF03.Location = new System.Drawing.Point(791, 28);
            this.cmdViewPDF03.Name = "cmdViewPDF03";
            this.cmdViewPDF03.Size = new System.Drawing.Size(180, 28);
            this.cmdViewPDF03.TabIndex = 41;
            this.cmdViewPDF03.Text = "View Document";
            this.cmdViewPDF03.ThemeName = "TelerikMetro";
            this.cmdViewPDF03.Click += new System.EventHandler(this.cmdViewPDF03_Click);
            // 
            // lblFileCaption_Detail
            // 
            this.lblFileCaption_Detail.AutoSize = false;
            this.lblFileCaption_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileCaption_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblFileCaption_Detail.Location = new System.Drawing.Point(112, 34);
            this.lblFileCaption_Detail.Name = "lblFileCaption_Detail";
            this.lblFileCaption_Detail.Size = new System.Drawing.Size(134, 21);
            this.lblFileCaption_Detail.TabIndex = 106;
            this.lblFileCaption_Detail.Text = "File";
            this.lblFileCaption_Detail.ThemeName = "ControlDefault";
            // 
            // cmdToHome04
            // 
            this.cmdToHome04.AutoSize = true;
            this.cmdToHome04.Image = global::FolderProtect.Properties.Resources.back_click;
            this.cmdToHome04.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdToHome04.Location = new System.Drawing.Point(20, 8);
            this.cmdToHome04.Name = "cmdToHome04";
            this.cmdToHome04.Size = new System.Drawing.Size(64, 44);
            this.cmdToHome04.TabIndex = 40;
            this.cmdToHome04.ThemeName = "TelerikMetro";
            this.cmdToHome04.EnabledChanged += new System.EventHandler(this.cmdToHome01_EnabledChanged);
            this.cmdToHome04.Click += new System.EventHandler(this.cmdCancel_Detail_Click);
            this.cmdToHome04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdToHome01_MouseDown);
            this.cmdToHome04.MouseEnter += new System.EventHandler(this.cmdToHome01_MouseEnter);
            this.cmdToHome04.MouseLeave += new System.EventHandler(this.cmdToHome01_MouseLeave);
            // 
            // lblTitleCaption_Detail
            // 
            this.lblTitleCaption_Detail.AutoSize = false;
            this.lblTitleCaption_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleCaption_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTitleCaption_Detail.Location = new System.Drawing.Point(112, 6);
            this.lblTitleCaption_Detail.Name = "lblTitleCaption_Detail";
            this.lblTitleCaption_Detail.Size = new System.Drawing.Size(134, 21);
            this.lblTitleCaption_Detail.TabIndex = 105;
            this.lblTitleCaption_Detail.Text = "Title";
            this.lblTitleCaption_Detail.ThemeName = "ControlDefault";
            // 
            // tmrVersionUp
            // 
            this.tmrVersionUp.Enabled = true;
            this.tmrVersionUp.Interval = 60000;
            this.tmrVersionUp.Tick += new System.EventHandler(this.tmrVersionUp_Tick);
            // 
            // tmrCheckRegisterUntilSuccess
            // 
            this.tmrCheckRegisterUntilSuccess.Enabled = true;
            this.tmrCheckRegisterUntilSuccess.Interval = 60000;
            this.tmrCheckRegisterUntilSuccess.Tick += new System.EventHandler(this.tmrCheckRegisterUntilSuccess_Tick);
            // 
            // tmrCloseMain
            // 
            this.tmrCloseMain.Tick += new System.EventHandler(this.tmrCloseMain_Tick);
            // 
            // panLicense
            // 
            this.panLicense.Controls.Add(this.panLicense_Bottom);
            this.panLicense.Controls.Add(this.panLicense_Info);
            this.panLicense.Controls.Add(this.panLicense_Middle_3);
            this.panLicense.Controls.Add(this.panLicense_Action);
            this.panLicense.Controls.Add(this.panLicense_Middle_2);
            this.panLicense.Controls.Add(this.panLicense_Current);
            this.panLicense.Controls.Add(this.panLicense_Middle);
            this.panLicense.Controls.Add(this.panLicense_Title);
            this.panLicense.Location = new System.Drawing.Point(413, 5);
            this.panLicense.Name = "panLicense";
            this.panLicense.Size = new System.Drawing.Size(110, 93);
            this.panLicense.TabIndex = 36;
            this.panLicense.Visible = false;
            // 
            // panLicense_Bottom
            // 
            this.panLicense_Bottom.Controls.Add(this.cmdLicenseCancel);
            this.panLicense_Bottom.Location = new System.Drawing.Point(16, 612);
            this.panLicense_Bottom.Name = "panLicense_Bottom";
            this.panLicense_Bottom.Size = new System.Drawing.Size(979, 50);
            this.panLicense_Bottom.TabIndex = 13;
            // 
            // cmdLicenseCancel
            // 
            this.cmdLicenseCancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLicenseCancel.Location = new System.Drawing.Point(851, 8);
            this.cmdLicenseCancel.Name = "cmdLicenseCancel";
            this.cmdLicenseCancel.Size = new System.Drawing.Size(120, 32);
            this.cmdLicenseCancel.TabIndex = 14;
            this.cmdLicenseCancel.Text = "Cancel";
            this.cmdLicenseCancel.ThemeName = "TelerikMetro";
            this.cmdLicenseCancel.Click += new System.EventHandler(this.cmdLicenseCancel_Click);
            // 
            // panLicense_Info
            // 
            this.panLicense_Info.Controls.Add(this.lblLicenseKeyInformation_2);
            this.panLicense_Info.Controls.Add(this.txtLatestLicenseKey);
            this.panLicense_Info.Controls.Add(this.lblLicLinkDate_c);
            this.panLicense_Info.Controls.Add(this.lblLicLicensekey_c2);
            this.panLicense_Info.Controls.Add(this.lblLicPurchaseCount);
            this.panLicense_Info.Controls.Add(this.lblLicLinkDate);
            this.panLicense_Info.Controls.Add(this.lblLicPurchaseCount_c);
            this.panLicense_Info.Controls.Add(this.lblLicPurchaseDate);
            this.panLicense_Info.Controls.Add(this.lblLicPurchaseDate_c);
            this.panLicense_Info.Location = new System.Drawing.Point(93, 464);
            this.panLicense_Info.Name = "panLicense_Info";
            this.panLicense_Info.Size = new System.Drawing.Size(790, 158);
            this.panLicense_Info.TabIndex = 120;
            // 
            // lblLicenseKeyInformation_2
            // 
            this.lblLicenseKeyInformation_2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicenseKeyInformation_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicenseKeyInformation_2.Location = new System.Drawing.Point(55, 16);
            this.lblLicenseKeyInformation_2.Name = "lblLicenseKeyInformation_2";
            this.lblLicenseKeyInformation_2.Size = new System.Drawing.Size(206, 21);
            this.lblLicenseKeyInformation_2.TabIndex = 117;
            this.lblLicenseKeyInformation_2.Text = "Latest used License information";
            this.lblLicenseKeyInformation_2.ThemeName = "ControlDefault";
            // 
            // txtLatestLicenseKey
            // 
            this.txtLatestLicenseKey.BackColor = System.Drawing.Color.Transparent;
            this.txtLatestLicenseKey.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLatestLicenseKey.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLatestLicenseKey.Location = new System.Drawing.Point(362, 38);
            this.txtLatestLicenseKey.MaxLength = 64;
            this.txtLatestLicenseKey.Name = "txtLatestLicenseKey";
            this.txtLatestLicenseKey.ReadOnly = true;
            this.txtLatestLicenseKey.Size = new System.Drawing.Size(194, 26);
            this.txtLatestLicenseKey.TabIndex = 116;
            this.txtLatestLicenseKey.TabStop = false;
            this.txtLatestLicenseKey.ThemeName = "TelerikMetro";
            // 
            // lblLicLinkDate_c
            // 
            this.lblLicLinkDate_c.AutoSize = false;
            this.lblLicLinkDate_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicLinkDate_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicLinkDate_c.Location = new System.Drawing.Point(55, 131);
            this.lblLicLinkDate_c.Name = "lblLicLinkDate_c";
            this.lblLicLinkDate_c.Size = new System.Drawing.Size(270, 21);
            this.lblLicLinkDate_c.TabIndex = 112;
            this.lblLicLinkDate_c.Text = "Link Date";
            this.lblLicLinkDate_c.ThemeName = "ControlDefault";
            // 
            // lblLicLicensekey_c2
            // 
            this.lblLicLicensekey_c2.AutoSize = false;
            this.lblLicLicensekey_c2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicLicensekey_c2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicLicensekey_c2.Location = new System.Drawing.Point(55, 41);
            this.lblLicLicensekey_c2.Name = "lblLicLicensekey_c2";
            this.lblLicLicensekey_c2.Size = new System.Drawing.Size(270, 21);
            this.lblLicLicensekey_c2.TabIndex = 115;
            this.lblLicLicensekey_c2.Text = "License key";
            this.lblLicLicensekey_c2.ThemeName = "ControlDefault";
            // 
            // lblLicPurchaseCount
            // 
            this.lblLicPurchaseCount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicPurchaseCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicPurchaseCount.Location = new System.Drawing.Point(362, 101);
            this.lblLicPurchaseCount.Name = "lblLicPurchaseCount";
            this.lblLicPurchaseCount.Size = new System.Drawing.Size(43, 21);
            this.lblLicPurchaseCount.TabIndex = 111;
            this.lblLicPurchaseCount.Text = "1 year";
            this.lblLicPurchaseCount.ThemeName = "ControlDefault";
            // 
            // lblLicLinkDate
            // 
            this.lblLicLinkDate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicLinkDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicLinkDate.Location = new System.Drawing.Point(362, 131);
            this.lblLicLinkDate.Name = "lblLicLinkDate";
            this.lblLicLinkDate.Size = new System.Drawing.Size(75, 21);
            this.lblLicLinkDate.TabIndex = 113;
            this.lblLicLinkDate.Text = "2018-01-01";
            this.lblLicLinkDate.ThemeName = "ControlDefault";
            // 
            // lblLicPurchaseCount_c
            // 
            this.lblLicPurchaseCount_c.AutoSize = false;
            this.lblLicPurchaseCount_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicPurchaseCount_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicPurchaseCount_c.Location = new System.Drawing.Point(55, 101);
            this.lblLicPurchaseCount_c.Name = "lblLicPurchaseCount_c";
            this.lblLicPurchaseCount_c.Size = new System.Drawing.Size(270, 21);
            this.lblLicPurchaseCount_c.TabIndex = 110;
            this.lblLicPurchaseCount_c.Text = "Purchase Count";
            this.lblLicPurchaseCount_c.ThemeName = "ControlDefault";
            // 
            // lblLicPurchaseDate
            // 
            this.lblLicPurchaseDate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicPurchaseDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicPurchaseDate.Location = new System.Drawing.Point(362, 71);
            this.lblLicPurchaseDate.Name = "lblLicPurchaseDate";
            this.lblLicPurchaseDate.Size = new System.Drawing.Size(75, 21);
            this.lblLicPurchaseDate.TabIndex = 109;
            this.lblLicPurchaseDate.Text = "2018-01-01";
            this.lblLicPurchaseDate.ThemeName = "ControlDefault";
            // 
            // lblLicPurchaseDate_c
            // 
            this.lblLicPurchaseDate_c.AutoSize = false;
            this.lblLicPurchaseDate_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicPurchaseDate_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicPurchaseDate_c.Location = new System.Drawing.Point(55, 71);
            this.lblLicPurchaseDate_c.Name = "lblLicPurchaseDate_c";
            this.lblLicPurchaseDate_c.Size = new System.Drawing.Size(270, 21);
            this.lblLicPurchaseDate_c.TabIndex = 108;
            this.lblLicPurchaseDate_c.Text = "Purchase Date";
            this.lblLicPurchaseDate_c.ThemeName = "ControlDefault";
            // 
            // panLicense_Middle_3
            // 
            this.panLicense_Middle_3.Location = new System.Drawing.Point(21, 442);
            this.panLicense_Middle_3.Name = "panLicense_Middle_3";
            this.panLicense_Middle_3.Size = new System.Drawing.Size(790, 19);
            this.panLicense_Middle_3.TabIndex = 121;
            // 
            // panLicense_Action
            // 
            this.panLicense_Action.Controls.Add(this.lblLicenseKeyInformation);
            this.panLicense_Action.Controls.Add(this.cmdLicenseOK);
            this.panLicense_Action.Controls.Add(this.txtLicenseKey);
            this.panLicense_Action.Controls.Add(this.lblLicLicensekey_c);
            this.panLicense_Action.Controls.Add(this.linkGetLicenseKey);
            this.panLicense_Action.Location = new System.Drawing.Point(32, 281);
            this.panLicense_Action.Name = "panLicense_Action";
            this.panLicense_Action.Size = new System.Drawing.Size(989, 158);
            this.panLicense_Action.TabIndex = 10;
            // 
            // lblLicenseKeyInformation
            // 
            this.lblLicenseKeyInformation.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicenseKeyInformation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicenseKeyInformation.Location = new System.Drawing.Point(55, 12);
            this.lblLicenseKeyInformation.Name = "lblLicenseKeyInformation";
        }
    }
}
