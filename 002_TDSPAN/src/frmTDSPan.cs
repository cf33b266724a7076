/*
 * Drives a web portal's PAN verification page from a desktop form, using a Jet OLE DB database for
 * deductor logins and deductee PANs. On load the embedded browser opens the login page. Choosing a
 * deductor name copies its stored user ID, password and TAN into the page; the user types the
 * captcha shown in the browser, and Login clicks the page's button. Go Link opens the verification
 * page and fills the year, quarter and form-type boxes. Next stores the choices in static fields
 * and opens frmPanData; Start Pan Verification then submits each PAN from frmPanData's static
 * arrays and splits the results into two grids, which Export writes to Excel. All database access
 * uses one shared connection, which each handler opens and closes.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using TDS;
using TDS.Code;
using TDS.Modules;
using MSExcel = Microsoft.Office.Interop.Excel;

namespace TDSPAN
{
    public partial class frmTDSPan : Form
    {
        /// <summary>
        /// Shared by every handler that queries the database. Each one opens it and closes it
        /// again, because OleDbConnection.Open throws when the connection is already open.
        /// </summary>
        OleDbConnection con = new OleDbConnection();
        /// <summary>
        /// Deductor code (DrCode) of the last row matched in txtSelectUser_TextChanged. It is
        /// public static, so it can be read without a form instance.
        /// </summary>
        public static int userIdSend;
        /// <summary>
        /// Set for each PAN in btnPanVerification_Click when the result page shows an "Invalid PAN"
        /// span. It decides which table the row goes to.
        /// </summary>
        public bool isInvalid = false;
        bool passwordShown = false;
        /// <summary>
        /// Loop index of the verification run, kept static; status and name are indexed by it.
        /// </summary>
        public static int i = 0;
        /// <summary>
        /// Form type exactly as chosen, for example "26Q". The verification loop writes it into the
        /// page's frmType1 box for each PAN.
        /// </summary>
        public static string formTypeSend=null;
        /// <summary>
        /// financialYear, Quarter and formType are set together in btnPanDataNext_Click just before
        /// frmPanData opens. Quarter is converted from the item text, so "3" becomes 3.
        /// </summary>
        public static string financialYear=null;
        public static int Quarter=0;
        public static string formType = null;
        /// <summary>
        /// status and name are reallocated at the start of each run with one slot per PAN. An
        /// invalid PAN gets empty strings in both.
        /// </summary>
        public static string[] status;
        public static string[] name;
        
        public frmTDSPan()
        {
            // Built from Program.Connection, used as the data source, and Program.Password. The
            // connection is opened only later, inside the handlers.
            con.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Program.Connection + ";Persist Security Info=True;Jet OLEDB:Database Password=" + Program.Password + ";";
            InitializeComponent();
            
           // With no database path or no password, the form closes and the application exits
           // before any handler can open the connection.
           if(string.IsNullOrEmpty(Program.Connection) || string.IsNullOrEmpty(Program.Password)){
                        this.Close();
                        Application.Exit();
                    }
           if (!DBConnectHelp.IsConnected())
            {
                MessageBox.Show("Doesn't connect to database. Please restart application.","Info");
                Application.Exit();
            }
        }

        /// <summary>
        /// Loads the distinct financial years and quarters found in Deductee_Trans into their two
        /// boxes, in ascending order. btnGoLink_Click clears the boxes and inserts the
        /// "---Select---" placeholder at index 0 before calling this, so database values start at
        /// index 1.
        /// </summary>
        private void RefreshPanData()
        {
            try
            {
                // Setting Checked also fires the radio's CheckedChanged handler, which shows the
                // same grid, unless the radio was already checked.
                dgvPanData.Show();
                dgvTotallyUnavailablePan.Hide();
                rdoValidOrInvalid.Checked = true;
                con.Open();
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = con;
                cmd.CommandText = @"select distinct Prev_year from Deductee_Trans order by Prev_year";
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    cmbPanDataFinancialYear.Items.Add(dr["Prev_year"].ToString());
                }
                OleDbCommand cmd1 = new OleDbCommand();
                cmd1.Connection = con;
                cmd1.CommandText = @"select distinct FQuarter from Deductee_Trans order by FQuarter";
                OleDbDataReader dr1 = cmd1.ExecuteReader();
                while (dr1.Read())
                {
                    string FQuarter = dr1["FQuarter"].ToString();
                    // Quarter 0 is left out of the list, so only non-zero quarters can be chosen.
                    if (FQuarter != "0")
                    {
                        cmbPanDataQuater.Items.Add(dr1["FQuarter"].ToString());
                    }

                }
                con.Close();
            }
            catch (Exception )
            {

                // The error is shown and then rethrown, so a caller such as btnGoLink_Click also
                // lands in its own catch.
                MessageBox.Show("Error", "Error");
                throw;
            }
        }

        /// <summary>
        /// Copies the text of every option in a page select element into cmb, in page order. It
        /// then sets cmb.Text to the first option whose Selected attribute converts to true, or to
        /// an empty string when none does. Items already in cmb are kept.
        /// </summary>
        private void FillComboBox(HtmlElement el, ComboBox cmb)
        {
            bool isSelected = false;
            String selectedText = "";
            foreach (HtmlElement opt in el.Children)
                cmb.Items.Add(opt.InnerText);
            foreach (HtmlElement opt in el.Children)
            {
                isSelected = Convert.ToBoolean(opt.GetAttribute("Selected"));
                if (isSelected)
                {
                    selectedText = opt.InnerText;
                    break;
                }
            }
            cmb.Text = selectedText;
        }

        /// <summary>
        /// Opens the portal's PAN verification page and prepares both sides for a run. The
        /// form-type box is filled from the page's frmType1 select, and the year and quarter boxes
        /// from the database behind a placeholder. One query is then sent on the page with a fixed
        /// PAN and form type 26Q. Any failure, including a rethrow from RefreshPanData or a missing
        /// page element, ends in the "Invalid webpage" message.
        /// </summary>
        private void btnGoLink_Click(object sender, EventArgs e)
        {
            try
            {
                wbTDSPan.Navigate(Program.PortalUrl + @"/app/ded/panverify.xhtml");
                AutoClosingMessageBox.Show("Please wait...", "Auto Close", 3000);
                // All three boxes are cleared first, so pressing the button again does not
                // duplicate their items.
                cmbPanDataFormType.Items.Clear();
                cmbPanDataFinancialYear.Items.Clear();
                cmbPanDataQuater.Items.Clear();
                // Only the select with id frmType1 is used; the page's other select elements are
                // skipped.
                foreach (HtmlElement el in wbTDSPan.Document.GetElementsByTagName("select"))
                {
                    if (el.Id == "frmType1")
                        FillComboBox(el, cmbPanDataFormType);
                }
                cmbPanDataFinancialYear.Items.Insert(0, "---Select---");
                cmbPanDataFinancialYear.SelectedIndex = 0;
                cmbPanDataQuater.Items.Insert(0, "---Select---");
                cmbPanDataQuater.SelectedIndex = 0;
                RefreshPanData();
                // DoEvents keeps the form's message loop running while the browser loads. The loop
                // ends as soon as ReadyState reaches Complete.
                while (wbTDSPan.ReadyState != WebBrowserReadyState.Complete)
                    Application.DoEvents();
                // The element ids used here (pannumber, frmType1, clickGo1) are the same ones the
                // verification loop fills for each PAN.
                wbTDSPan.Document.GetElementById("pannumber").InnerText = "AAAAA0000A";
                wbTDSPan.Document.GetElementById("frmType1").SetAttribute("value", "26Q");
                while (wbTDSPan.ReadyState != WebBrowserReadyState.Complete)
                    Application.DoEvents();
                AutoClosingMessageBox.Show("Please wait...", "Auto Close", 2000);
                wbTDSPan.Document.GetElementById("clickGo1").InvokeMember("Click");
            }
            catch (Exception )
            {

                MessageBox.Show("Invalid webpage","Info");
            }



        }

        /// <summary>
        /// Submits every PAN in frmPanData's static arrays, one page query at a time. It builds two
        /// tables with the same five columns: found PANs with the page's status and name, and
        /// invalid PANs with those two left empty. When datatableCount is zero, no query runs, the
        /// grids keep their old data and the completion message still appears. An exception inside
        /// the loop is not caught here: the finally block re-enables the button, and the exception
        /// leaves the handler without the completion message.
        /// </summary>
        private void btnPanVerification_Click(object sender, EventArgs e)
        {
            // Sized to this run's PAN count; slot i belongs to frmPanData.Pan[i].
            status = new string[frmPanData.datatableCount];
            name = new string[frmPanData.datatableCount];
            DataTable dtbl = new DataTable();
            dtbl.Columns.Add("DeCode");
            dtbl.Columns.Add("Pan");
            dtbl.Columns.Add("DName");
            dtbl.Columns.Add("Status");
            dtbl.Columns.Add("Name");
            DataRow drw;
            DataTable dtblInvalid = new DataTable();
            dtblInvalid.Columns.Add("DeCode");
            dtblInvalid.Columns.Add("Pan");
            dtblInvalid.Columns.Add("DName");
            dtblInvalid.Columns.Add("Status");
            dtblInvalid.Columns.Add("Name");
            // The button stays disabled while the run waits for the portal, so a second click
            // cannot start another run over this one's index and arrays.
            btnPanVerification.Enabled = false;
            try
            {
                for (i = 0; i < frmPanData.datatableCount; i++)
                {
                    // Reset on each pass so that one invalid PAN does not mark the ones after it.
                    isInvalid = false;
                    if (i < frmPanData.datatableCount)
                    {
                        // Each pass overwrites the page's PAN box and sets the form type chosen in
                        // btnPanDataNext_Click.
                        wbTDSPan.Document.GetElementById("pannumber").InnerText = frmPanData.Pan[i];
                        wbTDSPan.Document.GetElementById("frmType1").SetAttribute("value", formTypeSend);
                        while (wbTDSPan.ReadyState != WebBrowserReadyState.Complete)
                            Application.DoEvents();
                        wbTDSPan.Document.GetElementById("clickGo1").InvokeMember("Click");
                        // The spans are read once the result page has loaded.
                        while (wbTDSPan.ReadyState != WebBrowserReadyState.Complete)
                            Application.DoEvents();
                        HtmlElementCollection spans = this.wbTDSPan.Document.GetElementsByTagName("span");
                        foreach (HtmlElement span in spans)
                        {
                            // The match is on the whole span text, exactly "Invalid PAN"; extra
                            // spaces or other wording do not count.
                            if (span.InnerText == "Invalid PAN")
                            {
                                status[i] = "";
                                name[i] = "";
                                AutoClosingMessageBox.Show("Invalid PAN : Name " + frmPanData.DNameArr[i] + " PAN No. " + frmPanData.Pan[i], "Invalid PAN", 3000);
                                DataRow drwInvalid = dtblInvalid.NewRow();
                                drwInvalid["DeCode"] = frmPanData.DeCodeArr[i];
                                drwInvalid["Pan"] = frmPanData.Pan[i];
                                drwInvalid["DName"] = frmPanData.DNameArr[i];
                                drwInvalid["Status"] = status[i];
                                drwInvalid["Name"] = name[i];
                                dtblInvalid.Rows.Add(drwInvalid);
                                // When a span reads "Invalid PAN", the row goes to the invalid table
                                // only; the next pass submits the following ID.
                                isInvalid = true;
                            }

                        }

                    }
                    // An invalid PAN has no status and name on the page and no row in the valid table.
                    if (!isInvalid)
                    {
                        AutoClosingMessageBox.Show("Please wait feaching data....", "Auto Close", 3000);
                        // The page's status and name elements are read only here. If either is
                        // missing, the NullReferenceException ends the run through the finally
                        // block.
                        status[i] = wbTDSPan.Document.GetElementById("status").InnerText;
                        name[i] = wbTDSPan.Document.GetElementById("name").InnerText;
                        drw = dtbl.NewRow();
                        drw["DeCode"] = frmPanData.DeCodeArr[i];
                        drw["Pan"] = frmPanData.Pan[i];
                        drw["DName"] = frmPanData.DNameArr[i];
                        drw["Status"] = status[i];
                        drw["Name"] = name[i];
                        dtbl.Rows.Add(drw);
                    }

                    // Rebinding on every pass lets the grids show progress as rows are added. Each pass
                    // binds a copy: a grid bound to a table while it was empty can miss the row added last.
                    dgvPanData.DataSource = dtbl.Copy();
                    dgvTotallyUnavailablePan.DataSource = dtblInvalid.Copy();
                    // The first pass skips scrolling. Later passes scroll whichever grid is
                    // checked to its last row, so the newest rows stay in view.
                    if (i != 0)
                    {
                        if (rdoValidOrInvalid.Checked)
                        {
                            dgvPanData.Focus();
                            dgvPanData.FirstDisplayedScrollingRowIndex = dgvPanData.Rows.Count - 1;
                        }
                        if (rdoTotallyUnavailable.Checked)
                        {
                            dgvTotallyUnavailablePan.Focus();
                            dgvTotallyUnavailablePan.FirstDisplayedScrollingRowIndex = dgvTotallyUnavailablePan.Rows.Count - 1;
                        }


                    }
                }
            }
            finally
            {
                btnPanVerification.Enabled = true;
            }
            // Reached only when every PAN has been processed without an exception.
            MessageBox.Show("Pan Varification Completed.", "Success");

        }

        /// <summary>
        /// Writes the grid chosen by the radio buttons to a new Excel workbook and saves it under
        /// the user's Documents\TDSPan folder with a time-stamped name. Header texts fill row 1 and
        /// cell values start at row 2, both 1-based in Excel, so grid cell [0,0] goes to sheet cell
        /// [2,1]. Any failure outside the save, such as Excel not starting, ends in the "Can't
        /// export" message.
        /// </summary>
        private void btnExportToExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // When neither radio is checked, the message is shown and both export branches
                // below are skipped, since each needs its radio checked.
                if (!rdoTotallyUnavailable.Checked && !rdoValidOrInvalid.Checked)
                {
                    MessageBox.Show("Please select gridview radio button at least one.");
                }

                string savePath = @"C:\Users\" + Environment.UserName + @"\Documents\TDSPan";
                if (!System.IO.Directory.Exists("TDSPan"))
                {
                    // CreateDirectory does nothing when the folder already exists.
                    System.IO.Directory.CreateDirectory(savePath);
                }

                if (rdoValidOrInvalid.Checked)
                {
                    // A grid that was never bound has no columns, which is the "no data" case. A
                    // bound but empty table still has five columns and exports only the header
                    // row.
                    if (dgvPanData.Columns.Count == 0)
                    {
                        MessageBox.Show("No data found.","Info");
                    }
                    else
                    {


                        MSExcel._Application oXL = new MSExcel.Application();
                        MSExcel._Workbook oWB = oXL.Workbooks.Add(System.Reflection.Missing.Value);
                        MSExcel._Worksheet oSheet = null;
                        // Excel is made visible before filling, so the user sees the workbook
                        // being written and it stays open if the save fails.
                        oXL.Visible = true;
                        oSheet = (MSExcel._Worksheet)oWB.Sheets["Sheet1"];
                        oSheet = (MSExcel._Worksheet)oWB.ActiveSheet;
                        oSheet.Name = "Exported from gridview";

                        for (int j = 1; j < dgvPanData.Columns.Count + 1; j++)
                        {
                            oSheet.Cells[1, j] = dgvPanData.Columns[j - 1].HeaderText;
                        }



                        for (int k = 0; k < dgvPanData.Rows.Count - 1; k++)
                        {

                            for (int l = 0; l < dgvPanData.Columns.Count; l++)
                            {
                                oSheet.Cells[k + 2, l + 1] = dgvPanData.Rows[k].Cells[l].Value.ToString();
                            }
                        }
                        string savePath1 = "";
                        // HH is a 24-hour clock, so exports twelve hours apart get different names.
                        savePath1 = savePath + "\\PanCardData_" + DateTime.Now.ToString("dd-MM-yyyy__HH-mm-ss") + ".xlsx";
                        try
                        {
                            // If the save fails, Excel stays open with the unsaved workbook and
                            // the user is asked to save it by hand. Quit runs only after a
                            // successful save.
                            oWB.SaveAs(savePath1, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                    System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                    Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, System.Reflection.Missing.Value,
                                    System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                    System.Reflection.Missing.Value);


                            oXL.Quit();
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Please save manually", "Info");
                        }


                    }
                }
                if (rdoTotallyUnavailable.Checked)
                {
                    if (dgvTotallyUnavailablePan.Columns.Count == 0)
                    {
                        MessageBox.Show("No data found.","Info");
                    }
                    else
                    {
                        MSExcel._Application oXL = new MSExcel.Application();
                        MSExcel._Workbook oWB = oXL.Workbooks.Add(System.Reflection.Missing.Value);
                        MSExcel._Worksheet oSheet = null;
                        oXL.Visible = true;
                        oSheet = (MSExcel._Worksheet)oWB.Sheets["Sheet1"];
                        oSheet = (MSExcel._Worksheet)oWB.ActiveSheet;
                        oSheet.Name = "Exported from gridview";

                        for (int j = 1; j < dgvTotallyUnavailablePan.Columns.Count + 1; j++)
                        {
                            oSheet.Cells[1, j] = dgvTotallyUnavailablePan.Columns[j - 1].HeaderText;
                        }



                        for (int k = 0; k < dgvTotallyUnavailablePan.Rows.Count - 1; k++)
                        {

                            for (int l = 0; l < dgvTotallyUnavailablePan.Columns.Count; l++)
                            {
                                oSheet.Cells[k + 2, l + 1] = dgvTotallyUnavailablePan.Rows[k].Cells[l].Value.ToString();
                            }
                        }
                        string savePath1 = "";
                        // Unlike the PanCardData file, this name has no underscore before the
                        // timestamp.
                        savePath1 = savePath + "\\TotallyInvalidPan" + DateTime.Now.ToString("dd-MM-yyyy__HH-mm-ss") + ".xlsx";
                        try
                        {
                            oWB.SaveAs(savePath1, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                    System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                    Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, System.Reflection.Missing.Value,
                                    System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                    System.Reflection.Missing.Value);


                            oXL.Quit();
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Please save manually", "Info");
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Can't export data to Excel.", "Error");
            }


        }

        /// <summary>
        /// Runs on every keystroke and on every change made in code, such as the clearing in
        /// btnLogin_Click. It looks up Deductor_Master by exact DName. When a row matches, it
        /// copies the user ID, password and TAN into the read-only boxes and into the page's
        /// userId, psw and tanpan fields. Clearing the box clears only txtUserId. A failure, such
        /// as a non-numeric DrCode or a page without these fields, shows "Invalid webpage.".
        /// </summary>
        private void txtSelectUser_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtSelectUser.Text == "")
                {
                    txtUserId.Text = null;

                }
                else
                {
                    con.Open();
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = con;
                    cmd.CommandText = @"select * from Deductor_Master where DName=?";
                    // OleDb binds ? placeholders by position, so the parameter name is ignored;
                    // the name is matched exactly as typed.
                    cmd.Parameters.AddWithValue("@DName", txtSelectUser.Text);
                    OleDbDataReader dr = cmd.ExecuteReader();
                    // If several rows share the name, the last row read wins.
                    while (dr.Read())
                    {

                        userIdSend = Convert.ToInt32(dr["DrCode"].ToString());
                        txtUserId.Text = dr["UID"].ToString();
                        txtPassword.Text = dr["UPass"].ToString();
                        txtTan.Text = dr["TAN"].ToString();
                    }
                    // Only a non-empty user ID is pushed to the page.
                    if (txtUserId.Text != "")
                    {
                        wbTDSPan.Document.GetElementById("userId").InnerText = txtUserId.Text;
                        wbTDSPan.Document.GetElementById("psw").InnerText = txtPassword.Text;
                        wbTDSPan.Document.GetElementById("tanpan").InnerText = txtTan.Text;
                        con.Close();
                        wbTDSPan.Document.GetElementById("userId").InvokeMember("Focus");
                        wbTDSPan.Document.GetElementById("psw").InvokeMember("Focus");

                    }
                    con.Close();
                }

            }
            catch (Exception)
            {

                MessageBox.Show("Invalid webpage.","Info");
            }
            finally
            {
                // Close on a closed connection does nothing; this one also runs when an exception
                // skipped the others.
                con.Close();
            }

        }
        /// <summary>
        /// Sets up the form. The user combo is hidden, and txtSelectUser with its suggestion list
        /// is used instead. The online-status timer starts at the default 100 ms interval, since
        /// the designer sets none, and the browser opens the portal login page. Deductor names are
        /// read once here into both the hidden combo and the suggestion list; a database failure
        /// leaves both empty and shows a message.
        /// </summary>
        private void frmTDSPan_Load(object sender, EventArgs e)
        {
            cmbSelectUser.Hide();
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            timer.Start();
            wbTDSPan.Navigate(Program.PortalUrl + "/app/login.xhtml");
            try
            {
                cmbPanDataFinancialYear.Items.Clear();
                cmbPanDataFormType.Items.Clear();
                cmbPanDataQuater.Items.Clear();
                cmbSelectUser.Items.Insert(0, "-------Select User-------");
                cmbSelectUser.SelectedIndex = 0;
                con.Open();
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = con;
                cmd.CommandText = @"select * from  Deductor_Master";
                OleDbDataReader dr = cmd.ExecuteReader();
                AutoCompleteStringCollection coll = new AutoCompleteStringCollection();
                while (dr.Read())
                {
                    cmbSelectUser.Items.Add(dr["DName"].ToString());
                    // OleDbDataReader falls back to a case-insensitive column match, so "Dname"
                    // reads the DName column.
                    coll.Add(dr["Dname"].ToString());
                }
                txtSelectUser.AutoCompleteMode = AutoCompleteMode.Suggest;
                txtSelectUser.AutoCompleteSource = AutoCompleteSource.CustomSource;
                txtSelectUser.AutoCompleteCustomSource = coll;
                con.Close();
            }
            catch (Exception )
            {

                MessageBox.Show("Cann't show select user data.", " Fatal Error");
            }

        }

        /// <summary>
        /// Mirrors each non-empty captcha entry into the page's captcha field as the user types
        /// what the browser shows. Clearing the box leaves the page field unchanged.
        /// </summary>
        private void txtCaptcha_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtCaptcha.Text))
                {
                    wbTDSPan.Document.GetElementById("captcha").InnerText = txtCaptcha.Text;
                }
            }
            catch (Exception )
            {

                MessageBox.Show("Invalid data", "Error");
            }
        }

        /// <summary>
        /// Clicks the page's login button only when user ID, password, TAN and captcha are all
        /// filled. Every outcome clears the five boxes; setting txtSelectUser to null fires its
        /// TextChanged handler, which also clears txtUserId. A missing err_Summary element makes
        /// err null, and the resulting exception shows "Login Error" before clearing.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(string.IsNullOrEmpty(txtUserId.Text)) && !(string.IsNullOrEmpty(txtPassword.Text)) && !(string.IsNullOrEmpty(txtTan.Text)) && !(string.IsNullOrEmpty(txtCaptcha.Text)))
                {
                    wbTDSPan.Document.GetElementById("clickLogin").InvokeMember("Click");
                    HtmlElement err = wbTDSPan.Document.GetElementById("err_Summary");
                    string errInnerTxt = err.InnerText;
                    if (errInnerTxt != null)
                    {
                        MessageBox.Show("Invalid data provided to web browser", "Error");
                    }
                    else
                    {
                        AutoClosingMessageBox.Show("Please Wait...", "Auto Close", 2000);
                        // Success is judged by the browser having landed on PortalUrl + "/app/";
                        // any other address counts as invalid credentials.
                        if (wbTDSPan.Url.ToString() == Program.PortalUrl + "/app/")
                        {
                            txtSelectUser.Text = null;
                            txtUserId.Text = null;
                            txtPassword.Text = null;
                            txtTan.Text = null;
                            txtCaptcha.Text = null;
                        }
                        else
                        {
                            txtSelectUser.Text = null;
                            txtUserId.Text = null;
                            txtPassword.Text = null;
                            txtTan.Text = null;
                            txtCaptcha.Text = null;
                            MessageBox.Show("Invalid credential.", "Error");
                        }

                    }
                }
                else
                {
                    txtSelectUser.Text = null;
                    txtUserId.Text = null;
                    txtPassword.Text = null;
                    txtTan.Text = null;
                    txtCaptcha.Text = null;
                    MessageBox.Show("Invalid  data provided.", "Error");
                }
            }
            catch (Exception)
            {

                MessageBox.Show("Login Error","Fatal Error");
                txtSelectUser.Text = null;
                txtUserId.Text = null;
                txtPassword.Text = null;
                txtTan.Text = null;
                txtCaptcha.Text = null;
            }

        }

        /// <summary>
        /// Navigates to the logout page, shows the timed box between the two navigations, then
        /// returns to the login page so a new user can sign in.
        /// </summary>
        private void btnLogout_Click(object sender, EventArgs e)
        {
            try
            {
                wbTDSPan.Navigate(Program.PortalUrl + @"/app/logout.xhtml");
                AutoClosingMessageBox.Show("Please wait for login...","Auto Close",3000);
                wbTDSPan.Navigate(Program.PortalUrl + @"/app/login.xhtml");
            }
            catch (Exception)
            {

                MessageBox.Show("Invalid webpage.","Info");
            }

        }

        private void btnPanDataNext_Click(object sender, EventArgs e)
        {
            // Index 0 of the year and quarter boxes is the "---Select---" placeholder inserted in
            // btnGoLink_Click. The form-type box gets no placeholder, so its index 0 is the
            // portal's first option, and that option is rejected too, as is a box with nothing
            // chosen (index -1) before Go Link filled it.
            if (cmbPanDataFinancialYear.SelectedIndex > 0 && cmbPanDataQuater.SelectedIndex > 0 && cmbPanDataFormType.SelectedIndex > 0)
            {
                financialYear = cmbPanDataFinancialYear.SelectedItem.ToString();
                Quarter = Convert.ToInt32(cmbPanDataQuater.SelectedItem);
                formTypeSend = cmbPanDataFormType.SelectedItem.ToString();
                // Every 'Q' is removed from the form type to get formType, so "26Q" becomes "26";
                // formTypeSend keeps the full text for the page. If the text holds nothing but
                // 'Q's, formType stays null.
                String stringPart = null;
                Char[] chArr = formTypeSend.ToCharArray();
                foreach (Char ch in chArr)
                {

                    if (ch != 'Q')
                    {
                        stringPart += ch;
                    }
                }
                formType = stringPart;
                // frmPanData opens modally, so this form waits until it closes.
                frmPanData f2 = new frmPanData();
                f2.ShowDialog();
            }
            else
            {
                MessageBox.Show("Invalid selection.","Info");
            }
        }

        /// <summary>
        /// Both grids sit at the same location, so showing one and hiding the other switches the
        /// view. The handler does not read Checked, so it runs on check and uncheck alike.
        /// </summary>
        private void rdoValidOrInvalid_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                dgvPanData.Show();
                dgvTotallyUnavailablePan.Hide();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Counterpart of rdoValidOrInvalid_CheckedChanged for the grid of invalid PANs.
        /// </summary>
        private void rdoTotallyUnavailable_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                dgvTotallyUnavailablePan.Show();
                dgvPanData.Hide();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens a second, independent instance with its own constructor checks, connection, timer
        /// and login page.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTDSPan f = new frmTDSPan();
            f.Show();
        }

        private void restartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Restart();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Only when both ConnectionString.exe and Password.exe exist in the working directory are
        /// they deleted and frmDBSelect opened; if either is missing, nothing happens.
        /// </summary>
        private void connectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (System.IO.File.Exists("ConnectionString.exe") && System.IO.File.Exists("Password.exe"))
                {
                    System.IO.File.Delete("ConnectionString.exe");
                    System.IO.File.Delete("Password.exe");
                    frmDBSelect f = new frmDBSelect();
                    f.ShowDialog();
                }

            }
            catch (Exception)
            {

                MessageBox.Show("Can't set new database.","Error");
            }
            
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About f = new About();
            f.ShowDialog();
        }

        /// <summary>
        /// Each tick checks connectivity and recolours the status label. Coming back online after
        /// an offline tick sends the browser to the login page again. The first online tick does
        /// not, because the label starts as "@".
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (DBConnectHelp.CheckForInternetConnection())
            {
                if (lblOnlineStatus.Text == "Application Offline.")
                {
                    wbTDSPan.Navigate(Program.PortalUrl + @"/app/login.xhtml");
                }
                lblOnlineStatus.Text = "Application Online.";
                lblOnlineStatus.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                lblOnlineStatus.Text = "Application Offline.";
                lblOnlineStatus.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// The designer wires this handler to the About menu item.
        /// </summary>
        private void aboutToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            About f = new About();
            f.ShowDialog();
        }

        private void btnShowHidePass_Click(object sender, EventArgs e)
        {
            
            // passwordShown starts false, matching the '*' mask set in the designer.
            if (!passwordShown)
            {
                // '\0' turns masking off.
                txtPassword.PasswordChar = '\0';
                btnShowHidePass.Text = "Hide";
                passwordShown = true;

            }
            else
            {
                
                    txtPassword.PasswordChar = '*';
                    passwordShown = false;
                    btnShowHidePass.Text = "Show";
            }
        }
    }
}
