using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AddinExpress.MSO;
using ExcelSMS2015;
using SmsGateway;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExcelSMS2015.Tests
{
    /// <summary>
    /// Each test starts the gateway stand-in on loopback, connects a real AddinModule as the host
    /// does, clicks its controls and answers the dialogs as a user would.
    /// </summary>
    public class AddinTests : IDisposable
    {
        readonly Gateway gateway;
        /// <summary>
        /// Receives the gateway's log, one line per accepted message, so tests can compare exactly
        /// what was sent.
        /// </summary>
        readonly StringWriter printed = new StringWriter();
        readonly Excel._Application app = new Excel._Application();
        /// <summary>
        /// The add-in's own Settings.Default, fetched by reflection, so values written here are the
        /// ones the add-in reads at Connect, and Reload shows what it saved.
        /// </summary>
        readonly ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(AddinModule).Assembly
            .GetType("ExcelSMS2015.Properties.Settings").GetProperty("Default").GetValue(null);
        /// <summary>
        /// Texts of the message boxes answered through Message, in the order they appeared.
        /// </summary>
        readonly List<string> messages = new List<string>();
        AddinModule module;

        public AddinTests()
        {
            // Binding to port 0 lets the OS choose a free port, and stopping the listener releases
            // it for the gateway to take.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // One account with 100 Promotional and 50 Transactional credits; the balance and send
            // tests assert against these figures.
            gateway = new Gateway(port, new[] { "demo demo123 Promotional=100 Transactional=50" }) { Log = printed };
            gateway.Start();
            settings.Reset();
            settings["ValidateDomainUrl"] = gateway.Address + "/";
            GlobalInfo.AuthenticationKey = GlobalInfo.UserName = GlobalInfo.DomainName = GlobalInfo.SelectedRoute = null;
            GlobalInfo.Routes = null;
        }

        /// <summary>
        /// Closing the listener makes the gateway thread's GetContext throw, which ends its loop.
        /// </summary>
        public void Dispose() { gateway.Stop(); }

        // ---- the host's part and the user's part ----

        void Start()
        {
            module = new AddinModule();
            module.Connect(app, 16);
        }

        /// <summary>A session saved by an earlier login, restored by the add-in at start.</summary>
        void StartLoggedIn()
        {
            // A real login over HTTP; the gateway hands back the account's existing key on a
            // repeat login, so the add-in and this test share one key.
            string key = new WebClient().DownloadString(gateway.Address + "/api/getAuthenticationKey.php?username=demo&password=demo123");
            settings["DomainName"] = gateway.Address;
            settings["UserName"] = "demo";
            settings["AuthenticationKey"] = key;
            settings["Routes"] = new StringCollection { "Promotional", "Transactional" };
            settings.Save();
            Start();
        }

        ADXComponent Control(string name)
        {
            // Names such as "tabLogin" are private field names of AddinModule; a name that doesn't
            // exist makes GetField return null and the call throw.
            return (ADXComponent)typeof(AddinModule).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(module);
        }

        /// <summary>Clicks a control; while its dialogs are open, answers each in turn: a step
        /// acts on the newest open form once it is of the step's type.</summary>
        void Click(string name, params Tuple<string, Action<Form>>[] steps)
        {
            int next = 0;
            Stopwatch clock = Stopwatch.StartNew();
            // A Forms timer ticks only while this thread pumps messages, which happens inside the
            // modal dialogs DoClick opens, so the steps run while the click has not yet returned.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (top == null) return;
                // After 20 seconds the top form is closed whatever the step, so a dialog nobody
                // answers ends the click instead of hanging the run; the assert below then reports
                // the steps left.
                if (clock.Elapsed.TotalSeconds > 20) { top.Close(); return; }
                // Steps are matched strictly in order by type name; a form of another type is left
                // alone until it closes or times out.
                if (next < steps.Length && top.GetType().Name == steps[next].Item1)
                {
                    // next moves on before the step runs, so later ticks won't replay it on the
                    // same form; BeginInvoke runs the step from the message loop after this tick
                    // returns.
                    Action<Form> step = steps[next++].Item2;
                    top.BeginInvoke(step, top);
                }
            };
            timer.Start();
            ADXComponent control = Control(name);
            if (control is ADXRibbonButton) ((ADXRibbonButton)control).DoClick();
            else ((ADXCommandBarButton)control).DoClick();
            // DoClick returns only once all its dialogs have closed, so every step that was going
            // to run has run.
            timer.Stop();
            Assert.True(next == steps.Length, "dialog steps left unanswered: " + (steps.Length - next));
        }

        static Tuple<string, Action<Form>> On(string form, Action<Form> act) { return Tuple.Create(form, act); }

        /// <summary>Reads a message box and presses its OK.</summary>
        Tuple<string, Action<Form>> Message()
        {
            // MessageBoxForm is Mono's message box window; its text is read from a private field,
            // and its first button is pressed, which is OK on a box that has only that button.
            return On("MessageBoxForm", f =>
            {
                messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                f.Controls.OfType<Button>().First().PerformClick();
            });
        }

        /// <summary>
        /// Searches nested controls too; Single throws when the name matches no control or more
        /// than one.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control { return (T)form.Controls.Find(name, true).Single(); }
        /// <summary>
        /// Sets Text directly, so no key events reach the form, only its TextChanged handlers.
        /// </summary>
        static void Type(Form form, string name, string text) { Find<Control>(form, name).Text = text; }
        static void Press(Form form, string name) { Find<Button>(form, name).PerformClick(); }

        static void Ui(Action test)
        {
            Exception failure = null;
            // Dialogs need a single-threaded apartment; a failure is caught here and rethrown on
            // the test thread, with the original as InnerException.
            Thread thread = new Thread(() => { try { test(); } catch (Exception e) { failure = e; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        /// <summary>
        /// The ribbon tab button, command bar button and menu item that log in or out; all three
        /// are expected to show the same caption.
        /// </summary>
        string[] Captions() { return new[] { "tabLogin", "btnLogin", "mnuLogin" }.Select(n => Control(n).Caption).ToArray(); }

        // ---- each command, as the user runs it from the host ----

        [Fact]
        public void StartRestoresTheSavedSessionOnAllThreeLoginControls()
        {
            StartLoggedIn();
            Assert.All(Captions(), c => Assert.Equal("Logout (demo)", c));
            Assert.Equal(settings["AuthenticationKey"], GlobalInfo.AuthenticationKey);
            Assert.Equal(gateway.Address, GlobalInfo.DomainName);
            // Two routes restored from the StringCollection saved by StartLoggedIn.
            Assert.Equal(2, GlobalInfo.Routes.Count);
        }

        [Fact]
        public void LoginStoresTheSessionAndRelabelsTheControls() => Ui(() =>
        {
            Start();
            Click("tabLogin", On("frmSettings", f =>
            {
                Type(f, "txtDomain", gateway.Address);
                Type(f, "txtUserName", "demo");
                Type(f, "txtPassword", "demo123");
                Press(f, "btnLogin");
            }));
            Assert.All(Captions(), c => Assert.Equal("Logout (demo)", c));
            settings.Reload();
            // Reload reads what the add-in saved rather than the in-memory values; the key is the
            // gateway's 32 hex digits.
            Assert.Matches("^[0-9a-f]{32}$", (string)settings["AuthenticationKey"]);
            Assert.Equal(GlobalInfo.AuthenticationKey, settings["AuthenticationKey"]);
            Assert.Equal("demo123", settings["Password"]);
            // The domain was typed without a trailing slash and comes back saved with one.
            Assert.Equal(gateway.Address + "/", settings["DomainName"]);
            Assert.Equal(new[] { "Promotional", "Transactional" }, ((StringCollection)settings["Routes"]).Cast<string>());
            // The selected route is kept as an index in text form, "0" being the first route.
            Assert.Equal("0", GlobalInfo.SelectedRoute);
        });

        [Fact]
        public void LogoutClearsTheSession() => Ui(() =>
        {
            StartLoggedIn();
            Click("btnLogin", On("frmLogout", f => Press(f, "btnOK")));
            Assert.All(Captions(), c => Assert.Equal("Login", c));
            settings.Reload();
            // After logout the key is an empty string, both saved and in GlobalInfo.
            Assert.Equal("", settings["AuthenticationKey"]);
            Assert.Equal("", GlobalInfo.AuthenticationKey);
        });

        [Fact]
        public void CheckBalanceShowsTheCreditsEachTimeItIsShown() => Ui(() =>
        {
            StartLoggedIn();
            string[] shown = null;
            Action<Form> read = f =>
            {
                shown = Find<DataGridView>(f, "dgvBalance").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "=" + r.Cells[1].Value).ToArray();
                f.Close();
            };
            Click("tabCheckBalance", On("frmBalance", read));
            Assert.Equal(new[] { "Promotional=100", "Transactional=50" }, shown);
            // One message on Transactional to one number costs one credit, 50 to 49; the second
            // dialog has to show 49, so the balance is fetched again each time it is shown.
            new WebClient().UploadString(gateway.Address + "/api/postsms.php", "data=" + Uri.EscapeDataString(
                "<MESSAGE><AUTHKEY>" + settings["AuthenticationKey"] + "</AUTHKEY><ROUTE>Transactional</ROUTE><UNICODE>0</UNICODE><SMS TEXT=\"x\"><ADDRESS TO=\"1\"/></SMS></MESSAGE>"));
            Click("mnuCheckBalance", On("frmBalance", read));
            Assert.Equal(new[] { "Promotional=100", "Transactional=49" }, shown);
        });

        [Fact]
        public void SendSmsPostsTheCleanedNumbersAndShowsTheAnswer() => Ui(() =>
        {
            StartLoggedIn();
            List<string> status = new List<string>();
            app.StatusChanged += (s, e) => status.Add(app.DisplayStatusBar ? app.StatusBar : "off");
            Click("btnSendSMS", On("frmCompose", f =>
            {
                // Spaces, brackets, dashes and the plus sign are stripped and the blank line is
                // dropped, leaving 15550102030 and 9876543210, two numbers.
                Type(f, "txtNumbers", "+1 (555) 010-2030\r\n\r\n98765 43210");
                // Angle brackets, ampersand and quotes have to survive XML escaping and URL
                // encoding to print unchanged.
                Type(f, "txtMessage", "Hello <all> & \"you\"");
                Press(f, "btnSend");
            }), Message(), On("frmCompose", f => Press(f, "btnSend")), Message(),
                On("frmCompose", f => Press(f, "btnSend")), Message(), On("frmCompose", f => f.Close()));
            // Three posts in a row: each must give back its connection, as only two are allowed.
            Assert.Equal(Enumerable.Repeat("Message sent to 2 numbers.", 3), messages);
            // WriteLine ends each line with the platform's newline, so lines are split on '\n' and
            // trimmed of any '\r'.
            Assert.Equal(Enumerable.Repeat("SMS to 15550102030, 9876543210 on Promotional: Hello <all> & \"you\"", 3),
                printed.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()));
            Assert.Contains("Sending SMS...", status);
            // The status bar ends switched off after the send.
            Assert.Equal("off", status.Last());
        });

        [Fact]
        public void SendSmsToAWholeColumnReadsItsNumbersDownToTheLastUsedRow() => Ui(() =>
        {
            StartLoggedIn();
            Excel.Worksheet sheet = app.ActiveSheet;
            ((Excel.Range)sheet.Cells[1, 1]).Value = "9111111111";
            ((Excel.Range)sheet.Cells[2, 1]).Value = 9222222222d;
            ((Excel.Range)sheet.Cells[4, 1]).Value = "+91 93333 33333";
            ((Excel.Range)sheet.Cells[6, 2]).Value = "not a number column";
            // A whole column, every one of MaxRows rows; the compose form must read only down to
            // the used rows rather than a million blank cells.
            app.Selection = new Excel.Range(sheet, 1, 1, Excel.Worksheet.MaxRows, 1);
            string numbers = null;
            Click("ribbonContextSendSMS", On("frmCompose", f => { numbers = Find<TextBox>(f, "txtNumbers").Text; f.Close(); }));
            // Empty A3 and A5 are skipped, the double 9222222222 is written without decimals or
            // exponent, text is kept verbatim, and each number ends with a newline, hence the
            // trailing empty entry.
            Assert.Equal(new[] { "9111111111", "9222222222", "+91 93333 33333", "" }, numbers.Split(new[] { Environment.NewLine }, StringSplitOptions.None));
        });

        [Fact]
        public void NewTemplateIsSavedAndPickingItFillsTheMessage() => Ui(() =>
        {
            StartLoggedIn();
            string message = null;
            Click("tabSendSMS", On("frmCompose", f =>
            {
                Type(f, "txtMessage", "A long enough template text to be cut in the list");
                Press(f, "btnNewTemplate");
            }), On("frmNewTemplate", f => Press(f, "btnOK")), On("frmCompose", f =>
            {
                // The message is cleared first, so the text read back can only have come from
                // picking the template.
                Type(f, "txtMessage", "");
                Find<ListBox>(f, "lstTemplates").SelectedIndex = 0;
                message = Find<TextBox>(f, "txtMessage").Text;
                f.Close();
            }));
            Assert.Equal("A long enough template text to be cut in the list", message);
            settings.Reload();
            Assert.Equal(new[] { message }, ((StringCollection)settings["Templates"]).Cast<string>());
        });

        // ---- the rules and error paths those commands rest on ----

        [Fact]
        public void LoginWithAnEmptyFieldOrAWrongPasswordSaysSoAndStaysOpen() => Ui(() =>
        {
            Start();
            // The first press has every field empty; the dialog staying open is shown by the next
            // step finding frmSettings again.
            Click("mnuLogin", On("frmSettings", f => Press(f, "btnLogin")), Message(), On("frmSettings", f =>
            {
                Type(f, "txtDomain", gateway.Address);
                Type(f, "txtUserName", "demo");
                Type(f, "txtPassword", "wrong");
                Press(f, "btnLogin");
            }), Message(), On("frmSettings", f => f.Close()));
            Assert.Equal(new[] { "Please enter domain name, user name and password.", "Invalid user name or password." }, messages);
            Assert.All(Captions(), c => Assert.Contains("Login", c));
            // A failed login saves no key.
            Assert.Equal("", settings["AuthenticationKey"]);
        });

        [Fact]
        public void LogoutCancelledKeepsTheSession() => Ui(() =>
        {
            StartLoggedIn();
            Click("tabLogin", On("frmLogout", f => Press(f, "btnCancel")));
            Assert.All(Captions(), c => Assert.Equal("Logout (demo)", c));
            settings.Reload();
            Assert.NotEqual("", settings["AuthenticationKey"]);
        });

        [Fact]
        public void SendWithNoNumbersSaysSoAndSendsNothing() => Ui(() =>
        {
            StartLoggedIn();
            Click("mnuSendSMS", On("frmCompose", f =>
            {
                // A blank line and a lone dash hold no digits, so they count as no numbers.
                Type(f, "txtNumbers", " \r\n-");
                Type(f, "txtMessage", "Hello");
                Press(f, "btnSend");
            }), Message(), On("frmCompose", f => f.Close()));
            Assert.Equal(new[] { "Please enter mobile numbers." }, messages);
            Assert.Equal("", printed.ToString());
        });

        [Fact]
        public void AMessageWithNonAsciiTextGoesAsUnicode() => Ui(() =>
        {
            StartLoggedIn();
            Click("tabSendSMS", On("frmCompose", f =>
            {
                Type(f, "txtNumbers", "9876543210");
                // Non-ASCII text makes the add-in send UNICODE=1; the gateway decodes each 4 hex
                // digit group as one UTF-16 unit, so the printed text matches only if the add-in
                // encoded it that way.
                Type(f, "txtMessage", "नमस्ते Zoë");
                // Index 1 is Transactional, and that index is saved as "1".
                Find<ComboBox>(f, "cmbRoute").SelectedIndex = 1;
                Press(f, "btnSend");
            }), Message(), On("frmCompose", f => f.Close()));
            Assert.Equal("SMS to 9876543210 on Transactional: नमस्ते Zoë", printed.ToString().Trim());
            settings.Reload();
            Assert.Equal("1", settings["SelectedRoute"]);
        });

        [Fact]
        public void ASelectionThatIsNotCellsGetsTheMessage() => Ui(() =>
        {
            StartLoggedIn();
            // A plain object stands for a selection that is not a range, as a chart or a shape
            // would be.
            app.Selection = new object();
            Click("ribbonContextSendSMS", Message());
            Assert.Equal(new[] { "Please select the mobile numbers in Excel sheet and choose this option." }, messages);
        });

        [Fact]
        public void ABalanceAnswerThatIsNotXmlIsShownAsText() => Ui(() =>
        {
            StartLoggedIn();
            // Set in memory only, after the login was saved; the second module started below reads
            // this key, and the gateway turns it down with a plain-text answer.
            settings["AuthenticationKey"] = "0123456789abcdef0123456789abcdef";
            Start();
            string text = null;
            Click("btnCheckBalance", On("frmBalance", f => { text = Find<Label>(f, "lblMessage").Text; f.Close(); }));
            Assert.Equal("Invalid authentication key.", text);
        });

        /// <summary>Web App: Debian's Mono hands no URL to a browser opener (its ShellExecute never
        /// runs xdg-open), so only the branch without a domain can be seen here.</summary>
        [Fact]
        public void WebAppWithNoDomainSaysSo() => Ui(() =>
        {
            // No login and no saved domain, so the domain check fails before any browser is
            // opened.
            Start();
            Click("mnuWebApp", Message());
            Assert.Equal(new[] { "Please enter domain name details in login window." }, messages);
        });

        [Fact]
        public void ClosingTheTemplateDialogAddsNothing() => Ui(() =>
        {
            StartLoggedIn();
            int listed = -1;
            Click("tabSendSMS", On("frmCompose", f => { Type(f, "txtMessage", "Draft"); Press(f, "btnNewTemplate"); }),
                On("frmNewTemplate", f => f.Close()),
                On("frmCompose", f => { listed = Find<ListBox>(f, "lstTemplates").Items.Count; f.Close(); }));
            Assert.Equal(0, listed);
            settings.Reload();
            // Templates has no default value, so after Reset and Reload it stays null when nothing
            // was saved.
            Assert.Null(settings["Templates"]);
        });
    }
}
