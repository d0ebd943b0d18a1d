using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Obtarel.MidaRo;
using Obtarel.MidaRo.Init;
using Xunit;

namespace MidaRo.Tests
{
    /// <summary>
    /// The host's side of the tests: one UI thread with a main window, as the CAD has; the server
    /// replacement on a free loopback port; a working folder laid out as the host's (bin beside
    /// Ini/midaro.cfg, Data and tmp). Forms that open are answered by the handlers a test queues.
    /// </summary>
    public static class Ui
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "midaro-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly LorravoServer.Server Server;
        public static readonly string Url;
        public static Form Host;
        private static readonly Queue<(Func<Form, bool> Match, Action<Form> Act)> Handlers = new Queue<(Func<Form, bool>, Action<Form>)>();
        private static readonly List<string> Unexpected = new List<string>();

        static Ui()
        {
            foreach (var folder in new[] { "bin", "Ini", "Data", "tmp" })
                Directory.CreateDirectory(Path.Combine(Root, folder));
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}";
            probe.Stop();
            File.WriteAllText(Path.Combine(Root, "Ini", "midaro.cfg"), $"AdresSerwera={Url}\r\n");
            Environment.CurrentDirectory = Path.Combine(Root, "bin");
            Server = new LorravoServer.Server(Path.GetDirectoryName(typeof(Ui).Assembly.Location));
            LorravoServer.Program.Start(Url, Server);

