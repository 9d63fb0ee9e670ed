namespace FolderProtect
{    
    public class frmPDFViewer : Telerik.WinControls.UI.RadForm
    {
        
        #region UI Controls
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadPdfViewer pdfViewer;
        private Telerik.WinControls.Themes.TelerikMetroTheme telerikMetroTheme1;
        private Telerik.WinControls.UI.RadPdfViewerNavigator PdfViewerNavigator;

        #endregion

        #region Clean Up Resources
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Inizialization Method
        /// <summary>
        /// initialize Telerik Controls
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPDFViewer));
           this.pdfViewer = new Telerik.WinControls.UI.RadPdfViewer();
          this.PdfViewerNavigator = new Telerik.WinControls.UI.RadPdfViewerNavigator();
          this.telerikMetroTheme1 = new Telerik.WinControls.Themes.TelerikMetroTheme();
            ((System.ComponentModel.ISupportInitialize)(this.pdfViewer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PdfViewerNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();

          // 
          // pdfViewer
          // 
          this.pdfViewer.Dock = System.Windows.Forms.DockStyle.Fill;
          this.pdfViewer.Location = new System.Drawing.Point(0, 41);
          this.pdfViewer.Name = "pdfViewer";
      
          this.pdfViewer.Size = new System.Drawing.Size(738, 489);
            
          this.pdfViewer.TabIndex = 0;
          this.pdfViewer.Text = "pdfViewer";
          this.pdfViewer.ThemeName = "TelerikMetro";
          this.pdfViewer.ThumbnailsScaleFactor = 0.15F;




          // 
          // PdfViewerNavigator
          // 
          this.PdfViewerNavigator.Dock = System.Windows.Forms.DockStyle.Top;
          this.PdfViewerNavigator.Location = new System.Drawing.Point(0, 0);
          this.PdfViewerNavigator.Name = "PdfViewerNavigator";
          this.PdfViewerNavigator.Size = new System.Drawing.Size(738, 41);
          this.PdfViewerNavigator.TabIndex = 2;
          this.PdfViewerNavigator.Text = "PdfViewerNavigator";
          this.PdfViewerNavigator.ThemeName = "TelerikMetro";





          // 
          // frmPDFViewer
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(738, 530);
            this.Controls.Add(this.pdfViewer);
            this.Controls.Add(this.PdfViewerNavigator);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPDFViewer";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "frmPDFViewer";
            this.ThemeName = "TelerikMetro";
            ((System.ComponentModel.ISupportInitialize)(this.pdfViewer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PdfViewerNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
       
       
        #region constructor
        /// <summary>
        /// initialize 역할
        /// </summary>
        /// <param name="szTitle"> pdf "문서 + 파일 설명" 게시하세요</param>
        /// <param name="szFile">pdf 파일보기 대상 포함해야만합니다.</param>
        public frmPDFViewer(string szTitle, string szFile)
        {
            InitializeComponent();

          PdfViewerNavigator.AssociatedViewer = this.pdfViewer;
      PdfViewerNavigator.SaveButton.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
      PdfViewerNavigator.OpenButton.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
      PdfViewerNavigator.CommandBarElement.Rows[0].Strips[0].OverflowButton.Visibility = Telerik.WinControls.ElementVisibility.Hidden;

      if (szTitle == "")
            {
                szTitle = System.IO.Path.GetFileNameWithoutExtension(szFile);
            }


            this.Text = szTitle;
            this.pdfViewer.LoadDocument(szFile);
            
        }
        #endregion //end of constructor

    }//end of frmPDFViewer
}
