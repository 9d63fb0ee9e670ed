/*
 * Keeps a local SQLite list of recipients, drives the license panel, and fills five recipient
 * slots from autocomplete suggestions. SaveRecipient writes a row and ReadRecipientList reads the
 * list back into gridRecipientList and into l_RecipientIDBuffer. The Enter handlers then point the
 * shared autoCompleteBuffer at the focused box's suggestion list and fill it from those two
 * sources. Alias suggestions pack alias, recipient ID and password into one string joined by
 * szACFirst and szACSecond. splitAutoComplete unpacks that string into the slot that l_control
 * names, and txtAlias_01_Enter sets l_control from the control's Tag. The license controls read
 * clsGlobal values and swap panLicense and panMain.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using clsLang;
using clsLog;
using System.Security.Cryptography;
using clsCommon;
using System.ServiceProcess;
using System.Data.SQLite;
using System.Data;
using System.Drawing;
using Telerik.WinControls.UI;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls;

namespace FolderProtect
{
    public partial class frmSecureDocMain : Telerik.WinControls.UI.RadForm, IMySecureDOCCloseInterface
    {
        /// <summary>
        /// Works as an upsert keyed on recipientid: it counts the rows that have the ID, updates
        /// name, password and latestdate when any exist, and otherwise inserts one row. All three
        /// commands run on the shared clsSQLite.sql_conn. If several rows share the ID, the update
        /// changes every one of them.
        /// </summary>
        private void SaveRecipient(string szRecipientID, string szAlias, string szPassword)
        {
            clsSQLite.clsSQLite refsqlite = new clsSQLite.clsSQLite();

            // When there is no connection the method returns without writing anything and without
            // telling the caller.
            if (refsqlite.IsConnectionDB(true) == false)
            {
                return;
            }

            // Stays 0 if the reader returns no row, and 0 sends the method down the insert path.
            int hit = 0;

            // The ID is bound as a parameter, so quotes or other SQL characters in it are stored
            // as data and are not parsed as SQL.
            string strsql = "select count(*) from tb_recipientlist " + 
                        " where recipientid = @recipientid";
            SQLiteCommand tmpcmd = new SQLiteCommand(strsql, clsSQLite.clsSQLite.sql_conn);
            tmpcmd.Parameters.AddWithValue("@recipientid", szRecipientID);
            SQLiteDataReader sqlite_reader = tmpcmd.ExecuteReader();

            while (sqlite_reader.Read())
            {
                hit = sqlite_reader.GetInt32(0);
            }
            // The reader is closed before the next command runs on the same shared connection.
            sqlite_reader.Close();

            // A count of 1 or more takes the update branch, which returns before the insert. For
            // example, saving an ID that is already stored with a new alias rewrites that row and
            // adds nothing.
            if(hit > 0)
            {
                // latestdate comes from SQLite's own local clock, not from a value passed in, on
                // both the update and the insert path.
                strsql = "update tb_recipientlist " +
                        " set recipientname = @recipientname, " +
                        "     password = @password, " +
                        "     latestdate = DATETIME('now', 'localtime') " +
                        " where recipientid = @recipientid";
                tmpcmd = new SQLiteCommand(strsql, clsSQLite.clsSQLite.sql_conn);
                tmpcmd.Parameters.AddWithValue("@recipientname", szAlias);
                tmpcmd.Parameters.AddWithValue("@password", szPassword);
                tmpcmd.Parameters.AddWithValue("@recipientid", szRecipientID);
                tmpcmd.ExecuteNonQuery();
                return;
            }

            // Reached only when no row has this recipientid.
            strsql = "insert into tb_recipientlist " +
                     " (recipientid, recipientname, password, latestdate) " +
                     " values ( " +
                     " @recipientid, " +
                     " @recipientname, " +
                     " @password, " +
                     " DATETIME('now', 'localtime') " +
                     " )";
            tmpcmd = new SQLiteCommand(strsql, clsSQLite.clsSQLite.sql_conn);
            tmpcmd.Parameters.AddWithValue("@recipientid", szRecipientID);
            tmpcmd.Parameters.AddWithValue("@recipientname", szAlias);
            tmpcmd.Parameters.AddWithValue("@password", szPassword);
            tmpcmd.ExecuteNonQuery();

        }

        /// <summary>
        /// Rebuilds gridRecipientList from tb_recipientlist and then reloads l_RecipientIDBuffer
        /// with the distinct IDs. addDataAutoComplete_Alias reads the grid and
        /// addDataAutoComplete_Mail reads the buffer, so suggestions only show rows loaded by the
        /// latest call.
        /// </summary>
        private void ReadRecipientList()
        {
            clsSQLite.clsSQLite refsqlite = new clsSQLite.clsSQLite();

            if (refsqlite.IsConnectionDB(true) == false)
            {
                return;
            }

            // Clearing first means that calling this again after SaveRecipient shows each row once
            // instead of appending copies.
            gridRecipientList.Rows.Clear();
            gridRecipientList.ClearSelection();
            
            // Sorting by recipientname makes the grid, and so the alias suggestions built from it,
            // appear in alias order.
            string strsql = "select rowid, recipientid, recipientname, password, latestdate " +
                            " from tb_recipientlist " +
                            " order by recipientname";

            SQLiteCommand tmpcmd = new SQLiteCommand(strsql, clsSQLite.clsSQLite.sql_conn);
            SQLiteDataReader sqlite_reader = tmpcmd.ExecuteReader();

            // BeginUpdate holds off redrawing while rows are added; EndUpdate below redraws once.
            this.gridRecipientList.BeginUpdate();
            
            while (sqlite_reader.Read())
            {
                // Values go in by position and must follow the grid's column order RowID, Alias,
                // RecipientID, Password, LatestDate. That is why recipientname comes before
                // recipientid here.
                this.gridRecipientList.Rows.Add(
                                   sqlite_reader["rowid"],
                                   sqlite_reader["recipientname"],
                                   sqlite_reader["recipientid"],
                                   sqlite_reader["password"],
                                   sqlite_reader["latestdate"]
                                   );
            }

            this.gridRecipientList.EndUpdate();
            sqlite_reader.Close();
            

            // The first row becomes current when the list has rows. The delete and add buttons are
            // enabled only when the list is not empty.
            if (this.gridRecipientList.Rows.Count > 0)
            {
                this.gridRecipientList.CurrentRow = this.gridRecipientList.Rows[0];
                cmdRecipientDelete.Enabled = true;
                cmdRecipientAdd.Enabled = true;
            }
            else
            {
                cmdRecipientDelete.Enabled = false;
                cmdRecipientAdd.Enabled = false;
            }

            // ID Buffer
            l_RecipientIDBuffer.Clear();

            // DISTINCT with trimmed values gives each ID once, even when several rows share it.
            strsql = "select distinct recipientid from tb_recipientlist order by recipientid";

            tmpcmd = new SQLiteCommand(strsql, clsSQLite.clsSQLite.sql_conn);
            sqlite_reader = tmpcmd.ExecuteReader();

            while (sqlite_reader.Read())
            {
                l_RecipientIDBuffer.Add(sqlite_reader["recipientid"].ToString().Trim());
            }

            sqlite_reader.Close();

        }

        /// <summary>
        /// Double-clicking a data row does what clicking cmdRecipientAdd does. A header
        /// double-click (RowIndex -1) or having no current row does nothing.
        /// </summary>
        private void gridRecipientList_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }

            int i = gridRecipientList.Rows.IndexOf(gridRecipientList.CurrentRow);

            if (i < 0)
            {
                return;
            }

            cmdRecipientAdd.PerformClick();
        }

        // License
        private void WriteLicenseData()
        {

            // Fills the license panel only from clsGlobal values and makes no network call. With
            // an unlimited license it disables key entry, the OK button and the get-key link.
            if (clsGlobal.clsGlobal.g_IsGenuine == true)
            {
                this.lblLicProductType.Text = clsLang.clsLang.msg_product_type_genuine;
            }
            else
            {
                this.lblLicProductType.Text = clsLang.clsLang.msg_product_type_evaluation;
            }

            if (clsGlobal.clsGlobal.g_IsUnlimitedLicense == true)
            {
                this.lblLicExpireDate.Text = clsLang.clsLang.msg_unlimited_license;
                this.cmdLicenseOK.Enabled = false;
                this.txtLicenseKey.Enabled = false;
                this.linkGetLicenseKey.Enabled = false;
            }
            else
            {
                // Shows the remaining count with the msg_times word appended; for example, 5 is
                // shown as "5 " followed by msg_times.
                this.lblLicExpireDate.Text = clsGlobal.clsGlobal.g_USBRemainCount.ToString() + " " + clsLang.clsLang.msg_times;
            }

            // An empty g_Link_LicenseKey means no linked key: the method shows msg_none, blanks
            // the three purchase labels and returns. The product type and expiry labels above are
            // already written by then.
            if (clsGlobal.clsGlobal.g_Link_LicenseKey.Length == 0)
            {
                txtLatestLicenseKey.Text = clsLang.clsLang.msg_none;
                lblLicPurchaseDate.Text = "";
                lblLicPurchaseCount.Text = "";
                lblLicLinkDate.Text = "";
                return;
            }

            this.txtLatestLicenseKey.Text = clsGlobal.clsGlobal.g_Link_LicenseKey;

            // The conversion runs before the zero check, but a stamp of 0 is shown as an empty
            // label rather than as the converted date.
            DateTime tmpDate = refCommon.UnixTimeStampToDateTime(clsGlobal.clsGlobal.g_Link_PurchaseDate);

            if (clsGlobal.clsGlobal.g_Link_PurchaseDate != 0)
            {
                this.lblLicPurchaseDate.Text = tmpDate.ToShortDateString();
            } else
            {
                this.lblLicPurchaseDate.Text = "";
            }

            tmpDate = refCommon.UnixTimeStampToDateTime(clsGlobal.clsGlobal.g_Link_LinkDate);
            
            if (clsGlobal.clsGlobal.g_Link_LinkDate != 0)
            {
                this.lblLicLinkDate.Text = tmpDate.ToShortDateString();
            }
            else
            {
                this.lblLicLinkDate.Text = "";
            }

            // The purchase count shows the unlimited message for an unlimited license, the count
            // plus msg_times when it is non-zero, and a blank label when it is 0.
            if (clsGlobal.clsGlobal.g_IsUnlimitedLicense == true)
            {
                this.lblLicPurchaseCount.Text = clsLang.clsLang.msg_unlimited_license;
            } else
            {
                if (clsGlobal.clsGlobal.g_Link_USBCount != 0)
                {
                    this.lblLicPurchaseCount.Text = clsGlobal.clsGlobal.g_Link_USBCount.ToString() + " " + clsLang.clsLang.msg_times;
                }
                else
                {
                    this.lblLicPurchaseCount.Text = "";
                }
            }
        }

        /// <summary>
        /// Opens the license panel in place of panMain. It refreshes the data, empties and focuses
        /// the key box, and puts the buttons back to their entry state.
        /// </summary>
        private void cmdLicense_Click(object sender, EventArgs e)
        {
            this.WriteLicenseData();

            this.panLicense.Visible = true;
            this.panMain.Visible = false;

            this.txtLicenseKey.Value = "";

            this.txtLicenseKey.Focus();
            this.txtLicenseKey.SelectionLength = 0;
            this.txtLicenseKey.SelectionStart = 0;

            this.cmdLicenseOK.Enabled = true;
            this.cmdToHomeLicense.Enabled = true;
            this.txtLicenseKey.Enabled = true;
            this.linkGetLicenseKey.Enabled = true;
            this.cmdLicenseCancel.Enabled = true;
            // The success path in SetLinkSerialNo sets this label to msg_close, so it is reset
            // here on each visit.
            this.cmdLicenseCancel.Text = clsLang.clsLang.msg_cancel;

            // The close button state follows panMain.Visible, which is false while the license
            // panel is shown.
            EnableCloseButton(this.panMain.Visible);

        }

        /// <summary>
        /// Checks the typed key, then calls clsRegister.SetLinkLicenseKey with g_SerialNo and the
        /// upper-cased key text. Each result is written to the log and shown to the user; only
        /// Success changes what the screen shows.
        /// </summary>
        private void SetLinkSerialNo()
        {
            string tmpMessage;
            string szSerialNo = this.txtLicenseKey.Text.ToUpper();
            string szLicenseKey = this.txtLicenseKey.Value.ToString().ToUpper();

            // The check is on the length of Value: anything other than exactly 10 characters (9,
            // for example) shows a warning and makes no register call.
            if (szLicenseKey.Length != 10)
            {
                tmpMessage = clsLang.clsLang.msg_register_input_licensekey;
                refCommon.ShowMyMessageBox(this, tmpMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                return;
            }

            clsRegister.clsRegister refRegister = new clsRegister.clsRegister();

            // Every branch returns, so nothing runs after the switch.
            switch (refRegister.SetLinkLicenseKey(clsGlobal.clsGlobal.g_SerialNo, szSerialNo))
            {
                case clsRegister.clsRegister.LicenseType.Error_Network:
                    refLog.WriteLogFile("License Check . Error_NetWork", clsLog.main.LogType.Error);

                    tmpMessage = clsLang.clsLang.msg_register_network_fail;
                    refCommon.ShowMyMessageBox(this, tmpMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    return;
                case clsRegister.clsRegister.LicenseType.Error_DB:
                    refLog.WriteLogFile("License Check . Error_DB", clsLog.main.LogType.Error);

                    tmpMessage = clsLang.clsLang.msg_register_internal_error;
                    refCommon.ShowMyMessageBox(this, tmpMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    return;
                case clsRegister.clsRegister.LicenseType.Error_WrongSerialNo:
                    refLog.WriteLogFile("License Check . Error_WrongSerialNo", clsLog.main.LogType.Error);

                    tmpMessage = clsLang.clsLang.msg_register_wrong_serialno;
                    refCommon.ShowMyMessageBox(this, tmpMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    return;
                case clsRegister.clsRegister.LicenseType.Error_WrongLicenseKey:
                    refLog.WriteLogFile("License Check . Error_WrongLicenseKey", clsLog.main.LogType.Error);

                    tmpMessage = clsLang.clsLang.msg_register_wrong_licensekey;
                    refCommon.ShowMyMessageBox(this, tmpMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    return;
                case clsRegister.clsRegister.LicenseType.Success:
                    // On success the panel is re-read from clsGlobal, and product type and
                    // remaining count are then copied to the main screen labels.
                    this.WriteLicenseData();

                    if (clsGlobal.clsGlobal.g_IsGenuine == true)
                    {
                        this.lblProductType.Text = clsLang.clsLang.msg_product_type_genuine;
                    }
                    else
                    {
                        this.lblProductType.Text = clsLang.clsLang.msg_product_type_evaluation;
                    }

                    // With an unlimited license the purchase and license buttons on the main
                    // screen are also disabled.
                    if (clsGlobal.clsGlobal.g_IsUnlimitedLicense == true)
                    {
                        this.lblExpireDate.Text = clsLang.clsLang.msg_unlimited_license;
                        this.cmdPurchase.Enabled = false;
                        this.cmdLicense.Enabled = false;
                        this.cmdLicenseOK.Enabled = false;
                        this.txtLicenseKey.Enabled = false;
                    }
                    else
                    {
                        this.lblExpireDate.Text = clsGlobal.clsGlobal.g_USBRemainCount.ToString() + " " + clsLang.clsLang.msg_times;
                    }

                    // lblAvailableCount always mirrors the expiry text just written.
                    this.lblAvailableCount.Text = this.lblExpireDate.Text;

                    // After a success OK stays disabled and Cancel reads msg_close until
                    // cmdLicense_Click resets them.
                    this.cmdLicenseOK.Enabled = false;
                    this.cmdLicenseCancel.Text = clsLang.clsLang.msg_close;

                    refLog.WriteLogFile("License Check . Success", clsLog.main.LogType.Error);

                    tmpMessage = String.Format(clsLang.clsLang.msg_register_success_licensekey, clsGlobal.clsGlobal.g_SerialNo);

                    refCommon.ShowMyMessageBox(this, tmpMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify);
                    return;
                case clsRegister.clsRegister.LicenseType.AlreadyUsed:
                    refLog.WriteLogFile("License Check . AlreadyUsed", clsLog.main.LogType.Error);
                    // If the serial number linked to the key equals this installation's, the
                    // "same" message is shown; otherwise the message is formatted with
                    // g_Link_SerialNo.
                    if (clsGlobal.clsGlobal.g_Link_SerialNo == clsGlobal.clsGlobal.g_SerialNo)
                    {
                        tmpMessage = clsLang.clsLang.msg_register_already_same_used_licensekey;
                    } else
                    {
                        tmpMessage = String.Format(clsLang.clsLang.msg_register_already_used_licensekey, clsGlobal.clsGlobal.g_Link_SerialNo);
                    }

                    refCommon.ShowMyMessageBox(this, tmpMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    return;
                // Any result not named above is reported as an internal error.
                default:
                    refLog.WriteLogFile("License Check . Dont know", clsLog.main.LogType.Error);

                    tmpMessage = clsLang.clsLang.msg_register_internal_error;
                    refCommon.ShowMyMessageBox(this, tmpMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    return;
            }
        }

        /// <summary>
        /// Shows a wait form, and DoEvents lets it paint before SetLinkSerialNo blocks the UI
        /// thread; the form is disposed once that call returns.
        /// </summary>
        private void cmdLicenseOK_Click(object sender, EventArgs e)
        {
            WaitForms.WaitForm frm = new WaitForms.WaitForm();
            frm.Show((Form)this);
            Application.DoEvents();

            this.SetLinkSerialNo();

            frm.Dispose();
        }

        /// <summary>
        /// Goes back to the main panel and updates the close button to match.
        /// </summary>
        private void cmdLicenseCancel_Click(object sender, EventArgs e)
        {
            this.panLicense.Visible = false;
            this.panMain.Visible = true;

            EnableCloseButton(this.panMain.Visible);

        }

        /// <summary>
        /// Disables the five license controls while clsRegister.GetLicenseKey runs. Their earlier
        /// Enabled states are saved first and put back afterwards, and both branches restore them
        /// the same way whatever the call returns.
        /// </summary>
        private void linkGetLicenseKey_Click(object sender, EventArgs e)
        {
            WaitForms.WaitForm frm = new WaitForms.WaitForm();
            frm.Show((Form)this);

            bool olinkGetLicenseKeyState, ocmdToHomeLicenseState, otxtLicenseKeyState, ocmdLicenseOKState, ocmdLicenseCancelState;

            olinkGetLicenseKeyState = this.linkGetLicenseKey.Enabled;
            ocmdToHomeLicenseState = this.cmdToHomeLicense.Enabled;
            otxtLicenseKeyState = this.txtLicenseKey.Enabled;
            ocmdLicenseOKState = this.cmdLicenseOK.Enabled;
            ocmdLicenseCancelState = this.cmdLicenseCancel.Enabled;

            this.linkGetLicenseKey.Enabled = false;
            this.cmdToHomeLicense.Enabled = false;
            this.txtLicenseKey.Enabled = false;
            this.cmdLicenseOK.Enabled = false;
            this.cmdLicenseCancel.Enabled = false;

            Application.DoEvents();

            // The new link color is set before the call and is not restored afterwards.
            this.linkGetLicenseKey.ForeColor = Color.FromArgb(128, 96, 204);

            clsRegister.clsRegister refRegister = new clsRegister.clsRegister();

            if (refRegister.GetLicenseKey(this) == false)
            {
                this.linkGetLicenseKey.Enabled = olinkGetLicenseKeyState;
                this.cmdToHomeLicense.Enabled = ocmdToHomeLicenseState;
                this.txtLicenseKey.Enabled = otxtLicenseKeyState;
                this.cmdLicenseOK.Enabled = ocmdLicenseOKState;
                this.cmdLicenseCancel.Enabled = ocmdLicenseCancelState;
            }
            else
            {
                this.linkGetLicenseKey.Enabled = olinkGetLicenseKeyState;
                this.cmdToHomeLicense.Enabled = ocmdToHomeLicenseState;
                this.txtLicenseKey.Enabled = otxtLicenseKeyState;
                this.cmdLicenseOK.Enabled = ocmdLicenseOKState;
                this.cmdLicenseCancel.Enabled = ocmdLicenseCancelState;
            }

            frm.Dispose();
        }

        /// <summary>
        /// Copies the whole content of richViewerInfo to the clipboard, then clears the selection
        /// so nothing stays highlighted.
        /// </summary>
        private void cmdClip_Click(object sender, EventArgs e)
        {
            this.richViewerInfo.SelectAll();
            this.richViewerInfo.Copy();
            this.richViewerInfo.DeselectAll();
        }

        /// <summary>
        /// Sets suggest mode on the ten alias and recipient boxes, makes each dropdown use its
        /// box's font, and hooks click and key handlers on the five alias dropdowns only. Each call
        /// adds another subscription to those events.
        /// </summary>
        private void setAutoComplete()
        {
            txtAlias_01.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtAlias_02.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtAlias_03.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtAlias_04.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtAlias_05.AutoCompleteMode = AutoCompleteMode.Suggest;

            txtRecipient_01.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtRecipient_02.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtRecipient_03.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtRecipient_04.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtRecipient_05.AutoCompleteMode = AutoCompleteMode.Suggest;

            // Each assignment replaces the previous one, so afterwards autoCompleteBuffer refers
            // to txtRecipient_05's list until an Enter handler points it elsewhere.
            autoCompleteBuffer = txtAlias_01.AutoCompleteItems;
            autoCompleteBuffer = txtAlias_02.AutoCompleteItems;
            autoCompleteBuffer = txtAlias_03.AutoCompleteItems;
            autoCompleteBuffer = txtAlias_04.AutoCompleteItems;
            autoCompleteBuffer = txtAlias_05.AutoCompleteItems;

            autoCompleteBuffer = txtRecipient_01.AutoCompleteItems;
            autoCompleteBuffer = txtRecipient_02.AutoCompleteItems;
            autoCompleteBuffer = txtRecipient_03.AutoCompleteItems;
            autoCompleteBuffer = txtRecipient_04.AutoCompleteItems;
            autoCompleteBuffer = txtRecipient_05.AutoCompleteItems;


            txtAlias_01.ListElement.ElementTree.Control.Font = txtAlias_01.Font;
            txtAlias_02.ListElement.ElementTree.Control.Font = txtAlias_02.Font;
            txtAlias_03.ListElement.ElementTree.Control.Font = txtAlias_03.Font;
            txtAlias_04.ListElement.ElementTree.Control.Font = txtAlias_04.Font;
            txtAlias_05.ListElement.ElementTree.Control.Font = txtAlias_05.Font;

            txtRecipient_01.ListElement.ElementTree.Control.Font = txtRecipient_01.Font;
            txtRecipient_02.ListElement.ElementTree.Control.Font = txtRecipient_02.Font;
            txtRecipient_03.ListElement.ElementTree.Control.Font = txtRecipient_03.Font;
            txtRecipient_04.ListElement.ElementTree.Control.Font = txtRecipient_04.Font;
            txtRecipient_05.ListElement.ElementTree.Control.Font = txtRecipient_05.Font;


            // Only alias suggestions are split into three fields; a recipient suggestion just
            // fills its own box.
            txtAlias_01.ListElement.ElementTree.Control.Click += new System.EventHandler(this.OnListElementClick);
            txtAlias_02.ListElement.ElementTree.Control.Click += new System.EventHandler(this.OnListElementClick);
            txtAlias_03.ListElement.ElementTree.Control.Click += new System.EventHandler(this.OnListElementClick);
            txtAlias_04.ListElement.ElementTree.Control.Click += new System.EventHandler(this.OnListElementClick);
            txtAlias_05.ListElement.ElementTree.Control.Click += new System.EventHandler(this.OnListElementClick);

            txtAlias_01.ListElement.ElementTree.Control.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnListElementKeyDown);
            txtAlias_02.ListElement.ElementTree.Control.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnListElementKeyDown);
            txtAlias_03.ListElement.ElementTree.Control.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnListElementKeyDown);
            txtAlias_04.ListElement.ElementTree.Control.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnListElementKeyDown);
            txtAlias_05.ListElement.ElementTree.Control.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnListElementKeyDown);


        }

        /// <summary>
        /// Splits a packed suggestion (alias, szACFirst, recipient ID, szACSecond, password) and
        /// writes the three parts into the slot named by l_control. Both separators are found
        /// without regard to case. Text without the separators is left alone, so typing ordinary
        /// text into an alias box keeps it as typed.
        /// </summary>
        private void splitAutoComplete(object sender, string szText)
        {
            int intF = szText.IndexOf(szACFirst, System.StringComparison.InvariantCultureIgnoreCase);
            
            // -1 (separator missing) and 0 (empty alias) both stop the method, so the alias must
            // have at least one character.
            if(intF < 1)
            {
                return;
            }

            // The search starts after the first separator; if it is not found, IndexOf gives -1,
            // which is below intF.
            int intL = szText.IndexOf(szACSecond, intF + 1, System.StringComparison.InvariantCultureIgnoreCase);

            if(intL < intF)
            {
                return;
            }

            // Example with "abc" + szACFirst + "id1" + szACSecond + "pw": intF is 3 and alias is
            // "abc". The ID starts at 3 + szACFirst.Length with length intL - 3 -
            // szACFirst.Length, which is 3, giving "id1". The password is everything after
            // szACSecond, here "pw".
            string alias = szText.Substring(0, intF);
            string mail = szText.Substring(intF + szACFirst.Length, (intL - intF - szACFirst.Length));
            string pwd = szText.Substring(intL + szACSecond.Length, szText.Length - intL - szACSecond.Length);

            // Values outside 1 to 5 leave every slot unchanged.
            if(l_control == 1)
            {
                txtAlias_01.Text = "";
                txtAlias_01.Text = alias;
                txtRecipient_01.Text = mail;
                txtPassword_01.Text = pwd;
            }
            else if(l_control == 2)
            {
                txtAlias_02.Text = "";
                txtAlias_02.Text = alias;
                txtRecipient_02.Text = mail;
                txtPassword_02.Text = pwd;
            }
            else if(l_control == 3)
            {
                txtAlias_03.Text = "";
                txtAlias_03.Text = alias;
                txtRecipient_03.Text = mail;
                txtPassword_03.Text = pwd;
            }
            else if(l_control == 4)
            {
                txtAlias_04.Text = "";
                txtAlias_04.Text = alias;
                txtRecipient_04.Text = mail;
                txtPassword_04.Text = pwd;
            }
            else if(l_control == 5)
            {
                txtAlias_05.Text = "";
                txtAlias_05.Text = alias;
                txtRecipient_05.Text = mail;
                txtPassword_05.Text = pwd;
            }

        }

        /// <summary>
        /// Finds which suggestion was clicked in the current slot's dropdown and splits its text.
        /// Mouse position is hit-tested on that dropdown, and if l_control is not 1 to 5 the
        /// handler returns.
        /// </summary>
        private void OnListElementClick(object sender, System.EventArgs e)
        {
            ComponentThemableElementTree rcontrolElementTree;
            

            if(l_control == 1)
            {
                rcontrolElementTree = txtAlias_01.ListElement.ElementTree;
            } else if(l_control == 2)
            {
                rcontrolElementTree = txtAlias_02.ListElement.ElementTree;
            } else if (l_control == 3)
            {
                rcontrolElementTree = txtAlias_03.ListElement.ElementTree;
            } else if (l_control == 4)
            {
                rcontrolElementTree = txtAlias_04.ListElement.ElementTree;
            } else if (l_control == 5)
            {
                rcontrolElementTree = txtAlias_05.ListElement.ElementTree;
            } else
            {
                return;
            }

            // Control.MousePosition is in screen coordinates and is converted to the dropdown
            // control's client coordinates before hit-testing.
            Point location = rcontrolElementTree.Control.PointToClient(Control.MousePosition);
            RadElement rradElementAtPoint = rcontrolElementTree.GetElementAtPoint(location);

            // The hit may be an inner element of a list item, so the loop walks up through parents
            // until it reaches a RadListVisualItem or runs out of parents.
            while (rradElementAtPoint != null)
            {
                RadListVisualItem rradListVisualItemView = rradElementAtPoint as RadListVisualItem;
                if (rradListVisualItemView != null)
                {
                    this.splitAutoComplete(sender, rradListVisualItemView.Text);
                    
                    return;
                }

                rradElementAtPoint = rradElementAtPoint.Parent;
            }

        }

        /// <summary>
        /// Enter or Tab in an alias dropdown splits whatever text the current slot's alias box
        /// holds; other keys are ignored.
        /// </summary>
        void OnListElementKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter ||
                e.KeyCode == System.Windows.Forms.Keys.Tab    )
            {
                if(l_control == 1)
                {
                    splitAutoComplete(sender, txtAlias_01.Text);
                } else if (l_control == 2)
                {
                    splitAutoComplete(sender, txtAlias_02.Text);
                } else if (l_control == 3)
                {
                    splitAutoComplete(sender, txtAlias_03.Text);
                } else if (l_control == 4)
                {
                    splitAutoComplete(sender, txtAlias_04.Text);
                } else if (l_control == 5)
                {
                    splitAutoComplete(sender, txtAlias_05.Text);
                }
            }
        }

        /// <summary>
        /// Serves any alias box, because it reads the slot number from the sender's Tag. The Tag
        /// must hold a string from "1" to "5": a missing or non-numeric Tag makes the cast or
        /// Int32.Parse throw, and other numbers leave splitting inactive.
        /// </summary>
        private void txtAlias_01_Enter(object sender, EventArgs e)
        {
            l_control = Int32.Parse((string)((RadTextBoxControl)sender).Tag);

            // Clear empties the list the buffer referred to before, the previous box's
            // suggestions, before the buffer is pointed at this box's list and refilled.
            this.autoCompleteBuffer.Clear();
            this.autoCompleteBuffer = ((RadTextBoxControl)sender).AutoCompleteItems;
            this.addDataAutoComplete_Alias();
        }


        /// <summary>
        /// Clicking in an alias box that already holds a packed suggestion splits it into the
        /// slot's fields.
        /// </summary>
        private void txtAlias_01_MouseDown(object sender, MouseEventArgs e)
        {
            this.splitAutoComplete(sender, ((RadTextBoxControl)sender).Text);
        }

        /// <summary>
        /// Does not change l_control, so the slot used for splitting stays the last alias box that
        /// was entered.
        /// </summary>
        private void txtRecipient_01_Enter(object sender, EventArgs e)
        {
            this.autoCompleteBuffer.Clear();
            this.autoCompleteBuffer = ((RadTextBoxControl)sender).AutoCompleteItems;

            addDataAutoComplete_Mail();
        }

        /// <summary>
        /// Builds one packed suggestion per row of gridRecipientList, so it reflects the last
        /// ReadRecipientList call. Alias and ID are trimmed and the password is not;
        /// splitAutoComplete reverses this format.
        /// </summary>
        private void addDataAutoComplete_Alias()
        {
            string alias = "";
            string mailaddr = "";
            string password = "";
            string strAC = "";

            for (int i = 0; i < this.gridRecipientList.RowCount; i++)
            {
                alias = (string)this.gridRecipientList.Rows[i].Cells[gridRecipientList_COL_Alias].Value;
                mailaddr = (string)this.gridRecipientList.Rows[i].Cells[gridRecipientList_COL_Recipient].Value;
                password = (string)this.gridRecipientList.Rows[i].Cells[gridRecipientList_COL_Password].Value;
                strAC = alias.Trim() + szACFirst + mailaddr.Trim() + szACSecond + password;



                this.autoCompleteBuffer.Add(new RadListDataItem(strAC));
            }
        }

        /// <summary>
        /// Adds the distinct, trimmed IDs gathered by ReadRecipientList, one suggestion each.
        /// </summary>
        private void addDataAutoComplete_Mail()
        {
            for (int i = 0; i < this.l_RecipientIDBuffer.Count; i++)
            {
                this.autoCompleteBuffer.Add(new RadListDataItem(this.l_RecipientIDBuffer[i]));
            }
        }

        /// <summary>
        /// Double-clicking the City cell passes that row's latitude and longitude cells to
        /// refCommon.LinkToGoogleMapPage. It then gives the cell the clicked-link color, which
        /// FormatLocationLinkCell keeps on later repaints.
        /// </summary>
        private void gridViewLogUser_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }

            if(e.ColumnIndex == gridViewLogUser_COL_LOC_City)
            {
                int i = gridViewLogUser.Rows.IndexOf(gridViewLogUser.CurrentRow);

                if (i < 0)
                {
                    return;
                }

                string latitude = (string)this.gridViewLogUser.Rows[i].Cells[gridViewLogUser_COL_LOC_Latitude].Value;
                string longitude = (string)this.gridViewLogUser.Rows[i].Cells[gridViewLogUser_COL_LOC_Longitude].Value;

                refCommon.LinkToGoogleMapPage(latitude, longitude);
                this.gridViewLogUser.Rows[i].Cells[gridViewLogUser_COL_LOC_City].Style.Font = clsGlobal.clsGlobal.g_FontOfHyperLink;
                this.gridViewLogUser.Rows[i].Cells[gridViewLogUser_COL_LOC_City].Style.ForeColor = clsGlobal.clsGlobal.g_ColorOfHyperlinkClick;

            }
        }
    }
}
