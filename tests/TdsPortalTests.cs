/*
 * Tests the login flow of frmTDSMain against the portal pages and holds helpers that TdsPanTests
 * and TdsRequestTests import with using static. The helpers wait for the first page load, reach
 * the embedded browser of either main window, and set text boxes so that the app copies deductor
 * and captcha data into the page. A login clicks btnLogin after copying the captcha text from the
 * page itself. The facts check the browser address, page field values and the entries of Ui.Seen.
 * The status check is shared so that both main windows go through the same online and offline
 * sequence.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TDS;
using Xunit;

namespace Tests
{
    /// <summary>TDS on the portal stand-in: login page, deductor, captcha, login, logout, status.</summary>
    public class TdsPortalTests
    {
        public static frmTDSMain OpenMain()
        {
            frmTDSMain main = new frmTDSMain();
            main.Show();
            Ui.Wait(() => Browser(main).ReadyState == WebBrowserReadyState.Complete);
            return main;
        }

        /// <summary>
        /// Returns dynamic so callers can use members such as Document, Url, ReadyState and
        /// Navigate. Any form other than frmTDSMain is taken to hold wbTDSPan.
        /// </summary>
        public static dynamic Browser(Form main)
        {
            return Ui.Get<object>(main, main is frmTDSMain ? "wbTDS" : "wbTDSPan");
        }

        public static string Value(Form main, string id)
        {
            // Fails if the page has no element with this id, since GetElementById then returns
            // null.
            return Browser(main).Document.GetElementById(id).GetAttribute("value");
        }

        public static void Type(Form main, string box, string text)
        {
            Ui.Get<TextBox>(main, box).Text = text;
        }

        public static void LogIn(Form main, string deductor)
        {
            // Clearing the box first makes the deductor assignment a real change even when the
            // same name is already there, so the box's TextChanged work runs again.
            Type(main, "txtSelectUser", "");
            Type(main, "txtSelectUser", deductor);
            // The captcha is copied from the page's captchaCode element, so this login passes the
            // captcha check.
            Type(main, "txtCaptcha", Browser(main).Document.GetElementById("captchaCode").InnerText);
            Ui.Get<Button>(main, "btnLogin").PerformClick();
        }

        [Fact]
        public void StartShowsThePortalLoginPage()
        {
            Ui.Run(() =>
            {
                Env.Setup();
                frmTDSMain main = OpenMain();
                Assert.Equal(Env.PortalUrl + "/app/login.xhtml", Browser(main).Url.ToString());
                Assert.NotNull(Browser(main).Document.GetElementById("clickLogin"));
                main.Close();
            });
        }

        [Fact]
        public void DeductorAndCaptchaAreCopiedIntoTheLoginPage()
        {
            Ui.Run(() =>
            {
                Env.Setup();
                frmTDSMain main = OpenMain();
                Type(main, "txtSelectUser", "Alpha Traders");
                // Picking a deductor fills the user id, password and TAN fields of the page.
                Assert.Equal("ALPHA01", Value(main, "userId"));
                Assert.Equal("Alpha@123", Value(main, "psw"));
                Assert.Equal("MUMA12345B", Value(main, "tanpan"));
                Type(main, "txtCaptcha", "x7Y2k");
                Assert.Equal("x7Y2k", Value(main, "captcha"));
                // Filling the fields shows no message at all.
                Assert.Empty(Ui.Seen);
                main.Close();
            });
        }

        [Fact]
        public void LoginWithTheRightCaptchaOpensTheHomePageAndClearsTheBoxes()
        {
            Ui.Run(() =>
            {
                Env.Setup();
                frmTDSMain main = OpenMain();
                LogIn(main, "Alpha Traders");
                Assert.Equal(Env.PortalUrl + "/app/", Browser(main).Url.ToString());
                // A good login leaves only the single Auto Close message.
                Assert.Equal(new[] { "Auto Close|Please Wait..." }, Ui.Seen);
                Assert.Equal("", Ui.Get<TextBox>(main, "txtUserId").Text + Ui.Get<TextBox>(main, "txtPassword").Text
                    + Ui.Get<TextBox>(main, "txtTan").Text + Ui.Get<TextBox>(main, "txtCaptcha").Text);
                main.Close();
            });
        }

        [Fact]
        public void LoginIsRefusedForWrongCaptchaPasswordOrTanAndForAnEmptyCaptcha()
        {
            Ui.Run(() =>
            {
                string db = Env.Setup();
                frmTDSMain main = OpenMain();
                Type(main, "txtSelectUser", "Alpha Traders");
                Type(main, "txtCaptcha", "wrong");
                Ui.Get<Button>(main, "btnLogin").PerformClick();
                Assert.Equal("Error|Invalid data provided to web browser", Ui.Seen[0]);
                Assert.Equal(Env.PortalUrl + "/app/login.xhtml", Browser(main).Url.ToString());

                // Changing Alpha's password and Beta's TAN in the database makes the next two
                // logins fail with the same error as a wrong captcha.
                Env.Sql(db, "update Deductor_Master set UPass = 'Alpha@124' where DrCode = 1;"
                    + "update Deductor_Master set TAN = 'PNEB54321D' where DrCode = 2;");
                LogIn(main, "Alpha Traders");
                LogIn(main, "Beta Industries");
                // GetRange(1, 2) takes the two entries that follow the first error.
                Assert.Equal(new[] { "Error|Invalid data provided to web browser", "Error|Invalid data provided to web browser" }, Ui.Seen.GetRange(1, 2));

                Type(main, "txtCaptcha", "");
                Ui.Get<Button>(main, "btnLogin").PerformClick();
                // An empty captcha gives a different text, which has two spaces, as the fourth
                // entry.
                Assert.Equal("Error|Invalid  data provided.", Ui.Seen[3]);
                Assert.Equal(Env.PortalUrl + "/app/login.xhtml", Browser(main).Url.ToString());
                main.Close();
            });
        }

        [Fact]
        public void LogoutReturnsToLoginAndClosesThePortalPages()
        {
            Ui.Run(() =>
            {
                Env.Setup();
                frmTDSMain main = OpenMain();
                LogIn(main, "Beta Industries");
                Ui.Get<Button>(main, "btnLogout").PerformClick();
                Assert.Equal(Env.PortalUrl + "/app/login.xhtml", Browser(main).Url.ToString());
                main.Close();
            });
        }

        /// <summary>
        /// The stand-in answering gives Online; an address nothing listens on gives Offline; the
        /// stand-in again gives Online and reloads the login page.
        /// </summary>
        public static void StatusFollowsTheOnlineCheck(Form main)
        {
            ToolStripStatusLabel status = Ui.Get<ToolStripStatusLabel>(main, "lblOnlineStatus");
            Assert.True(Ui.Wait(() => status.Text == "Application Online."));
            Assert.Equal(Color.Green, status.ForeColor);
            // Logging in first moves off the login page, so a later reload of the login page can
            // be seen.
            LogIn(main, "Alpha Traders");
            Ui.Set(Env.Program, "OnlineCheckUrl", "http://127.0.0.1:" + Env.FreePort() + "/generate_204");
            Assert.True(Ui.Wait(() => status.Text == "Application Offline."));
            Assert.Equal(Color.Red, status.ForeColor);
            // Going offline leaves the home page as it was.
            Assert.Equal(Env.PortalUrl + "/app/", Browser(main).Url.ToString());
            Ui.Set(Env.Program, "OnlineCheckUrl", Env.PortalUrl + "/generate_204");
            Assert.True(Ui.Wait(() => status.Text == "Application Online."));
            Assert.Equal(Color.Green, status.ForeColor);
            // Coming back online puts the browser on the login page again.
            Assert.Equal(Env.PortalUrl + "/app/login.xhtml", Browser(main).Url.ToString());
        }

        [Fact]
        public void StatusFollowsTheOnlineCheckAndReloadsTheLoginPage()
        {
            Ui.Run(() =>
            {
                Env.Setup();
                frmTDSMain main = OpenMain();
                StatusFollowsTheOnlineCheck(main);
                main.Close();
            });
        }
    }
}
