namespace FolderProtect
{
    using Telerik.WinControls;
    using Telerik.WinControls.Primitives;
    using Telerik.WinControls.UI;
    using Telerik.WinControls.UI.Data;
    

    public partial class frmSecureDocMain : Telerik.WinControls.UI.RadForm, IMySecureDOCCloseInterface
    {

        private void InitializeComponentPart3()
        {

            //
            // panCreate
            // 
            this.panCreate.Controls.Add(this.pan06);
            this.panCreate.Controls.Add(this.pan05);
            this.panCreate.Controls.Add(this.pan04);
            this.panCreate.Controls.Add(this.pan03);
            this.panCreate.Controls.Add(this.pan02);
            this.panCreate.Controls.Add(this.pan01);
            this.panCreate.Controls.Add(this.pan00);
            this.panCreate.Controls.Add(this.panCreate_Menu);
            this.panCreate.Controls.Add(this.panCreate_Bottom);
            this.panCreate.Controls.Add(this.panCreate_Top);
            this.panCreate.Location = new System.Drawing.Point(115, 1);
            this.panCreate.Name = "panCreate";
            this.panCreate.Size = new System.Drawing.Size(72, 99);
            this.panCreate.TabIndex = 31;

            //
            // pan05_1
            // 
            this.pan05_1.Controls.Add(this.lblRecipientsList);
            this.pan05_1.Controls.Add(this.gridRecipientList);
            this.pan05_1.Controls.Add(this.cmdRecipientCancel);
            this.pan05_1.Controls.Add(this.cmdRecipientDelete);
            this.pan05_1.Controls.Add(this.cmdRecipientAdd);
            this.pan05_1.Location = new System.Drawing.Point(557, 173);
            this.pan05_1.Name = "pan05_1";
            this.pan05_1.Size = new System.Drawing.Size(78, 103);
            this.pan05_1.TabIndex = 18;
            // 
            // lblRecipientsList
            // 
            this.lblRecipientsList.AutoSize = false;
            this.lblRecipientsList.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecipientsList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblRecipientsList.Location = new System.Drawing.Point(26, 18);
            this.lblRecipientsList.Name = "lblRecipientsList";
            this.lblRecipientsList.Size = new System.Drawing.Size(692, 38);
            this.lblRecipientsList.TabIndex = 101;
            this.lblRecipientsList.Text = "Recipients list";
            this.lblRecipientsList.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRecipientsList.ThemeName = "ControlDefault";
            // 
            // gridRecipientList
            // 
            this.gridRecipientList.AllowDrop = true;
            this.gridRecipientList.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridRecipientList.Location = new System.Drawing.Point(26, 69);
            // 
            // gridRecipientList.MasterTemplate
            // 
            this.gridRecipientList.MasterTemplate.AllowAddNewRow = false;
            this.gridRecipientList.MasterTemplate.AllowCellContextMenu = false;
            this.gridRecipientList.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridRecipientList.MasterTemplate.AllowDragToGroup = false;
            this.gridRecipientList.MasterTemplate.AllowRowHeaderContextMenu = false;
            GridViewTextBoxColumn gridViewTextBoxColumn1 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn2 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn3 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn4 = new GridViewTextBoxColumn();
            GridViewDateTimeColumn gridViewDateTimeColumn1 = new GridViewDateTimeColumn();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            gridViewTextBoxColumn1.HeaderText = "RowID";
            gridViewTextBoxColumn1.Name = "RowID";
            gridViewTextBoxColumn2.HeaderText = "Alias";
            gridViewTextBoxColumn2.Name = "Alias";
            gridViewTextBoxColumn3.HeaderText = "RecipientID";
            gridViewTextBoxColumn3.Name = "RecipientID";
            gridViewTextBoxColumn4.HeaderText = "Password";
            gridViewTextBoxColumn4.Name = "Password";
            gridViewDateTimeColumn1.HeaderText = "LatestDate";
            gridViewDateTimeColumn1.Name = "LatestDate";
            this.gridRecipientList.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewDateTimeColumn1});
            this.gridRecipientList.MasterTemplate.MultiSelect = true;
            this.gridRecipientList.MasterTemplate.ShowGroupedColumns = true;
            this.gridRecipientList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridRecipientList.Name = "gridRecipientList";
            this.gridRecipientList.ShowGroupPanel = false;
            this.gridRecipientList.ShowNoDataText = false;
            this.gridRecipientList.Size = new System.Drawing.Size(692, 418);
            this.gridRecipientList.TabIndex = 96;
            this.gridRecipientList.ThemeName = "TelerikMetro";
            this.gridRecipientList.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridRecipientList_CellDoubleClick);
            // 
            // cmdRecipientCancel
            // 
            this.cmdRecipientCancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRecipientCancel.Location = new System.Drawing.Point(598, 503);
            this.cmdRecipientCancel.Name = "cmdRecipientCancel";
            this.cmdRecipientCancel.Size = new System.Drawing.Size(120, 32);
            this.cmdRecipientCancel.TabIndex = 99;
            this.cmdRecipientCancel.Text = "Cancel";
            this.cmdRecipientCancel.ThemeName = "TelerikMetro";
            this.cmdRecipientCancel.Click += new System.EventHandler(this.cmdRecipientCancel_Click);
            // 
            // cmdRecipientDelete
            // 
            this.cmdRecipientDelete.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRecipientDelete.Location = new System.Drawing.Point(183, 503);
            this.cmdRecipientDelete.Name = "cmdRecipientDelete";
            this.cmdRecipientDelete.Size = new System.Drawing.Size(120, 32);
            this.cmdRecipientDelete.TabIndex = 97;
            this.cmdRecipientDelete.Text = "Delete";
            this.cmdRecipientDelete.ThemeName = "TelerikMetro";
            this.cmdRecipientDelete.Click += new System.EventHandler(this.cmdRecipientDelete_Click);
            // 
            // cmdRecipientAdd
            // 
            this.cmdRecipientAdd.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRecipientAdd.Location = new System.Drawing.Point(323, 503);
            this.cmdRecipientAdd.Name = "cmdRecipientAdd";
            this.cmdRecipientAdd.Size = new System.Drawing.Size(120, 32);
            this.cmdRecipientAdd.TabIndex = 98;
            this.cmdRecipientAdd.Text = "Add";
            this.cmdRecipientAdd.ThemeName = "TelerikMetro";
            this.cmdRecipientAdd.Click += new System.EventHandler(this.cmdRecipientAdd_Click);
            // 
            // pan07
            // 
            this.pan07.Controls.Add(this.cmdClip);
            this.pan07.Controls.Add(this.lblViewerInfo);
            this.pan07.Controls.Add(this.cmdOpenFolder);
            this.pan07.Controls.Add(this.txtSecureFile);
            this.pan07.Controls.Add(this.lblSecureFile);
            this.pan07.Controls.Add(this.richViewerInfo);
            this.pan07.Controls.Add(this.lblCreateStatus);
            this.pan07.Location = new System.Drawing.Point(455, 173);
            this.pan07.Name = "pan07";
            this.pan07.Size = new System.Drawing.Size(87, 108);
            this.pan07.TabIndex = 17;
            // 
            // cmdClip
            // 
            this.cmdClip.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClip.Location = new System.Drawing.Point(32, 174);
            this.cmdClip.Name = "cmdClip";
            this.cmdClip.Size = new System.Drawing.Size(674, 27);
            this.cmdClip.TabIndex = 113;
            this.cmdClip.Text = "Copy to clipboard";
            this.cmdClip.ThemeName = "TelerikMetro";
            this.cmdClip.Click += new System.EventHandler(this.cmdClip_Click);
            // 
            // lblViewerInfo
            // 
            this.lblViewerInfo.AutoSize = false;
            this.lblViewerInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViewerInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblViewerInfo.Location = new System.Drawing.Point(32, 75);
            this.lblViewerInfo.Name = "lblViewerInfo";
            this.lblViewerInfo.Size = new System.Drawing.Size(677, 92);
            this.lblViewerInfo.TabIndex = 108;
            this.lblViewerInfo.Text = "A dedicated viewer is required to view secure documents.\\n\\nTherefore, please copy" +
    " the following Viewer download site along with the security document and send i" +
    "t to the recipient by mail.";
            this.lblViewerInfo.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblViewerInfo.Visible = false;
            // 
            // cmdOpenFolder
            // 
            this.cmdOpenFolder.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOpenFolder.Location = new System.Drawing.Point(587, 491);
            this.cmdOpenFolder.Name = "cmdOpenFolder";
            this.cmdOpenFolder.Size = new System.Drawing.Size(120, 32);
            this.cmdOpenFolder.TabIndex = 112;
            this.cmdOpenFolder.Text = "Open Folder";
            this.cmdOpenFolder.ThemeName = "TelerikMetro";
            this.cmdOpenFolder.Click += new System.EventHandler(this.cmdOpenFolder_Click);
            // 
            // txtSecureFile
            // 
            this.txtSecureFile.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSecureFile.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSecureFile.Location = new System.Drawing.Point(32, 494);
            this.txtSecureFile.MaxLength = 2048;
            this.txtSecureFile.Name = "txtSecureFile";
            this.txtSecureFile.ReadOnly = true;
            this.txtSecureFile.Size = new System.Drawing.Size(538, 26);
            this.txtSecureFile.TabIndex = 111;
            this.txtSecureFile.ThemeName = "TelerikMetro";
            // 
            // lblSecureFile
            // 
            this.lblSecureFile.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecureFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSecureFile.Location = new System.Drawing.Point(32, 458);
            this.lblSecureFile.Name = "lblSecureFile";
            this.lblSecureFile.Size = new System.Drawing.Size(126, 21);
            this.lblSecureFile.TabIndex = 110;
            this.lblSecureFile.Text = "Security file location";
            this.lblSecureFile.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSecureFile.Visible = false;
            // 
            // richViewerInfo
            // 
            this.richViewerInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.richViewerInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richViewerInfo.Location = new System.Drawing.Point(32, 199);
            this.richViewerInfo.Name = "richViewerInfo";
            this.richViewerInfo.ReadOnly = true;
            this.richViewerInfo.Size = new System.Drawing.Size(674, 252);
            this.richViewerInfo.TabIndex = 109;
            this.richViewerInfo.Text = "";
            this.richViewerInfo.Visible = false;
            // 
            // lblCreateStatus
            // 
            this.lblCreateStatus.AutoSize = false;
            this.lblCreateStatus.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreateStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblCreateStatus.Location = new System.Drawing.Point(32, 12);
            this.lblCreateStatus.Name = "lblCreateStatus";
            this.lblCreateStatus.Size = new System.Drawing.Size(677, 56);
            this.lblCreateStatus.TabIndex = 107;
            this.lblCreateStatus.Text = "Now, all data is prepared.. Would you want to create secure Document ?";
            // 
            // pan06
            // 
            this.pan06.Controls.Add(this.PdfViewer);
            this.pan06.Controls.Add(this.pdfNavigator);
            this.pan06.Location = new System.Drawing.Point(351, 161);
            this.pan06.Name = "pan06";
            this.pan06.Size = new System.Drawing.Size(76, 106);
            this.pan06.TabIndex = 19;
            this.pan06.VisibleChanged += new System.EventHandler(this.pan06_VisibleChanged);
            // 
            // PdfViewer
            // 
            this.PdfViewer.Location = new System.Drawing.Point(23, 96);
            this.PdfViewer.Name = "PdfViewer";
            this.PdfViewer.Size = new System.Drawing.Size(186, 157);
            this.PdfViewer.TabIndex = 1;
            this.PdfViewer.Text = "radPdfViewer1";
            this.PdfViewer.ThemeName = "TelerikMetro";
            this.PdfViewer.ThumbnailsScaleFactor = 0.15F;
            this.PdfViewer.DocumentLoaded += new System.EventHandler(this.PdfViewer_DocumentLoaded);
            this.PdfViewer.DataError += new Telerik.WinControls.UI.PdfExceptionEventHandler(this.PdfViewer_DataError);
            // 
            // pdfNavigator
            // 
            this.pdfNavigator.Location = new System.Drawing.Point(74, 53);
            this.pdfNavigator.Name = "pdfNavigator";
            this.pdfNavigator.Size = new System.Drawing.Size(610, 41);
            this.pdfNavigator.TabIndex = 0;
            this.pdfNavigator.Text = "radPdfViewerNavigator1";
            this.pdfNavigator.ThemeName = "TelerikMetro";
            // 
            // pan05
            // 
            this.pan05.Controls.Add(this.txtRecipient_05);
            this.pan05.Controls.Add(this.txtRecipient_04);
            this.pan05.Controls.Add(this.txtRecipient_03);
            this.pan05.Controls.Add(this.txtRecipient_02);
            this.pan05.Controls.Add(this.txtAlias_05);
            this.pan05.Controls.Add(this.txtAlias_04);
            this.pan05.Controls.Add(this.txtAlias_03);
            this.pan05.Controls.Add(this.txtAlias_02);
            this.pan05.Controls.Add(this.txtRecipient_01);
            this.pan05.Controls.Add(this.txtAlias_01);
            this.pan05.Controls.Add(this.panPassword);
            this.pan05.Controls.Add(this.panRecipient);
            this.pan05.Controls.Add(this.panAlias);
            this.pan05.Controls.Add(this.picDelete_05);
            this.pan05.Controls.Add(this.picDelete_04);
            this.pan05.Controls.Add(this.picAdd_05);
            this.pan05.Controls.Add(this.picDelete_03);
            this.pan05.Controls.Add(this.picAdd_04);
            this.pan05.Controls.Add(this.picDelete_02);
            this.pan05.Controls.Add(this.picAdd_03);
            this.pan05.Controls.Add(this.picAdd_02);
            this.pan05.Controls.Add(this.picDelete_01);
            this.pan05.Controls.Add(this.picAdd_01);
            this.pan05.Controls.Add(this.txtPassword_05);
            this.pan05.Controls.Add(this.txtPassword_04);
            this.pan05.Controls.Add(this.txtPassword_03);
            this.pan05.Controls.Add(this.txtPassword_02);
            this.pan05.Controls.Add(this.txtPassword_01);
            this.pan05.Controls.Add(this.lblRecipientInfo);
            this.pan05.Controls.Add(this.lblRecipient);
            this.pan05.Location = new System.Drawing.Point(261, 158);
            this.pan05.Name = "pan05";
            this.pan05.Size = new System.Drawing.Size(74, 114);
            this.pan05.TabIndex = 16;
            // 
            // txtRecipient_05
            // 
            this.txtRecipient_05.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtRecipient_05.Location = new System.Drawing.Point(239, 275);
            this.txtRecipient_05.MaxLength = 64;
            this.txtRecipient_05.Name = "txtRecipient_05";
            this.txtRecipient_05.Size = new System.Drawing.Size(235, 26);
            this.txtRecipient_05.TabIndex = 128;
            this.txtRecipient_05.Tag = "1";
            this.txtRecipient_05.ThemeName = "TelerikMetro";
            this.txtRecipient_05.Enter += new System.EventHandler(this.txtRecipient_01_Enter);
            // 
            // txtRecipient_04
            // 
            this.txtRecipient_04.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtRecipient_04.Location = new System.Drawing.Point(239, 238);
            this.txtRecipient_04.MaxLength = 64;
            this.txtRecipient_04.Name = "txtRecipient_04";
            this.txtRecipient_04.Size = new System.Drawing.Size(235, 26);
            this.txtRecipient_04.TabIndex = 125;
            this.txtRecipient_04.Tag = "1";
            this.txtRecipient_04.ThemeName = "TelerikMetro";
            this.txtRecipient_04.Enter += new System.EventHandler(this.txtRecipient_01_Enter);
            // 
            // txtRecipient_03
            // 
            this.txtRecipient_03.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtRecipient_03.Location = new System.Drawing.Point(239, 201);
            this.txtRecipient_03.MaxLength = 64;
            this.txtRecipient_03.Name = "txtRecipient_03";
            this.txtRecipient_03.Size = new System.Drawing.Size(235, 26);
            this.txtRecipient_03.TabIndex = 122;
            this.txtRecipient_03.Tag = "1";
            this.txtRecipient_03.ThemeName = "TelerikMetro";
            this.txtRecipient_03.Enter += new System.EventHandler(this.txtRecipient_01_Enter);
            // 
            // txtRecipient_02
            // 
            this.txtRecipient_02.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtRecipient_02.Location = new System.Drawing.Point(239, 166);
            this.txtRecipient_02.MaxLength = 64;
            this.txtRecipient_02.Name = "txtRecipient_02";
            this.txtRecipient_02.Size = new System.Drawing.Size(235, 26);
            this.txtRecipient_02.TabIndex = 119;
            this.txtRecipient_02.Tag = "1";
            this.txtRecipient_02.ThemeName = "TelerikMetro";
            this.txtRecipient_02.Enter += new System.EventHandler(this.txtRecipient_01_Enter);
            // 
            // txtAlias_05
            // 
            this.txtAlias_05.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtAlias_05.Location = new System.Drawing.Point(50, 275);
            this.txtAlias_05.MaxLength = 20;
            this.txtAlias_05.Name = "txtAlias_05";
            this.txtAlias_05.Size = new System.Drawing.Size(168, 26);
            this.txtAlias_05.TabIndex = 127;
            this.txtAlias_05.Tag = "5";
            this.txtAlias_05.ThemeName = "TelerikMetro";
            this.txtAlias_05.Enter += new System.EventHandler(this.txtAlias_01_Enter);
            this.txtAlias_05.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAlias_01_MouseDown);
            // 
            // txtAlias_04
            // 
            this.txtAlias_04.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtAlias_04.Location = new System.Drawing.Point(50, 238);
            this.txtAlias_04.MaxLength = 20;
            this.txtAlias_04.Name = "txtAlias_04";
            this.txtAlias_04.Size = new System.Drawing.Size(168, 26);
            this.txtAlias_04.TabIndex = 124;
            this.txtAlias_04.Tag = "4";
            this.txtAlias_04.ThemeName = "TelerikMetro";
            this.txtAlias_04.Enter += new System.EventHandler(this.txtAlias_01_Enter);
            this.txtAlias_04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAlias_01_MouseDown);
            // 
            // txtAlias_03
            // 
            this.txtAlias_03.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtAlias_03.Location = new System.Drawing.Point(50, 201);
            this.txtAlias_03.MaxLength = 20;
            this.txtAlias_03.Name = "txtAlias_03";
            this.txtAlias_03.Size = new System.Drawing.Size(168, 26);
            this.txtAlias_03.TabIndex = 121;
            this.txtAlias_03.Tag = "3";
            this.txtAlias_03.ThemeName = "TelerikMetro";
            this.txtAlias_03.Enter += new System.EventHandler(this.txtAlias_01_Enter);
            this.txtAlias_03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAlias_01_MouseDown);
            // 
            // txtAlias_02
            // 
            this.txtAlias_02.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtAlias_02.Location = new System.Drawing.Point(50, 166);
            this.txtAlias_02.MaxLength = 20;
            this.txtAlias_02.Name = "txtAlias_02";
            this.txtAlias_02.Size = new System.Drawing.Size(168, 26);
            this.txtAlias_02.TabIndex = 118;
            this.txtAlias_02.Tag = "2";
            this.txtAlias_02.ThemeName = "TelerikMetro";
            this.txtAlias_02.Enter += new System.EventHandler(this.txtAlias_01_Enter);
            this.txtAlias_02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAlias_01_MouseDown);
            // 
            // txtRecipient_01
            // 
            this.txtRecipient_01.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtRecipient_01.Location = new System.Drawing.Point(239, 129);
            this.txtRecipient_01.MaxLength = 64;
            this.txtRecipient_01.Name = "txtRecipient_01";
            this.txtRecipient_01.Size = new System.Drawing.Size(235, 26);
            this.txtRecipient_01.TabIndex = 116;
            this.txtRecipient_01.Tag = "1";
            this.txtRecipient_01.ThemeName = "TelerikMetro";
            this.txtRecipient_01.Enter += new System.EventHandler(this.txtRecipient_01_Enter);
            // 
            // txtAlias_01
            // 
            this.txtAlias_01.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtAlias_01.Location = new System.Drawing.Point(50, 129);
            this.txtAlias_01.MaxLength = 20;
            this.txtAlias_01.Name = "txtAlias_01";
            this.txtAlias_01.Size = new System.Drawing.Size(168, 26);
            this.txtAlias_01.TabIndex = 115;
            this.txtAlias_01.Tag = "1";
            this.txtAlias_01.ThemeName = "TelerikMetro";
            this.txtAlias_01.Enter += new System.EventHandler(this.txtAlias_01_Enter);
            this.txtAlias_01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAlias_01_MouseDown);
            // 
            // panPassword
            // 
            this.panPassword.Controls.Add(this.lblPassword_title);
            this.panPassword.Location = new System.Drawing.Point(486, 79);
            this.panPassword.Name = "panPassword";
            this.panPassword.Size = new System.Drawing.Size(160, 46);
            this.panPassword.TabIndex = 136;
            this.panPassword.ThemeName = "TelerikMetro";
            // 
            // lblPassword_title
            // 
            this.lblPassword_title.AutoSize = false;
            this.lblPassword_title.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassword_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPassword_title.Location = new System.Drawing.Point(3, 5);
            this.lblPassword_title.Name = "lblPassword_title";
            this.lblPassword_title.Size = new System.Drawing.Size(152, 38);
            this.lblPassword_title.TabIndex = 114;
            this.lblPassword_title.Text = "Password";
            this.lblPassword_title.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panRecipient
            // 
            this.panRecipient.Controls.Add(this.lblRecipient_title);
            this.panRecipient.Location = new System.Drawing.Point(239, 79);
            this.panRecipient.Name = "panRecipient";
            this.panRecipient.Size = new System.Drawing.Size(235, 46);
            this.panRecipient.TabIndex = 135;
            this.panRecipient.ThemeName = "TelerikMetro";
            // 
            // lblRecipient_title
            // 
            this.lblRecipient_title.AutoSize = false;
            this.lblRecipient_title.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecipient_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblRecipient_title.Location = new System.Drawing.Point(3, 5);
            this.lblRecipient_title.Name = "lblRecipient_title";
            this.lblRecipient_title.Size = new System.Drawing.Size(229, 38);
            this.lblRecipient_title.TabIndex = 113;
            this.lblRecipient_title.Text = "Recipient";
            this.lblRecipient_title.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panAlias
            // 
            this.panAlias.Controls.Add(this.lblAlias_title);
            this.panAlias.Location = new System.Drawing.Point(50, 79);
            this.panAlias.Name = "panAlias";
            this.panAlias.Size = new System.Drawing.Size(168, 46);
            this.panAlias.TabIndex = 134;
            this.panAlias.ThemeName = "TelerikMetro";
            // 
            // lblAlias_title
            // 
            this.lblAlias_title.AutoSize = false;
            this.lblAlias_title.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlias_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblAlias_title.Location = new System.Drawing.Point(5, 5);
            this.lblAlias_title.Name = "lblAlias_title";
            this.lblAlias_title.Size = new System.Drawing.Size(160, 38);
            this.lblAlias_title.TabIndex = 125;
            this.lblAlias_title.Text = "Alias";
            this.lblAlias_title.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDelete_05
            // 
            this.picDelete_05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDelete_05.Image = global::FolderProtect.Properties.Resources.tb_delete_item_enable;
            this.picDelete_05.Location = new System.Drawing.Point(684, 272);
            this.picDelete_05.Name = "picDelete_05";
            this.picDelete_05.Size = new System.Drawing.Size(24, 32);
            this.picDelete_05.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDelete_05.TabIndex = 133;
            this.picDelete_05.TabStop = false;
            this.picDelete_05.Tag = "5";
            this.picDelete_05.Click += new System.EventHandler(this.picDelete_01_Click);
            // 
            // picDelete_04
            // 
            this.picDelete_04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDelete_04.Image = global::FolderProtect.Properties.Resources.tb_delete_item_enable;
            this.picDelete_04.Location = new System.Drawing.Point(684, 235);
            this.picDelete_04.Name = "picDelete_04";
            this.picDelete_04.Size = new System.Drawing.Size(24, 32);
            this.picDelete_04.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDelete_04.TabIndex = 133;
            this.picDelete_04.TabStop = false;
            this.picDelete_04.Tag = "4";
            this.picDelete_04.Click += new System.EventHandler(this.picDelete_01_Click);
            // 
            // picAdd_05
            // 
            this.picAdd_05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAdd_05.Image = global::FolderProtect.Properties.Resources.tb_add_item_enable;
            this.picAdd_05.Location = new System.Drawing.Point(654, 272);
            this.picAdd_05.Name = "picAdd_05";
            this.picAdd_05.Size = new System.Drawing.Size(24, 32);
            this.picAdd_05.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAdd_05.TabIndex = 132;
            this.picAdd_05.TabStop = false;
            this.picAdd_05.Tag = "5";
            this.picAdd_05.Click += new System.EventHandler(this.picAdd_01_Click);
            // 
            // picDelete_03
            // 
            this.picDelete_03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDelete_03.Image = global::FolderProtect.Properties.Resources.tb_delete_item_enable;
            this.picDelete_03.Location = new System.Drawing.Point(684, 198);
            this.picDelete_03.Name = "picDelete_03";
            this.picDelete_03.Size = new System.Drawing.Size(24, 32);
            this.picDelete_03.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDelete_03.TabIndex = 133;
            this.picDelete_03.TabStop = false;
            this.picDelete_03.Tag = "3";
            this.picDelete_03.Click += new System.EventHandler(this.picDelete_01_Click);
            // 
            // picAdd_04
            // 
            this.picAdd_04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAdd_04.Image = global::FolderProtect.Properties.Resources.tb_add_item_enable;
            this.picAdd_04.Location = new System.Drawing.Point(654, 235);
            this.picAdd_04.Name = "picAdd_04";
            this.picAdd_04.Size = new System.Drawing.Size(24, 32);
            this.picAdd_04.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAdd_04.TabIndex = 132;
            this.picAdd_04.TabStop = false;
            this.picAdd_04.Tag = "4";
            this.picAdd_04.Click += new System.EventHandler(this.picAdd_01_Click);
            // 
            // picDelete_02
            // 
            this.picDelete_02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDelete_02.Image = global::FolderProtect.Properties.Resources.tb_delete_item_enable;
            this.picDelete_02.Location = new System.Drawing.Point(684, 163);
            this.picDelete_02.Name = "picDelete_02";
            this.picDelete_02.Size = new System.Drawing.Size(24, 32);
            this.picDelete_02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDelete_02.TabIndex = 133;
            this.picDelete_02.TabStop = false;
            this.picDelete_02.Tag = "2";
            this.picDelete_02.Click += new System.EventHandler(this.picDelete_01_Click);
            // 
            // picAdd_03
            // 
            this.picAdd_03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAdd_03.Image = global::FolderProtect.Properties.Resources.tb_add_item_enable;
            this.picAdd_03.Location = new System.Drawing.Point(654, 198);
            this.picAdd_03.Name = "picAdd_03";
            this.picAdd_03.Size = new System.Drawing.Size(24, 32);
            this.picAdd_03.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAdd_03.TabIndex = 132;
            this.picAdd_03.TabStop = false;
            this.picAdd_03.Tag = "3";
            this.picAdd_03.Click += new System.EventHandler(this.picAdd_01_Click);
            // 
            // picAdd_02
            // 
            this.picAdd_02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAdd_02.Image = global::FolderProtect.Properties.Resources.tb_add_item_enable;
            this.picAdd_02.Location = new System.Drawing.Point(654, 163);
            this.picAdd_02.Name = "picAdd_02";
            this.picAdd_02.Size = new System.Drawing.Size(24, 32);
            this.picAdd_02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAdd_02.TabIndex = 132;
            this.picAdd_02.TabStop = false;
            this.picAdd_02.Tag = "2";
            this.picAdd_02.Click += new System.EventHandler(this.picAdd_01_Click);
            // 
            // picDelete_01
            // 
            this.picDelete_01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDelete_01.Image = global::FolderProtect.Properties.Resources.tb_delete_item_enable;
            this.picDelete_01.Location = new System.Drawing.Point(684, 126);
            this.picDelete_01.Name = "picDelete_01";
            this.picDelete_01.Size = new System.Drawing.Size(24, 32);
            this.picDelete_01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDelete_01.TabIndex = 131;
            this.picDelete_01.TabStop = false;
            this.picDelete_01.Tag = "1";
            this.picDelete_01.Click += new System.EventHandler(this.picDelete_01_Click);
            // 
            // picAdd_01
            // 
            this.picAdd_01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAdd_01.Image = global::FolderProtect.Properties.Resources.tb_add_item_enable;
            this.picAdd_01.Location = new System.Drawing.Point(654, 126);
            this.picAdd_01.Name = "picAdd_01";
            this.picAdd_01.Size = new System.Drawing.Size(24, 32);
            this.picAdd_01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAdd_01.TabIndex = 130;
            this.picAdd_01.TabStop = false;
            this.picAdd_01.Tag = "1";
            this.picAdd_01.Click += new System.EventHandler(this.picAdd_01_Click);
            // 
            // txtPassword_05
            // 
            this.txtPassword_05.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword_05.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPassword_05.Location = new System.Drawing.Point(486, 275);
            this.txtPassword_05.MaxLength = 64;
            this.txtPassword_05.Name = "txtPassword_05";
            this.txtPassword_05.Size = new System.Drawing.Size(160, 26);
            this.txtPassword_05.TabIndex = 129;
            this.txtPassword_05.ThemeName = "TelerikMetro";
            // 
            // txtPassword_04
            // 
            this.txtPassword_04.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword_04.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPassword_04.Location = new System.Drawing.Point(486, 238);
            this.txtPassword_04.MaxLength = 64;
            this.txtPassword_04.Name = "txtPassword_04";
            this.txtPassword_04.Size = new System.Drawing.Size(160, 26);
            this.txtPassword_04.TabIndex = 126;
            this.txtPassword_04.ThemeName = "TelerikMetro";
            // 
            // txtPassword_03
            // 
            this.txtPassword_03.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword_03.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPassword_03.Location = new System.Drawing.Point(486, 201);
            this.txtPassword_03.MaxLength = 64;
            this.txtPassword_03.Name = "txtPassword_03";
            this.txtPassword_03.Size = new System.Drawing.Size(160, 26);
            this.txtPassword_03.TabIndex = 123;
            this.txtPassword_03.ThemeName = "TelerikMetro";
            // 
            // txtPassword_02
            // 
            this.txtPassword_02.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword_02.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPassword_02.Location = new System.Drawing.Point(486, 166);
            this.txtPassword_02.MaxLength = 64;
            this.txtPassword_02.Name = "txtPassword_02";
            this.txtPassword_02.Size = new System.Drawing.Size(160, 26);
            this.txtPassword_02.TabIndex = 120;
            this.txtPassword_02.ThemeName = "TelerikMetro";
            // 
            // txtPassword_01
            // 
            this.txtPassword_01.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword_01.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPassword_01.Location = new System.Drawing.Point(486, 129);
            this.txtPassword_01.MaxLength = 64;
            this.txtPassword_01.Name = "txtPassword_01";
            this.txtPassword_01.Size = new System.Drawing.Size(160, 26);
            this.txtPassword_01.TabIndex = 117;
            this.txtPassword_01.ThemeName = "TelerikMetro";
            // 
            // lblRecipientInfo
            // 
            this.lblRecipientInfo.AutoSize = false;
            this.lblRecipientInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecipientInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblRecipientInfo.Location = new System.Drawing.Point(32, 325);
            this.lblRecipientInfo.Name = "lblRecipientInfo";
            this.lblRecipientInfo.Size = new System.Drawing.Size(671, 122);
            this.lblRecipientInfo.TabIndex = 112;
            this.lblRecipientInfo.Text = "if you set recipient id as email, then recipient can receive password by email.";
            // 
            // lblRecipient
            // 
            this.lblRecipient.AutoSize = false;
            this.lblRecipient.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecipient.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblRecipient.Location = new System.Drawing.Point(32, 22);
            this.lblRecipient.Name = "lblRecipient";
            this.lblRecipient.Size = new System.Drawing.Size(614, 38);
            this.lblRecipient.TabIndex = 106;
            this.lblRecipient.Text = "Insert recipient";
            this.lblRecipient.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pan04
            // 
            this.pan04.Controls.Add(this.lblPreview);
            this.pan04.Controls.Add(this.imgPreview);
            this.pan04.Controls.Add(this.cmdColor);
            this.pan04.Controls.Add(this.lblFontName);
            this.pan04.Controls.Add(this.cboFontList);
            this.pan04.Controls.Add(this.lblWMText);
            this.pan04.Controls.Add(this.cmdWMColor);
            this.pan04.Controls.Add(this.lblTransparent);
            this.pan04.Controls.Add(this.lblColor);
            this.pan04.Controls.Add(this.chkItalic);
            this.pan04.Controls.Add(this.chkBold);
            this.pan04.Controls.Add(this.lblFontSize);
            this.pan04.Controls.Add(this.intFontSize);
            this.pan04.Controls.Add(this.lblPosition);
            this.pan04.Controls.Add(this.txtWaterMark);
            this.pan04.Controls.Add(this.intTransparent);
            this.pan04.Controls.Add(this.cboWMPosition);
            this.pan04.Controls.Add(this.chkIsUseWM);
            this.pan04.Location = new System.Drawing.Point(583, 71);
            this.pan04.Name = "pan04";
            this.pan04.Size = new System.Drawing.Size(66, 93);
            this.pan04.TabIndex = 15;
            // 
            // lblPreview
            // 
            this.lblPreview.AutoSize = false;
            this.lblPreview.Enabled = false;
            this.lblPreview.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPreview.Location = new System.Drawing.Point(538, 76);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new System.Drawing.Size(176, 38);
            this.lblPreview.TabIndex = 109;
            this.lblPreview.Text = "WaterMark Preview";
            this.lblPreview.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgPreview
            // 
            this.imgPreview.Image = global::FolderProtect.Properties.Resources.wm_sample_diagonal;
            this.imgPreview.Location = new System.Drawing.Point(538, 119);
            this.imgPreview.Name = "imgPreview";
            this.imgPreview.Size = new System.Drawing.Size(161, 204);
            this.imgPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgPreview.TabIndex = 108;
            this.imgPreview.TabStop = false;
            // 
            // cmdColor
            // 
            this.cmdColor.Image = global::FolderProtect.Properties.Resources.color_pal;
            this.cmdColor.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdColor.Location = new System.Drawing.Point(450, 279);
            this.cmdColor.Name = "cmdColor";
            this.cmdColor.Size = new System.Drawing.Size(39, 29);
            this.cmdColor.TabIndex = 18;
            this.cmdColor.ThemeName = "TelerikMetro";
            this.cmdColor.Click += new System.EventHandler(this.cmdWMColor_Click);
            // 
            // lblFontName
            // 
            this.lblFontName.AutoSize = false;
            this.lblFontName.Enabled = false;
            this.lblFontName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFontName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblFontName.Location = new System.Drawing.Point(55, 195);
            this.lblFontName.Name = "lblFontName";
            this.lblFontName.Size = new System.Drawing.Size(162, 38);
            this.lblFontName.TabIndex = 107;
            this.lblFontName.Text = "FontName";
            this.lblFontName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFontList
            // 
            this.cboFontList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cboFontList.Enabled = false;
            this.cboFontList.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFontList.Location = new System.Drawing.Point(230, 202);
            this.cboFontList.Name = "cboFontList";
            this.cboFontList.Size = new System.Drawing.Size(253, 24);
            this.cboFontList.TabIndex = 13;
            this.cboFontList.ThemeName = "TelerikMetro";
            // 
            // lblWMText
            // 
            this.lblWMText.AutoSize = false;
            this.lblWMText.Enabled = false;
            this.lblWMText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWMText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblWMText.Location = new System.Drawing.Point(55, 113);
            this.lblWMText.Name = "lblWMText";
            this.lblWMText.Size = new System.Drawing.Size(162, 38);
            this.lblWMText.TabIndex = 105;
            this.lblWMText.Text = "Text";
            this.lblWMText.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdWMColor
            // 
            this.cmdWMColor.Enabled = false;
            this.cmdWMColor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdWMColor.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdWMColor.Location = new System.Drawing.Point(230, 279);
            this.cmdWMColor.Name = "cmdWMColor";
            this.cmdWMColor.Size = new System.Drawing.Size(213, 29);
            this.cmdWMColor.TabIndex = 17;
            this.cmdWMColor.TabStop = false;
            this.cmdWMColor.ThemeName = "TelerikMetro";
            this.cmdWMColor.Click += new System.EventHandler(this.cmdWMColor_Click);
            // 
            // lblTransparent
            // 
            this.lblTransparent.AutoSize = false;
            this.lblTransparent.Enabled = false;
            this.lblTransparent.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransparent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTransparent.Location = new System.Drawing.Point(55, 314);
            this.lblTransparent.Name = "lblTransparent";
            this.lblTransparent.Size = new System.Drawing.Size(162, 38);
            this.lblTransparent.TabIndex = 101;
            this.lblTransparent.Text = "Transparent";
            this.lblTransparent.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = false;
            this.lblColor.Enabled = false;
            this.lblColor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblColor.Location = new System.Drawing.Point(55, 274);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(162, 38);
            this.lblColor.TabIndex = 100;
            this.lblColor.Text = "Color";
            this.lblColor.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkItalic
            // 
            this.chkItalic.Enabled = false;
            this.chkItalic.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkItalic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkItalic.Location = new System.Drawing.Point(425, 245);
            this.chkItalic.Name = "chkItalic";
            this.chkItalic.Size = new System.Drawing.Size(51, 21);
            this.chkItalic.TabIndex = 16;
            this.chkItalic.Text = "Italic";
            this.chkItalic.ThemeName = "TelerikMetro";
            // 
            // chkBold
            // 
            this.chkBold.Enabled = false;
            this.chkBold.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBold.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkBold.Location = new System.Drawing.Point(330, 245);
            this.chkBold.Name = "chkBold";
            this.chkBold.Size = new System.Drawing.Size(50, 21);
            this.chkBold.TabIndex = 15;
            this.chkBold.Text = "Bold";
            this.chkBold.ThemeName = "TelerikMetro";
            // 
            // lblFontSize
            // 
            this.lblFontSize.AutoSize = false;
            this.lblFontSize.Enabled = false;
            this.lblFontSize.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFontSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblFontSize.Location = new System.Drawing.Point(55, 235);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Size = new System.Drawing.Size(162, 38);
            this.lblFontSize.TabIndex = 95;
            this.lblFontSize.Text = "Font Size";
            this.lblFontSize.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // intFontSize
            // 
            this.intFontSize.Enabled = false;
            this.intFontSize.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.intFontSize.Location = new System.Drawing.Point(230, 241);
            this.intFontSize.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.intFontSize.Name = "intFontSize";
            this.intFontSize.Size = new System.Drawing.Size(58, 26);
            this.intFontSize.TabIndex = 14;
            this.intFontSize.TabStop = false;
            this.intFontSize.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.intFontSize.ThemeName = "TelerikMetro";
            this.intFontSize.ThousandsSeparator = true;
            // 
            // lblPosition
            // 
            this.lblPosition.AutoSize = false;
            this.lblPosition.Enabled = false;
            this.lblPosition.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPosition.Location = new System.Drawing.Point(55, 152);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(162, 38);
            this.lblPosition.TabIndex = 89;
            this.lblPosition.Text = "Position";
            this.lblPosition.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWaterMark
            // 
            this.txtWaterMark.AllowDrop = true;
            this.txtWaterMark.Enabled = false;
            this.txtWaterMark.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWaterMark.Location = new System.Drawing.Point(230, 119);
            this.txtWaterMark.MaxLength = 64;
            this.txtWaterMark.Name = "txtWaterMark";
            this.txtWaterMark.Size = new System.Drawing.Size(253, 26);
            this.txtWaterMark.TabIndex = 11;
            this.txtWaterMark.ThemeName = "TelerikMetro";
            this.txtWaterMark.TextChanged += new System.EventHandler(this.txtWaterMark_TextChanged);
            // 
            // intTransparent
            // 
            this.intTransparent.Enabled = false;
            this.intTransparent.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.intTransparent.Location = new System.Drawing.Point(230, 320);
            this.intTransparent.Name = "intTransparent";
            this.intTransparent.Size = new System.Drawing.Size(58, 26);
            this.intTransparent.TabIndex = 19;
            this.intTransparent.TabStop = false;
            this.intTransparent.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
        }
    }
}
