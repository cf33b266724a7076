/*
 * Shows the challans filed for the financial year, quarter and form type chosen in frmTDSMain, and
 * lets the user draw a random sample of deductee rows from one of them. On load, the header boxes
 * copy those selections and RefreshData looks up the token in Deductor_Trans. Only when a token is
 * found does it fill the left grid with challans: from Challan_Trans for form type "24", otherwise
 * from per-challan counts in Deductee_Trans. Double-clicking a challan reads up to three random
 * deductee rows into the right grid and copies the BSR code, deposit date, challan number, amount,
 * PANs and deducted amounts into public static fields. The single connection is opened and closed
 * inside each method, so no method may leave it open for another.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TDS
{
    public partial class frmTDSData : Form
    {
        // Declare all variables needed
        DataTable dt;
        /// <summary>
        /// Public and static, so its value is shared by every instance of this form and readable
        /// from other classes.
        /// </summary>
        public static string ReceptNo = null;
        /// <summary>
        /// Kept as fields so the adapter and command of the last challan picked outlive the click
        /// handler.
        /// </summary>
        OleDbDataAdapter sda2;
        OleDbCommand cmd;
        /// <summary>
        /// Token (RecptNo) of the deductor's statement for the selected year, form and quarter;
        /// RefreshData sets it to null or to the value found.
        /// </summary>
        public static string tokenNumber = null;
        public string[] challan;
        /// <summary>
        /// PANs of the sampled deductees, indexed by row position; TOP 3 in the queries keeps the
        /// index within these three slots.
        /// </summary>
        public string[] arr = new string[3];
        /// <summary>
        /// Deducted amounts matching arr by index; for form type "24" each gets ".00" appended.
        /// </summary>
        public string[] arry = new string[3];
        OleDbConnection con = new OleDbConnection();
        public static string chNo = null;  //Holds ChNo. Ex. 0123456
        public static string BSR = null;  //Holds BSR Code. Ex. 0123456
        public static string DOTP = null;  //Holds Date of Tax Paid. Ex. 01/02/2014
        /// <summary>
        /// Challan number of the last sampled row; for form type "24" it is copied from chNo
        /// instead.
        /// </summary>
        public static string CHNO = null;
        /// <summary>
        /// Unlike arr and arry, these lists grow with the rows read and are emptied only from the
        /// second pick on.
        /// </summary>
        public static List<string> newarrpan = new List<string>();     // Declare new list pan
        public static List<string> newarramt = new List<string>();       // Declare new list amount
        /// <summary>
        /// Challan total as a whole number, taken from ChTotal or, for form type "24", from
        /// TotDeposit in the grid.
        /// </summary>
        public static int challanAmount;
        /// <summary>
        /// Counts challan double-clicks across all instances, because it is static; it is never
        /// reset.
        /// </summary>
        private static int counter = 0;

        public frmTDSData()
        {
            // Jet 4.0 OLE DB connection to the database file and password held by Program; the
            // connection is opened only inside the data methods.
            con.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Program.Connection
                + ";Persist Security Info=True;Jet OLEDB:Database Password=" + Program.Password + ";";

            InitializeComponent();
        }

        private void frmTDSData_Load(object sender, EventArgs e)
        {
            // The main form's selections drive both the header and every query's parameters.
            txtDataFinancialYear.Text = frmTDSMain.financialYear;
            txtDataQuater.Text = frmTDSMain.quater;
            txtDataFormType.Text = frmTDSMain.formType;
            RefreshData();
        }

        /// <summary>
        /// Fills the left grid with the challans of the current statement, choosing the source
        /// table by form type.
        /// </summary>
        private void RefreshData()
        {
            // The token is static: a statement without one must not show the previous token.
            tokenNumber = null;
            // Populate form with Data from Databse
            if (frmTDSMain.formType == "24")
            {
                // Opened before the try, so a failure to open is not caught by it.
                con.Open();

                OleDbCommand cmddata = new OleDbCommand();
                cmddata.Connection = con;
                // OLE DB uses positional ? markers; the parameters must be added in the same order
                // as the markers, whatever their names.
                cmddata.CommandText = "select RecptNo from Deductor_Trans where Prev_Year = ? and FMNo = ?"
                    + "  and FQuarter = ? and DrCode = ?";
                cmddata.Parameters.AddWithValue("@Prev_Year", frmTDSMain.financialYear);
                cmddata.Parameters.AddWithValue("@FMNo", frmTDSMain.formType);
                cmddata.Parameters.AddWithValue("@FQuarter", frmTDSMain.quater);
                cmddata.Parameters.AddWithValue("@DrCode", frmTDSMain.userIdSend);

                try
                {
                    // With no matching row, ExecuteScalar returns null and ToString throws, so the
                    // catch shows the message; a database null gives an empty string, which the
                    // check below catches.
                    tokenNumber = cmddata.ExecuteScalar().ToString();

                    if (string.IsNullOrEmpty(tokenNumber))
                    {
                        MessageBox.Show("Token number not found.", "Error");
                        Close();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Token number not found.", "Error");
                    Close();
                }
                // The tokenNumber reset above means a missing token skips loading the challans.
                if (!string.IsNullOrEmpty(tokenNumber))
                {
                    OleDbCommand cmd1 = new OleDbCommand();
                    cmd1.Connection = con;
                    cmd1.CommandText = "select ChNo, TotDeposit from Challan_Trans where Prev_Year = ? and FMNo = ?"
                        + " and FQuarter = ? and DrCode = ?";
                    cmd1.Parameters.AddWithValue("@Prev_Year", frmTDSMain.financialYear);
                    cmd1.Parameters.AddWithValue("@FMNo", frmTDSMain.formType);
                    cmd1.Parameters.AddWithValue("@FQuarter", frmTDSMain.quater);
                    cmd1.Parameters.AddWithValue("@DrCode", frmTDSMain.userIdSend);

                    OleDbDataAdapter sda = new OleDbDataAdapter(cmd1);
                    DataTable data = new DataTable();
                    sda.Fill(data);

                    // This table's ChNo and TotDeposit columns are read by name in
                    // dgvDataCount_CellDoubleClick.
                    dgvDataCount.DataSource = data;
                }
                con.Close();
            }

            // A separate if rather than else, but the two tests are exact opposites, so only one
            // branch runs.
            if (frmTDSMain.formType != "24")
            {
                con.Open();

                OleDbCommand cmddata = new OleDbCommand();
                cmddata.Connection = con;
                cmddata.CommandText = "select RecptNo from Deductor_Trans where Prev_Year = ? and FMNo = ?"
                    + "  and FQuarter = ? and DrCode = ?";
                cmddata.Parameters.AddWithValue("@Prev_Year", frmTDSMain.financialYear);
                cmddata.Parameters.AddWithValue("@FMNo", frmTDSMain.formType);
                cmddata.Parameters.AddWithValue("@FQuarter", frmTDSMain.quater);
                cmddata.Parameters.AddWithValue("@DrCode", frmTDSMain.userIdSend);
                try
                {
                    tokenNumber = cmddata.ExecuteScalar().ToString();

                    if (string.IsNullOrEmpty(tokenNumber))
                    {
                        MessageBox.Show("Token number not found.", "Error");
                        Close();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Token Number not found.", "Error");
                    Close();
                }
                if (!string.IsNullOrEmpty(tokenNumber))
                {
                    OleDbCommand cmd1 = new OleDbCommand();
                    cmd1.Connection = con;
                    cmd1.CommandText = "select ChNo, Count(ChNo) from Deductee_Trans where Prev_Year = ? and FMNo = ?"
                        + "  and FQuarter = ? and DrCode = ?"
                        + " group by ChNo";    // Counts by group because the complete data is not grouped
                    cmd1.Parameters.AddWithValue("@Prev_Year", frmTDSMain.financialYear);
                    cmd1.Parameters.AddWithValue("@FMNo", frmTDSMain.formType);
                    cmd1.Parameters.AddWithValue("@FQuarter", frmTDSMain.quater);
                    cmd1.Parameters.AddWithValue("@DrCode", frmTDSMain.userIdSend);

                    OleDbDataAdapter sda = new OleDbDataAdapter(cmd1);
                    DataTable data = new DataTable();
                    sda.Fill(data);
                    // The ChNo column here is what the double-click handler reads back from the
                    // selected row.
                    dgvDataCount.DataSource = data;

                    // Query for the Quarter ID
                    OleDbCommand cmd = new OleDbCommand("select ID from Quater where quater='" + frmTDSMain.quater + "'", con);
                }
                con.Close();
            }
        }

        /// <summary>
        /// Header clicks give RowIndex -1, so only a data row closes the dialog.
        /// </summary>
        private void dgvDataFromCount_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                // Closing ends the dialog; the values picked here stay available to the caller.
                // (Under Mono, hiding a modal dialog leaves its owner disabled.)
                Close();
            }

        }

        /// <summary>
        /// Samples up to three deductee rows of the double-clicked challan and copies their values
        /// into the static fields.
        /// </summary>
        private void dgvDataCount_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex != -1)
                {
                    if (frmTDSMain.formType != "24")
                    {
                        // This branch opens the connection outside any using block; the con.Close
                        // at the end of the method runs even after an exception is caught.
                        con.Open();
                        DataGridViewRow row = dgvDataCount.Rows[e.RowIndex];
                        // ChNo must exist in the grid's data source; RefreshData supplies it for
                        // both form types.
                        chNo = row.Cells["ChNo"].Value.ToString();

                        cmd = new OleDbCommand();          //Instantiate the command object
                        cmd.Connection = con;            //Set the open connection for the Command object

                        // ORDER BY rnd(SrNo) shuffles the rows so TOP 3 takes a random sample of
                        // at most three for the challan.
                        cmd.CommandText = @"select TOP 3 * from Deductee_Trans where Prev_year = ? and FMNo = ?"
                                                + "  and FQuarter = ? and DrCode = ?"
                                                + @" and ChNo = ? ORDER BY rnd(SrNo)";
                        cmd.Parameters.AddWithValue("@Prev_Year", frmTDSMain.financialYear);
                        cmd.Parameters.AddWithValue("@FMNo", frmTDSMain.formType);
                        cmd.Parameters.AddWithValue("@FQuarter", frmTDSMain.quater);
                        cmd.Parameters.AddWithValue("@DrCode", frmTDSMain.userIdSend);
                        cmd.Parameters.AddWithValue("@ChNo", chNo);

                        // The random pick runs once: the grid shows the rows read below.
                        sda2 = new OleDbDataAdapter(cmd);
                        dt = new DataTable();
                        dt.Clear();
                        sda2.Fill(dt);
                        DataTableReader dr = dt.CreateDataReader();

                        // On the first pick ever, counter is 0 and the lists are not cleared, so
                        // anything already in them stays.
                        if (counter > 0)
                        {
                            newarrpan.Clear();
                            newarramt.Clear();
                        }

                        int i = 0;
                        while (dr.Read())
                        {
                            // Overwritten on every row, so the BSR code, date and challan number
                            // come from the last row read.
                            BSR = dr["BBC"].ToString();
                            DOTP = dr["DtTaxPaid"].ToString();
                            CHNO = dr["ChNo"].ToString();
                            // Convert.ToInt32 accepts only whole-number text. A value like "1500.50",
                            // or an empty one, throws FormatException into the catch below.
                            challanAmount = Convert.ToInt32(dr["ChTotal"].ToString());
                            // The index i counts rows; with TOP 3 it reaches at most 2 here.
                            arr[i] = dr["Pan"].ToString();
                            arry[i] = dr["AmtDed"].ToString();

                            newarrpan.Add(dr["Pan"].ToString());   // store pan in list
                            newarramt.Add(dr["AmtDed"].ToString());   // store amount in list

                            i++;
                        }

                        dr.Dispose();
                        dr.Close();

                        dgvDataCount.Refresh();
                        // The right grid shows the same sampled table the values were read from,
                        // so both agree.
                        dgvDataFromCount.DataSource = dt;
                    }

                    // Form type "24" reads its challan amount from the grid row rather than from
                    // the deductee rows.
                    if (frmTDSMain.formType == "24")
                    {
                        con.Open();
                        DataGridViewRow row = dgvDataCount.Rows[e.RowIndex];

                        chNo = row.Cells["ChNo"].Value.ToString();
                        // TotDeposit must be whole-number text; for example "1500" gives 1500,
                        // while "1500.50" throws and the catch shows the message.
                        challanAmount = Convert.ToInt32(row.Cells["TotDeposit"].Value.ToString());
                        CHNO = chNo;

                        cmd = new OleDbCommand();          //Instantiate the command object
                        cmd.Connection = con;            //Set the open connection for the Command object

                        // This query has no FMNo filter; it matches on year, quarter, deductor and
                        // challan only.
                        cmd.CommandText = @"select TOP 3 * from 24_Deductee_Trans where Prev_year = ?"
                                                 + " and FQuarter = ? and DrCode = ? and ChNo = ? ORDER BY rnd(SrNo)";
                        cmd.Parameters.AddWithValue("@Prev_Year", frmTDSMain.financialYear);
                        cmd.Parameters.AddWithValue("@FQuarter", frmTDSMain.quater);
                        cmd.Parameters.AddWithValue("@DrCode", frmTDSMain.userIdSend);
                        cmd.Parameters.AddWithValue("@ChNo", chNo);

                        // The random pick runs once: the grid shows the rows read below.
                        sda2 = new OleDbDataAdapter(cmd);
                        dt = new DataTable();
                        dt.Clear();
                        sda2.Fill(dt);
                        DataTableReader dr = dt.CreateDataReader();
                        if (counter > 0)
                        {
                            newarrpan.Clear();
                            newarramt.Clear();
                        }
                        int i = 0;
                        while (dr.Read())
                        {
                            // Column names differ from the other form type: BSRCode and DtDeposit
                            // instead of BBC and DtTaxPaid.
                            BSR = dr["BSRCode"].ToString();
                            DOTP = dr["DtDeposit"].ToString();
                            arr[i] = dr["PAN"].ToString();
                            // For example, TotTaxDep "1500" is stored here as "1500.00", while
                            // newarramt below keeps "1500".
                            arry[i] = dr["TotTaxDep"].ToString() + ".00";

                            newarrpan.Add(dr["Pan"].ToString());   // store pan in list
                            newarramt.Add(dr["TotTaxDep"].ToString());   // store amount in list
                            i++;
                        }

                        dr.Dispose();
                        dr.Close();

                        dgvDataCount.Refresh();
                        dgvDataFromCount.DataSource = dt;
                    }
                }
            }
            catch (Exception)
            {
                // A failed pick leaves the dialog open; the connection is closed below.
                MessageBox.Show("Invalid challan data.", "Error");
            }
            // Runs for every double-click, including header clicks and failed picks, so the next
            // pick clears the lists.
            counter++;
            // Closes the connection opened by either branch; when no branch opened it, the call
            // has nothing to close.
            con.Close();
        }
    }
}
