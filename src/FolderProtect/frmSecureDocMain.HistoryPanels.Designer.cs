#pragma warning disable CS0436 // Type conflicts with imported type

using Telerik.WinControls.UI.Docking;

namespace FolderProtect
{
    
    public partial class frmSecureDocMain : Telerik.WinControls.UI.RadForm, FolderProtect.IMySecureDOCCloseInterface
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSecureDocMain));
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn2 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn3 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn4 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn3 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn4 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn26 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn27 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn28 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn29 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn30 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn31 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn32 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn33 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn34 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn35 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition4 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn36 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn37 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn38 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn39 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn40 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn5 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition5 = new Telerik.WinControls.UI.TableViewDefinition();
            this.cmdToHome05.Location = new System.Drawing.Point(20, 8);
            this.cmdToHome05.Name = "cmdToHome05";
            this.cmdToHome05.Size = new System.Drawing.Size(64, 44);
            this.cmdToHome05.TabIndex = 101;
            this.cmdToHome05.ThemeName = "TelerikMetro";
            this.cmdToHome05.EnabledChanged += new System.EventHandler(this.cmdToHome01_EnabledChanged);
            this.cmdToHome05.Click += new System.EventHandler(this.cmdCancel_Click);
            this.cmdToHome05.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdToHome01_MouseDown);
            this.cmdToHome05.MouseEnter += new System.EventHandler(this.cmdToHome01_MouseEnter);
            this.cmdToHome05.MouseLeave += new System.EventHandler(this.cmdToHome01_MouseLeave);
            this.lblCreate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreate.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblCreate.Location = new System.Drawing.Point(262, 20);
            this.lblCreate.Name = "lblCreate";
            this.lblCreate.Size = new System.Drawing.Size(45, 21);
            this.lblCreate.TabIndex = 100;
            this.lblCreate.Text = "Create";
            this.lblCreate.ThemeName = "ControlDefault";
            // 
            // radColorDlg
            // 
            this.radColorDlg.Icon = ((System.Drawing.Icon)(resources.GetObject("radColorDlg.Icon")));
            this.radColorDlg.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radColorDlg.SelectedColor = System.Drawing.Color.Red;
            this.radColorDlg.SelectedHslColor = Telerik.WinControls.HslColor.FromAhsl(0.0D, 1.0D, 1.0D);
            // 
            // panDocument
            // 
            this.panDocument.Controls.Add(this.splitDocument);
            this.panDocument.Controls.Add(this.panDocument_Bottom);
            this.panDocument.Controls.Add(this.panDocument_Title);
            this.panDocument.Location = new System.Drawing.Point(12, 138);
            this.panDocument.Name = "panDocument";
            this.panDocument.Size = new System.Drawing.Size(87, 69);
            this.panDocument.TabIndex = 32;
            this.panDocument.Visible = false;
            // 
            // splitDocument
            // 
            this.splitDocument.Controls.Add(this.splitPanel1);
            this.splitDocument.Controls.Add(this.splitPanel2);
            this.splitDocument.Location = new System.Drawing.Point(23, 184);
            this.splitDocument.Name = "splitDocument";
            // 
            // 
            // 
            this.splitDocument.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitDocument.Size = new System.Drawing.Size(501, 200);
            this.splitDocument.TabIndex = 14;
            this.splitDocument.TabStop = false;
            this.splitDocument.Text = "radSplitContainer1";
            this.splitDocument.ThemeName = "TelerikMetro";
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.gridViewLogDocument_User);
            this.splitPanel1.Controls.Add(this.panel3);
            this.splitPanel1.Location = new System.Drawing.Point(0, 0);
            this.splitPanel1.Name = "splitPanel1";
            // 
            // 
            // 
            this.splitPanel1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel1.Size = new System.Drawing.Size(248, 200);
            this.splitPanel1.TabIndex = 0;
            this.splitPanel1.TabStop = false;
            this.splitPanel1.Text = "splitPanel1";
            this.splitPanel1.ThemeName = "TelerikMetro";
            // 
            // gridViewLogDocument_User
            // 
            this.gridViewLogDocument_User.AllowDrop = true;
            this.gridViewLogDocument_User.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewLogDocument_User.Location = new System.Drawing.Point(13, 57);
            // 
            // 
            // 
            this.gridViewLogDocument_User.MasterTemplate.AllowAddNewRow = false;
            this.gridViewLogDocument_User.MasterTemplate.AllowCellContextMenu = false;
            this.gridViewLogDocument_User.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridViewLogDocument_User.MasterTemplate.AllowDragToGroup = false;
            this.gridViewLogDocument_User.MasterTemplate.AllowRowHeaderContextMenu = false;
            gridViewTextBoxColumn1.HeaderText = "Alias";
            gridViewTextBoxColumn1.Name = "Alias";
            gridViewTextBoxColumn2.HeaderText = "RecipientID";
            gridViewTextBoxColumn2.Name = "RecipientID";
            gridViewTextBoxColumn3.HeaderText = "Password";
            gridViewTextBoxColumn3.Name = "Password";
            gridViewTextBoxColumn4.HeaderText = "IsExpired";
            gridViewTextBoxColumn4.Name = "IsExpired";
            gridViewImageColumn1.HeaderText = "Image_IsExpired";
            gridViewImageColumn1.Name = "Image_IsExpired";
            gridViewTextBoxColumn5.HeaderText = "IsOwnerBlock";
            gridViewTextBoxColumn5.Name = "IsOwnerBlock";
            gridViewImageColumn2.HeaderText = "image_IsOwnerBlock";
            gridViewImageColumn2.Name = "image_IsOwnerBlock";
            gridViewDecimalColumn1.DecimalPlaces = 0;
            gridViewDecimalColumn1.HeaderText = "UsedCount";
            gridViewDecimalColumn1.Name = "UsedCount";
            gridViewDecimalColumn1.ThousandsSeparator = true;
            gridViewDecimalColumn2.DecimalPlaces = 0;
            gridViewDecimalColumn2.HeaderText = "PrintCount";
            gridViewDecimalColumn2.Name = "PrintCount";
            gridViewDecimalColumn2.ThousandsSeparator = true;
            gridViewDecimalColumn3.HeaderText = "CumInvalidPWCount";
            gridViewDecimalColumn3.Name = "CumInvalidPWCount";
            this.gridViewLogDocument_User.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewImageColumn1,
            gridViewTextBoxColumn5,
            gridViewImageColumn2,
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewDecimalColumn3});
            this.gridViewLogDocument_User.MasterTemplate.MultiSelect = true;
            this.gridViewLogDocument_User.MasterTemplate.ShowGroupedColumns = true;
            this.gridViewLogDocument_User.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridViewLogDocument_User.Name = "gridViewLogDocument_User";
            this.gridViewLogDocument_User.ShowGroupPanel = false;
            this.gridViewLogDocument_User.ShowNoDataText = false;
            this.gridViewLogDocument_User.Size = new System.Drawing.Size(205, 131);
            this.gridViewLogDocument_User.TabIndex = 95;
            this.gridViewLogDocument_User.ThemeName = "TelerikMetro";
            this.gridViewLogDocument_User.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridRecipient_Detail_CellFormatting);
            this.gridViewLogDocument_User.SelectionChanged += new System.EventHandler(this.gridViewLogDocument_User_SelectionChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblHistory03);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(248, 30);
            this.panel3.TabIndex = 97;
            // 
            // lblHistory03
            // 
            this.lblHistory03.AutoSize = false;
            this.lblHistory03.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHistory03.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblHistory03.Location = new System.Drawing.Point(26, 3);
            this.lblHistory03.Name = "lblHistory03";
            this.lblHistory03.Size = new System.Drawing.Size(188, 23);
            this.lblHistory03.TabIndex = 102;
            this.lblHistory03.Text = "Recipient list";
            this.lblHistory03.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHistory03.ThemeName = "ControlDefault";
            // 
            // splitPanel2
            // 
            this.splitPanel2.Controls.Add(this.gridViewLogDocument);
            this.splitPanel2.Controls.Add(this.panel4);
            this.splitPanel2.Location = new System.Drawing.Point(252, 0);
            this.splitPanel2.Name = "splitPanel2";
            // 
            // 
            // 
            this.splitPanel2.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel2.Size = new System.Drawing.Size(249, 200);
            this.splitPanel2.TabIndex = 1;
            this.splitPanel2.TabStop = false;
            this.splitPanel2.Text = "splitPanel2";
            this.splitPanel2.ThemeName = "TelerikMetro";
            // 
            // gridViewLogDocument
            // 
            this.gridViewLogDocument.AllowDrop = true;
            this.gridViewLogDocument.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewLogDocument.Location = new System.Drawing.Point(22, 51);
            // 
            // 
            // 
            this.gridViewLogDocument.MasterTemplate.AllowAddNewRow = false;
            this.gridViewLogDocument.MasterTemplate.AllowCellContextMenu = false;
            this.gridViewLogDocument.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridViewLogDocument.MasterTemplate.AllowDragToGroup = false;
            this.gridViewLogDocument.MasterTemplate.AllowRowHeaderContextMenu = false;
            gridViewDateTimeColumn1.HeaderText = "ActionDateTime";
            gridViewDateTimeColumn1.Name = "ActionDateTime";
            gridViewTextBoxColumn6.HeaderText = "ActionType";
            gridViewTextBoxColumn6.Name = "ActionType";
            gridViewTextBoxColumn7.HeaderText = "ActionString";
            gridViewTextBoxColumn7.Name = "ActionString";
            gridViewTextBoxColumn8.HeaderText = "BlockType";
            gridViewTextBoxColumn8.Name = "BlockType";
            gridViewTextBoxColumn9.HeaderText = "BlockString";
            gridViewTextBoxColumn9.Name = "BlockString";
            gridViewTextBoxColumn10.HeaderText = "MCType";
            gridViewTextBoxColumn10.Name = "MCType";
            gridViewTextBoxColumn11.HeaderText = "Country";
            gridViewTextBoxColumn11.Name = "Country";
            gridViewTextBoxColumn12.HeaderText = "Region";
            gridViewTextBoxColumn12.Name = "Region";
            gridViewTextBoxColumn13.HeaderText = "City";
            gridViewTextBoxColumn13.Name = "City";
            gridViewTextBoxColumn14.HeaderText = "Zip";
            gridViewTextBoxColumn14.Name = "Zip";
            gridViewTextBoxColumn15.HeaderText = "Latitude";
            gridViewTextBoxColumn15.Name = "Latitude";
            gridViewTextBoxColumn16.HeaderText = "Longitude";
            gridViewTextBoxColumn16.Name = "Longitude";
            this.gridViewLogDocument.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDateTimeColumn1,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16});
            this.gridViewLogDocument.MasterTemplate.MultiSelect = true;
            this.gridViewLogDocument.MasterTemplate.ShowGroupedColumns = true;
            this.gridViewLogDocument.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.gridViewLogDocument.Name = "gridViewLogDocument";
            this.gridViewLogDocument.ShowGroupPanel = false;
            this.gridViewLogDocument.ShowNoDataText = false;
            this.gridViewLogDocument.Size = new System.Drawing.Size(118, 144);
            this.gridViewLogDocument.TabIndex = 95;
            this.gridViewLogDocument.ThemeName = "TelerikMetro";
            this.gridViewLogDocument.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridViewLogDocument_CellFormatting);
            this.gridViewLogDocument.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridViewLogDocument_CellDoubleClick);
            this.gridViewLogDocument.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewLogDocument_MouseMove);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblHistory04);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(249, 30);
            this.panel4.TabIndex = 98;
            // 
            // lblHistory04
            // 
            this.lblHistory04.AutoSize = false;
            this.lblHistory04.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHistory04.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblHistory04.Location = new System.Drawing.Point(27, 4);
            this.lblHistory04.Name = "lblHistory04";
            this.lblHistory04.Size = new System.Drawing.Size(200, 23);
            this.lblHistory04.TabIndex = 103;
            this.lblHistory04.Text = "View history";
            this.lblHistory04.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHistory04.ThemeName = "ControlDefault";
            // 
            // panDocument_Bottom
            // 
            this.panDocument_Bottom.Controls.Add(this.cmdDocumentOK);
            this.panDocument_Bottom.Location = new System.Drawing.Point(16, 403);
            this.panDocument_Bottom.Name = "panDocument_Bottom";
            this.panDocument_Bottom.Size = new System.Drawing.Size(979, 50);
            this.panDocument_Bottom.TabIndex = 20;
            // 
            // cmdDocumentOK
            // 
            this.cmdDocumentOK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDocumentOK.Location = new System.Drawing.Point(851, 8);
            this.cmdDocumentOK.Name = "cmdDocumentOK";
            this.cmdDocumentOK.Size = new System.Drawing.Size(120, 32);
            this.cmdDocumentOK.TabIndex = 85;
            this.cmdDocumentOK.Text = "Close";
            this.cmdDocumentOK.ThemeName = "TelerikMetro";
            this.cmdDocumentOK.Click += new System.EventHandler(this.cmdDocumentOK_Click);
            // 
            // panDocument_Title
            // 
            this.panDocument_Title.Controls.Add(this.lblFileID_History);
            this.panDocument_Title.Controls.Add(this.lblFile_History);
            this.panDocument_Title.Controls.Add(this.lblTitle_History);
            this.panDocument_Title.Controls.Add(this.cmdViewPDF02);
            this.panDocument_Title.Controls.Add(this.lblFileCaption_History);
            this.panDocument_Title.Controls.Add(this.cmdToHome01);
            this.panDocument_Title.Controls.Add(this.lblTitleCaption_History);
            this.panDocument_Title.Location = new System.Drawing.Point(3, 14);
            this.panDocument_Title.Name = "panDocument_Title";
            this.panDocument_Title.Size = new System.Drawing.Size(986, 60);
            this.panDocument_Title.TabIndex = 30;
            // 
            // lblFileID_History
            // 
            this.lblFileID_History.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileID_History.ForeColor = System.Drawing.Color.Red;
            this.lblFileID_History.Location = new System.Drawing.Point(3, 23);
            this.lblFileID_History.Name = "lblFileID_History";
            this.lblFileID_History.Size = new System.Drawing.Size(40, 21);
            this.lblFileID_History.TabIndex = 105;
            this.lblFileID_History.Text = "FileID";
            this.lblFileID_History.ThemeName = "ControlDefault";
            // 
            // lblFile_History
            // 
            this.lblFile_History.AutoSize = false;
            this.lblFile_History.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFile_History.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblFile_History.Location = new System.Drawing.Point(272, 34);
            this.lblFile_History.Name = "lblFile_History";
            this.lblFile_History.Size = new System.Drawing.Size(503, 21);
            this.lblFile_History.TabIndex = 104;
            this.lblFile_History.Text = "File";
            this.lblFile_History.TextWrap = false;
            this.lblFile_History.ThemeName = "ControlDefault";
            // 
            // lblTitle_History
            // 
            this.lblTitle_History.AutoSize = false;
            this.lblTitle_History.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle_History.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblTitle_History.Location = new System.Drawing.Point(272, 6);
            this.lblTitle_History.Name = "lblTitle_History";
            this.lblTitle_History.Size = new System.Drawing.Size(699, 21);
            this.lblTitle_History.TabIndex = 103;
            this.lblTitle_History.Text = "Title";
            this.lblTitle_History.TextWrap = false;
            this.lblTitle_History.ThemeName = "ControlDefault";
            // 
            // cmdViewPDF02
            // 
            this.cmdViewPDF02.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdViewPDF02.Location = new System.Drawing.Point(791, 28);
            this.cmdViewPDF02.Name = "cmdViewPDF02";
            this.cmdViewPDF02.Size = new System.Drawing.Size(180, 28);
            this.cmdViewPDF02.TabIndex = 11;
            this.cmdViewPDF02.Text = "View Document";
            this.cmdViewPDF02.ThemeName = "TelerikMetro";
            this.cmdViewPDF02.Click += new System.EventHandler(this.cmdViewPDF02_Click);
            // 
            // lblFileCaption_History
            // 
            this.lblFileCaption_History.AutoSize = false;
            this.lblFileCaption_History.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileCaption_History.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblFileCaption_History.Location = new System.Drawing.Point(112, 34);
            this.lblFileCaption_History.Name = "lblFileCaption_History";
            this.lblFileCaption_History.Size = new System.Drawing.Size(122, 21);
            this.lblFileCaption_History.TabIndex = 102;
            this.lblFileCaption_History.Text = "File";
            this.lblFileCaption_History.ThemeName = "ControlDefault";
            // 
            // cmdToHome01
            // 
            this.cmdToHome01.AutoSize = true;
            this.cmdToHome01.Image = global::FolderProtect.Properties.Resources.back_click;
            this.cmdToHome01.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdToHome01.Location = new System.Drawing.Point(20, 8);
            this.cmdToHome01.Name = "cmdToHome01";
            this.cmdToHome01.Size = new System.Drawing.Size(64, 44);
            this.cmdToHome01.TabIndex = 10;
            this.cmdToHome01.ThemeName = "TelerikMetro";
            this.cmdToHome01.EnabledChanged += new System.EventHandler(this.cmdToHome01_EnabledChanged);
            this.cmdToHome01.Click += new System.EventHandler(this.cmdDocumentOK_Click);
            this.cmdToHome01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdToHome01_MouseDown);
            this.cmdToHome01.MouseEnter += new System.EventHandler(this.cmdToHome01_MouseEnter);
            this.cmdToHome01.MouseLeave += new System.EventHandler(this.cmdToHome01_MouseLeave);
            // 
            // lblTitleCaption_History
            // 
            this.lblTitleCaption_History.AutoSize = false;
            this.lblTitleCaption_History.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleCaption_History.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblTitleCaption_History.Location = new System.Drawing.Point(112, 6);
            this.lblTitleCaption_History.Name = "lblTitleCaption_History";
            this.lblTitleCaption_History.Size = new System.Drawing.Size(122, 21);
            this.lblTitleCaption_History.TabIndex = 101;
            this.lblTitleCaption_History.Text = "Title";
            this.lblTitleCaption_History.ThemeName = "ControlDefault";
            // 
            // panUser
            // 
            this.panUser.Controls.Add(this.splitUser);
            this.panUser.Controls.Add(this.panUser_Bottom);
            this.panUser.Controls.Add(this.panUser_Title);
            this.panUser.Location = new System.Drawing.Point(12, 261);
            this.panUser.Name = "panUser";
            this.panUser.Size = new System.Drawing.Size(108, 97);
            this.panUser.TabIndex = 33;
            this.panUser.Visible = false;
            // 
            // splitUser
            // 
            this.splitUser.Controls.Add(this.splitPanel3);
            this.splitUser.Controls.Add(this.splitPanel4);
            this.splitUser.Location = new System.Drawing.Point(23, 151);
            this.splitUser.Name = "splitUser";
            // 
            // 
            // 
            this.splitUser.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitUser.Size = new System.Drawing.Size(501, 233);
            this.splitUser.TabIndex = 14;
            this.splitUser.TabStop = false;
            this.splitUser.Text = "radSplitContainer1";
            this.splitUser.ThemeName = "TelerikMetro";
            // 
            // splitPanel3
            // 
            this.splitPanel3.Controls.Add(this.gridViewLogUser_Document);
            this.splitPanel3.Controls.Add(this.panel1);
            this.splitPanel3.Location = new System.Drawing.Point(0, 0);
            this.splitPanel3.Name = "splitPanel3";
            // 
            // 
            // 
            this.splitPanel3.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel3.Size = new System.Drawing.Size(248, 233);
            this.splitPanel3.TabIndex = 0;
            this.splitPanel3.TabStop = false;
            this.splitPanel3.Text = "splitPanel3";
            this.splitPanel3.ThemeName = "TelerikMetro";
            // 
            // gridViewLogUser_Document
            // 
            this.gridViewLogUser_Document.AllowDrop = true;
            this.gridViewLogUser_Document.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewLogUser_Document.Location = new System.Drawing.Point(15, 48);
            // 
            // 
            // 
            this.gridViewLogUser_Document.MasterTemplate.AllowAddNewRow = false;
            this.gridViewLogUser_Document.MasterTemplate.AllowCellContextMenu = false;
            this.gridViewLogUser_Document.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridViewLogUser_Document.MasterTemplate.AllowDragToGroup = false;
            this.gridViewLogUser_Document.MasterTemplate.AllowRowHeaderContextMenu = false;
            gridViewTextBoxColumn17.HeaderText = "FileID";
            gridViewTextBoxColumn17.Name = "FileID";
            gridViewTextBoxColumn18.HeaderText = "FileName";
            gridViewTextBoxColumn18.Name = "FileName";
            gridViewTextBoxColumn19.HeaderText = "Title";
            gridViewTextBoxColumn19.Name = "Title";
            gridViewDateTimeColumn2.HeaderText = "CreateDate";
            gridViewDateTimeColumn2.Name = "CreateDate";
            gridViewTextBoxColumn20.HeaderText = "IsUseInternet";
            gridViewTextBoxColumn20.Name = "IsUseInternet";
            gridViewImageColumn3.HeaderText = "Image_IsUseInternet";
            gridViewImageColumn3.Name = "Image_IsUseInternet";
            gridViewImageColumn4.HeaderText = "Image_IsExpired";
            gridViewImageColumn4.Name = "Image_IsExpired";
            gridViewTextBoxColumn21.HeaderText = "IsUseExpireDate";
            gridViewTextBoxColumn21.Name = "IsUseExpireDate";
            gridViewDateTimeColumn3.HeaderText = "ExpireDate";
            gridViewDateTimeColumn3.Name = "ExpireDate";
            gridViewTextBoxColumn22.HeaderText = "IsUseExpireCount";
            gridViewTextBoxColumn22.Name = "IsUseExpireCount";
            gridViewDecimalColumn4.DecimalPlaces = 0;
            gridViewDecimalColumn4.HeaderText = "ExpireCount";
            gridViewDecimalColumn4.Name = "ExpireCount";
            gridViewDecimalColumn4.ThousandsSeparator = true;
            gridViewDecimalColumn5.DecimalPlaces = 0;
            gridViewDecimalColumn5.HeaderText = "ExpirePrintCount";
            gridViewDecimalColumn5.Name = "ExpirePrintCount";
            gridViewDecimalColumn5.ThousandsSeparator = true;
            gridViewTextBoxColumn23.HeaderText = "DenyPrint";
            gridViewTextBoxColumn23.Name = "DenyPrint";
            gridViewTextBoxColumn24.HeaderText = "DenyClipCopy";
            gridViewTextBoxColumn24.Name = "DenyClipCopy";
            this.gridViewLogUser_Document.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn17,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19,
            gridViewDateTimeColumn2,
            gridViewTextBoxColumn20,
            gridViewImageColumn3,
            gridViewImageColumn4,
            gridViewTextBoxColumn21,
            gridViewDateTimeColumn3,
            gridViewTextBoxColumn22,
            gridViewDecimalColumn4,
            gridViewDecimalColumn5,
            gridViewTextBoxColumn23,
            gridViewTextBoxColumn24});
            this.gridViewLogUser_Document.MasterTemplate.MultiSelect = true;
            this.gridViewLogUser_Document.MasterTemplate.ShowGroupedColumns = true;
            this.gridViewLogUser_Document.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.gridViewLogUser_Document.Name = "gridViewLogUser_Document";
            this.gridViewLogUser_Document.ShowGroupPanel = false;
            this.gridViewLogUser_Document.ShowNoDataText = false;
            this.gridViewLogUser_Document.Size = new System.Drawing.Size(173, 161);
            this.gridViewLogUser_Document.TabIndex = 95;
            this.gridViewLogUser_Document.ThemeName = "TelerikMetro";
            this.gridViewLogUser_Document.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridViewLogUser_Document_CellFormatting);
            this.gridViewLogUser_Document.SelectionChanged += new System.EventHandler(this.gridViewLogUser_Document_SelectionChanged);
            this.gridViewLogUser_Document.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridViewLogUser_Document_CellDoubleClick);
            this.gridViewLogUser_Document.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewLogUser_Document_MouseMove);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblHistory01);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(248, 30);
            this.panel1.TabIndex = 96;
            // 
            // lblHistory01
            // 
            this.lblHistory01.AutoSize = false;
            this.lblHistory01.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHistory01.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblHistory01.Location = new System.Drawing.Point(24, 3);
            this.lblHistory01.Name = "lblHistory01";
            this.lblHistory01.Size = new System.Drawing.Size(188, 23);
            this.lblHistory01.TabIndex = 100;
            this.lblHistory01.Text = "List of documents sent to recipient";
            this.lblHistory01.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHistory01.ThemeName = "ControlDefault";
            // 
            // splitPanel4
            // 
            this.splitPanel4.Controls.Add(this.gridViewLogUser);
            this.splitPanel4.Controls.Add(this.panel2);
            this.splitPanel4.Location = new System.Drawing.Point(252, 0);
            this.splitPanel4.Name = "splitPanel4";
            // 
            // 
            // 
            this.splitPanel4.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel4.Size = new System.Drawing.Size(249, 233);
            this.splitPanel4.TabIndex = 1;
            this.splitPanel4.TabStop = false;
            this.splitPanel4.Text = "splitPanel4";
            this.splitPanel4.ThemeName = "TelerikMetro";
            // 
            // gridViewLogUser
            // 
            this.gridViewLogUser.AllowDrop = true;
            this.gridViewLogUser.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewLogUser.Location = new System.Drawing.Point(28, 47);
            // 
            // 
            // 
            this.gridViewLogUser.MasterTemplate.AllowAddNewRow = false;
            this.gridViewLogUser.MasterTemplate.AllowCellContextMenu = false;
            this.gridViewLogUser.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridViewLogUser.MasterTemplate.AllowDragToGroup = false;
            this.gridViewLogUser.MasterTemplate.AllowRowHeaderContextMenu = false;
            gridViewDateTimeColumn4.HeaderText = "ActionDateTime";
            gridViewDateTimeColumn4.Name = "ActionDateTime";
            gridViewTextBoxColumn25.HeaderText = "ActionType";
            gridViewTextBoxColumn25.Name = "ActionType";
            gridViewTextBoxColumn26.HeaderText = "ActionString";
            gridViewTextBoxColumn26.Name = "ActionString";
            gridViewTextBoxColumn27.HeaderText = "BlockType";
            gridViewTextBoxColumn27.Name = "BlockType";
            gridViewTextBoxColumn28.HeaderText = "BlockString";
            gridViewTextBoxColumn28.Name = "BlockString";
            gridViewTextBoxColumn29.HeaderText = "MCType";
            gridViewTextBoxColumn29.Name = "MCType";
            gridViewTextBoxColumn30.HeaderText = "Country";
            gridViewTextBoxColumn30.Name = "Country";
            gridViewTextBoxColumn31.HeaderText = "Region";
            gridViewTextBoxColumn31.Name = "Region";
            gridViewTextBoxColumn32.HeaderText = "City";
            gridViewTextBoxColumn32.Name = "City";
            gridViewTextBoxColumn33.HeaderText = "Zip";
            gridViewTextBoxColumn33.Name = "Zip";
            gridViewTextBoxColumn34.HeaderText = "Latitude";
            gridViewTextBoxColumn34.Name = "Latitude";
            gridViewTextBoxColumn35.HeaderText = "Longitude";
            gridViewTextBoxColumn35.Name = "Longitude";
            this.gridViewLogUser.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDateTimeColumn4,
            gridViewTextBoxColumn25,
            gridViewTextBoxColumn26,
            gridViewTextBoxColumn27,
            gridViewTextBoxColumn28,
            gridViewTextBoxColumn29,
            gridViewTextBoxColumn30,
            gridViewTextBoxColumn31,
            gridViewTextBoxColumn32,
            gridViewTextBoxColumn33,
            gridViewTextBoxColumn34,
            gridViewTextBoxColumn35});
            this.gridViewLogUser.MasterTemplate.MultiSelect = true;
            this.gridViewLogUser.MasterTemplate.ShowGroupedColumns = true;
            this.gridViewLogUser.MasterTemplate.ViewDefinition = tableViewDefinition4;
            this.gridViewLogUser.Name = "gridViewLogUser";
            this.gridViewLogUser.ShowGroupPanel = false;
            this.gridViewLogUser.ShowNoDataText = false;
            this.gridViewLogUser.Size = new System.Drawing.Size(189, 169);
            this.gridViewLogUser.TabIndex = 95;
            this.gridViewLogUser.ThemeName = "TelerikMetro";
            this.gridViewLogUser.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridViewLogUser_CellFormatting);
            this.gridViewLogUser.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridViewLogUser_CellDoubleClick);
            this.gridViewLogUser.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewLogUser_MouseMove);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblHistory02);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(249, 30);
            this.panel2.TabIndex = 97;
            // 
            // lblHistory02
            // 
            this.lblHistory02.AutoSize = false;
            this.lblHistory02.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHistory02.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblHistory02.Location = new System.Drawing.Point(15, 4);
            this.lblHistory02.Name = "lblHistory02";
            this.lblHistory02.Size = new System.Drawing.Size(200, 23);
            this.lblHistory02.TabIndex = 101;
            this.lblHistory02.Text = "View history";
            this.lblHistory02.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHistory02.ThemeName = "ControlDefault";
            // 
            // panUser_Bottom
            // 
            this.panUser_Bottom.Controls.Add(this.cmdUserOK);
            this.panUser_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panUser_Bottom.Location = new System.Drawing.Point(0, 47);
            this.panUser_Bottom.Name = "panUser_Bottom";
            this.panUser_Bottom.Size = new System.Drawing.Size(108, 50);
            this.panUser_Bottom.TabIndex = 20;
            // 
            // cmdUserOK
            // 
            this.cmdUserOK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdUserOK.Location = new System.Drawing.Point(851, 8);
            this.cmdUserOK.Name = "cmdUserOK";
            this.cmdUserOK.Size = new System.Drawing.Size(120, 32);
            this.cmdUserOK.TabIndex = 85;
            this.cmdUserOK.Text = "Close";
            this.cmdUserOK.ThemeName = "TelerikMetro";
            this.cmdUserOK.Click += new System.EventHandler(this.cmdUserOK_Click);
            // 
            // panUser_Title
            // 
            this.panUser_Title.Controls.Add(this.lblAlias_Title_Document);
            this.panUser_Title.Controls.Add(this.lblRecipient_Title_Document);
            this.panUser_Title.Controls.Add(this.cmdToHome02);
            this.panUser_Title.Location = new System.Drawing.Point(29, 18);
            this.panUser_Title.Name = "panUser_Title";
            this.panUser_Title.Size = new System.Drawing.Size(766, 60);
            this.panUser_Title.TabIndex = 30;
            // 
            // lblAlias_Title_Document
            // 
            this.lblAlias_Title_Document.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlias_Title_Document.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblAlias_Title_Document.Location = new System.Drawing.Point(112, 6);
            this.lblAlias_Title_Document.Name = "lblAlias_Title_Document";
            this.lblAlias_Title_Document.Size = new System.Drawing.Size(34, 21);
            this.lblAlias_Title_Document.TabIndex = 100;
            this.lblAlias_Title_Document.Text = "Alias";
            this.lblAlias_Title_Document.ThemeName = "ControlDefault";
            // 
            // lblRecipient_Title_Document
            // 
            this.lblRecipient_Title_Document.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecipient_Title_Document.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblRecipient_Title_Document.Location = new System.Drawing.Point(112, 34);
            this.lblRecipient_Title_Document.Name = "lblRecipient_Title_Document";
            this.lblRecipient_Title_Document.Size = new System.Drawing.Size(74, 21);
            this.lblRecipient_Title_Document.TabIndex = 99;
            this.lblRecipient_Title_Document.Text = "RecipientID";
            this.lblRecipient_Title_Document.ThemeName = "ControlDefault";
            // 
            // cmdToHome02
            // 
            this.cmdToHome02.AutoSize = true;
            this.cmdToHome02.Image = global::FolderProtect.Properties.Resources.back_click;
            this.cmdToHome02.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdToHome02.Location = new System.Drawing.Point(20, 8);
            this.cmdToHome02.Name = "cmdToHome02";
            this.cmdToHome02.Size = new System.Drawing.Size(64, 44);
            this.cmdToHome02.TabIndex = 43;
            this.cmdToHome02.ThemeName = "TelerikMetro";
            this.cmdToHome02.EnabledChanged += new System.EventHandler(this.cmdToHome01_EnabledChanged);
            this.cmdToHome02.Click += new System.EventHandler(this.cmdUserOK_Click);
            this.cmdToHome02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdToHome01_MouseDown);
            this.cmdToHome02.MouseEnter += new System.EventHandler(this.cmdToHome01_MouseEnter);
            this.cmdToHome02.MouseLeave += new System.EventHandler(this.cmdToHome01_MouseLeave);
            // 
            // panModify
            // 
            this.panModify.Controls.Add(this.pan01_Modify);
            this.panModify.Controls.Add(this.pan00_Modify);
            this.panModify.Controls.Add(this.panModify_Menu);
            this.panModify.Controls.Add(this.panModify_Bottom);
            this.panModify.Controls.Add(this.panModify_Title);
            this.panModify.Location = new System.Drawing.Point(222, 1);
            this.panModify.Name = "panModify";
            this.panModify.Size = new System.Drawing.Size(81, 90);
            this.panModify.TabIndex = 34;
            this.panModify.Visible = false;
            // 
            // pan01_Modify
            // 
            this.pan01_Modify.Controls.Add(this.gridRecipient_Modify);
            this.pan01_Modify.Controls.Add(this.lblRestrictRecipient_Modify);
            this.pan01_Modify.Location = new System.Drawing.Point(386, 80);
            this.pan01_Modify.Name = "pan01_Modify";
            this.pan01_Modify.Size = new System.Drawing.Size(249, 294);
            this.pan01_Modify.TabIndex = 11;
            // 
            // gridRecipient_Modify
            // 
            this.gridRecipient_Modify.AllowDrop = true;
            this.gridRecipient_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridRecipient_Modify.Location = new System.Drawing.Point(30, 155);
            // 
            // 
            // 
            this.gridRecipient_Modify.MasterTemplate.AllowAddNewRow = false;
            this.gridRecipient_Modify.MasterTemplate.AllowCellContextMenu = false;
            this.gridRecipient_Modify.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridRecipient_Modify.MasterTemplate.AllowDragToGroup = false;
            this.gridRecipient_Modify.MasterTemplate.AllowRowHeaderContextMenu = false;
            gridViewCheckBoxColumn1.HeaderText = "IsOwnerBlock";
            gridViewCheckBoxColumn1.Name = "IsOwnerBlock";
            gridViewTextBoxColumn36.HeaderText = "PrevIsOwnerBlock";
            gridViewTextBoxColumn36.Name = "PrevIsOwnerBlock";
            gridViewCheckBoxColumn2.HeaderText = "ResetInvalidPWCount";
            gridViewCheckBoxColumn2.Name = "ResetInvalidPWCount";
            gridViewTextBoxColumn37.HeaderText = "Alias";
            gridViewTextBoxColumn37.Name = "Alias";
            gridViewTextBoxColumn38.HeaderText = "RecipientID";
            gridViewTextBoxColumn38.Name = "RecipientID";
            gridViewTextBoxColumn39.HeaderText = "Password";
            gridViewTextBoxColumn39.Name = "Password";
            gridViewTextBoxColumn40.HeaderText = "IsExpired";
            gridViewTextBoxColumn40.Name = "IsExpired";
            gridViewImageColumn5.HeaderText = "Image_IsExpired";
            gridViewImageColumn5.Name = "Image_IsExpired";
            gridViewDecimalColumn6.DecimalPlaces = 0;
            gridViewDecimalColumn6.HeaderText = "UsedCount";
            gridViewDecimalColumn6.Name = "UsedCount";
            gridViewDecimalColumn6.ThousandsSeparator = true;
            gridViewDecimalColumn7.DecimalPlaces = 0;
            gridViewDecimalColumn7.HeaderText = "PrintCount";
            gridViewDecimalColumn7.Name = "PrintCount";
            gridViewDecimalColumn7.ThousandsSeparator = true;
            gridViewDecimalColumn8.HeaderText = "CumInvalidPWCount";
            gridViewDecimalColumn8.Name = "CumInvalidPWCount";
            this.gridRecipient_Modify.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn36,
            gridViewCheckBoxColumn2,
            gridViewTextBoxColumn37,
            gridViewTextBoxColumn38,
            gridViewTextBoxColumn39,
            gridViewTextBoxColumn40,
            gridViewImageColumn5,
            gridViewDecimalColumn6,
            gridViewDecimalColumn7,
            gridViewDecimalColumn8});
            this.gridRecipient_Modify.MasterTemplate.MultiSelect = true;
            this.gridRecipient_Modify.MasterTemplate.ShowGroupedColumns = true;
            this.gridRecipient_Modify.MasterTemplate.ViewDefinition = tableViewDefinition5;
            this.gridRecipient_Modify.Name = "gridRecipient_Modify";
            this.gridRecipient_Modify.ShowGroupPanel = false;
            this.gridRecipient_Modify.ShowNoDataText = false;
            this.gridRecipient_Modify.Size = new System.Drawing.Size(703, 447);
            this.gridRecipient_Modify.TabIndex = 111;
            this.gridRecipient_Modify.ThemeName = "TelerikMetro";
            // 
            // lblRestrictRecipient_Modify
            // 
            this.lblRestrictRecipient_Modify.AutoSize = false;
            this.lblRestrictRecipient_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRestrictRecipient_Modify.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblRestrictRecipient_Modify.Location = new System.Drawing.Point(18, 25);
            this.lblRestrictRecipient_Modify.Name = "lblRestrictRecipient_Modify";
        }
    }
}
