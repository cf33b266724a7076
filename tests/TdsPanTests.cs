/*
 * Drives the TDSPAN window frmTDSPan through xUnit facts. Each fact runs inside Ui.Run on a fresh
 * Env.Setup, sets the window's text boxes, combo boxes and radio buttons, clicks its buttons, then
 * checks the embedded browser's address, the grids, the static fields of frmTDSPan and frmPanData,
 * and the entries of Ui.Seen. OpenPan and PanData build on the login helpers imported from
 * TdsPortalTests. PanData logs in, opens the PAN page and presses Next, which loads the deductee
 * rows that PAN verification and Excel export then work on. Forms that pop up during a click are
 * answered through the Ui.OnForm callback, and that callback must be set before the click.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using TDS;
using TDSPAN;
using Xunit;
using static Tests.TdsPortalTests;

namespace Tests
{
    /// <summary>TDSPAN: start, Go Link, PAN Data, PAN verification, Export to Excel, menus.</summary>
    public class TdsPanTests
    {
        /// <summary>
        /// Shows a new window and blocks until its browser reports Complete, so callers can read
        /// the page at once. The imported Browser helper picks the wbTDSPan control for any form
        /// that is not frmTDSMain.
        /// </summary>
        static frmTDSPan OpenPan()
        {
            frmTDSPan pan = new frmTDSPan();
            pan.Show();
            Ui.Wait(() => Browser(pan).ReadyState == WebBrowserReadyState.Complete);
            return pan;
        }

        /// <summary>
        /// Selects the item whose text matches exactly. A text that is not in the list gives
        /// IndexOf -1, which sets SelectedIndex to -1 and leaves nothing chosen.
        /// </summary>
        static void Choose(Form main, string box, string text)
        {
            ComboBox combo = Ui.Get<ComboBox>(main, box);
            combo.SelectedIndex = combo.Items.IndexOf(text);
        }

        /// <summary>Logged in, Go Link, the statement chosen and Next; returns PAN Data's grid rows.</summary>
        static string[] PanData(frmTDSPan pan, string deductor, string year, string quarter, string form)
        {
            // Login and Go Link must come first, because Go Link fills the three combo boxes that
            // Choose then searches.
            LogIn(pan, deductor);
            Ui.Get<Button>(pan, "btnGoLink").PerformClick();
            Choose(pan, "cmbPanDataFinancialYear", year);
            Choose(pan, "cmbPanDataQuater", quarter);
            Choose(pan, "cmbPanDataFormType", form);
            // Stays null when no frmPanData is shown, for example when a box is left on its first
            // item and Next only reports an invalid selection.
            string[] rows = null;
            // The handler stays in place after PanData returns, so a later Next in the same test
            // is also read and closed by it. Unlike Grid, it does not drop a new-row entry.
            Ui.OnForm = shown =>
            {
                if (shown is frmPanData)
                {
                    rows = Ui.Get<DataGridView>(shown, "dgvPanData").Rows.Cast<DataGridViewRow>()
                        .Select(row => string.Join(" ", row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value))).ToArray();
                    shown.Close();
                }
            };
            Ui.Get<Button>(pan, "btnPanDataNext").PerformClick();
            return rows;
        }

        /// <summary>
        /// Returns each data row as its cell values joined by single spaces. A null or empty cell
        /// adds only its separator, which is why the rows of dgvTotallyUnavailablePan end in two
        /// spaces.
        /// </summary>
        static string[] Grid(Form pan, string grid)
        {
            return Ui.Get<DataGridView>(pan, grid).Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow)
                .Select(row => string.Join(" ", row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value))).ToArray();
        }

        [Fact]
        public void StartShowsPickerThenMainWindowAndNextStartUsesSavedSettings()
        {
            Ui.Run(() =>
            {
                string db = Env.Setup();
                // Startup.Main is non-public, so it is found and invoked by reflection. The call
                // returns only after the windows it opened are closed, and then the assertions
                // run.
                MethodInfo main = typeof(frmTDSPan).Assembly.GetType("TDSPAN.Startup").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                string opened = "";
                string suggestion = null;
                // First run: with no saved connection, the picker frmDBSelect opens and is filled
                // and saved, then frmTDSPan opens. From that window the connection menu opens the
                // picker again, so the expected order lists frmDBSelect twice.
                Ui.OnForm = form =>
                {
                    opened += form.Name + ";";
                    if (form is frmDBSelect)
                    {
                        Ui.Get<TextBox>(form, "txtDBPath").Text = db;
                        Ui.Get<TextBox>(form, "txtDBPassword").Text = "tds123";
                        Ui.Get<Button>(form, "btnSave").PerformClick();
                    }
                    if (form is frmTDSPan)
                    {
                        // Reads the second autocomplete entry, which the assertion below expects
                        // to be Beta Industries.
                        suggestion = Ui.Get<TextBox>(form, "txtSelectUser").AutoCompleteCustomSource[1];
                        // The picker is modal: it is opened after the watcher's tick has returned.
                        form.BeginInvoke(new Action(() =>
                        {
                            Ui.Get<ToolStripMenuItem>(form, "connectionToolStripMenuItem").PerformClick();
                            form.Close();
                        }));
                    }
                };
                // Connection is cleared before each run, so the value checked after the second run
                // can only come from what the first run saved.
                Ui.Set(Env.Program, "Connection", null);
                main.Invoke(null, null);
                Assert.Equal("frmDBSelect;frmTDSPan;frmDBSelect;", opened);
                Assert.Equal("Beta Industries", suggestion);

                // Pauses with a condition that never becomes true, which lets pending work of the
                // closed windows finish before the second start.
                Ui.Wait(() => false, 300);
                opened = "";
                // Second run: each window is closed as soon as it appears. Only frmTDSPan may
                // appear, which shows that the saved settings skipped the picker.
                Ui.OnForm = form =>
                {
                    opened += form.Name + ";";
                    form.Close();
                };
                Ui.Set(Env.Program, "Connection", null);
                main.Invoke(null, null);
                Assert.Equal("frmTDSPan;", opened);
                Assert.Equal(db, Ui.Get<string>(Env.Program, "Connection"));
            });
        }

        [Fact]
        public void LoginShowHideAndLogoutWorkAsInTds()
        {
            Ui.Run(() =>
            {
                Env.Setup();
                frmTDSPan pan = OpenPan();
                Type(pan, "txtSelectUser", "Alpha Traders");
                Assert.Equal("ALPHA01", Value(pan, "userId"));
                Ui.Get<Button>(pan, "btnShowHidePass").PerformClick();
                // A PasswordChar of '\0' means the password is shown in clear after the toggle.
                Assert.Equal('\0', Ui.Get<TextBox>(pan, "txtPassword").PasswordChar);
                Type(pan, "txtCaptcha", "wrong");
                Ui.Get<Button>(pan, "btnLogin").PerformClick();
                // A wrong captcha is refused with this error, and the login below then retries
                // with the page's real captcha.
                Assert.Equal("Error|Invalid data provided to web browser", Ui.Seen.Last());
                LogIn(pan, "Alpha Traders");
                Assert.Equal(Env.PortalUrl + "/app/", Browser(pan).Url.ToString());
                // A successful login leaves the user id box empty.
                Assert.Equal("", Ui.Get<TextBox>(pan, "txtUserId").Text);
                // A deductor picked away from the login page is refused, and a later pick still works.
                Type(pan, "txtSelectUser", "Beta Industries");
                Assert.Equal("Info|Invalid webpage.", Ui.Seen.Last());
                Ui.Get<Button>(pan, "btnLogout").PerformClick();
                Assert.Equal(Env.PortalUrl + "/app/login.xhtml", Browser(pan).Url.ToString());
                Type(pan, "txtSelectUser", "Alpha Traders");
                Assert.Equal("ALPHA01", Value(pan, "userId"));
                pan.Close();
            });
        }

        [Fact]
        public void GoLinkLoadsThePanPageWithFormTypesFromThePageAndYearsAndQuartersFromTheDatabase()
        {
            Ui.Run(() =>
            {
                Env.Setup();
                frmTDSPan pan = OpenPan();
                LogIn(pan, "Beta Industries");
                Ui.Get<Button>(pan, "btnGoLink").PerformClick();
                Assert.Equal(Env.PortalUrl + "/app/ded/panverify.xhtml", Browser(pan).Url.ToString());
                // Form types keep the page's own Select item, while years and quarters begin with
                // ---Select---, so the two kinds of list are built differently.
                Assert.Equal(new object[] { "Select", "24Q", "26Q", "27Q", "27EQ" }, Ui.Get<ComboBox>(pan, "cmbPanDataFormType").Items.Cast<object>());
                Assert.Equal(new object[] { "---Select---", "2020", "2021" }, Ui.Get<ComboBox>(pan, "cmbPanDataFinancialYear").Items.Cast<object>());
                Assert.Equal(new object[] { "---Select---", "1", "4" }, Ui.Get<ComboBox>(pan, "cmbPanDataQuater").Items.Cast<object>());
                pan.Close();
            });
        }

        [Fact]
        public void NextListsTheStatementsDeducteesOnceForForm26AndForm24()
        {
            Ui.Run(() =>
            {
                Env.Setup();
                frmTDSPan pan = OpenPan();
                string[] rows = PanData(pan, "Alpha Traders", "2020", "1", "26Q");
                // The static fields keep the choice as sent: form 26Q becomes formType 26, while
                // formTypeSend keeps 26Q.
                Assert.Equal("2020 1 26 26Q", frmTDSPan.financialYear + " " + frmTDSPan.Quarter + " " + frmTDSPan.formType + " " + frmTDSPan.formTypeSend);
                Assert.Equal(new[] { "11 KKKPD1111K Lata Desai", "12 LLLPD2222L Mohan Das", "13 MMMPS3333M Nikhil Sen",
                    "14 NNNPP4444N Om Prakash", "15 OOOPG5555O Pooja Gupta", "16 PPPPJ6666P Rahul Jain" }, rows);
                // datatableCount and the parallel arrays Pan, DNameArr and DeCodeArr describe the
                // same six deductees. Index 5 is the last row, Rahul Jain with code 16.
                Assert.Equal(6, frmPanData.datatableCount);
                Assert.Equal("PPPPJ6666P Rahul Jain 16", frmPanData.Pan[5] + " " + frmPanData.DNameArr[5] + " " + frmPanData.DeCodeArr[5]);

                // A second Next on the same login with quarter 4 and form 24Q. The OnForm handler
                // left by PanData closes the new frmPanData.
                Choose(pan, "cmbPanDataQuater", "4");
                Choose(pan, "cmbPanDataFormType", "24Q");
                Ui.Get<Button>(pan, "btnPanDataNext").PerformClick();
                Assert.Equal("24", frmTDSPan.formType);
                Assert.Equal(6, frmPanData.datatableCount);
                Assert.Equal("AAAPK1111A", frmPanData.Pan[0]);
                pan.Close();
            });
        }

        [Fact]
        public void NextWithABoxOnItsFirstItemSaysInvalidSelection()
        {
            Ui.Run(() =>
            {
                Env.Setup();
                frmTDSPan pan = OpenPan();
                // Next with no login and nothing chosen is refused.
                Ui.Get<Button>(pan, "btnPanDataNext").PerformClick();
                Assert.Equal("Info|Invalid selection.", Ui.Seen.Last());
                // With form type left on Select, Next is refused even after login and Go Link, and
                // PanData returns null.
                PanData(pan, "Alpha Traders", "2020", "1", "Select");
                Assert.Equal("Info|Invalid selection.", Ui.Seen.Last());
                Choose(pan, "cmbPanDataFormType", "27EQ");
                // Moving the quarter back to its first item is refused in the same way, even with
                // a valid form type.
                Choose(pan, "cmbPanDataQuater", "---Select---");
                Ui.Get<Button>(pan, "btnPanDataNext").PerformClick();
                Assert.Equal("Info|Invalid selection.", Ui.Seen.Last());
                pan.Close();
            });
        }

        [Fact]
        public void PanVerificationPutsEachPanInItsGridWithInvalidOnesInTheMiddleAndLast()
        {
            Ui.Run(() =>
            {
                Env.Setup();
                frmTDSPan pan = OpenPan();
                PanData(pan, "Alpha Traders", "2020", "1", "26Q");
                // A second click while the run waits for a page starts no second run.
                Button verify = Ui.Get<Button>(pan, "btnPanVerification");
                // The browser is used as a plain object here, and its DocumentCompleted event is
                // reached through reflection.
                object browser = Browser(pan);
                // The handler is declared before it is assigned so the lambda can remove itself.
                // It therefore fires once, on the first page load after verification starts, and
                // clicks the button again while that run is still going.
                WebBrowserDocumentCompletedEventHandler again = null;
                again = (sender, e) =>
                {
                    browser.GetType().GetEvent("DocumentCompleted").RemoveEventHandler(browser, again);
                    verify.PerformClick();
                };
                browser.GetType().GetEvent("DocumentCompleted").AddEventHandler(browser, again);
                verify.PerformClick();
                // Exactly one success message shows that the nested click started no second run,
                // and the button is enabled again afterwards.
                Assert.Equal("Success|Pan Varification Completed.", Ui.Seen.Last());
                Assert.Single(Ui.Seen, seen => seen.StartsWith("Success|"));
                Assert.True(verify.Enabled);
                // Each line of pans.txt is split on '|'. Every valid grid row must start its PAN
                // cell with field 0 and end with fields 1 and 2 of its PAN's line.
                string[] pans = File.ReadAllLines(Path.Combine(Env.Root, "stubs", "Portal", "pans.txt"));
                string[] valid = Grid(pan, "dgvPanData");
                // Of the six deductees, MMMPS3333M (the middle one) and PPPPJ6666P (the last one)
                // are missing from the valid grid.
                Assert.Equal(new[] { "KKKPD1111K", "LLLPD2222L", "NNNPP4444N", "OOOPG5555O" }, valid.Select(row => row.Split(' ')[1]));
                foreach (string row in valid)
                {
                    string[] cells = row.Split(' ');
                    Assert.Contains(pans, line => line.StartsWith(cells[1] + "|") && row.EndsWith(line.Split('|')[1] + " " + line.Split('|')[2]));
                }
                // With rdoTotallyUnavailable checked, the second grid holds exactly those two
                // PANs, each with two empty trailing cells.
                Ui.Get<RadioButton>(pan, "rdoTotallyUnavailable").Checked = true;
                Assert.Equal(new[] { "13 MMMPS3333M Nikhil Sen  ", "16 PPPPJ6666P Rahul Jain  " }, Grid(pan, "dgvTotallyUnavailablePan"));
                Assert.Contains("Invalid PAN|Invalid PAN : Name Rahul Jain PAN No. PPPPJ6666P", Ui.Seen);
                pan.Close();
            });
        }

        [Fact]
        public void ExportToExcelWritesEachGridAndSaysWhenThereIsNoData()
        {
            Ui.Run(() =>
            {
                Env.Setup();
                frmTDSPan pan = OpenPan();
                Ui.Get<Button>(pan, "btnExportToExcel").PerformClick();
                // With no radio checked, the message has an empty caption before the '|'.
                Assert.Equal("|Please select gridview radio button at least one.", Ui.Seen.Last());
                Ui.Get<RadioButton>(pan, "rdoValidOrInvalid").Checked = true;
                Ui.Get<Button>(pan, "btnExportToExcel").PerformClick();
                // A radio is checked but no data has been loaded yet, so the export reports No
                // data found.
                Assert.Equal("Info|No data found.", Ui.Seen.Last());

                // Beta's 2021 quarter 4 24Q statement is loaded and verified so that both grids
                // have been filled before exporting.
                PanData(pan, "Beta Industries", "2021", "4", "24Q");
                Ui.Get<Button>(pan, "btnPanVerification").PerformClick();
                foreach (string radio in new[] { "rdoValidOrInvalid", "rdoTotallyUnavailable" })
                {
                    Ui.Get<RadioButton>(pan, radio).Checked = true;
                    Ui.Get<Button>(pan, "btnExportToExcel").PerformClick();
                }
                // Files are listed from the working directory, so it must hold no other .xlsx.
                // Ordering on whether the name contains TotallyInvalidPan puts false first, which
                // makes the valid-or-invalid export files[0].
                string[] files = Directory.GetFiles(".", "*.xlsx").OrderBy(file => file.Contains("TotallyInvalidPan")).ToArray();
                Assert.Equal(2, files.Length);
                Assert.Contains("PanCardData_", files[0]);
                using (XLWorkbook book = new XLWorkbook(files[0]))
                {
                    IXLWorksheet sheet = book.Worksheet(1);
                    // Row 1 holds the five column headers in grid order.
                    Assert.Equal("DeCode Pan DName Status Name", string.Join(" ", sheet.Row(1).Cells(1, 5).Select(cell => cell.GetString())));
                    string[] rows = Grid(pan, "dgvPanData");
                    Assert.Equal(4, rows.Length);
                    // Sheet row k + 2 must match grid row k across the first five columns. For
                    // example, grid row 0 is compared with sheet row 2.
                    for (int k = 0; k < rows.Length; k++)
                    {
                        Assert.Equal(rows[k], string.Join(" ", sheet.Row(k + 2).Cells(1, 5).Select(cell => cell.GetString())));
                    }
                }
                using (XLWorkbook book = new XLWorkbook(files[1]))
                {
                    // The second file has its header, but its first data cell is empty.
                    Assert.Equal("DeCode", book.Worksheet(1).Cell(1, 1).GetString());
                    Assert.True(book.Worksheet(1).Cell(2, 1).IsEmpty());
                }
                pan.Close();
            });
        }

        [Fact]
        public void StatusFollowsTheOnlineCheckAndReloadsTheLoginPage()
        {
            Ui.Run(() =>
            {
                Env.Setup();
                frmTDSPan pan = OpenPan();
                // Runs the shared online-status check against frmTDSPan. Browser resolves to
                // wbTDSPan for this window.
                StatusFollowsTheOnlineCheck(pan);
                pan.Close();
            });
        }

        [Fact]
        public void MenusOpenNewWindowAboutAndExit()
        {
            Ui.Run(() =>
            {
                Env.Setup();
                frmTDSPan pan = OpenPan();
                string opened = "";
                Ui.OnForm = form =>
                {
                    // Skips the main window itself in case it is reported, so only windows opened
                    // from the menus are recorded.
                    if (form == pan) return;
                    opened += form.Name + ";";
                    if (form is About) form.Close();
                };
                // New opens another frmTDSPan that is left open. The wait covers it appearing
                // after the click returns.
                Ui.Get<ToolStripMenuItem>(pan, "newToolStripMenuItem").PerformClick();
                Ui.Wait(() => opened != "");
                Ui.Get<ToolStripMenuItem>(pan, "aboutToolStripMenuItem").PerformClick();
                Assert.Equal("frmTDSPan;About;", opened);
                // Exit must close every frmTDSPan, including the one that New opened.
                Ui.Get<ToolStripMenuItem>(pan, "exitToolStripMenuItem").PerformClick();
                Assert.Empty(Application.OpenForms.OfType<frmTDSPan>());
            });
        }
    }
}
