/*
 * Lists the distinct deductees of the statement chosen in frmTDSPan in a read-only grid: their
 * code, PAN and name. It then copies them into static parallel arrays. The connection string is
 * built from Program's path and password when the form is constructed, and the query runs when the
 * form loads.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using TDS;

namespace TDSPAN
{
    public partial class frmPanData : Form
    {
        /// <summary>
        /// The listed deductees, read by PAN Verification in frmTDSPan. They are static, so they
        /// stay after this dialog closes.
        /// </summary>
        public static int datatableCount = 0;
        /// <summary>
        /// Index k of Pan, DNameArr and DeCodeArr is row k of the last successful load, ordered by
        /// DeCode. All three are null until the first load.
        /// </summary>
        public static string[] Pan;
        public static string[] DNameArr;
        public static string[] DeCodeArr;
        /// <summary>
        /// The connection is never opened here, because Fill opens a closed connection for the
        /// query and closes it again.
        /// </summary>
        OleDbConnection con = new OleDbConnection();

        public frmPanData()
        {
            con.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Program.Connection
                + ";Persist Security Info=True;Jet OLEDB:Database Password=" + Program.Password + ";";
            InitializeComponent();
        }

        private void frmPanData_Load(object sender, EventArgs e)
        {
            try
            {
                // frmTDSPan sets the statement's year, quarter, form and deductor before opening
                // this dialog. Each deductee is listed once.
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = con;
                // Form "24" reads 24_Deductee_Trans. Every other form reads Deductee_Trans with
                // FMNo equal to formType.
                if (frmTDSPan.formType == "24")
                {
                    // 24_Deductee_Trans has no FMNo column.
                    cmd.CommandText = "select distinct DeCode, PAN, DName from [24_Deductee_Trans] where Prev_Year = ?"
                        + " and FQuarter = ? and DrCode = ? order by DeCode";
                    // These Add calls must follow the order of the ? markers in the command text.
                    cmd.Parameters.AddWithValue("@Prev_Year", frmTDSPan.financialYear);
                    cmd.Parameters.AddWithValue("@FQuarter", frmTDSPan.Quarter);
                    cmd.Parameters.AddWithValue("@DrCode", frmTDSPan.userIdSend);
                }
                else
                {
                    cmd.CommandText = "select distinct DeCode, Pan, DName from Deductee_Trans where Prev_Year = ? and FMNo = ?"
                        + " and FQuarter = ? and DrCode = ? order by DeCode";
                    cmd.Parameters.AddWithValue("@Prev_Year", frmTDSPan.financialYear);
                    cmd.Parameters.AddWithValue("@FMNo", frmTDSPan.formType);
                    cmd.Parameters.AddWithValue("@FQuarter", frmTDSPan.Quarter);
                    cmd.Parameters.AddWithValue("@DrCode", frmTDSPan.userIdSend);
                }
                OleDbDataAdapter sda = new OleDbDataAdapter(cmd);
                DataTable data = new DataTable();
                sda.Fill(data);
                dgvPanData.DataSource = data;

                // An empty result gives a count of 0 and empty arrays, not null ones.
                datatableCount = data.Rows.Count;
                Pan = new string[datatableCount];
                DNameArr = new string[datatableCount];
                DeCodeArr = new string[datatableCount];
                for (int k = 0; k < datatableCount; k++)
                {
                    DeCodeArr[k] = data.Rows[k]["DeCode"].ToString();
                    // A DataTable column lookup falls back to any case, so "Pan" also finds form
                    // 24's PAN column. DBNull becomes an empty string.
                    Pan[k] = data.Rows[k]["Pan"].ToString();
                    DNameArr[k] = data.Rows[k]["DName"].ToString();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Can't show PAN data.", "Error");
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
