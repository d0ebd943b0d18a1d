/*
 * Tests the public calls of the MidaRo managers and extensions that no screen makes, using the
 * shared Ui helpers and the fake server that LogIn connects to. The tests check three things:
 * ApplicationManager.Initialize creates the session log under Root, a separate ArgsProbe process
 * reports what it read from its command line, and LorravoManager reads the fee-agreement flag of a
 * work. They also check that ToWebErrorStatusDto keeps a web error's status and server exception
 * name but turns any other exception into 500. The xUnit "ui" collection keeps these tests from
 * running in parallel with the other UI tests.
 */
using System;
using System.IO;
using Obtarel.MidaRo;
using Obtarel.MidaRo.Extensions;
using Obtarel.MidaRo.Managers;
using ServiceStack;
using Xunit;
using static MidaRo.Tests.Ui;

namespace MidaRo.Tests
{
    /// <summary>The public calls of Obtarel.MidaRo that no screen makes.</summary>
    [Collection("ui")]
    public class ManagersTests
    {
        [Fact]
        public void Initialize_creates_the_log_file_and_reads_token_and_url_from_the_command_line()
        {
            // The path is built before Initialize runs, so the assertion below checks the file
            // that Initialize itself created under Root.
            var log = Path.Combine(Root, "log", "session.log");
            ApplicationManager.Initialize();
            Assert.True(File.Exists(log));
            // ArgsProbe runs in its own mono process with Root/bin as its working directory. The
            // TOKEN argument holds a second '=', and the expected output "ab=c" shows that only
            // the first '=' separates the key from its value.
            var probe = new System.Diagnostics.ProcessStartInfo("mono",
                $"\"{Path.Combine(Path.GetDirectoryName(typeof(Ui).Assembly.Location), "ArgsProbe.exe")}\" TOKEN=ab=c url=http://127.0.0.1:1/x plain")
            { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = Path.Combine(Root, "bin") };
            using (var process = System.Diagnostics.Process.Start(probe))
            {
                // The wait is capped at 30 seconds, so a probe that hangs fails the test instead
                // of blocking it.
                Assert.True(process.WaitForExit(30000));
                // The whole output is compared exactly: three pipe-separated fields and no
                // trailing newline.
                Assert.Equal("ab=c|http://127.0.0.1:1/x|True", process.StandardOutput.ReadToEnd());
            }
        }

        [Fact]
        public void Fee_agreement_is_read_for_the_work()
        {
            LogIn();
            // Works 1003 and 1001 are fake-server fixtures, one with a pending fee agreement and
            // one without.
            Assert.True(LorravoManager.SprawdzCzyOplataJestUzgodniona(1003, "token").response.has_pending_prot_uzgod);
            Assert.False(LorravoManager.SprawdzCzyOplataJestUzgodniona(1001, "token").response.has_pending_prot_uzgod);
        }

        [Fact]
        public void Web_errors_keep_the_server_status_and_code_and_others_become_500()
        {
            LogIn();
            // The client reuses the login form's server address and cookie container, so the
            // request carries the session opened by LogIn.
            var client = new JsonServiceClient(LoginForm.AdresSerwera) { CookieContainer = LoginForm.Cookies };
            // An unknown configuration key makes the fake server answer with a 400 error.
            var error = Assert.Throws<WebServiceException>(() => client.Get<string>("/api/system/konfig/nieznany"));
            var status = error.ToWebErrorStatusDto();
            Assert.Equal(400, status.StatusCode);
            Assert.Equal("BadRequestLorravoUserException", status.LorravoException);
            Assert.Equal("Nieznany klucz konfiguracji nieznany", status.ExceptionMessage);
            // An exception that did not come from a web call has no server exception name, so it
            // gets status 500 and keeps only its own message.
            var other = new InvalidOperationException("awaria").ToWebErrorStatusDto();
            Assert.Equal(500, other.StatusCode);
            Assert.Null(other.LorravoException);
            Assert.Equal("awaria", other.ExceptionMessage);
        }
    }
}
