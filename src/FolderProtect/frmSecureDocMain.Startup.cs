/*
 * Sets up the main secure-document form's shared state and its startup sequence. Field
 * initializers create the helper objects, the PDF list buffers, the folder paths, the file-type
 * filters and the default watermark and paper settings before the constructor body runs. The
 * constructor starts a splash screen on a separate thread. It then builds the controls, step
 * labels, language text, toolbar and images on the calling thread, each after InitializeComponent
 * has created the controls.
 */
using System;
using System.Collections.Generic;

using Telerik.WinControls.UI;

namespace FolderProtect
{
	public partial class frmSecureDocMain : RadForm, 
										    IMySecureDOCCloseInterface
	{
		#region :: DEFINE ::

		#region :: OBJECT VARIABLE ::

		clsComFile.main 			refComFile 		= new clsComFile.main();

		clsCommon.main 				refCommon		= new clsCommon.main();

		clsComTelerik.clsComTelerik	refComTelerik 	= new clsComTelerik.clsComTelerik();

		clsLog.main 				refLog			= new clsLog.main();

		SecureUSB.clsSecureUSB		refSecureUSB 	= new SecureUSB.clsSecureUSB();

		#endregion

		#region :: PRIVATE VARIABLES ::

		private List<GetListPDFType>			gListPDF				= new List<GetListPDFType>();
		private List<GetListPDF_DetailType>		gListPDF_Detail			= new List<GetListPDF_DetailType>();
		private List<GetListPDF_DocumentType>	gListPDF_Document		= new List<GetListPDF_DocumentType>();
		private List<GetListPDF_UserType>		gListPDF_User			= new List<GetListPDF_UserType>();
		private List<GetListPDFType>			gListPDF_Modify			= new List<GetListPDFType>();

		/// <summary>
		/// The Personal special folder is the user's Documents folder, so this resolves to
		/// something like "C:\Users\name\Documents\Secure Doc".
		/// </summary>
		private string							szFolderForSecurePDF	= Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Secure Doc";
		private string 							szFolderForPDF			= clsGlobal.clsGlobal.g_ProgramDataProdFolder + @"\Data\SrcPDF";

		private string							szIntroPDFFile			= "";

		private string							szIndent				= "  - ";

		private List<int>   					OfficePrevPIDList       = new List<int>();
		
		private List<string>  					l_RecipientIDBuffer     = new List<string>();

		/// <summary>
		/// Every filter is a semicolon-separated list of wildcard patterns ending in a semicolon,
		/// so filters can be joined by plain concatenation. The Excel list is a subset of this
		/// Office list.
		/// </summary>
		private string 							c_MSOffice_Filter  		= "*.doc;*.docx;*.docm;*.dot;*.dotx;*.dotm;*.rtf;*.xls;*.xlsx;*.xlt;*.xltx;*.xlsm;*.xltm;*.xlsb;*.ppt;*.pptx;*.pot;*.potx;*.potm;*.pps;*.ppsx;*.ppsm;*.pptm;*.txt;*.csv;";
 		private string 							c_PDF_Filter 			= "*.pdf;";
		private string							c_OpenOffice_Filter		= "*.odt;*.ods;*.odp;*.odg;";
		private string 							c_Image_Filter 			= "*.bmp;*.jpg;*.jpeg;*.gif;*.png;*.tif;*.tiff;*.psd;";	    
		private string							c_Excel_Filter			= "*.xls;*.xlsx;*.xlt;*.xltx;*.xlsm;*.xltm;*.xlsb;";

		private WMPosition						l_dwWMPosition 			= WMPosition.WM_Diagonal;
		private PaperSize						l_dwPaperSize  			= PaperSize.Original;
		
		/// <summary>
		/// These two fragments bracket a value, giving text of the form "  \t(value)  password=\t".
		/// </summary>
		private	string							szACFirst				= "  \t(";            
		private string							szACSecond              = ")  password=\t";      
		#endregion

		#endregion
        public frmSecureDocMain()
		{
			//	Show Splash Screen when this program is starting
			//
			System.Threading.Thread t = new System.Threading.Thread(() => { ShowSplash(); });
			// The splash thread is not marked as a background thread, so it keeps the process
			// alive until its form's message loop ends.
			t.Start();
			//	Proceed to create other components
			//
			InitializeComponent();

			//	Create step indication label
			//
			InitializeStep();
			
			//	Language Support
			//	
			InitializeLanguage();
			
			//	-- License Language Support
			//
			InitializeLanguage_License();

			//	Patching default ToolbarStrip Control
			//
			SetToolbarFrame();
			
			//	Set Image to the label or button controls
			//
			SetImageToControls();
		}

		/// <summary>
		/// Show splash form task refer below
		/// </summary>
		private void ShowSplash()
		{
			// sleep 10 ms, go to splash creating from loader
			System.Threading.Thread.Sleep(10);
			// The splash form is created on this thread and published through a global field.
			// WinForms ties a form to the thread that created it, so any close request from the
			// main thread must be marshalled here.
			clsGlobal.clsGlobal.SplashForm = new frmSplash();
			// Application.Run gives the splash its own message loop and blocks this thread until
			// that form closes.
			System.Windows.Forms.Application.Run(clsGlobal.clsGlobal.SplashForm);

		}
	}
}
