/*
 * Holds the authorization token values in static properties and asks the server whether the
 * current session is still alive.
 */
using Obtarel.MidaRo.Dto;
using ServiceStack;
using System;

namespace Obtarel.MidaRo.Managers {

    public class SessionManager {

        public static string AuthorizationToken { get; set; }

        public static string AuthorizationTokenUrl { get; set; }

        public static bool GetSessionStatus(string adresSerwera) {

            try {
                var client = new JsonServiceClient(adresSerwera);
                // Reuses the login cookies so the keep-session post belongs to the logged-in
                // session.
                client.CookieContainer = LoginForm.Cookies;

                var status = client.Post<ResponseDto>("/user/keep-session", "{}");
                return status.status == 1;
            }
            catch (Exception) {
                // Any failure, including network errors, is reported as an inactive session.
                return false;
            }
        }
    }

}
