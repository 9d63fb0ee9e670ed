/*
 * Fetches records of protected PDFs and their action logs from a web service and shows them in the
 * form's Telerik grids. Each GetListPDF method clears its own list field and checks connectivity.
 * It then posts the serial number and other parameters with a timeout of 10000, and checks the
 * reply through GetErrorCodeOfReply. Finally it reads indexed fields ("FID0", "FID1", ...) up to
 * RecordCount into typed records. cmdSearch_Click checks the date range, locks the search controls
 * behind a wait form and fills gridViewLog from gListPDF. ListOfDocument copies one file's rows
 * into a recipient grid, loads that file's action log and switches panels, while two switch
 * helpers turn action and block codes into localized text.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using clsCommon;
using FolderProtect.Properties;
using Telerik.WinControls.Layouts;
using Newtonsoft.Json.Linq;
using WaitForms;
using clsLang;

namespace FolderProtect
{
	public partial class frmSecureDocMain : Telerik.WinControls.UI.RadForm,IMySecureDOCCloseInterface
	{



		/// <summary>
		/// The ErrorCode of a server reply, with the parsed reply in token. A reply that is not a JSON
		/// object, or whose ErrorCode is missing or not a number, gives -1, which every caller takes
		/// as a failure.
		/// </summary>
		private int GetErrorCodeOfReply(string szJsonString, out JToken token)
		{
			// Set before the try so the out value exists even when parsing throws; callers read
			// token only after a result of 0.
			token = null;
			try
			{
				token = JObject.Parse(szJsonString);
				// A missing ErrorCode makes SelectToken return null, and the int cast throws on
				// it, so that case also reaches the catch.
				return (int)token.SelectToken("ErrorCode");
			}
			catch (Exception)
			{
				return -1;
			}
		}

		/// <summary>
		/// Rebuilds gListPDF from the list endpoint for a serial number and a range of Unix seconds
		/// from dwFrom to dwTo. It returns false when there is no connection, the transfer fails,
		/// the reply is blank or ErrorCode is nonzero. gListPDF is cleared first, so every false
		/// return leaves it empty.
		/// </summary>
		private bool GetListPDF(string szSerialNo, string szFileName, string szRecipientID, long dwFrom, long dwTo)
		{
            //Because of server limit,  it can get't search process with empty value like paremeter szFileName,szRecipientID. So It have to put everything even empty value. 

            bool bResult = false;


            // Cleared before any check so a failed call never leaves rows from an earlier search
            // behind.
            gListPDF.Clear();

            clsWEB.clsWEB refWEB = new clsWEB.clsWEB();

			if (refWEB.IsConnectedToWEB() == false)
			{
				refLog.WriteLogFile("During GetListPDF to Server. -- Not connected internet. return Error_Network", clsLog.main.LogType.Error);
				return bResult;
			}

			// Current offset of local time from UTC; +9:00 becomes "9" and +5:30 becomes "5.5".
			// The invariant culture keeps the decimal point a dot under any user locale.
			TimeSpan t = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now);


			string szApiURL = "https://www.dalmeTix.example/prg/vPDF/sp_ListSecurePDFInfo.asp";
			// File name and recipient pass through ConvertToASP and then ConvertToDB. The serial
			// number and the two bounds are appended as they are.
			string szParams = "SN=" + szSerialNo + "&FN=" + refCommon.ConvertToDB(refCommon.ConvertToASP(szFileName))  + "&REC=" + refCommon.ConvertToDB(refCommon.ConvertToASP(szRecipientID)) + "&FD=" + dwFrom.ToString() + "&TD=" + dwTo.ToString() + "&UTC=" + t.TotalHours.ToString(CultureInfo.InvariantCulture);
			int dwTimeOut = 10000;

			string sReceiveValue = "";
			string sErrorMessage ="";

			bResult = refWEB.GetDataFromWEB(szApiURL, szParams, dwTimeOut, ref sReceiveValue, ref sErrorMessage);

			if (bResult==false)
			{
                // Only a transfer failure shows a message box here; the other failures are only
                // logged. cmdSearch_Click then shows its own message on any false result.
                refCommon.ShowMyMessageBox(this, sErrorMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                refLog.WriteLogFile("Fail GetListPDF on GetDataFromWEB", clsLog.main.LogType.Error);
				return bResult;
			}

			if (sReceiveValue.Length == 0)
			{
				refLog.WriteLogFile("Return value is blank on sp_ListSecurePDFInfo", clsLog.main.LogType.Error);
				return false;
			}

			// A reply that is not a JSON object, or that carries no ErrorCode, gives -1 and fails
			// below.
			int dwErrorCode = GetErrorCodeOfReply(sReceiveValue, out JToken o);
			if (dwErrorCode != 0)
			{
				refLog.WriteLogFile(String.Format("Fail GetListPDF on JSON.. ErrorCode=-1. JSON={0}", sReceiveValue), clsLog.main.LogType.Error);
				return false;
			}


			// Record i's fields are stored under a three-letter key with i appended, so record 2's
			// file ID is "FID2". A key missing for a numeric field makes its cast throw, and
			// nothing in this method catches that.
			int dwRecordCount = (int)o.SelectToken("RecordCount");
			for (int i = 0; i < dwRecordCount; i++)
			{
				string sPW = "";
				int dwIsUseInternet, dwInvalidPWCount;
				int dwCumInvalidPWCount;

				sPW = (string)o.SelectToken("PAS" + i.ToString());

				// The password arrives as hex text and is stored only after HexToString decodes
				// it.
				sPW = refCommon.HexToString(sPW);

				dwIsUseInternet = 0;
				dwInvalidPWCount = 0;
				dwCumInvalidPWCount = 0;

				dwIsUseInternet = (int)o.SelectToken("INI" + i.ToString());
				dwInvalidPWCount = (int)o.SelectToken("IPC" + i.ToString());
				dwCumInvalidPWCount = (int)o.SelectToken("CIP" + i.ToString());

				// With internet use off, the invalid password count is forced to 0, and a zero
				// count forces the cumulative count to 0. For example, INI=0, IPC=3 and CIP=7 end
				// as 0 and 0, while INI=1, IPC=0 and CIP=7 end as 0 and 0 as well.
				if (dwIsUseInternet == 0)
					dwInvalidPWCount = 0;

				if (dwInvalidPWCount == 0)
				{
					dwCumInvalidPWCount = 0;
				}


				// Records are appended in index order, so gListPDF keeps the order the server
				// numbered them in.
				gListPDF.Add(new GetListPDFType
				{
					FileID = (string)o.SelectToken("FID" + i.ToString()),
					FileName = (string)o.SelectToken("FNA" + i.ToString()),
					Title = (string)o.SelectToken("TOM" + i.ToString()),
					CreateDate_UnixTime = (long)o.SelectToken("CDT" + i.ToString()),
					IsUseInternet = dwIsUseInternet,
					IsExpired = (int)o.SelectToken("ISE" + i.ToString()),
					IsUseExpireDate = (int)o.SelectToken("ISD" + i.ToString()),
					ExpireDate_UnixTime = (int)o.SelectToken("EAS" + i.ToString()),
					IsUseExpireCount = (int)o.SelectToken("IEC" + i.ToString()),
					ExpireCount = (int)o.SelectToken("EAV" + i.ToString()),
					ExpirePrintCount = (int)o.SelectToken("EPC" + i.ToString()),
					InvalidPWCount = dwInvalidPWCount,
					DenyPrint = (int)o.SelectToken("DPR" + i.ToString()),
					DenyClipCopy = (int)o.SelectToken("DCL" + i.ToString()),
					IsReceiveLog = (int)o.SelectToken("IRL" + i.ToString()),
					Alias = (string)o.SelectToken("ALS" + i.ToString()),
					RecipientID = (string)o.SelectToken("RID" + i.ToString()),
					Password = sPW,
					IsOwnerBlock = (int)o.SelectToken("IOB" + i.ToString()),
					CumUsedCount = (int)o.SelectToken("COC" + i.ToString()),
					CumPrintCount = (int)o.SelectToken("CPC" + i.ToString()),
					CumInvalidPWCount = dwCumInvalidPWCount
				});

			}

			// Also true when RecordCount is 0, which leaves gListPDF empty.
			return true;

		}



		/// <summary>
		/// Loads the settings of one file ID into gListPDF_Detail, which holds exactly one entry
		/// after a true return and none after a false one. The failure paths are the same as in
		/// GetListPDF.
		/// </summary>
		private bool GetListPDF_Detail(string szSerialNo, string szFileID)
		{

			bool bResult = false;

			gListPDF_Detail.Clear();


			clsWEB.clsWEB refWEB = new clsWEB.clsWEB();

			if (refWEB.IsConnectedToWEB() == false)
			{
				refLog.WriteLogFile("GetListPDF_Detail to Server. -- Not connected internet. return Error_Network", clsLog.main.LogType.Error);
				return bResult;
			}

			string szApiURL = "https://www.dalmeTix.example/prg/vPDF/sp_ListSecurePDFInfo_OneRecord.asp";
			// The file ID is appended as it is, without the two conversions applied to names and
			// recipients.
			string szParams = "SN=" + szSerialNo + "&FI=" + szFileID; 
			int dwTimeOut = 10000;

			string sReceiveValue = "";
			string sErrorMessage = "";

			bResult = refWEB.GetDataFromWEB(szApiURL, szParams, dwTimeOut, ref sReceiveValue, ref sErrorMessage);

			if (bResult == false)
			{
                refCommon.ShowMyMessageBox(this, sErrorMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                refLog.WriteLogFile("Fail GetListPDF_Detail on GetDataFromWEB", clsLog.main.LogType.Error);
				return bResult;
			}

			if (sReceiveValue.Length == 0)
			{
				refLog.WriteLogFile("Return value is blank on sp_ListSecurePDFInfo_OneRecord", clsLog.main.LogType.Error);
				return false;
			}

			int dwErrorCode = GetErrorCodeOfReply(sReceiveValue, out JToken o);
			if (dwErrorCode != 0)
			{
				refLog.WriteLogFile(String.Format("Fail GetListPDF_Detail on JSON.. ErrorCode=-1. JSON={0}", sReceiveValue), clsLog.main.LogType.Error);
				return false;
			}

			// This reply uses plain top-level names instead of indexed keys. With errorWhenNoMatch
			// false, a missing name yields null: string fields then become null, but the int and
			// long casts throw.
			gListPDF_Detail.Add(new GetListPDF_DetailType
			{
				IsUseInternet = (int)o.SelectToken("IsNeedInternet", false),

				ExpireCount = (int)o.SelectToken("ExpireAfterViews", false),
				IsUseExpireDate = (int)o.SelectToken("IsUseExpireAfterDate", false),
				ExpireDate_UnixTime = (long)o.SelectToken("ExpireAfterDate", false),
				ExpirePrintCount = (int)o.SelectToken("ExpirePrintCount", false),

				DenyPrint = (int)o.SelectToken("DenyPrint", false),
				DenyClipCopy = (int)o.SelectToken("DenyClipCopy", false),

				SetIdleTime = (int)o.SelectToken("SetIdleTime", false),
				CloseAfterSeconds = (int)o.SelectToken("CloseAfterSeconds", false),
				SetInvalidPWCount = (int)o.SelectToken("SetInvalidPWCount", false),
				PaperSize = (int)o.SelectToken("PaperSize", false),
				PaperDirection = (int)o.SelectToken("PaperDirection", false),
				LimitDiskID = (string)o.SelectToken("LimitDiskID", false),
				LimitIP = (string)o.SelectToken("LimitIP", false),
				LimitUSBID = (string)o.SelectToken("LimitUSBID", false),
				WM_stamp_type = (int)o.SelectToken("WM_stamp_type", false),
				WM_stamp_text = (string)o.SelectToken("WM_stamp_text", false),
				WM_stamp_text_position = (int)o.SelectToken("WM_stamp_text_position", false),
				WM_stamp_text_fontname = (string)o.SelectToken("WM_stamp_text_fontname", false),
				WM_stamp_text_fontsize = (int)o.SelectToken("WM_stamp_text_fontsize", false),
				WM_stamp_text_bold = (int)o.SelectToken("WM_stamp_text_bold", false),
				WM_stamp_text_italic = (int)o.SelectToken("WM_stamp_text_italic", false),
				WM_stamp_opacity = (int)o.SelectToken("WM_stamp_opacity", false),
				WM_stamp_angle = (int)o.SelectToken("WM_stamp_angle", false),
				WM_stamp_color = (string)o.SelectToken("WM_stamp_color", false),
				IsReceiveLog = (int)o.SelectToken("IsReceiveLog", false),
				TitleOfMessage = (string)o.SelectToken("TitleOfMessage", false),
				DescriptionOfMessage = (string)o.SelectToken("DescriptionOfMessage", false),
				CreateDateTime_UnixTime = (long)o.SelectToken("CreateDateTime", false)
			});

			return true;

		}


		/// <summary>
		/// Loads the action log of one file into gListPDF_Document. Each entry has a recipient, a
		/// time, action and block codes, a machine type and location fields. ListOfDocument calls
		/// this, and DisplayListByRecipientID filters the result by recipient.
		/// </summary>
		private bool GetListPDF_Document(string szSerialNo, string szFileID)
		{

			bool bResult = false;

			gListPDF_Document.Clear();


			clsWEB.clsWEB refWEB = new clsWEB.clsWEB();

			if (refWEB.IsConnectedToWEB() == false)
			{
				refLog.WriteLogFile("During GetListPDF_Document to Server. -- Not connected internet. return Error_Network", clsLog.main.LogType.Error);
				return bResult;
			}



			string szApiURL = "https://www.dalmeTix.example/prg/vPDF/sp_ListSecurePDFInfo_Document.asp";
			// Same two parameters as the detail request, with the file ID also left unconverted.
			string szParams = "SN=" + szSerialNo + "&FI=" + szFileID;
			int dwTimeOut = 10000;

			string sReceiveValue = "";
			string sErrorMessage = "";

			bResult = refWEB.GetDataFromWEB(szApiURL, szParams, dwTimeOut, ref sReceiveValue, ref sErrorMessage);

			if (bResult == false)
			{
                refCommon.ShowMyMessageBox(this, sErrorMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                refLog.WriteLogFile("Fail GetListPDF_Document on GetDataFromWEB", clsLog.main.LogType.Error);
				return bResult;
			}

			if (sReceiveValue.Length == 0)
			{
				refLog.WriteLogFile("Return value is blank on sp_ListSecurePDFInfo_Document", clsLog.main.LogType.Error);
				return false;
			}

			int dwErrorCode = GetErrorCodeOfReply(sReceiveValue, out JToken o);

			if (dwErrorCode != 0)
			{
				refLog.WriteLogFile(String.Format("Fail GetListPDF_Dcoument on JSON.. ErrorCode=-1. JSON={0}", sReceiveValue), clsLog.main.LogType.Error);
				return false;
			}

			// Same indexed-key layout as GetListPDF; record 0's recipient is under "RID0".
			int dwRecordCount = (int)o.SelectToken("RecordCount");

			for (int i = 0; i < dwRecordCount; i++)
			{
				gListPDF_Document.Add(new GetListPDF_DocumentType
				{
					RecipientID = (string)o.SelectToken("RID" + i.ToString()),
					ActionDateTime_UnixTime = (long)o.SelectToken("ADT" + i.ToString()),
					ActionType = (int)o.SelectToken("ACT" + i.ToString()),
					BlockType = (int)o.SelectToken("BLT" + i.ToString()),
					MCType = (string)o.SelectToken("MAC" + i.ToString()),
					Country = (string)o.SelectToken("CON" + i.ToString()),
					Region = (string)o.SelectToken("REG" + i.ToString()),
					City = (string)o.SelectToken("CIT" + i.ToString()),
					Zip = (string)o.SelectToken("ZIP" + i.ToString()),
					Latitude = (string)o.SelectToken("LAT" + i.ToString()),
					Longitude = (string)o.SelectToken("LON" + i.ToString())
				});

			}
			return true;

		}


		/// <summary>
		/// Loads one recipient's action log across files into gListPDF_User, with one entry per
		/// action keyed by FileID. DisplayListByDocument later filters it by the file in the
		/// current row.
		/// </summary>
		private bool GetListPDF_User(string szSerialNo, string szRecipientID,string szAlias)
		{

			bool bResult = false;

			gListPDF_User.Clear();



			clsWEB.clsWEB refWEB = new clsWEB.clsWEB();

			if (refWEB.IsConnectedToWEB() == false)
			{
				refLog.WriteLogFile("During GetListPDF_User to Server. -- Not connected internet. return Error_Network", clsLog.main.LogType.Error);
				return bResult;
			}

			string szApiURL = "https://www.dalmeTix.example/prg/vPDF/sp_ListSecurePDFInfo_User.asp";
			// The recipient gets the same ConvertToASP then ConvertToDB treatment as in
			// GetListPDF.
			string szParams = "SN=" + szSerialNo + "&REC=" + refCommon.ConvertToDB(refCommon.ConvertToASP(szRecipientID));
			int dwTimeOut = 10000;

			string sReceiveValue = "";
			string sErrorMessage = "";
           

			bResult = refWEB.GetDataFromWEB(szApiURL, szParams, dwTimeOut, ref sReceiveValue, ref sErrorMessage);

			if (bResult == false)
			{
                refCommon.ShowMyMessageBox(this, sErrorMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                refLog.WriteLogFile("Fail GetListPDF_User on GetDataFromWEB", clsLog.main.LogType.Error);
				return bResult;
			}

			if (sReceiveValue.Length == 0)
			{
				refLog.WriteLogFile("Return value is blank on sp_ListSecurePDFInfo_User", clsLog.main.LogType.Error);
				return false;
			}

			int dwErrorCode = GetErrorCodeOfReply(sReceiveValue, out JToken o);

			if (dwErrorCode != 0)
			{
				refLog.WriteLogFile(String.Format("Fail GetListPDF_User on JSON.. ErrorCode=-1. JSON={0}", sReceiveValue), clsLog.main.LogType.Error);
				return false;
			}

			int dwRecordCount = (int)o.SelectToken("RecordCount");

			for (int i = 0; i < dwRecordCount; i++)
			{
				gListPDF_User.Add(new GetListPDF_UserType
				{
					FileID = (string)o.SelectToken("FID" + i.ToString()),
					ActionDateTime_UnixTime = (long)o.SelectToken("ADT" + i.ToString()),
					ActionType = (int)o.SelectToken("ACT" + i.ToString()),
					BlockType = (int)o.SelectToken("BLT" + i.ToString()),
					MCType = (string)o.SelectToken("MAC" + i.ToString()),
					Country = (string)o.SelectToken("CON" + i.ToString()),
					Region = (string)o.SelectToken("REG" + i.ToString()),
					City = (string)o.SelectToken("CIT" + i.ToString()),
					Zip = (string)o.SelectToken("ZIP" + i.ToString()),
					Latitude = (string)o.SelectToken("LAT" + i.ToString()),
					Longitude = (string)o.SelectToken("LON" + i.ToString())
				});

			}
			return true;

		}



        /// <summary>
        /// Reads the same record layout as GetListPDF for a single file ID into gListPDF_Modify. It
        /// sends the local UTC offset as well, and the cleared list stays empty on every false
        /// return.
        /// </summary>
        private bool GetListPDF_Modify(string szSerialNo, string szFileID)
        {

            bool bResult = false;


            gListPDF_Modify.Clear();

            clsWEB.clsWEB refWEB = new clsWEB.clsWEB();

            if (refWEB.IsConnectedToWEB() == false)
            {
                refLog.WriteLogFile("During GetListPDF_Modify to Server. -- Not connected internet. return Error_Network", clsLog.main.LogType.Error);
                return bResult;
            }

            TimeSpan t = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now);


            string szApiURL = "https://www.dalmeTix.example/prg/vPDF/sp_ListSecurePDFInfo_Modify.asp";
            string szParams = "SN=" + szSerialNo + "&FI=" + szFileID + "&UTC=" + t.TotalHours.ToString(CultureInfo.InvariantCulture);
            int dwTimeOut = 10000;

            string sReceiveValue = "";
            string sErrorMessage = "";

            bResult = refWEB.GetDataFromWEB(szApiURL, szParams, dwTimeOut, ref sReceiveValue, ref sErrorMessage);

            if (bResult == false)
            {
                refCommon.ShowMyMessageBox(this, sErrorMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                refLog.WriteLogFile("Fail GetListPDF_Modify on GetDataFromWEB", clsLog.main.LogType.Error);
                return bResult;
            }

            if (sReceiveValue.Length == 0)
            {
                refLog.WriteLogFile("Return value is blank on sp_ListSecurePDFInfo_Modify", clsLog.main.LogType.Error);
                return false;
            }

            int dwErrorCode = GetErrorCodeOfReply(sReceiveValue, out JToken o);
            if (dwErrorCode != 0)
            {
                refLog.WriteLogFile(String.Format("Fail GetListPDF_Modify on JSON.. ErrorCode=-1. JSON={0}", sReceiveValue), clsLog.main.LogType.Error);
                return false;
            }


            int dwRecordCount = (int)o.SelectToken("RecordCount");
            for (int i = 0; i < dwRecordCount; i++)
            {
                string sPW = "";
                int dwIsUseInternet, dwInvalidPWCount;
                int dwCumInvalidPWCount;

                sPW = (string)o.SelectToken("PAS" + i.ToString());

                // Hex-decoded the same way as in GetListPDF before storing.
                sPW = refCommon.HexToString(sPW);

                dwIsUseInternet = 0;
                dwInvalidPWCount = 0;
                dwCumInvalidPWCount = 0;

                dwIsUseInternet = (int)o.SelectToken("INI" + i.ToString());
                dwInvalidPWCount = (int)o.SelectToken("IPC" + i.ToString());
                dwCumInvalidPWCount = (int)o.SelectToken("CIP" + i.ToString());

                // Same zeroing chain as in GetListPDF: internet off zeroes the invalid count, and
                // a zero invalid count zeroes the cumulative one.
                if (dwIsUseInternet == 0)
                    dwInvalidPWCount = 0;

                if (dwInvalidPWCount == 0)
                {
                    dwCumInvalidPWCount = 0;
                }


                gListPDF_Modify.Add(new GetListPDFType
                {
                    FileID = (string)o.SelectToken("FID" + i.ToString()),
                    FileName = (string)o.SelectToken("FNA" + i.ToString()),
                    Title = (string)o.SelectToken("TOM" + i.ToString()),
                    CreateDate_UnixTime = (long)o.SelectToken("CDT" + i.ToString()),
                    IsUseInternet = dwIsUseInternet,
                    IsExpired = (int)o.SelectToken("ISE" + i.ToString()),
                    IsUseExpireDate = (int)o.SelectToken("ISD" + i.ToString()),
                    ExpireDate_UnixTime = (int)o.SelectToken("EAS" + i.ToString()),
                    IsUseExpireCount = (int)o.SelectToken("IEC" + i.ToString()),
                    ExpireCount = (int)o.SelectToken("EAV" + i.ToString()),
                    ExpirePrintCount = (int)o.SelectToken("EPC" + i.ToString()),
                    InvalidPWCount = dwInvalidPWCount,
                    DenyPrint = (int)o.SelectToken("DPR" + i.ToString()),
                    DenyClipCopy = (int)o.SelectToken("DCL" + i.ToString()),
                    IsReceiveLog = (int)o.SelectToken("IRL" + i.ToString()),
                    RecipientID = (string)o.SelectToken("RID" + i.ToString()),
                    Password = sPW,
                    IsOwnerBlock = (int)o.SelectToken("IOB" + i.ToString()),
                    CumUsedCount = (int)o.SelectToken("COC" + i.ToString()),
                    CumPrintCount = (int)o.SelectToken("CPC" + i.ToString()),
                    CumInvalidPWCount = dwCumInvalidPWCount
                });

            }

            return true;

        }


        /// <summary>
        /// Switches the date pickers and the search, history, delete, permission and detail buttons
        /// together. It is called with false before a web request and with true after it, on both
        /// the success and the failure paths.
        /// </summary>
        private void EnableDisable_Search(bool bEnabled)
		{

			dateFrom.Enabled = bEnabled;
			dateTo.Enabled = bEnabled;

			cmdSearch.Enabled = bEnabled;
			cmdHistory.Enabled = bEnabled;
			cmdDelete.Enabled = bEnabled;
			cmdPermission.Enabled = bEnabled;
			cmdViewDetail.Enabled = bEnabled;
			if (bEnabled)
			{
				// Runs after the blanket enable, so its choices for the list buttons are the ones
				// left in place.
				EnableDisableControls_List();
			}

			// Pumps pending messages so the new enabled state paints before the blocking web
			// request that follows.
			Application.DoEvents();

		}



		private void cmdSearch_Click(System.Object sender, System.EventArgs e)
		{

			bool bResult = false;

			string szMessage = "";

			string szFileName = "";
			string szRecipientID = "";

            // From is midnight at the start of its day and To is 23:59:59 at the end of its day,
            // so both chosen days are covered. Choosing the same day for both gives a range of
            // 0:00:00 to 23:59:59.
            DateTime dtFrom = new DateTime(dateFrom.Value.Year, dateFrom.Value.Month, dateFrom.Value.Day,0,0,0, DateTimeKind.Local);
            DateTime dtTo = new DateTime(dateTo.Value.Year, dateTo.Value.Month, dateTo.Value.Day, 23, 59, 59, DateTimeKind.Local);

            long qdFrom = refCommon.DateTimeToUnixTimeStamp(dtFrom);
			long qdTo = refCommon.DateTimeToUnixTimeStamp(dtTo);


            //Check that range of search
            if (qdFrom > qdTo) 
            {
                // Reached when the start day is later than the end day.
                szMessage = clsLang.clsLang.msg_log_check_duration;
                refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                return;
            }

            // ts.Days counts whole days only, so the trailing 23:59:59 never adds a day. An end
            // day 365 days after the start gives Days 365 and passes, while 366 days later is
            // refused.
            TimeSpan ts = dtTo - dtFrom;            

            int days = ts.Days;           
            if (days > 365)
            {
                szMessage = clsLang.clsLang.msg_log_view_range + "\n\n" + clsLang.clsLang.msg_log_check_duration;
                refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                return;
            }



            // The wait form is shown with this form as owner, and the wait cursor plus DoEvents
            // let it paint before the blocking call.
            WaitForms.WaitForm refWaitForm = new WaitForms.WaitForm();

			refWaitForm.Show(this, null);
			Application.UseWaitCursor = true;
			Application.DoEvents();



			// Emptied before the request, so a failed search leaves the grid blank.
			gridViewLog.Rows.Clear();
			gridViewLog.ClearSelection();


			EnableDisable_Search(false);

			// Empty file name and recipient are always passed from here; the two date bounds are
			// the only values taken from the form.
			bResult = GetListPDF(clsGlobal.clsGlobal.g_SerialNo, szFileName, szRecipientID, qdFrom, qdTo);

			if (bResult == false)
			{
				// The failure path closes the wait form and clears the cursor before its message
				// box, so the box is not hidden behind them.
				refWaitForm.Dispose();
				Application.UseWaitCursor = false;

				szMessage = clsLang.clsLang.msg_log_fail_to_get_data;
                refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);

                EnableDisable_Search(true);
				return;
			}

            
			// Grid refresh is suspended until EndUpdate while all rows are added.
			gridViewLog.BeginUpdate();


			foreach (var li  in gListPDF)
			{
				Bitmap imgInternetUsed = null;
				Bitmap imgReceiveLog = null;

                Bitmap imgIsExpired = null;
				Bitmap imgIsOwnerBlock = null;

				// Only a flag of exactly 1 gets an icon; any other value leaves the image cell
				// null.
				if (li.IsUseInternet == 1) imgInternetUsed = Resources.Checked;
				if (li.IsReceiveLog == 1) imgReceiveLog = Resources.Checked;

				if (li.IsExpired == 1) imgIsExpired = Resources.expired;
				if (li.IsOwnerBlock == 1) imgIsOwnerBlock = Resources.expired;


				long ddRemainCount = -1;

				if (li.IsUseExpireCount == 1)
				{
					ddRemainCount = li.ExpireCount - li.CumUsedCount;
					if (ddRemainCount < 0) ddRemainCount = 0;
				}

                // Rows.Add fills cells by position, so this argument order must match the grid's
                // column order. Flags go in twice, as raw value and icon. Zero timestamps and
                // counts become null so their cells stay blank.
                gridViewLog.Rows.Add(
                    li.FileID,
                    li.FileName,
                    li.Title,
					(li.CreateDate_UnixTime != 0) ? refCommon.UnixTimeStampToDateTime(li.CreateDate_UnixTime).ToString() : null,

					li.IsUseInternet,imgInternetUsed,

					li.IsUseExpireDate,
					(li.ExpireDate_UnixTime != 0) ? refCommon.UnixTimeStampToDay(li.ExpireDate_UnixTime).ToString() : null,
					li.IsUseExpireCount,
					(li.ExpireCount != 0) ? li.ExpireCount.ToString() : null,
					(li.ExpirePrintCount != 0) ? li.ExpirePrintCount.ToString() : null,
					(li.InvalidPWCount != 0) ? li.InvalidPWCount.ToString() : null,
					li.DenyPrint, li.DenyClipCopy, li.IsReceiveLog,imgReceiveLog,li.Alias,
					li.RecipientID,li.Password,
					li.IsExpired,imgIsExpired,
					li.IsOwnerBlock,imgIsOwnerBlock,
					(li.CumUsedCount != 0) ? li.CumUsedCount.ToString() : null,
					(li.CumPrintCount != 0) ? li.CumPrintCount.ToString() : null,
					(li.CumInvalidPWCount != 0) ? li.CumInvalidPWCount.ToString() : null
                    );

            }

            // Runs while updates are still suspended and before a current row is chosen, so
            // selection lands on a row that survives.
            RemoveSameItems();

            gridViewLog.EndUpdate();

			// An empty result leaves the grid with no current row.
			if (gridViewLog.Rows.Count > 0)
			{
				gridViewLog.CurrentRow = gridViewLog.Rows[0];
			}



			// On success the wait form, cursor and controls are restored in the same order as on
			// failure.
			refWaitForm.Dispose();
			Application.UseWaitCursor = false;
			EnableDisable_Search(true);


		}



		/// <summary>
		/// Maps an action code to localized text, and unknown codes give an empty string. A print
		/// action takes a suffix from its block code: action 4 with block 10 gives the print text
		/// plus " (" + success text + ")", and block 11 gives denial; other block codes add
		/// nothing.
		/// </summary>
		private string GetDocumentActionString(int dwActionType, int dwBlockType)
		{
			string szAction = "";

			switch (dwActionType)
			{
				case 1://ActionType_Create = 1
					{
						szAction = clsLang.clsLang.msg_create;
						break;

					}
				case 2://ActionType_Open = 2
					{
						szAction = clsLang.clsLang.msg_log_open_document;
						break;

					}
				case 3://ActionType_Logon_Fail = 3
					{
						szAction = clsLang.clsLang.msg_log_status_logon_fail;
						break;

					}
				case 4://ActionType_Print = 4
					{
						szAction = clsLang.clsLang.msg_log_doc_print;
						if (dwBlockType == 10)
						{
							szAction = szAction + " (" + clsLang.clsLang.msg_log_doc_success + ")";
						}

						if (dwBlockType == 11)
						{
							szAction = szAction + " (" + clsLang.clsLang.msg_log_doc_denial + ")";
						}

						break;
					}

				case 5://ActionType_Close = 5

					{
						szAction = clsLang.clsLang.msg_log_close_document;
						break;

					}

				case 6://ActionType_Disposal = 6
					{
						szAction = clsLang.clsLang.msg_log_doc_get_password;
						break;
					}



				default:
					{
						break;
					}
			}

			return szAction;

		}


		/// <summary>
		/// Maps block codes 1 to 5 to localized text. Any other code, including 0 and the print
		/// outcomes 10 and 11, gives an empty string.
		/// </summary>
		private string GetDocumentBlockingString(int dwBlockType)
		{
			string szBlock = "";


			switch (dwBlockType)
			{
				case 1://BlockType_ExpireDate = 1
					{
						szBlock = clsLang.clsLang.msg_expire_date;
						break;

					}

				case 2://BlockType_ExpireCount = 2
					{
						szBlock = clsLang.clsLang.msg_expire_count;
						break;

					}
				case 3://BlockType_WrongPW = 3
					{
						szBlock = clsLang.clsLang.msg_log_doc_wrong_password;
						break;
					}
				case 4://BlockType_ExWrongPW = 4
					{
						szBlock = clsLang.clsLang.msg_log_doc_exceed_wrong_password;
						break;
					}
				case 5://BlockType_ForcedDisposal = 5
					{
						szBlock = clsLang.clsLang.msg_log_doc_forced_disposal;
						break;
					}


				default:
					{
						break;
					}
			}

			return szBlock;

		}



		/// <summary>
		/// Shows the entries of gListPDF_Document whose recipient matches the current row of
		/// gridViewLogDocument_User. The detail grid is cleared first, so it stays empty when there
		/// is no current row or the recipient is blank.
		/// </summary>
		private void DisplayListByRecipientID()
		{
			gridViewLogDocument.Rows.Clear();
			gridViewLogDocument.ClearSelection();

			int index = gridViewLogDocument_User.Rows.IndexOf(gridViewLogDocument_User.CurrentRow);
			if (index<0) return;

			String sRecipientID = (string)gridViewLogDocument_User.Rows[index].Cells[gridViewLogDocument_User_COL_Recipient].Value;
			if (sRecipientID.Length==0) return;

			gridViewLogDocument.BeginUpdate();

			foreach (var li  in gListPDF_Document)
			{

				// Recipients match regardless of case, whereas DisplayListByDocument compares file
				// IDs exactly.
				if(li.RecipientID.Equals(sRecipientID, StringComparison.InvariantCultureIgnoreCase))
				{

					String szAction = GetDocumentActionString(li.ActionType, li.BlockType);

					String szBlock = GetDocumentBlockingString(li.BlockType);

					// GetMachineType turns the raw MAC field into the text shown in the machine
					// column.
					String szMCType = GetMachineType(li.MCType);


					gridViewLogDocument.Rows.Add(

						(li.ActionDateTime_UnixTime != 0) ? refCommon.UnixTimeStampToDateTime(li.ActionDateTime_UnixTime).ToString() : null,
						li.ActionType,
						szAction,
						li.BlockType,
						szBlock,
						szMCType,
						li.Country,
						li.Region,
						li.City,
						li.Zip,
						li.Latitude,
						li.Longitude
					);

				}
			}

			gridViewLogDocument.EndUpdate();

			if (gridViewLogDocument.Rows.Count > 0)
			{
				gridViewLogDocument.CurrentRow = gridViewLogDocument.Rows[0];
			}

		}


		/// <summary>
		/// Shows the entries of gListPDF_User whose FileID matches the current row of
		/// gridViewLogUser_Document, clearing the target grid first, just as
		/// DisplayListByRecipientID does for recipients.
		/// </summary>
		private void DisplayListByDocument()
		{
			gridViewLogUser.Rows.Clear();
			gridViewLogUser.ClearSelection();

			int index = gridViewLogUser_Document.Rows.IndexOf(gridViewLogUser_Document.CurrentRow);
			if (index < 0) return;

			String sFileID = (string)gridViewLogUser_Document.Rows[index].Cells[gridViewLogUser_Document_COL_UniqueNo].Value;
			if (sFileID.Length == 0) return;

			gridViewLogUser.BeginUpdate();

			foreach (var li in gListPDF_User)
			{

				// String == is an ordinal, case-sensitive comparison.
				if (li.FileID == sFileID)
				{


					String szAction = GetDocumentActionString(li.ActionType, li.BlockType);

					String szBlock = GetDocumentBlockingString(li.BlockType);

					String szMCType = GetMachineType(li.MCType);

					gridViewLogUser.Rows.Add(

						(li.ActionDateTime_UnixTime != 0) ? refCommon.UnixTimeStampToDateTime(li.ActionDateTime_UnixTime).ToString() : null,
						li.ActionType,
						szAction,
						li.BlockType,
						szBlock,
						szMCType,
						li.Country,
						li.Region,
						li.City,
						li.Zip,
						li.Latitude,
						li.Longitude
					);
				}
			}

			gridViewLogUser.EndUpdate();

			if (gridViewLogUser.Rows.Count > 0)
			{
				gridViewLogUser.CurrentRow = gridViewLogUser.Rows[0];
			}

		}


		/// <summary>
		/// Opens the document view for one file. It copies every gridViewLog row with that unique
		/// number into gridViewLogDocument_User, fetches the file's action log, shows the first
		/// recipient's actions and then switches from panMain to panDocument. The recipient grid
		/// must be filled and given a current row before DisplayListByRecipientID reads it.
		/// </summary>
		private void ListOfDocument(string szSerialNo,  string szFileID)
		{

			gridViewLogDocument_User.Rows.Clear();
			gridViewLogDocument_User.ClearSelection();

			gridViewLogDocument.Rows.Clear();
			gridViewLogDocument.ClearSelection();

			gridViewLogDocument_User.BeginUpdate();

			{

				string sFileID;
				// Reads the grid rather than gListPDF, so only rows still present after
				// RemoveSameItems are copied.
				for (int i = 0; i < gridViewLog.Rows.Count; i++)
				{
					sFileID = (string)gridViewLog.Rows[i].Cells[gridViewLog_COL_UniqueNo].Value;
					if (sFileID == szFileID)
					{

						string szAlias = (string)gridViewLog.Rows[i].Cells[gridViewLog_COL_Alias].Value;
						string szRecipientID = (string)gridViewLog.Rows[i].Cells[gridViewLog_COL_Recipient].Value;
						string szPW = (string)gridViewLog.Rows[i].Cells[gridViewLog_COL_Password].Value;
						string szIsExpired = (string)gridViewLog.Rows[i].Cells[gridViewLog_COL_IsExpire].Value;
						Bitmap imgIsExpired = (Bitmap)gridViewLog.Rows[i].Cells[gridViewLog_COL_is_Expired].Value;
						string szIsOwnerBlock = (string)gridViewLog.Rows[i].Cells[gridViewLog_COL_IsOwnerBlock].Value;
						Bitmap imgIsOwnerBlock = (Bitmap)gridViewLog.Rows[i].Cells[gridViewLog_COL_IsOwnerBlock_Ex].Value;

		
						// Count cells are null when the count was zero, as filled in
						// cmdSearch_Click. That null is carried into the copy so those cells stay
						// blank too.
						decimal? dwCumUsedCount = null;
						if (gridViewLog.Rows[i].Cells[gridViewLog_COL_ViewCount].Value != null)
							dwCumUsedCount = (decimal)gridViewLog.Rows[i].Cells[gridViewLog_COL_ViewCount].Value;

						decimal? dwCumPrintCount = null;
						if (gridViewLog.Rows[i].Cells[gridViewLog_COL_PrintCount].Value != null)
							dwCumPrintCount = (decimal)gridViewLog.Rows[i].Cells[gridViewLog_COL_PrintCount].Value;

						decimal? dwCumInvalidPWCount = null;
						if (gridViewLog.Rows[i].Cells[gridViewLog_COL_InvalidPasswordCount].Value != null)
							dwCumInvalidPWCount = (decimal)gridViewLog.Rows[i].Cells[gridViewLog_COL_InvalidPasswordCount].Value;


						gridViewLogDocument_User.Rows.Add(
							szAlias,
							szRecipientID,
							szPW,
							szIsExpired,
							imgIsExpired,
							szIsOwnerBlock,
							imgIsOwnerBlock,
							dwCumUsedCount,
							dwCumPrintCount,
							dwCumInvalidPWCount);

					}

				}
			}

			gridViewLogDocument_User.EndUpdate();
			if (gridViewLogDocument_User.Rows.Count > 0)
			{
				// This current row is what DisplayListByRecipientID later reads to choose a
				// recipient.
				gridViewLogDocument_User.CurrentRow = gridViewLogDocument_User.Rows[0];
			}




			// Fetched after the recipient grid is filled. On failure the message is shown and the
			// panels stay as they were, so the main list remains visible.
			if (!GetListPDF_Document(szSerialNo, szFileID))
			{
				String szMessage = clsLang.clsLang.msg_register_network_fail;
                refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
				return;

			}

			DisplayListByRecipientID();


			// panMain.Visible is now false and is passed on to EnableCloseButton.
			panDocument.Visible = true;
			panMain.Visible = false;

			EnableCloseButton(panMain.Visible);
		}





	}
}
