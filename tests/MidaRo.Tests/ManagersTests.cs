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
    /// <summary>Job 31: the public calls of 002 that no screen makes.</summary>
    [Collection("ui")]
    public class ManagersTests
    {
        [Fact]
        public void Job31_initialize_creates_the_log_file_and_marks_the_application_initialized()
        {
            ApplicationManager.Initialize();
            Assert.True(File.Exists(Path.Combine(Root, "log", "session.log")));
            Assert.True(ApplicationManager.ApplicationInitialized);
            Assert.Null(SessionManager.AuthorizationToken);
        }

        [Fact]
        public void Job31_fee_agreement_is_read_for_the_work()
        {
            LogIn();
            Assert.True(LorravoManager.SprawdzCzyOplataJestUzgodniona(1003, "token").response.has_pending_prot_uzgod);
            Assert.False(LorravoManager.SprawdzCzyOplataJestUzgodniona(1001, "token").response.has_pending_prot_uzgod);
        }

        [Fact]
        public void Job31_web_errors_keep_the_server_status_and_code_and_others_become_500()
        {
            LogIn();
            var client = new JsonServiceClient(LoginForm.AdresSerwera) { CookieContainer = LoginForm.Cookies };
            var error = Assert.Throws<WebServiceException>(() => client.Get<string>("/api/system/konfig/nieznany"));
            var status = error.ToWebErrorStatusDto();
            Assert.Equal(400, status.StatusCode);
            Assert.Equal("BadRequestLorravoUserException", status.LorravoException);
            Assert.Equal("Nieznany klucz konfiguracji nieznany", status.ExceptionMessage);
            var other = new InvalidOperationException("awaria").ToWebErrorStatusDto();
            Assert.Equal(500, other.StatusCode);
            Assert.Null(other.LorravoException);
            Assert.Equal("awaria", other.ExceptionMessage);
        }
    }
}
