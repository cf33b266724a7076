using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TDS;
using Xunit;

namespace Tests
{
    /// <summary>TDS's start, database picker, deductor lookup, TDS Data and menus.</summary>
    public class TdsDatabaseTests
    {
        static void RunMain()
        {
            // Invoke with null arguments works only because Main takes no parameters.
            Env.Program.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        static void Pick(Form picker, string path, string password)
        {
            Ui.Get<TextBox>(picker, "txtDBPath").Text = path;
            Ui.Get<TextBox>(picker, "txtDBPassword").Text = password;
            Ui.Get<Button>(picker, "btnSave").PerformClick();
        }

        [Fact]
        public void StartShowsPickerThenMainWindowAndNextStartUsesSavedSettings()
        {
            Ui.Run(() =>
            {
                string db = Env.Setup();
                // Both are cleared so Main cannot reuse settings still held from an earlier test
                // in this process; the picker must then appear.
                Ui.Set(Env.Program, "Connection", null);
                Ui.Set(Env.Program, "Password", null);
                // Only the first three form names are kept, so on the second start a null in the
                // third slot proves that no picker opened.
                string[] opened = new string[3];
                int n = 0;
                string suggestion = null;
                Ui.OnForm = form =>
                {
                    // The bound stops further forms from overrunning the array.
                    if (n < opened.Length) opened[n++] = form.Name;
                    if (form is frmDBSelect) Pick(form, db, "tds123");
                    if (form is frmTDSMain)
                    {
                        suggestion = Ui.Get<TextBox>(form, "txtSelectUser").AutoCompleteCustomSource.Cast<string>().FirstOrDefault();
                        form.Close();
                    }
                };
                RunMain();
                Assert.Equal(new[] { "Loading", "frmDBSelect", "frmTDSMain" }, opened);
                Assert.Equal("Alpha Traders", suggestion);
                Assert.True(File.Exists("ConnectionString.exe") && File.Exists("Password.exe"));

                // The condition never holds, so this always waits out the full timeout before Main
                // runs again.
                Ui.Wait(() => false, 300);
                n = 0;
                opened = new string[3];
                Ui.Set(Env.Program, "Connection", null);
                RunMain();
                Assert.Equal(new[] { "Loading", "frmTDSMain", null }, opened);
                Assert.Equal(db, Ui.Get<string>(Env.Program, "Connection"));
            });
        }
            [Fact]
        public void PickerRefusesWrongPasswordMissingFileAndEmptyFieldAndSavesAGoodOne()
        {
            Ui.Run(() =>
            {
                string db = Env.Setup();
                frmDBSelect picker = new frmDBSelect();
                picker.Show();
                Pick(picker, db, "wrong");
                Assert.Equal("Error|Can't connect to database. Please check path and password.", Ui.Seen.Last());
                Assert.False(File.Exists("ConnectionString.exe") || File.Exists("Password.exe"));
                Pick(picker, db + ".missing", "tds123");
                // The counts assume Seen starts empty in this run: the missing path adds exactly
                // one message, and the connection attempt must not create the file.
                Assert.Equal(2, Ui.Seen.Count);
                Assert.False(File.Exists(db + ".missing") || File.Exists("ConnectionString.exe"));
                Pick(picker, db, "");
                Assert.Equal("Info|Please enter database path and password.", Ui.Seen.Last());
                Pick(picker, db, "tds123");
                // The count stays at 3, so a successful save shows no message and the picker
                // closes itself.
                Assert.Equal(3, Ui.Seen.Count);
                Assert.True(picker.IsDisposed);
                Assert.Equal(db, Ui.Get<string>(Env.Program, "Connection"));
                Assert.True(File.Exists("ConnectionString.exe") && File.Exists("Password.exe"));
            });
        }

        static frmTDSMain OpenMain()
        {
            frmTDSMain main = new frmTDSMain();
            main.Show();
            dynamic browser = Ui.Get<object>(main, "wbTDS");
            // Waits for the first page so later steps do not race the browser's load.
            Ui.Wait(() => browser.ReadyState == WebBrowserReadyState.Complete);
            return main;
        }

        [Fact]
        public void SelectUserFillsLoginBoxesAndShowTogglesThePasswordMask()
        {
            Ui.Run(() =>
            {
                Env.Setup();
                frmTDSMain main = OpenMain();
                // Setting Text fires the lookup that fills the login boxes and sets userIdSend to
                // the deductor's code.
                Ui.Get<TextBox>(main, "txtSelectUser").Text = "Beta Industries";
                Assert.Equal("BETA02", Ui.Get<TextBox>(main, "txtUserId").Text);
                Assert.Equal("Beta@456", Ui.Get<TextBox>(main, "txtPassword").Text);
                Assert.Equal("PNEB54321C", Ui.Get<TextBox>(main, "txtTan").Text);
                Assert.Equal(2, frmTDSMain.userIdSend);
                TextBox password = Ui.Get<TextBox>(main, "txtPassword");
                Button showHide = Ui.Get<Button>(main, "btnShowHidePass");
                showHide.PerformClick();
                // A '\0' PasswordChar means the text is shown unmasked.
                Assert.Equal('\0', password.PasswordChar);
                Assert.Equal("Hide", showHide.Text);
                showHide.PerformClick();
                Assert.Equal('*', password.PasswordChar);
                Assert.Equal("Show", showHide.Text);
                main.Close();
            });
        }

        /// <summary>TDS Data for the statement; the challans in picks (else the first) are double-clicked.</summary>
        static frmTDSData OpenData(string year, string quarter, string form, int drCode, params int[] picks)
        {
            // The statement reaches TDS Data only through these statics, so they are set before
            // the form is created.
            frmTDSMain.financialYear = year;
            frmTDSMain.quater = quarter;
            frmTDSMain.formType = form;
            frmTDSMain.userIdSend = drCode;
            frmTDSData data = new frmTDSData();
            // An exception thrown inside the BeginInvoke callback would surface in the dialog's
            // message loop instead of the test, so it is stored here and rethrown once ShowDialog
            // has returned.
            Exception failure = null;
            Ui.OnForm = shown =>
            {
                DataGridView challans = Ui.Get<DataGridView>(data, "dgvDataCount");
                // Only the data form with a filled challan grid is acted on; any other form the
                // watcher sees, such as a message box, is closed so ShowDialog cannot stall behind
                // it.
                if (shown == data && challans.Rows.Count > 0)
                {
                    // Picked after the watcher's tick has returned, so that it can close a message box.
                    data.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            // With no picks, DefaultIfEmpty(0) double-clicks only the first
                            // challan row.
                            foreach (int pick in picks.DefaultIfEmpty(0))
                            {
                                Ui.Call(data, "dgvDataCount_CellDoubleClick", challans, new DataGridViewCellEventArgs(0, pick));
                            }
                            Ui.Call(data, "dgvDataFromCount_CellDoubleClick", challans, new DataGridViewCellEventArgs(0, 0));
                        }
                        catch (Exception ex)
                        {
                            failure = ex;
                            // Closing the form ends ShowDialog, so a failed pick cannot leave the
                            // test waiting on the dialog.
                            data.Close();
                        }
                    }));
                }
                else
                {
                    shown.Close();
                }
            };
            data.ShowDialog();
            if (failure != null)
            {
                throw failure;
            }
            return data;
        }

        /// <summary>The PANs of the deductees that TDS Data's grid shows.</summary>
        static string[] Shown(frmTDSData data)
        {
            DataTable shown = (DataTable)Ui.Get<DataGridView>(data, "dgvDataFromCount").DataSource;
            return shown.Rows.Cast<DataRow>().Select(row => row["Pan"].ToString()).ToArray();
        }

        [Fact]
        public void TdsDataGivesTokenChallanAndThreeDeducteesForForm24AndOtherForms()
        {
            Ui.Run(() =>
            {
                string db = Env.Setup();
                string[] alpha26 = { "KKKPD1111K", "LLLPD2222L", "MMMPS3333M", "NNNPP4444N", "OOOPG5555O" };
                frmTDSData data = OpenData("2020", "1", "26", 1);
                Assert.Equal("110000000000002", frmTDSData.tokenNumber);
                Assert.Equal("20001", frmTDSData.CHNO);
                Assert.Equal(25000, frmTDSData.challanAmount);
                Assert.Equal("0004329", frmTDSData.BSR);
                // The three deductees are drawn from the deductor's five, so only membership is
                // fixed, not which three.
                Assert.Subset(alpha26.ToHashSet(), data.arr.ToHashSet());
                Assert.All(data.arry, amount => Assert.Equal("5000", amount));
                // The grid shows the three deductees that were picked, not another random three.
                Assert.Equal(data.arr, Shown(data));

                // The same query for the other deductor: the values bind by position.
                data = OpenData("2021", "4", "24", 2);
                Assert.Equal("110000000000003", frmTDSData.tokenNumber);
                Assert.Equal(45000, frmTDSData.challanAmount);
                Assert.Equal(new[] { "11250.00", "11250.00", "11250.00" }, data.arry);
                Assert.Equal(data.arr, Shown(data));

                // A challan without its total is refused, and the next challan still loads.
                Env.Sql(db, "update Deductee_Trans set ChTotal = NULL where ChNo = '20001';");
                data = OpenData("2020", "1", "26", 1, 0, 1);
                Assert.Equal("Error|Invalid challan data.", Ui.Seen.Last());
                Assert.Equal("20002 8000", frmTDSData.CHNO + " " + frmTDSData.challanAmount);
                // Sorted because the order of newarrpan is not fixed.
                Assert.Equal(new[] { "KKKPD1111K", "PPPPJ6666P" }, frmTDSData.newarrpan.OrderBy(pan => pan));
            });
        }

        [Fact]
        public void MenusOpenNewWindowZoomAboutConnectionAndExit()
        {
            Ui.Run(() =>
            {
                Env.Setup();
                frmTDSMain main = OpenMain();
                string opened = null;
                Ui.OnForm = form =>
                {
                    // The watcher also sees the main window itself, which is left alone.
                    if (form == main) return;
                    opened += form.Name + ";";
                    if (form is About) Assert.Matches("^Version [0-9.]+$", Ui.Get<Label>(form, "lblVersion").Text);
                    // New TDS windows are left open so the count can rise by one; every other form
                    // is closed.
                    if (!(form is frmTDSMain)) form.Close();
                };
                int windows = Application.OpenForms.OfType<frmTDSMain>().Count();
                Ui.Get<ToolStripMenuItem>(main, "newToolStripMenuItem").PerformClick();
                Ui.Wait(() => opened != null);
                Assert.Equal(windows + 1, Application.OpenForms.OfType<frmTDSMain>().Count());

                Ui.Get<ToolStripMenuItem>(main, "zoomToolStripMenuItem").PerformClick();
                Assert.False(Ui.Get<GroupBox>(main, "gbLogin").Visible);
                Assert.Equal(DockStyle.Fill, Ui.Get<Control>(main, "wbTDS").Dock);
                Assert.True(Ui.Get<Control>(main, "wbTDS").Width > 600);
                Ui.Get<ToolStripMenuItem>(main, "normalToolStripMenuItem").PerformClick();
                Assert.True(Ui.Get<GroupBox>(main, "gbLogin").Visible);
                Assert.Equal(DockStyle.Left, Ui.Get<Control>(main, "wbTDS").Dock);

                Ui.Get<ToolStripMenuItem>(main, "aboutToolStripMenuItem").PerformClick();
                Ui.Get<ToolStripMenuItem>(main, "connectionToolStripMenuItem").PerformClick();
                Assert.Equal("frmTDSMain;About;frmDBSelect;", opened);
                // The picker closed without saving writes no settings file.
                Assert.False(File.Exists("ConnectionString.exe"));

                Ui.Get<ToolStripMenuItem>(main, "exitToolStripMenuItem").PerformClick();
                // Exit must close every TDS window, including the one opened from New.
                Assert.Empty(Application.OpenForms.OfType<frmTDSMain>());
            });
        }
    }
}
