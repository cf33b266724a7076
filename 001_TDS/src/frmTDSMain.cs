/*
 * Drives a tax-deduction web portal shown in the embedded browser from a side panel. It looks up a
 * deductor's stored login in a Jet database over OLE DB and copies those values into the portal's
 * login inputs. A request radio loads that request's page and copies the page's select options
 * into the combo boxes. Submit turns the chosen options back into page field values, clicks the
 * page's button, then opens a data dialog whose results fill the read-only request boxes, which
 * Fill Data writes into the page. Page elements are found by fixed ids, each handler shows a
 * message box on failure, and the single connection con is opened and closed around each query.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using TDS.Code;
using TDS.Modules;

namespace TDS
{
    public partial class frmTDSMain : Form
    {
        #region Global Variabels
        /// <summary>
        /// Filled from the DrCode column of the matched Deductor_Master row. Because it is static,
        /// every open instance of this form shares and overwrites the same value.
        /// </summary>
        public static int userIdSend;
        /// <summary>
        /// One connection per form instance, opened and closed by each handler that queries.
        /// Opening an OleDbConnection that is already open throws, so every query path has to end
        /// with Close before the next handler runs.
        /// </summary>
        OleDbConnection con = new OleDbConnection();

        #endregion

        #region Global Variabels
        /// <summary>
        /// Set by Submit to the year before the dash plus one, kept as text. For an item like
        /// 2019-20 it holds 2020.
        /// </summary>
        public static string financialYear;
        /// <summary>
        /// Set by Submit to the quarter text with every Q removed, so Q3 gives 3. The Form 16 path
        /// sets 4 directly.
        /// </summary>
        public static string quater;
        /// <summary>
        /// Set by Submit to the form type text with every Q removed, so 24Q gives 24. The Form 16
        /// path sets 24 directly.
        /// </summary>
        public static string formType;


        #endregion
        public frmTDSMain()
        {
            // The string is built before the emptiness check below, so it can hold empty
            // Connection and Password values. Nothing opens it until Load.
            con.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Program.Connection + ";Persist Security Info=True;Jet OLEDB:Database Password=" + Program.Password + ";";
            InitializeComponent();

            // Empty settings end the application. Close and Exit do not leave the constructor, so
            // the database check below still runs.
            if (string.IsNullOrEmpty(Program.Connection) || string.IsNullOrEmpty(Program.Password))
            {
                Close();
                Application.Exit();
            }
            // When IsConnected reports false, the user is told to restart and Exit is requested.
            if (!Modules.DBConnectHelp.IsConnected())
            {
                MessageBox.Show("Doesn't connect to database. Please restart application.", "Info");
                Application.Exit();
            }
        }

        private void frmTDSMain_Load(object sender, EventArgs e)
        {
            // The picker holds the parsed deposit date that Fill Data writes to the page and is
            // never shown. The combo box is hidden too, which leaves the autocompleting text box
            // as the visible way to pick a user.
            dateTimePicker.Visible = false;
            cmbSelectUser.Hide();

            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // The designer already enables the timer at one-second intervals, so Start only keeps
            // it running. Its first tick can arrive before the login page has finished loading.
            timer.Start();
            // Navigate returns before the page loads. Until it has loaded, handlers that look up
            // page elements fail and end in their catch messages.
            wbTDS.Navigate(Program.PortalUrl + "/app/login.xhtml");

            try
            {
                // FOR SHOW THE INITIAL VALUES AS BLANK
                cmbSelectUser.Items.Insert(0, "-------Select User-------");
                // Setting the index raises SelectedIndexChanged at once. That handler opens and
                // closes con itself to look up the placeholder text. Because this runs before
                // con.Open below, the handler's Open and Close finish first and do not clash with
                // it.
                cmbSelectUser.SelectedIndex = 0;

                con.Open();
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = con;
                cmd.CommandText = "select * from  Deductor_Master";
                OleDbDataReader dr = cmd.ExecuteReader();

                AutoCompleteStringCollection str = new AutoCompleteStringCollection();

                // Each row adds its name to both the hidden combo box and the suggestion list. A
                // name stored twice appears twice, and a lookup by that name ends with the last
                // matching row.
                while (dr.Read())
                {
                    cmbSelectUser.Items.Add(dr["DName"].ToString());                    
                    str.Add(dr["Dname"].ToString());
                }
                // Suggest mode with a custom source drops matching names below the text box while
                // typing. Picking one raises TextChanged, which runs the lookup and page fill.
                txtSelectUser.AutoCompleteMode = AutoCompleteMode.Suggest;
                txtSelectUser.AutoCompleteSource = AutoCompleteSource.CustomSource;
                txtSelectUser.AutoCompleteCustomSource = str;
                con.Close();
            }
            catch (Exception)
            {
                // A failure after Open leaves whatever items had been added before it.
                MessageBox.Show("Cann't show select user data.", " Fatal Error");
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Runs once a second. The login page is reloaded only on the tick where the label
            // changes from offline to online. The label starts as @, so the first online tick does
            // not reload.
            if (DBConnectHelp.CheckForInternetConnection())
            {
                if (lblOnlineStatus.Text == "Application Offline.")
                {
                    wbTDS.Navigate(Program.PortalUrl + "/app/login.xhtml");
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

        private void cmbSelectUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region Try
            try
            {
                // The query matches the combo text exactly. OLE DB binds ? placeholders by
                // position, so the parameter's name plays no part in the match.
                con.Open();
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = con;
                cmd.CommandText = "select * from Deductor_Master where DName=?";
                cmd.Parameters.AddWithValue("@DName", cmbSelectUser.Text);
                OleDbDataReader dr = cmd.ExecuteReader();
                // If several rows share the name, the last one's values stay in the boxes. If none
                // match, the four boxes keep their earlier values.
                while (dr.Read())
                {
                    // A DrCode that is not a whole number makes ToInt32 throw, which shows the
                    // select error.
                    userIdSend = Convert.ToInt32(dr["DrCode"].ToString());
                    txtUserId.Text = dr["UID"].ToString();
                    txtPassword.Text = dr["UPass"].ToString();
                    txtTan.Text = dr["TAN"].ToString();
                }
                con.Close();
            }
            catch (Exception)
            {
                MessageBox.Show("Cann't select data.", "Fatal Error");
            }

            #endregion
            #region Log in
            
            try
            {

                // Index 0 is the placeholder, so choosing it skips the page fill. That includes
                // the selection made during Load.
                if (this.cmbSelectUser.SelectedIndex != 0)
                {
                    // GetElementById returns null when the page has no such id, and Document is
                    // not usable before a page has loaded. Either case throws here and shows the
                    // wait warning.
                    wbTDS.Document.GetElementById("userId").InnerText = txtUserId.Text;
                    wbTDS.Document.GetElementById("psw").InnerText = txtPassword.Text;
                    wbTDS.Document.GetElementById("tanpan").InnerText = txtTan.Text;
                    // Focus is invoked on each input in turn after the values are written, which
                    // leaves psw focused.
                    wbTDS.Document.GetElementById("userId").InvokeMember("Focus");
                    wbTDS.Document.GetElementById("psw").InvokeMember("Focus");

                }
            }
            catch (Exception)
            {
                MessageBox.Show("Please wait webpage not loaded yet.", "Warning");
            }
            #endregion
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // All four boxes must be non-empty, including the captcha the user types.
                // Otherwise every login box is cleared and an error is shown without touching the
                // page.
                if (!string.IsNullOrEmpty(txtUserId.Text) && !string.IsNullOrEmpty(txtPassword.Text) && !string.IsNullOrEmpty(txtTan.Text) && !string.IsNullOrEmpty(txtCaptcha.Text))
                {
                    wbTDS.Document.GetElementById("clickLogin").InvokeMember("Click");
                    // The error summary is read right after the click. If the page has no element
                    // with that id, the dereference throws into the Login Error branch.
                    HtmlElement errorMessage = wbTDS.Document.GetElementById("err_Summary");
                    string msg = errorMessage.InnerText;
                    // Only a null InnerText counts as no error. Any text at all reports invalid
                    // data and leaves the login boxes filled.
                    if (msg != null)
                    {
                        MessageBox.Show("Invalid data provided to web browser", "Error");
                    }
                    else
                    {
                        // The URL is compared with the portal address plus /app/ only after this
                        // two-second call returns. Both outcomes clear the login boxes, and only a
                        // mismatch reports invalid credentials.
                        AutoClosingMessageBox.Show("Please Wait...", "Auto Close", 2000);
                        if (wbTDS.Url.ToString() == Program.PortalUrl + "/app/")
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
                MessageBox.Show("Login Error", "Fatal Error");
                txtSelectUser.Text = null;
                txtUserId.Text = null;
                txtPassword.Text = null;
                txtTan.Text = null;
                txtCaptcha.Text = null;
            }
        }

        private void txtCaptcha_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Each keystroke copies the whole text into the page's captcha input. Empty text
                // is skipped, so clearing the box leaves the page field as it was.
                if (!string.IsNullOrEmpty(txtCaptcha.Text))
                {
                    wbTDS.Document.GetElementById("captcha").InnerText = txtCaptcha.Text;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid data", "Error");
            }

        }

        private void rdoConsole_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged fires for the radio being unchecked as well as the one being
                // checked. ClearData therefore runs for both, but only the checked one navigates.
                ClearData();
                if (rdoConsole.Checked)
                {
                    // Navigate only starts the load. The select elements read below come from
                    // whatever Document holds when the three-second message returns.
                    wbTDS.Navigate(Program.PortalUrl + "/app/ded/nsdlconsofile.xhtml");
                    AutoClosingMessageBox.Show("Please wait...", "Auto Close", 3000);
                    // The combos are emptied here because FillComboBox only appends to them.
                    // cmbCategory is left as it was.
                    cmbFinancialYear.Items.Clear();
                    cmbFormType.Items.Clear();
                    cmbQuarter.Items.Clear();

                    // Each select whose id matches copies its options into the paired combo. An id
                    // the page lacks leaves that combo empty.
                    foreach (HtmlElement el in wbTDS.Document.GetElementsByTagName("select"))
                    {
                        if (el.Id == "finYr") FillComboBox(el, cmbFinancialYear);
                        if (el.Id == "qrtr") FillComboBox(el, cmbQuarter);
                        if (el.Id == "frmType") FillComboBox(el, cmbFormType);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error in Console Request", "Fatal Error");
            }
        }
        #region FillComboBox
        /// <summary>
        /// Appends every child option's text to cmb, then sets cmb.Text to the first child whose
        /// Selected attribute converts to true, or to an empty string when none does. A Selected
        /// value that is not a boolean string makes Convert.ToBoolean throw into the calling
        /// handler's catch. The caller must clear cmb first or options pile up across calls. Submit
        /// later treats index 0, the page's first option, as no choice.
        /// </summary>
        private void FillComboBox(HtmlElement el, System.Windows.Forms.ComboBox cmb)
        {
            bool bSelected = false;
            string sDefaultSelectedText = "";
            foreach (HtmlElement c in el.Children) cmb.Items.Add(c.InnerText);
            foreach (HtmlElement c in el.Children)
            {
                bSelected = Convert.ToBoolean(c.GetAttribute("Selected"));
                if (bSelected)
                {
                    sDefaultSelectedText = c.InnerText;
                    break;
                }
            }
            cmb.Text = sDefaultSelectedText;
        }
        #endregion
        private void rdoF16_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ClearData();
                if (rdoF16.Checked)
                {
                    wbTDS.Navigate(Program.PortalUrl + "/app/ded/download16.xhtml");
                    AutoClosingMessageBox.Show("Please wait...", "Auto Close", 3000);
                    cmbFinancialYear.Items.Clear();
                    cmbFormType.Items.Clear();
                    cmbQuarter.Items.Clear();

                    // Only the year list, under bulkfinYr, is read for Form 16. Quarter and form
                    // type stay empty, and Submit checks only the year for this type.
                    foreach (HtmlElement el in wbTDS.Document.GetElementsByTagName("select"))
                    {
                        if (el.Id == "bulkfinYr") FillComboBox(el, cmbFinancialYear);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error in F16 Request", "Fatal Error");
            }
        }

        private void rdoF16A_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ClearData();
                if (rdoF16A.Checked)
                {
                    wbTDS.Navigate(Program.PortalUrl + "/app/ded/download16a.xhtml");
                    AutoClosingMessageBox.Show("Please wait...", "Auto Close", 3000);
                    cmbFinancialYear.Items.Clear();
                    cmbFormType.Items.Clear();
                    cmbQuarter.Items.Clear();
                    // Form 16A reads year, quarter and form type from the bulk-prefixed ids rather
                    // than the finYr, qrtr and frmType ids the console page uses.
                    foreach (HtmlElement el in wbTDS.Document.GetElementsByTagName("select"))
                    {
                        if (el.Id == "bulkfinYr") FillComboBox(el, cmbFinancialYear);
                        if (el.Id == "bulkquarter") FillComboBox(el, cmbQuarter);
                        if (el.Id == "bulkformType") FillComboBox(el, cmbFormType);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error in F16A Request", "Fatal Error");
            }
        }
        private void rdoCorrection_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ClearData();
                if (rdoCorrection.Checked)
                {
                    wbTDS.Navigate(Program.PortalUrl + "/app/ded/crrctnwelcome.xhtml");
                    AutoClosingMessageBox.Show("Please wait...", "Auto Close", 3000);
                    cmbFinancialYear.Items.Clear();
                    cmbFormType.Items.Clear();
                    cmbQuarter.Items.Clear();
                    // Only the correction request clears and fills cmbCategory, from the page's
                    // status select. Submit requires a category choice for corrections.
                    cmbCategory.Items.Clear();
                    foreach (HtmlElement el in wbTDS.Document.GetElementsByTagName("select"))
                    {
                        if (el.Id == "finYr") FillComboBox(el, cmbFinancialYear);
                        if (el.Id == "qrtr") FillComboBox(el, cmbQuarter);
                        if (el.Id == "frmType") FillComboBox(el, cmbFormType);
                        if (el.Id == "status") FillComboBox(el, cmbCategory);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error in Correction Request", "Fatal Error");
            }
        }

        private void rdoJustification_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ClearData();
                if (rdoJustification.Checked)
                {
                    wbTDS.Navigate(Program.PortalUrl + "/app/ded/justrepdwnld.xhtml");
                    AutoClosingMessageBox.Show("Please wait...", "Auto Close", 3000);
                    cmbFinancialYear.Items.Clear();
                    cmbFormType.Items.Clear();
                    cmbQuarter.Items.Clear();
                    // Reads the same finYr, qrtr and frmType ids as the console page.
                    foreach (HtmlElement el in wbTDS.Document.GetElementsByTagName("select"))
                    {
                        if (el.Id == "finYr") FillComboBox(el, cmbFinancialYear);
                        if (el.Id == "qrtr") FillComboBox(el, cmbQuarter);
                        if (el.Id == "frmType") FillComboBox(el, cmbFormType);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error in Justification Request", "Fatal Error");
            }
        }

        private void rdoDigitalKYC_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdoDigitalKYC.Checked)
                {
                    // search1 is also the id the Request Number radio clicks, so what happens
                    // depends on which page is loaded.
                    wbTDS.Document.GetElementById("search1").InvokeMember("Click");
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid webpage", "Info");
                // Unchecking after a failure raises CheckedChanged again with Checked false, so no
                // second click is attempted.
                rdoDigitalKYC.Checked = false;
            }
        }

        private void rdoNormalKYC_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdoNormalKYC.Checked)
                {
                    // search2 is also the id the Date radio clicks.
                    wbTDS.Document.GetElementById("search2").InvokeMember("Click");
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid webpage", "Info");
                rdoNormalKYC.Checked = false;
            }
        }
        private void btnKYCProceed_Click(object sender, EventArgs e)
        {
            try
            {
                // Both checks run, but the two radios share one group box, so at most one of them
                // is set.
                if (rdoDigitalKYC.Checked)
                {
                    wbTDS.Document.GetElementById("dsckyc").InvokeMember("Click");
                }
                if (rdoNormalKYC.Checked)
                {
                    wbTDS.Document.GetElementById("normalkyc").InvokeMember("Click");
                }
                // Both radios are reset after the click. The CheckedChanged events this raises do
                // nothing, because Checked is then false.
                rdoNormalKYC.Checked = false;
                rdoDigitalKYC.Checked = false;
            }
            catch (Exception)
            {
                MessageBox.Show("Error in KYC Click.", "Fatal Error");
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {

            try
            {
                // Each request type has its own block. The request radios share one group, so at
                // most one block runs, and a block whose selection check fails returns before the
                // data dialog opens.
                if (rdoConsole.Checked)
                {
                    // SUBMIT BUTTON FOR CONSOLE
                    if (cmbFinancialYear.SelectedIndex != 0 && cmbFormType.SelectedIndex != 0 && cmbQuarter.SelectedIndex != 0)
                    {
                        // FINANCIAL YEAR
                        string fin = cmbFinancialYear.SelectedItem.ToString();
                        // For an item like 2019-20, Split gives 2019 and 20. The page's finYr
                        // field receives 2019 and financialYear receives 2020. Text with no
                        // leading number makes ToInt32 throw into the catch.
                        string[] finFyear = fin.Split('-');
                        int endYear = Convert.ToInt32(finFyear.First());
                        endYear++;
                        financialYear = endYear.ToString();


                        wbTDS.Document.GetElementById("finYr").SetAttribute("value", finFyear.First());

                        // QUATER

                        string quat = cmbQuarter.SelectedItem.ToString();
                        // result1 starts null and collects every character that is not an
                        // upper-case Q, so Q3 becomes 3. An item that is only Q leaves null, which
                        // ToInt32 turns into 0.
                        string result1 = null;
                        char[] charArray1 = quat.ToCharArray();
                        foreach (char ch1 in charArray1)
                        {
                            if (ch1 != 'Q')
                            {
                                result1 += ch1;
                            }
                        }
                        // The page's quarter field receives the digits plus two, so Q3 is sent as
                        // 5 while quater keeps 3.
                        int quartwebsite = Convert.ToInt32(result1) + 2;
                        quater = result1;
                        wbTDS.Document.GetElementById("qrtr").SetAttribute("value", quartwebsite.ToString());

                        // FORM TYPE
                        string ftype = cmbFormType.SelectedItem.ToString();
                        // The stripped text goes only to formType. The page's frmType field gets
                        // the item text unchanged, so 24Q is sent as 24Q.
                        string result2 = null;
                        char[] charArray2 = ftype.ToCharArray();
                        foreach (char ch1 in charArray2)
                        {
                            if (ch1 != 'Q')
                            {
                                result2 += ch1;
                            }
                        }
                        formType = result2;
                        wbTDS.Document.GetElementById("frmType").SetAttribute("value", ftype);

                        wbTDS.Document.GetElementById("download_conso").InvokeMember("Click");
                    }
                    else
                    {
                        MessageBox.Show("Invalid selection.", "Info");
                        return;
                    }
                }

                // Same translation as the console block, ending with the justification download
                // button instead.
                if (rdoJustification.Checked)
                {
                    // SUBMIT BUTTON FOR JUSTIFICATION REPORT
                    if (cmbFinancialYear.SelectedIndex != 0 && cmbFormType.SelectedIndex != 0 && cmbQuarter.SelectedIndex != 0)
                    {
                        // FINANCIAL YEAR
                        string fin = cmbFinancialYear.SelectedItem.ToString();
                        string[] finFyear = fin.Split('-');
                        int endYear = Convert.ToInt32(finFyear.First());
                        endYear++;
                        financialYear = endYear.ToString();
                        wbTDS.Document.GetElementById("finYr").SetAttribute("value", finFyear.First());

                        // QUATER

                        string quat = cmbQuarter.SelectedItem.ToString();
                        string result1 = null;
                        char[] charArray1 = quat.ToCharArray();
                        foreach (char ch1 in charArray1)
                        {
                            if (ch1 != 'Q')
                            {
                                result1 += ch1;
                            }
                        }
                        int quartwebsite = Convert.ToInt32(result1) + 2;
                        quater = result1;
                        wbTDS.Document.GetElementById("qrtr").SetAttribute("value", quartwebsite.ToString());

                        // FORM TYPE
                        string ftype = cmbFormType.SelectedItem.ToString();
                        string result2 = null;
                        char[] charArray2 = ftype.ToCharArray();
                        foreach (char ch1 in charArray2)
                        {
                            if (ch1 != 'Q')
                            {
                                result2 += ch1;
                            }
                        }
                        formType = result2;
                        wbTDS.Document.GetElementById("frmType").SetAttribute("value", ftype);

                        wbTDS.Document.GetElementById("download_justReport").InvokeMember("Click");
                    }
                    else
                    {
                        MessageBox.Show("Invalid selection.", "Info");
                        return;
                    }
                }

                if (rdoF16.Checked)
                {
                    // Form 16 needs only the year. Quarter and form type are set to fixed values
                    // instead of being read from combos that this page leaves empty.
                    if (cmbFinancialYear.SelectedIndex != 0)
                    {

                        //SUBMIT BUTTON FOR FORM 16
                        // FINANCIAL YEAR
                        string fin = cmbFinancialYear.SelectedItem.ToString();
                        string[] finFyear = fin.Split('-');
                        int endYear = Convert.ToInt32(finFyear.First());
                        endYear++;
                        financialYear = endYear.ToString();


                        wbTDS.Document.GetElementById("bulkfinYr").SetAttribute("value", finFyear.First());

                        // QUATER
                        quater = "4";

                        // FORM TYPE
                        formType = "24";
                        wbTDS.Document.GetElementById("bulkGo").InvokeMember("Click");

                        // WAIT TILL PAGE NOT COMPLETELY LOADED
                        while (wbTDS.ReadyState < WebBrowserReadyState.Interactive)
                        {
                            // DoEvents pumps window messages so the browser can advance, and the
                            // loop ends once ReadyState reaches Interactive or Complete. Clicks
                            // and other UI events on this form are handled while it spins.
                            Application.DoEvents();
                        }

                        AutoClosingMessageBox.Show("Please wait...", "Auto Close", 3000);
                        // The follow-up button is found by a fixed id. If the loaded page lacks
                        // it, the lookup returns null and the click throws into the catch.
                        wbTDS.Document.GetElementById("j_id1972728517_7cc7de5f").InvokeMember("Click");
                    }
                    else
                    {
                        MessageBox.Show("Invalid selection.", "Info");
                        return;
                    }
                }

                if (rdoF16A.Checked)
                {
                    // SUBMIT BUTTON FOR FORM 16A
                    if (cmbFinancialYear.SelectedIndex != 0 && cmbFormType.SelectedIndex != 0 && cmbQuarter.SelectedIndex != 0)
                    {
                        // FINANCIAL YEAR
                        string fin = cmbFinancialYear.SelectedItem.ToString();
                        // Same year and quarter translation as the console block, written to the
                        // bulk-prefixed ids, followed by the same wait and follow-up click as Form
                        // 16.
                        string[] finFyear = fin.Split('-');
                        int endYear = Convert.ToInt32(finFyear.First());
                        endYear++;
                        financialYear = endYear.ToString();

                        wbTDS.Document.GetElementById("bulkfinYr").SetAttribute("value", finFyear.First());
                        // QUATER
                        string quat = cmbQuarter.SelectedItem.ToString();
                        string result1 = null;
                        char[] charArray1 = quat.ToCharArray();
                        foreach (char ch1 in charArray1)
                        {
                            if (ch1 != 'Q')
                            {
                                result1 += ch1;
                            }
                        }
                        int quartwebsite = Convert.ToInt32(result1) + 2;
                        quater = result1;
                        wbTDS.Document.GetElementById("bulkquarter").SetAttribute("value", quartwebsite.ToString());

                        // FORM TYPE
                        string ftype = cmbFormType.SelectedItem.ToString();
                        string result2 = null;
                        char[] charArray2 = ftype.ToCharArray();
                        foreach (char ch1 in charArray2)
                        {
                            if (ch1 != 'Q')
                            {
                                result2 += ch1;
                            }
                        }
                        formType = result2;

                        wbTDS.Document.GetElementById("bulkformType").SetAttribute("value", ftype);

                        wbTDS.Document.GetElementById("bulkGo").InvokeMember("Click");
                        // WAIT TILL PAGE NOT COMPLETELY LOADED
                        while (wbTDS.ReadyState < WebBrowserReadyState.Interactive)
                        {
                            Application.DoEvents();
                        }

                        AutoClosingMessageBox.Show("Please wait...", "Auto Close", 3000);
                        wbTDS.Document.GetElementById("j_id1972728517_7cc7de5f").InvokeMember("Click");
                    }
                    else
                    {
                        MessageBox.Show("Invalid selection.", "Info");
                        return;
                    }
                }

                if (rdoCorrection.Checked)
                {
                    // SUMBIT BUTTON FOR CORRECTION REQUEST
                    if (cmbFinancialYear.SelectedIndex != 0 && cmbFormType.SelectedIndex != 0 && cmbQuarter.SelectedIndex != 0 && cmbCategory.SelectedIndex != 0)
                    {
                        // FINANCIAL YEAR
                        string fin = cmbFinancialYear.SelectedItem.ToString();
                        string[] finFyear = fin.Split('-');
                        int endYear = Convert.ToInt32(finFyear.First());
                        endYear++;
                        financialYear = endYear.ToString();
                        wbTDS.Document.GetElementById("finYr").SetAttribute("value", finFyear.First());
                        // QUATER
                        string quat = cmbQuarter.SelectedItem.ToString();
                        string result1 = null;
                        char[] charArray1 = quat.ToCharArray();
                        foreach (char ch1 in charArray1)
                        {
                            if (ch1 != 'Q')
                            {
                                result1 += ch1;
                            }
                        }
                        int quartwebsite = Convert.ToInt32(result1) + 2;
                        quater = result1;
                        wbTDS.Document.GetElementById("qrtr").SetAttribute("value", quartwebsite.ToString());
                        // FORM TYPE
                        string ftype = cmbFormType.SelectedItem.ToString();
                        string result2 = null;
                        char[] charArray2 = ftype.ToCharArray();
                        foreach (char ch1 in charArray2)
                        {
                            if (ch1 != 'Q')
                            {
                                result2 += ch1;
                            }
                        }
                        formType = result2;

                        wbTDS.Document.GetElementById("frmType").SetAttribute("value", ftype);

                        // The page's status field gets the category's position, not its text, so
                        // choosing the third entry sends 2.
                        wbTDS.Document.GetElementById("status").SetAttribute("value", cmbCategory.SelectedIndex.ToString());
                        wbTDS.Document.GetElementById("clickfilecorrn").InvokeMember("Click");
                    }
                    else
                    {

                        MessageBox.Show("Invalid selection.", "Info");
                        return;
                    }
                }

                // Reached after any block that passed its checks, and also when no request radio
                // is checked. ShowDialog blocks until the dialog closes. Its static fields and its
                // arr and arry arrays then fill the read-only boxes, and an array with fewer than
                // three entries throws into the catch.
                frmTDSData frmfilldata = new frmTDSData();
                frmfilldata.ShowDialog();

                txtTokenNumber.Text = frmTDSData.tokenNumber;
                txtBSRCode.Text = frmTDSData.BSR;
                txtDateOnTaxDepo.Text = frmTDSData.DOTP;
                txtChallanNumber.Text = frmTDSData.CHNO;
                // .00 is appended to the amount's text, so a value printing as 1500 shows as
                // 1500.00.
                txtChallanAmount.Text = frmTDSData.challanAmount.ToString() + ".00";
                txtPanOne.Text = frmfilldata.arr[0];
                txtPanTwo.Text = frmfilldata.arr[1];
                txtPanThree.Text = frmfilldata.arr[2];
                txtAmountOne.Text = frmfilldata.arry[0];
                txtAmountTwo.Text = frmfilldata.arry[1];
                txtAmountThree.Text = frmfilldata.arry[2];
                if (!string.IsNullOrEmpty(txtDateOnTaxDepo.Text))
                {
                    // DateTime.Parse uses the current culture, and text it cannot read throws into
                    // the catch after the other boxes are already filled. The picker shows the
                    // date as a two-digit day, short month name and four-digit year, and Fill Data
                    // writes that text to the page.
                    DateTime tp = DateTime.Parse(txtDateOnTaxDepo.Text);
                    dateTimePicker.Format = DateTimePickerFormat.Custom;
                    dateTimePicker.CustomFormat = "dd-MMM-yyyy";
                    dateTimePicker.Value = tp;
                }

            }
            catch (Exception)
            {
                // STANDARD ERROR MESSAGE
                MessageBox.Show("Invalid webpage. ", "Info");
            }
        }

        private void btnFillData_Click(object sender, EventArgs e)
        {
            try
            {
                // Token, BSR code, date, challan number, challan amount, first PAN and first
                // amount must all be present. The second and third PAN and amount boxes may be
                // empty and are then written to the page as empty.
                if (!string.IsNullOrEmpty(txtTokenNumber.Text) && !string.IsNullOrEmpty(txtBSRCode.Text) && !string.IsNullOrEmpty(txtDateOnTaxDepo.Text) && !string.IsNullOrEmpty(txtChallanNumber.Text) && !string.IsNullOrEmpty(txtChallanAmount.Text) && !string.IsNullOrEmpty(txtPanOne.Text) && !string.IsNullOrEmpty(txtAmountOne.Text))
                {
                    wbTDS.Document.GetElementById("token").InnerText = txtTokenNumber.Text;
                    wbTDS.Document.GetElementById("bsr").InnerText = txtBSRCode.Text;
                    // The deposit date comes from the hidden picker's formatted text, not from the
                    // text box.
                    wbTDS.Document.GetElementById("dtoftaxdep").InnerText = dateTimePicker.Text;
                    wbTDS.Document.GetElementById("csn").InnerText = txtChallanNumber.Text;
                    wbTDS.Document.GetElementById("chlnamt").InnerText = txtChallanAmount.Text;
                    wbTDS.Document.GetElementById("pan1").InnerText = txtPanOne.Text;
                    wbTDS.Document.GetElementById("pan2").InnerText = txtPanTwo.Text;
                    wbTDS.Document.GetElementById("pan3").InnerText = txtPanThree.Text;
                    wbTDS.Document.GetElementById("amt1").InnerText = txtAmountOne.Text;
                    wbTDS.Document.GetElementById("amt3").InnerText = txtAmountThree.Text;
                    wbTDS.Document.GetElementById("amt2").InnerText = txtAmountTwo.Text;
                }
                else
                { 
                    MessageBox.Show("Invalid Data", "Error");
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid Web Page.", "Error");
            }
        }

        private void btnProceedData_Click(object sender, EventArgs e)
        {
            try
            {
                wbTDS.Document.GetElementById("clickKYC").InvokeMember("Click");
                // After the page click, ClearData runs and every request radio is unchecked. Each
                // uncheck raises CheckedChanged, which only calls ClearData again because none is
                // checked, so no navigation happens.
                ClearData();
                rdoConsole.Checked = false;
                rdoCorrection.Checked = false;
                rdoF16.Checked = false;
                rdoF16A.Checked = false;
                rdoRequestDownload.Checked = false;
                rdoJustification.Checked = false;
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid webpage.", "Info");
            }

        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Clicks the page's redirect element. A page without it throws into the message
                // below.
                wbTDS.Document.GetElementById("redirect").InvokeMember("Click");
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid webpage.", "Info");
            }

        }

        private void rdoRequestDownload_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ClearData();
                if (rdoRequestDownload.Checked)
                {
                    // No combos are filled and no wait is shown for this type, and Submit has no
                    // block for it.
                    wbTDS.Navigate(Program.PortalUrl + "/app/ded/filedownload.xhtml");
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error in Request download.", "Fatal Error");
            }
        }

        private void rdoRequestNumber_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdoRequestNumber.Checked)
                {
                    // search1 to search3 are the same ids the KYC radios click, so the loaded page
                    // decides what each click does.
                    wbTDS.Document.GetElementById("search1").InvokeMember("Click");
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid webpage.", "Info");
                rdoRequestNumber.Checked = false;
            }
        }

        private void rdoDate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdoDate.Checked)
                {
                    wbTDS.Document.GetElementById("search2").InvokeMember("Click");
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid webpage.", "Info");
                rdoDate.Checked = false;
            }
        }

        private void rdoViewAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdoViewAll.Checked)
                {
                    // A failure unchecks the radio, and the repeat CheckedChanged event then does
                    // nothing.
                    wbTDS.Document.GetElementById("search3").InvokeMember("Click");
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid webpage.", "Info");
                rdoViewAll.Checked = false;
            }

        }

        private void wbTDS_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Runs on every completed document and scans all span elements for one exact status
            // sentence. Each matching span sends the browser to the correction download page, so
            // several matches navigate several times.
            HtmlElementCollection tags = wbTDS.Document.GetElementsByTagName("span");
            foreach (HtmlElement tag in tags)
            {
                if (tag.InnerText == "Statement for the specified search criteria has been enabled for correction and correction is either in progress or in submitted state. Please check status in 'Track Correction Request' screen under 'Defaults' menu")
                {
                    wbTDS.Navigate(Program.PortalUrl + "/app/ded/corrdownload.xhtml");
                }
            }
        }

        private void btnLogout_Click(object sender, EventArgs e)
        {
            try
            {
                wbTDS.Navigate(Program.PortalUrl + "/app/logout.xhtml");
                // The login page is requested only after this three-second call returns, which
                // gives the logout request that long before the next Navigate begins.
                AutoClosingMessageBox.Show("Please wait for login...", "Auto Close", 3000);
                wbTDS.Navigate(Program.PortalUrl + "/app/login.xhtml");
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid webpage.", "Info");
            }
        }

        private void restartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends the process and starts a new instance, which builds the connection and rereads
            // the database from scratch.
            System.Windows.Forms.Application.Restart();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The new window runs its own constructor and gets its own connection. It shares the
            // static user and request fields with this one, so a choice in either window
            // overwrites them for both.
            frmTDSMain main = new frmTDSMain();
            main.Show();
        }

        private void requestForConsoleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Checking the radio raises its CheckedChanged handler, which does the navigation and
            // combo filling. The other request menu items work the same way.
            rdoConsole.Checked = true;
        }

        private void form16ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rdoF16.Checked = true;
        }

        private void form16AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rdoF16A.Checked = true;
        }

        private void requestForCorrectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rdoCorrection.Checked = true;
        }

        private void justificationReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rdoJustification.Checked = true;
        }

        private void requestForDownloadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rdoRequestDownload.Checked = true;
        }

        private void connectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Both files are looked up in the current working directory and deleted only when
                // both exist. Either way, the database selection dialog is then shown modally.
                if (System.IO.File.Exists("ConnectionString.exe") && System.IO.File.Exists("Password.exe"))
                {
                    System.IO.File.Delete("ConnectionString.exe");
                    System.IO.File.Delete("Password.exe");
                    frmDBSelect d = new frmDBSelect();
                    d.ShowDialog();
                }
                else
                {
                    frmDBSelect d = new frmDBSelect();
                    d.ShowDialog();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Can't set new database.", "Error");
            }
        }

        /// <summary>
        /// Tracks whether txtPassword is unmasked. It has to change together with PasswordChar and
        /// the button text so the three stay in step.
        /// </summary>
        bool passwordShown = false;
        private void btnShowHidePass_Click(object sender, EventArgs e)
        {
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

        private void txtSelectUser_TextChanged(object sender, EventArgs e)
        {
            #region Try
            try
            {
                // An empty box clears only the user id. Password and TAN keep their values and
                // nothing is sent to the page.
                if (txtSelectUser.Text == "")
                {
                    txtUserId.Text = null;
                }
                else
                {
                    // Runs on every keystroke, so each partial name is queried. Only an exact name
                    // match returns rows.
                    con.Open();
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = con;
                    cmd.CommandText = "select * from Deductor_Master where DName=?";
                    cmd.Parameters.AddWithValue("@DName", txtSelectUser.Text);
                    OleDbDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        userIdSend = Convert.ToInt32(dr["DrCode"].ToString());
                        txtUserId.Text = dr["UID"].ToString();
                        txtPassword.Text = dr["UPass"].ToString();
                        txtTan.Text = dr["TAN"].ToString();
                    }
                    // The page fill depends only on a non-empty user id. That id may be left over
                    // from an earlier match when the typed text matches no row.
                    if (txtUserId.Text != "")
                    {
                        wbTDS.Document.GetElementById("userId").InnerText = txtUserId.Text;
                        wbTDS.Document.GetElementById("psw").InnerText = txtPassword.Text;
                        wbTDS.Document.GetElementById("tanpan").InnerText = txtTan.Text;
                        con.Close();
                        wbTDS.Document.GetElementById("userId").InvokeMember("Focus");
                        wbTDS.Document.GetElementById("psw").InvokeMember("Focus");
                    }
                    con.Close();
                }
            }
            catch (Exception)
            {

                MessageBox.Show("Invalid webpage.", "Info");
            }
            finally
            {
                // finally closes con on every path, including after an exception from the reader.
                // Closing an already closed connection does nothing, so the earlier Close calls do
                // no harm.
                con.Close();
            }

            #endregion
        }
        #region Functions
        /// <summary>
        /// Empties the request-data boxes and unchecks both KYC radios. The combo boxes, the date
        /// picker value and the login boxes are left as they are. Unchecking the KYC radios raises
        /// their handlers, which act only when Checked is true.
        /// </summary>
        public void ClearData()
        {
            txtPanOne.Text = null;
            txtPanTwo.Text = null;
            txtPanThree.Text = null;
            txtChallanAmount.Text = null;
            txtBSRCode.Text = null;
            txtAmountOne.Text = null;
            txtAmountTwo.Text = null;
            txtAmountThree.Text = null;
            txtChallanNumber.Text = null;
            txtTokenNumber.Text = null;
            txtDateOnTaxDepo.Text = null;
            rdoNormalKYC.Checked = false;
            rdoDigitalKYC.Checked = false;
        }
        #endregion

        private void normalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the split layout: every group box visible, browser docked left, menu
            // undocked at its designer position beside the browser.
            gbLogin.Visible = true;
            gbSelectData.Visible = true;
            gbRequestData.Visible = true;
            gbSelectGrid.Visible = true;
            gbSelectRequest.Visible = true;
            gbSelectKYCFlow.Visible = true;
            wbTDS.Dock = DockStyle.Left;
            menuStrip1.Dock = DockStyle.None;
        }

        private void zoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hides every group box and lets the browser fill the client area. The menu is docked
            // to the top so Normal stays reachable.
            gbLogin.Visible = false;
            gbSelectData.Visible = false;
            gbRequestData.Visible = false;
            gbSelectGrid.Visible = false;
            gbSelectRequest.Visible = false;
            gbSelectKYCFlow.Visible = false;
            wbTDS.Dock = DockStyle.Fill;
            menuStrip1.Dock = DockStyle.Top;

        }

        private void aboutToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Shown modally, so the main form is blocked until the About window closes.
            About about = new About();
            about.ShowDialog();
        }
    }
}
