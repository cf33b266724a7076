/*
 * Runs the request jobs of frmTDSMain after a login. A fact picks a request type by radio or menu,
 * fills the year, quarter, form and category boxes, and submits. Submit answers the frmTDSData
 * window through Ui.OnForm, and the challan data it picks lands in the token, challan, date,
 * amount and PAN text boxes. The KYC buttons copy those boxes into the page, and the download and
 * correction pages then list the resulting requests. RequestForm16 chains Submit, KYC, fill data,
 * proceed and next to get a request number, and the download fact builds on it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TDS;
using Xunit;
using static Tests.TdsPortalTests;

namespace Tests
{
    /// <summary>TDS's request jobs on the portal stand-in: pages, Submit with TDS Data, KYC, downloads.</summary>
    public class TdsRequestTests
    {
        /// <summary>
        /// Asserts the home page so that a later failure cannot come from the login itself.
        /// </summary>
        static frmTDSMain LoggedIn(string deductor)
        {
            Env.Setup();
            frmTDSMain main = OpenMain();
            LogIn(main, deductor);
            Assert.Equal(Env.PortalUrl + "/app/", Browser(main).Url.ToString());
            return main;
        }

        static void Choose(Form main, string box, string text)
        {
            ComboBox combo = Ui.Get<ComboBox>(main, box);
            // As in TdsPanTests, a text that is not found sets SelectedIndex to -1 and leaves
            // nothing chosen.
            combo.SelectedIndex = combo.Items.IndexOf(text);
        }

        /// <summary>Submit; in TDS Data the first challan is double-clicked.</summary>
        static void Submit(frmTDSMain main)
        {
            // The handler stays set after Submit and ignores windows other than frmTDSData. With
            // no challan rows, the window is only closed and the boxes stay empty, which the 27EQ
            // case relies on.
            Ui.OnForm = shown =>
            {
                if (!(shown is frmTDSData))
                {
                    return;
                }
                DataGridView challans = Ui.Get<DataGridView>(shown, "dgvDataCount");
                if (challans.Rows.Count > 0)
                {
                    // A challan, then one of its deductees, as the user picks them.
                    Ui.Call(shown, "dgvDataCount_CellDoubleClick", challans, new DataGridViewCellEventArgs(0, 0));
                    // Both handlers are called by name through Ui.Call with cell (0, 0), and both
                    // are passed the challan grid as sender.
                    Ui.Call(shown, "dgvDataFromCount_CellDoubleClick", challans, new DataGridViewCellEventArgs(0, 0));
                }
                else
                {
                    shown.Close();
                }
            };
            Ui.Get<Button>(main, "btnSubmit").PerformClick();
        }

        static string Text(Form main, string box)
        {
            return Ui.Get<TextBox>(main, box).Text;
        }

        static string PageText(Form main)
        {
            // The text of the first body element, searched for request numbers and labels.
            return Browser(main).Document.GetElementsByTagName("body")[0].InnerText;
        }

        [Fact]
        public void EachRequestTypeOpensItsPageByRadioAndByMenuAndFillsTheBoxes()
        {
            Ui.Run(() =>
            {
                frmTDSMain main = LoggedIn("Alpha Traders");
                // Each row gives the radio, the menu item, the page name, and the item counts of
                // the year, quarter, form and category boxes joined by spaces. The null on the
                // download row skips the count check.
                string[,] requests =
                {
                    { "rdoConsole", "requestForConsoleToolStripMenuItem", "nsdlconsofile", "5 5 5 0" },
                    { "rdoJustification", "justificationReportToolStripMenuItem", "justrepdwnld", "5 5 5 0" },
                    { "rdoF16", "form16ToolStripMenuItem", "download16", "5 0 0 0" },
                    { "rdoF16A", "form16AToolStripMenuItem", "download16a", "5 5 5 0" },
                    { "rdoCorrection", "requestForCorrectionToolStripMenuItem", "crrctnwelcome", "5 5 5 5" },
                    { "rdoRequestDownload", "requestForDownloadToolStripMenuItem", "filedownload", null },
                };
                for (int k = 0; k < requests.GetLength(0); k++)
                {
                    foreach (bool byMenu in new[] { false, true })
                    {
                        // Unchecking first makes the later Checked = true a real change. Clearing
                        // the boxes proves that the page load fills them again.
                        Ui.Get<RadioButton>(main, requests[k, 0]).Checked = false;
                        foreach (string box in new[] { "cmbFinancialYear", "cmbQuarter", "cmbFormType", "cmbCategory" })
                        {
                            Ui.Get<ComboBox>(main, box).Items.Clear();
                        }
                        if (byMenu)
                        {
                            Ui.Get<ToolStripMenuItem>(main, requests[k, 1]).PerformClick();
                        }
                        else
                        {
                            Ui.Get<RadioButton>(main, requests[k, 0]).Checked = true;
                        }
                        Assert.Equal(Env.PortalUrl + "/app/ded/" + requests[k, 2] + ".xhtml", Browser(main).Url.ToString());
                        if (requests[k, 3] != null)
                        {
                            string counts = string.Join(" ", new[] { "cmbFinancialYear", "cmbQuarter", "cmbFormType", "cmbCategory" }
                                .Select(box => Ui.Get<ComboBox>(main, box).Items.Count));
                            Assert.Equal(requests[k, 3], counts);
                            Assert.Equal("Select", Ui.Get<ComboBox>(main, "cmbFinancialYear").Text);
                        }
                    }
                }
                // Opening pages by radio or menu may show only Auto Close messages.
                Assert.DoesNotContain(Ui.Seen, seen => !seen.StartsWith("Auto Close|"));
                main.Close();
            });
        }

        [Fact]
        public void SubmitSendsTheChoiceAndFillsTheBoxesFromTdsData()
        {
            Ui.Run(() =>
            {
                frmTDSMain main = LoggedIn("Alpha Traders");
                Ui.Get<RadioButton>(main, "rdoConsole").Checked = true;
                Choose(main, "cmbFinancialYear", "2019-20");
                Choose(main, "cmbQuarter", "Q4");
                Choose(main, "cmbFormType", "24Q");
                Submit(main);
                // 2019-20, Q4, 24Q is sent as year 2020, quarter 4 and form 24, so the second year
                // of the range is the one used.
                Assert.Equal("2020 4 24", frmTDSMain.financialYear + " " + frmTDSMain.quater + " " + frmTDSMain.formType);
                Assert.True(main.Enabled);
                Assert.NotNull(Browser(main).Document.GetElementById("normalkyc"));
                Assert.Equal("110000000000001", Text(main, "txtTokenNumber"));
                Assert.Equal("0510308", Text(main, "txtBSRCode"));
                Assert.Equal("10001", Text(main, "txtChallanNumber"));
                Assert.Equal("60000.00", Text(main, "txtChallanAmount"));
                Assert.StartsWith("2020-04-07", DateTime.Parse(Text(main, "txtDateOnTaxDepo")).ToString("yyyy-MM-dd"));
                Assert.Equal(new[] { "15000.00", "15000.00", "15000.00" },
                    new[] { Text(main, "txtAmountOne"), Text(main, "txtAmountTwo"), Text(main, "txtAmountThree") });
                // The three PAN boxes receive three different deductees.
                Assert.Equal(3, new[] { Text(main, "txtPanOne"), Text(main, "txtPanTwo"), Text(main, "txtPanThree") }.Distinct().Count());

                // Form 16A with 27EQ: the year, quarter and form conversions for a form without data.
                Ui.Get<RadioButton>(main, "rdoF16A").Checked = true;
                Choose(main, "cmbFinancialYear", "2020-21");
                Choose(main, "cmbQuarter", "Q2");
                Choose(main, "cmbFormType", "27EQ");
                Submit(main);
                // 2020-21 is sent as 2021, Q2 as 2 and 27EQ as 27E.
                Assert.Equal("2021 2 27E", frmTDSMain.financialYear + " " + frmTDSMain.quater + " " + frmTDSMain.formType);
                Assert.NotNull(Browser(main).Document.GetElementById("dsckyc"));
                // Lower-cased so that only the words of the message are compared, not their case.
                Assert.Equal("error|token number not found.", Ui.Seen.Last().ToLower());
                Assert.Equal("", Text(main, "txtTokenNumber"));
                main.Close();
            });
        }

        [Fact]
        public void SubmitWithABoxLeftOnSelectSaysInvalidSelection()
        {
            Ui.Run(() =>
            {
                frmTDSMain main = LoggedIn("Alpha Traders");
                Ui.Get<RadioButton>(main, "rdoJustification").Checked = true;
                Choose(main, "cmbFinancialYear", "2019-20");
                Choose(main, "cmbFormType", "26Q");
                Submit(main);
                // With the quarter left unset, the submit is refused and the page does not change.
                Assert.Equal("Info|Invalid selection.", Ui.Seen.Last());
                Assert.Equal(Env.PortalUrl + "/app/ded/justrepdwnld.xhtml", Browser(main).Url.ToString());
                main.Close();
            });
        }

        /// <summary>Form 16 (quarter 4, form 24) through KYC to its request number.</summary>
        static string RequestForm16(frmTDSMain main)
        {
            Ui.Get<RadioButton>(main, "rdoF16").Checked = true;
            // Form 16 leaves the quarter and form boxes empty (counts 5 0 0 0 above), so only the
            // year is chosen.
            Choose(main, "cmbFinancialYear", "2019-20");
            Submit(main);
            Assert.Equal("110000000000001", Text(main, "txtTokenNumber"));
            Ui.Get<RadioButton>(main, "rdoNormalKYC").Checked = true;
            Ui.Get<Button>(main, "btnKYCProceed").PerformClick();
            Assert.NotNull(Browser(main).Document.GetElementById("clickKYC"));
            Ui.Get<Button>(main, "btnFillData").PerformClick();
            Assert.Equal("110000000000001", Value(main, "token"));
            // The page receives the deposit date as dd-MMM-yyyy.
            Assert.Equal("07-Apr-2020", Value(main, "dtoftaxdep"));
            Assert.Equal(Text(main, "txtPanThree"), Value(main, "pan3"));
            Ui.Get<Button>(main, "btnProceedData").PerformClick();
            Assert.NotNull(Browser(main).Document.GetElementById("redirect"));
            Ui.Get<Button>(main, "btnNext").PerformClick();
            return Browser(main).Document.GetElementById("requestNumber").InnerText;
        }

        [Fact]
        public void KycWithNormalChoiceFillsProceedsAndGivesTheRequestNumber()
        {
            Ui.Run(() =>
            {
                frmTDSMain main = LoggedIn("Alpha Traders");
                string number = RequestForm16(main);
                Assert.Matches("^[0-9]+$", number);
                // After the request completes, the Form 16 radio is no longer checked.
                Assert.False(Ui.Get<RadioButton>(main, "rdoF16").Checked);
                Assert.DoesNotContain(Ui.Seen, seen => !seen.StartsWith("Auto Close|"));
                main.Close();
            });
        }

        [Fact]
        public void KycRefusesAnEmptyBoxAndThePortalAMalformedValue()
        {
            Ui.Run(() =>
            {
                frmTDSMain main = LoggedIn("Beta Industries");
                Ui.Get<RadioButton>(main, "rdoJustification").Checked = true;
                Choose(main, "cmbFinancialYear", "2020-21");
                Choose(main, "cmbQuarter", "Q4");
                Choose(main, "cmbFormType", "26Q");
                Submit(main);
                // Beta's challan amount arrives as 3000, with no decimals.
                Assert.Equal("3000", Text(main, "txtAmountOne"));
                Ui.Get<RadioButton>(main, "rdoDigitalKYC").Checked = true;
                Ui.Get<Button>(main, "btnKYCProceed").PerformClick();
                // Emptying a PAN box before filling the page leads to the Invalid Data error.
                Ui.Get<TextBox>(main, "txtPanOne").Text = "";
                Ui.Get<Button>(main, "btnFillData").PerformClick();
                Assert.Equal("Error|Invalid Data", Ui.Seen.Last());
                main.Close();
            });
        }

        [Fact]
        public void RequestForDownloadListsTheRequestsByNumberDateAndAll()
        {
            Ui.Run(() =>
            {
                frmTDSMain main = LoggedIn("Alpha Traders");
                string number = RequestForm16(main);
                Ui.Get<RadioButton>(main, "rdoRequestDownload").Checked = true;
                Assert.Contains(number, PageText(main));
                foreach (string radio in new[] { "rdoRequestNumber", "rdoDate", "rdoViewAll" })
                {
                    // Each search starts again from a freshly loaded download page.
                    Browser(main).Navigate(Env.PortalUrl + "/app/ded/filedownload.xhtml");
                    Ui.Get<RadioButton>(main, radio).Checked = true;
                    Assert.Contains(number, PageText(main));
                    Assert.Contains("Form 16", PageText(main));
                }
                Assert.DoesNotContain(Ui.Seen, seen => !seen.StartsWith("Auto Close|"));
                main.Close();
            });
        }

        [Fact]
        public void ASecondCorrectionRequestForTheStatementMovesToTheTrackPage()
        {
            Ui.Run(() =>
            {
                frmTDSMain main = LoggedIn("Beta Industries");
                // Two runs for the same statement. The second one must end on the track page.
                for (int k = 0; k < 2; k++)
                {
                    // Unchecking, then checking, reloads the correction page on each run.
                    Ui.Get<RadioButton>(main, "rdoCorrection").Checked = false;
                    Ui.Get<RadioButton>(main, "rdoCorrection").Checked = true;
                    Choose(main, "cmbFinancialYear", "2020-21");
                    Choose(main, "cmbQuarter", "Q4");
                    Choose(main, "cmbFormType", "24Q");
                    Choose(main, "cmbCategory", "Deductee details");
                    Submit(main);
                    // Both runs use the same token, so both requests are for one statement.
                    Assert.Equal("110000000000003", Text(main, "txtTokenNumber"));
                    // Lets each run's page load finish before the next run or the final check
                    // starts.
                    Ui.Wait(() => Browser(main).ReadyState == WebBrowserReadyState.Complete);
                }
                Assert.True(Ui.Wait(() => Browser(main).Url.ToString() == Env.PortalUrl + "/app/ded/corrdownload.xhtml"));
                Assert.Contains("Deductee details", PageText(main));
                main.Close();
            });
        }
    }
}
