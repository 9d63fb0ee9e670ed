namespace FolderProtect
{
    public partial class frmSecureDocMain : Telerik.WinControls.UI.RadForm, FolderProtect.IMySecureDOCCloseInterface
    {
        /// <summary>
        /// Must run last: it ends initialization and resumes layout for every control.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSecureDocMain));
            //
            // lblLicenseKeyInformation
            //            
            this.lblLicenseKeyInformation.Size = new System.Drawing.Size(131, 21);
            this.lblLicenseKeyInformation.TabIndex = 114;
            this.lblLicenseKeyInformation.Text = "License information";
            this.lblLicenseKeyInformation.ThemeName = "ControlDefault";
            //
            // cmdLicenseOK
            //            
            this.cmdLicenseOK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLicenseOK.Location = new System.Drawing.Point(557, 44);
            this.cmdLicenseOK.Name = "cmdLicenseOK";
            this.cmdLicenseOK.Size = new System.Drawing.Size(120, 32);
            this.cmdLicenseOK.TabIndex = 12;
            this.cmdLicenseOK.Text = "OK";
            this.cmdLicenseOK.ThemeName = "TelerikMetro";
            this.cmdLicenseOK.Click += new System.EventHandler(this.cmdLicenseOK_Click);
            //
            // txtLicenseKey
            //
            this.txtLicenseKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLicenseKey.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLicenseKey.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLicenseKey.Location = new System.Drawing.Point(362, 48);
            this.txtLicenseKey.Mask = "AAAAA-AAAAA";
            this.txtLicenseKey.MaskType = Telerik.WinControls.UI.MaskType.Standard;
            this.txtLicenseKey.Name = "txtLicenseKey";
            this.txtLicenseKey.Size = new System.Drawing.Size(99, 24);
            this.txtLicenseKey.TabIndex = 11;
            this.txtLicenseKey.TabStop = false;
            this.txtLicenseKey.Text = "_____-_____";
            this.txtLicenseKey.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtLicenseKey.ThemeName = "TelerikMetro";
            this.txtLicenseKey.UseGenericBorderPaint = true;
            //
            // lblLicLicensekey_c
            //
            this.lblLicLicensekey_c.AutoSize = false;
            this.lblLicLicensekey_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicLicensekey_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicLicensekey_c.Location = new System.Drawing.Point(55, 50);
            this.lblLicLicensekey_c.Name = "lblLicLicensekey_c";
            this.lblLicLicensekey_c.Size = new System.Drawing.Size(270, 21);
            this.lblLicLicensekey_c.TabIndex = 50;
            this.lblLicLicensekey_c.Text = "License key";
            this.lblLicLicensekey_c.ThemeName = "ControlDefault";
            //
            // linkGetLicenseKey
            //
            this.linkGetLicenseKey.AutoSize = false;
            this.linkGetLicenseKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkGetLicenseKey.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkGetLicenseKey.ForeColor = System.Drawing.Color.Blue;
            this.linkGetLicenseKey.Location = new System.Drawing.Point(55, 87);
            this.linkGetLicenseKey.Name = "linkGetLicenseKey";
            this.linkGetLicenseKey.Size = new System.Drawing.Size(890, 57);
            this.linkGetLicenseKey.TabIndex = 117;
            this.linkGetLicenseKey.Text = "Forgottn license Key ? Click here to get your license key via pre registered emai" +
    "l";
            this.linkGetLicenseKey.Click += new System.EventHandler(this.linkGetLicenseKey_Click);
            //
            // panLicense_Middle_2
            //
            this.panLicense_Middle_2.Location = new System.Drawing.Point(15, 259);
            this.panLicense_Middle_2.Name = "panLicense_Middle_2";
            this.panLicense_Middle_2.Size = new System.Drawing.Size(790, 19);
            this.panLicense_Middle_2.TabIndex = 119;
            //
            // panLicense_Current
            //
            this.panLicense_Current.Controls.Add(this.lblProductInformation);
            this.panLicense_Current.Controls.Add(this.txtLicSerialNo);
            this.panLicense_Current.Controls.Add(this.lblLicSerialNo_c);
            this.panLicense_Current.Controls.Add(this.lblLicProductType_c);
            this.panLicense_Current.Controls.Add(this.lblLicProductType);
            this.panLicense_Current.Controls.Add(this.lblLicExpireDate_c);
            this.panLicense_Current.Controls.Add(this.lblLicExpireDate);
            this.panLicense_Current.Location = new System.Drawing.Point(28, 99);
            this.panLicense_Current.Name = "panLicense_Current";
            this.panLicense_Current.Size = new System.Drawing.Size(989, 160);
            this.panLicense_Current.TabIndex = 118;
            //
            // lblProductInformation
            //
            this.lblProductInformation.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductInformation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblProductInformation.Location = new System.Drawing.Point(55, 12);
            this.lblProductInformation.Name = "lblProductInformation";
            this.lblProductInformation.Size = new System.Drawing.Size(136, 21);
            this.lblProductInformation.TabIndex = 108;
            this.lblProductInformation.Text = "Product information";
            this.lblProductInformation.ThemeName = "ControlDefault";
            //
            // txtLicSerialNo
            //
            this.txtLicSerialNo.BackColor = System.Drawing.Color.Transparent;
            this.txtLicSerialNo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLicSerialNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLicSerialNo.Location = new System.Drawing.Point(362, 45);
            this.txtLicSerialNo.MaxLength = 64;
            this.txtLicSerialNo.Name = "txtLicSerialNo";
            this.txtLicSerialNo.ReadOnly = true;
            this.txtLicSerialNo.Size = new System.Drawing.Size(284, 26);
            this.txtLicSerialNo.TabIndex = 109;
            this.txtLicSerialNo.TabStop = false;
            this.txtLicSerialNo.ThemeName = "TelerikMetro";
            //
            // lblLicSerialNo_c
            //
            this.lblLicSerialNo_c.AutoSize = false;
            this.lblLicSerialNo_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicSerialNo_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicSerialNo_c.Location = new System.Drawing.Point(55, 48);
            this.lblLicSerialNo_c.Name = "lblLicSerialNo_c";
            this.lblLicSerialNo_c.Size = new System.Drawing.Size(270, 21);
            this.lblLicSerialNo_c.TabIndex = 37;
            this.lblLicSerialNo_c.Text = "Serial No";
            this.lblLicSerialNo_c.ThemeName = "ControlDefault";
            //
            // lblLicProductType_c
            //
            this.lblLicProductType_c.AutoSize = false;
            this.lblLicProductType_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicProductType_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicProductType_c.Location = new System.Drawing.Point(55, 80);
            this.lblLicProductType_c.Name = "lblLicProductType_c";
            this.lblLicProductType_c.Size = new System.Drawing.Size(270, 21);
            this.lblLicProductType_c.TabIndex = 106;
            this.lblLicProductType_c.Text = "Product type";
            this.lblLicProductType_c.ThemeName = "ControlDefault";
            //
            // lblLicProductType
            //
            this.lblLicProductType.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicProductType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicProductType.Location = new System.Drawing.Point(362, 80);
            this.lblLicProductType.Name = "lblLicProductType";
            this.lblLicProductType.Size = new System.Drawing.Size(56, 21);
            this.lblLicProductType.TabIndex = 107;
            this.lblLicProductType.Text = "Genuine";
            this.lblLicProductType.ThemeName = "ControlDefault";
            //
            // lblLicExpireDate_c
            //
            this.lblLicExpireDate_c.AutoSize = false;
            this.lblLicExpireDate_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicExpireDate_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicExpireDate_c.Location = new System.Drawing.Point(55, 113);
            this.lblLicExpireDate_c.Name = "lblLicExpireDate_c";
            this.lblLicExpireDate_c.Size = new System.Drawing.Size(270, 38);
            this.lblLicExpireDate_c.TabIndex = 104;
            this.lblLicExpireDate_c.Text = "Expired at";
            this.lblLicExpireDate_c.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLicExpireDate_c.ThemeName = "ControlDefault";
            //
            // lblLicExpireDate
            //
            this.lblLicExpireDate.AutoSize = false;
            this.lblLicExpireDate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicExpireDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicExpireDate.Location = new System.Drawing.Point(362, 113);
            this.lblLicExpireDate.Name = "lblLicExpireDate";
            this.lblLicExpireDate.Size = new System.Drawing.Size(599, 38);
            this.lblLicExpireDate.TabIndex = 105;
            this.lblLicExpireDate.Text = "0000-00-00";
            this.lblLicExpireDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLicExpireDate.ThemeName = "ControlDefault";
            //
            // panLicense_Middle
            //
            this.panLicense_Middle.Location = new System.Drawing.Point(18, 85);
            this.panLicense_Middle.Name = "panLicense_Middle";
            this.panLicense_Middle.Size = new System.Drawing.Size(790, 10);
            this.panLicense_Middle.TabIndex = 115;
            //
            // panLicense_Title
            //
            this.panLicense_Title.Controls.Add(this.cmdToHomeLicense);
            this.panLicense_Title.Controls.Add(this.lblLicMessage);
            this.panLicense_Title.Location = new System.Drawing.Point(28, 7);
            this.panLicense_Title.Name = "panLicense_Title";
            this.panLicense_Title.Size = new System.Drawing.Size(986, 75);
            this.panLicense_Title.TabIndex = 15;
            //
            // cmdToHomeLicense
            //
            this.cmdToHomeLicense.AutoSize = true;
            this.cmdToHomeLicense.Image = global::FolderProtect.Properties.Resources.back_click;
            this.cmdToHomeLicense.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdToHomeLicense.Location = new System.Drawing.Point(20, 15);
            this.cmdToHomeLicense.Name = "cmdToHomeLicense";
            this.cmdToHomeLicense.Size = new System.Drawing.Size(64, 44);
            this.cmdToHomeLicense.TabIndex = 16;
            this.cmdToHomeLicense.ThemeName = "TelerikMetro";
            this.cmdToHomeLicense.EnabledChanged += new System.EventHandler(this.cmdToHome01_EnabledChanged);
            this.cmdToHomeLicense.Click += new System.EventHandler(this.cmdLicenseCancel_Click);
            this.cmdToHomeLicense.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdToHome01_MouseDown);
            this.cmdToHomeLicense.MouseEnter += new System.EventHandler(this.cmdToHome01_MouseEnter);
            this.cmdToHomeLicense.MouseLeave += new System.EventHandler(this.cmdToHome01_MouseLeave);
            //
            // lblLicMessage
            //
            this.lblLicMessage.AutoSize = false;
            this.lblLicMessage.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicMessage.Location = new System.Drawing.Point(94, 5);
            this.lblLicMessage.Name = "lblLicMessage";
            this.lblLicMessage.Size = new System.Drawing.Size(883, 66);
            this.lblLicMessage.TabIndex = 103;
            this.lblLicMessage.Text = "If you have purchased a license key, please include it in your serial number.\\n\\nI" +
    "f you purchased from a program, the license is already included in the serial nu" +
    "mber.";
            this.lblLicMessage.ThemeName = "ControlDefault";
            //
            // frmSecureDocMain
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 665);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.panCreate);
            this.Controls.Add(this.panLicense);
            this.Controls.Add(this.panDetail);
            this.Controls.Add(this.panModify);
            this.Controls.Add(this.panDocument);
            this.Controls.Add(this.panUser);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmSecureDocMain";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSecureDocMain";
            this.ThemeName = "TelerikMetro";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSecureDocMain_FormClosing);
            this.Load += new System.EventHandler(this.frmSecureDocMain_Load);
            this.Shown += new System.EventHandler(this.frmSecureDocMain_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSecureDocMain_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mainPage)).EndInit();
            this.mainPage.ResumeLayout(false);
            this.mainPage_Intro.ResumeLayout(false);
            this.panInfoTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pdfIntro)).EndInit();
            this.mainPage_Create.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblAvailableCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvailableCount_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIsCreate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCreate)).EndInit();
            this.mainPage_ViewLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLog.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLog)).EndInit();
            this.panLog_Top.ResumeLayout(false);
            this.panLog_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdPermission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom)).EndInit();
            this.mainPage_ChangePassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpEMail)).EndInit();
            this.grpEMail.ResumeLayout(false);
            this.grpEMail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblUpdateEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChangeEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdateEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdUpdateEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPassword)).EndInit();
            this.grpPassword.ResumeLayout(false);
            this.grpPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblConfirmPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChangePassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSavePassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdChangePassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            this.mainPage_Option.ResumeLayout(false);
            this.mainPage_Option.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLanguage)).EndInit();
            this.mainPage_Purchase.ResumeLayout(false);
            this.mainPage_Purchase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExpireDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExpireDate_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkMainPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductType_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSerialNo_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchase)).EndInit();
            this.mainPage_Exit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblQuitApplication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdClose)).EndInit();
            this.panMain.ResumeLayout(false);
            this.panCreate.ResumeLayout(false);
            this.pan05_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblRecipientsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRecipientList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRecipientList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRecipientCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRecipientDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRecipientAdd)).EndInit();
            this.pan07.ResumeLayout(false);
            this.pan07.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdClip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblViewerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOpenFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecureFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSecureFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCreateStatus)).EndInit();
            this.pan06.ResumeLayout(false);
            this.pan06.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PdfViewer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdfNavigator)).EndInit();
            this.pan05.ResumeLayout(false);
            this.pan05.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecipient_05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecipient_04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecipient_03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecipient_02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias_05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias_04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias_03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias_02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecipient_01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias_01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panPassword)).EndInit();
            this.panPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblPassword_title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panRecipient)).EndInit();
            this.panRecipient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblRecipient_title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panAlias)).EndInit();
            this.panAlias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblAlias_title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete_05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete_04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd_05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete_03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd_04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete_02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd_03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd_02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete_01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd_01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword_05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword_04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword_03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword_02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword_01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecipientInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecipient)).EndInit();
            this.pan04.ResumeLayout(false);
            this.pan04.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFontName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFontList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWMText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdWMColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTransparent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItalic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterMark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intTransparent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWMPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUseWM)).EndInit();
            this.pan03.ResumeLayout(false);
            this.pan03.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCloseAfterIdleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCloseAfterOpenTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCloseAfterOpenTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDenyClipCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCloseAfterIdleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDenyPrint)).EndInit();
            this.pan02.ResumeLayout(false);
            this.pan02.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intWrongPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intMaximumPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWrongPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMaximumPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intExpireCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpireCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpireDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNeedInternet)).EndInit();
            this.pan01.ResumeLayout(false);
            this.pan01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcelSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optLandscape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPaperSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPaperSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPaperDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optPortrait)).EndInit();
            this.pan00.ResumeLayout(false);
            this.pan00.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSelectFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFile)).EndInit();
            this.panCreate_Menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuMark)).EndInit();
            this.panCreate_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdQuitCreate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdPrev)).EndInit();
            this.panCreate_Top.ResumeLayout(false);
            this.panCreate_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdToHome05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCreate)).EndInit();
            this.panDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitDocument)).EndInit();
            this.splitDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLogDocument_User.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLogDocument_User)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblHistory03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLogDocument.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLogDocument)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblHistory04)).EndInit();
            this.panDocument_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdDocumentOK)).EndInit();
            this.panDocument_Title.ResumeLayout(false);
            this.panDocument_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblFileID_History)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFile_History)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle_History)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdViewPDF02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFileCaption_History)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdToHome01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitleCaption_History)).EndInit();
            this.panUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitUser)).EndInit();
            this.splitUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel3)).EndInit();
            this.splitPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLogUser_Document.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLogUser_Document)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblHistory01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel4)).EndInit();
            this.splitPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLogUser.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLogUser)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblHistory02)).EndInit();
            this.panUser_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdUserOK)).EndInit();
            this.panUser_Title.ResumeLayout(false);
            this.panUser_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblAlias_Title_Document)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecipient_Title_Document)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdToHome02)).EndInit();
            this.panModify.ResumeLayout(false);
            this.pan01_Modify.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRecipient_Modify.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRecipient_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRestrictRecipient_Modify)).EndInit();
            this.pan00_Modify.ResumeLayout(false);
            this.pan00_Modify.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intMaximumPrint_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpireDate_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intWrongPassword_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intExpireCount_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWrongPassword_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpireCount_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEMail_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMaximumPrint_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveEMail_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDenyPrint_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveLog_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDenyClipCopy_Modify)).EndInit();
            this.panModify_Menu.ResumeLayout(false);
            this.panModify_Menu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu01_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu00_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuMark_Modify)).EndInit();
            this.panModify_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdNext_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdPrev_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel_Modify)).EndInit();
            this.panModify_Title.ResumeLayout(false);
            this.panModify_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblFileID_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFile_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFileCaption_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitleCaption_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdViewPDF01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdToHome03)).EndInit();
            this.panDetail.ResumeLayout(false);
            this.pan02_Detail.ResumeLayout(false);
            this.pan02_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intCloseAfterIdleTime_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCloseAfterOpenTime_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaperSize_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optLandscape_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optPortrait_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPaperDirection_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPaperSize_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCloseAfterOpenTime_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCloseAfterIdleTime_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDenyClipCopy_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDenyPrint_Detail)).EndInit();
            this.pan04_Detail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRecipient_Detail.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRecipient_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecipient_Detail)).EndInit();
            this.pan03_Detail.ResumeLayout(false);
            this.pan03_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontName_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFontName_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intTransparent_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intFontSize_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWMText_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWMPosition_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdWMColor_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTransparent_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblColor_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItalic_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBold_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFontSize_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPosition_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterMark_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUseWM_Detail)).EndInit();
            this.pan01_Detail.ResumeLayout(false);
            this.pan01_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intMaximumPrint_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEMail_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intWrongPassword_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intExpireCount_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveEMail_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveLog_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWrongPassword_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMaximumPrint_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpireCount_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpireDate_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNeedInternet_Detail)).EndInit();
            this.pan00_Detail.ResumeLayout(false);
            this.pan00_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblContent_Detail)).EndInit();
            this.panDetail_Menu.ResumeLayout(false);
            this.panDetail_Menu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu04_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu03_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu02_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu01_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu00_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuMark_Detail)).EndInit();
            this.panDetail_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdNext_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdPrev_Detail)).EndInit();
            this.panDetail_Top.ResumeLayout(false);
            this.panDetail_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblFileID_Main_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFile_Main_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle_Main_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdViewPDF03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFileCaption_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdToHome04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitleCaption_Detail)).EndInit();
            this.panLicense.ResumeLayout(false);
            this.panLicense_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdLicenseCancel)).EndInit();
            this.panLicense_Info.ResumeLayout(false);
            this.panLicense_Info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicenseKeyInformation_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatestLicenseKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicLinkDate_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicLicensekey_c2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicPurchaseCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicLinkDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicPurchaseCount_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicPurchaseDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicPurchaseDate_c)).EndInit();
            this.panLicense_Action.ResumeLayout(false);
            this.panLicense_Action.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicenseKeyInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdLicenseOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicLicensekey_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkGetLicenseKey)).EndInit();
            this.panLicense_Current.ResumeLayout(false);
            this.panLicense_Current.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicSerialNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicSerialNo_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicProductType_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicExpireDate_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicExpireDate)).EndInit();
            this.panLicense_Title.ResumeLayout(false);
            this.panLicense_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdToHomeLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