            // The UI thread must not touch this class's statics before this constructor ends.
            var ready = new ManualResetEventSlim();
            Form host = null;
            var thread = new Thread(() =>
            {
                host = new Form { Text = "host", ShowInTaskbar = false };
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => Answer();
                host.Load += (s, e) => { ready.Set(); timer.Start(); };
                Application.Run(host);
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            Host = host;
        }

        /// <summary>Runs body on the UI thread, with handlers answering the forms it opens, in order.</summary>
        public static T Run<T>(Func<T> body, params (Func<Form, bool> Match, Action<Form> Act)[] handlers)
        {
            lock (Handlers)
            {
                Handlers.Clear();
                Unexpected.Clear();
                foreach (var handler in handlers) Handlers.Enqueue(handler);
            }
            Exception error = null;
            var value = default(T);
            var done = new ManualResetEventSlim();
            Host.BeginInvoke(new Action(() =>
            {
                try { value = body(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            }));
            if (!done.Wait(TimeSpan.FromSeconds(60)))
            {
                var open = (string)Host.Invoke(new Func<string>(() => string.Join(" | ", OpenForms().Select(f => $"{f.GetType().Name} {f.Text} m={f.Modal} h={Handled.Contains(f)}: {MessageText(f)}"))));
                Host.BeginInvoke(new Action(CloseAll));
                throw new TimeoutException("Okno nie zostało zamknięte w czasie: " + open + " " + string.Join(", ", Unexpected));
            }
            if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            lock (Handlers)
            {
                Assert.True(Unexpected.Count == 0, "Nieoczekiwane okna: " + string.Join(" | ", Unexpected));
                Assert.True(Handlers.Count == 0, $"{Handlers.Count} oczekiwanych okien się nie otworzyło");
            }
            return value;
        }

        public static void Run(Action body, params (Func<Form, bool>, Action<Form>)[] handlers) =>
            Run(() => { body(); return 0; }, handlers);

        /// <summary>Pumps the UI thread's messages until the condition holds (non-modal windows).</summary>
        public static void Until(Func<bool> condition)
        {
            var end = DateTime.Now.AddSeconds(20);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(condition(), "Warunek nie został spełniony w czasie");
        }

        private static IEnumerable<Form> OpenForms() =>
            Application.OpenForms.Cast<Form>().Where(f => f != Host && f.Visible && !(f is ProszeCzekacForm) && f.Size.Width > 0);

        private static readonly HashSet<Form> Handled = new HashSet<Form>();
        private static readonly Dictionary<Form, DateTime> FirstSeen = new Dictionary<Form, DateTime>();

        private static void Answer()
        {
            // A dialog may be shown again later (the filter window is kept): forgets hidden ones.
            var open = OpenForms().ToList();
            Handled.RemoveWhere(f => !open.Contains(f));
            foreach (var gone in FirstSeen.Keys.Where(f => !open.Contains(f)).ToList()) FirstSeen.Remove(gone);
            var form = open.LastOrDefault(f => (f.Modal || IsMessageBox(f)) && !Handled.Contains(f));
            if (form == null) return;
            // Mono pumps messages while it maps a new window, before ShowDialog resets
            // DialogResult and enters its loop: a form is answered only once it has stayed open.
            if (!FirstSeen.ContainsKey(form)) FirstSeen[form] = DateTime.Now;
            if (DateTime.Now - FirstSeen[form] < TimeSpan.FromMilliseconds(200)) return;
            (Func<Form, bool> Match, Action<Form> Act) handler;
            lock (Handlers)
            {
                if (Handlers.Count == 0 || !Handlers.Peek().Match(form))
                {
                    Unexpected.Add($"{form.GetType().Name} {form.Text}: {MessageText(form)}");
                    form.Close();
                    return;
                }
                handler = Handlers.Dequeue();
            }
            Handled.Add(form);
            // Posted, not run in the tick: Mono's timer does not tick again until its handler
            // returns, and the action may open further modal windows.
            Host.BeginInvoke(new Action(() =>
            {
                try { handler.Act(form); }
                catch (Exception e) { lock (Handlers) Unexpected.Add($"{form.GetType().Name}: {e.Message}"); form.Close(); }
                // Mono's modal loop sees a DialogResult only with its next window event, which a
                // user's click brings; Close brings one where none came.
                var wake = new System.Windows.Forms.Timer { Interval = 100 };
                wake.Tick += (s, e) =>
                {
                    wake.Dispose();
                    if (!form.IsDisposed && form.Visible && Handled.Contains(form) && form.DialogResult != DialogResult.None) form.Close();
                };
                wake.Start();
            }));
        }

        private static void CloseAll()
        {
            foreach (var form in OpenForms().Reverse().ToList()) form.Close();
        }

        public static bool IsMessageBox(Form form) => form.GetType().Name == "MessageBoxForm";

        public static string MessageText(Form form) =>
            IsMessageBox(form) ? (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) : "";

        /// <summary>A message box whose text contains the given words, answered with the result.</summary>
        public static (Func<Form, bool>, Action<Form>) Box(string contains, DialogResult answer = DialogResult.OK) =>
            (f => IsMessageBox(f) && MessageText(f).Contains(contains), f => f.DialogResult = answer);

        /// <summary>A message box whose text contains the given words; its text is handed to check.</summary>
        public static (Func<Form, bool>, Action<Form>) Box(string contains, Action<string> check) =>
            (f => IsMessageBox(f) && MessageText(f).Contains(contains), f => { check(MessageText(f)); f.DialogResult = DialogResult.OK; });

        /// <summary>Mono's open or save file dialog: the path is typed in and the dialog confirmed.</summary>
        public static (Func<Form, bool>, Action<Form>) FileDialog(string path) =>
            (f => f.GetType().Name == "DialogForm", f =>
            {
                var dialog = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                dialog.Get<ComboBox>("fileNameComboBox").Text = path;
                dialog.Get<Button>("openSaveButton").PerformClick();
            });

        /// <summary>A modal form of type T, driven by act.</summary>
        public static (Func<Form, bool>, Action<Form>) Dialog<T>(Action<T> act) where T : Form =>
            (f => f is T, f => act((T)f));

        public static TControl Get<TControl>(this object form, string name) where TControl : class
        {
            for (var type = form.GetType(); type != null; type = type.BaseType)
                if (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)?.GetValue(form) is TControl value)
                    return value;
            throw new InvalidOperationException($"Brak pola {name} w {form.GetType().Name}");
        }

        public static void Press(this object form, string button) => form.Get<Button>(button).PerformClick();

        public static void PressTool(this object form, string button) => form.Get<ToolStripButton>(button).PerformClick();

        public static object Call(this object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(target, args);

        /// <summary>No "Proszę czekać..." splash stays open (its disposal may take a moment).</summary>
        public static void AssertNoSplashLeft() =>
            Assert.False(SpinWait.SpinUntil(() => Run(() => Application.OpenForms.OfType<ProszeCzekacForm>().Any()), 2000), "Proszę czekać... zostało otwarte");

        /// <summary>Logs in as the seed's user through the login form, if there is no session.</summary>
        public static void LogIn()
        {
            if (Run(() => MidaRoIni.SprawdzStatusSesji())) return;
            Assert.True(Run(() => MidaRoIni.Zaloguj(Host.Handle),
                LoginAs("geodeta", "Geodeta123!"),
                Box("Zalogowano")));
        }

        /// <summary>The login form, filled in with the test server's address and clicked.</summary>
        public static (Func<Form, bool>, Action<Form>) LoginAs(string login, string password) =>
            Dialog<LoginForm>(f =>
            {
                f.Get<ComboBox>("UrlCbx").Text = Url;
                f.Get<TextBox>("LoginTxtBx").Text = login;
                f.HasloPassBx.Text = password;
                f.ZalogujBtn.PerformClick();
            });
    }
}
