/*
 * Provides a password-change window for an expired password. The click handler first checks the
 * new password locally, then posts the old, new and repeated passwords as a form to the server's
 * changeExpiredPassword endpoint and reads back a JSON ResponseDto. LorravoUrl and CookieContainer
 * must be set before the button is clicked. Errors go to InfoLb; success closes the window with
 * DialogResult true.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Obtarel.MidaRo.Dto;
using ServiceStack;

namespace Obtarel.MidaRo
{
	public partial class ChangePasswordWindow
	{
		/// <summary>
		/// Base server address; the endpoint path is appended to it.
		/// </summary>
		public string LorravoUrl;
		/// <summary>
		/// Attached to the request so the server can tie the change to an existing session.
		/// </summary>
		public CookieContainer CookieContainer;

		public ChangePasswordWindow()
		{
			InitializeComponent();
			InfoLb.Visibility = Visibility.Hidden;
		}

		/// <summary>
		///     Uruchamia proces zmiany hasła.
		/// </summary>
		/// <returns>Obiekt odpowiedzi z serwera.</returns>
		public ResponseDto ChangePassword()
		{
			try
			{
				var request = (HttpWebRequest)WebRequest.Create($"{LorravoUrl}/login/changeExpiredPassword/");
				request.Method = "POST";
				request.UserAgent = "ServiceStack";
				request.ContentType = "application/x-www-form-urlencoded";
				request.KeepAlive = true;
				request.CookieContainer = CookieContainer;
				// Each value is URL-encoded so that "&" or "=" in a password cannot split fields;
				// "a&b" is sent as "a%26b".
				var data = $"oldPassword={WebUtility.UrlEncode(OldPasswordPassBx.Password)}" +
				           $"&newPassword={WebUtility.UrlEncode(NewPasswordPassBx.Password)}" +
				           $"&passwordConfirm={WebUtility.UrlEncode(RepeatPasswordPassBx.Password)}";
				var bytes = Encoding.UTF8.GetBytes(data);
				// The length is in UTF-8 bytes, not characters: "ą" counts as two.
				request.ContentLength = bytes.Length;
				using (var reqStream = request.GetRequestStream())
				{
					reqStream.Write(bytes, 0, bytes.Length);
				}

				using (var response = request.GetResponse())
				{
					using (var responseSteam = response.GetResponseStream())
					{
						using (var responseReader = new StreamReader(responseSteam, Encoding.UTF8))
						{
							var responseObj = responseReader.ReadToEnd().FromJson<ResponseDto>();
							return responseObj;
						}
					}
				}
			}
			catch (Exception e)
			{
				// Only the text is set here; the caller shows the label when it gets null.
				InfoLb.Content = e.Message;
				return null;
			}
		}

		/// <summary>
		///     Kliknięcie przycisku 'Zmień hasło'.
		///     Wysyła zapytanie o zmianę obecnego hasła.
		/// </summary>
		private void ChangePasswordBtn_Click(object sender, RoutedEventArgs e)
		{
			var validationResult = PasswordValidation(NewPasswordPassBx.Password, RepeatPasswordPassBx.Password);
			if (!validationResult.IsEmpty())
			{
				InfoLb.Content = validationResult;
				InfoLb.Visibility = Visibility.Visible;
				return;
			}

			var response = ChangePassword();
			if (response == null)
			{
				InfoLb.Visibility = Visibility.Visible;
				return;
			}

			// A non-empty message from the server means the change was refused.
			if (!response.message.IsEmpty())
			{
				InfoLb.Content = response.message;
				InfoLb.Visibility = Visibility.Visible;
				return;
			}

			InfoLb.Content = response.message;
			InfoLb.Visibility = Visibility.Hidden;
			DialogResult = true;
		}


		/// <summary>
		///     Sprawdzenie, czy nowe hasło nie narusza zadeklarowanej polityki bezpieczeństwa.
		/// </summary>
		/// <param name="password">Hasło.</param>
		/// <param name="confirmedPassword">Potwierdzone hasło.</param>
		/// <returns>Komunikat - czy spełnione jest zadeklarowane wymaganie bezpieczeństwa.</returns>
		private static string PasswordValidation(string password, string confirmedPassword)
		{
			// Checks run in order and the first failure is returned; "Abcdefgh" passes the length
			// and case checks but fails the last one, while "Abcdefg!" passes.
			if (password != confirmedPassword)
				return "Hasła nie są identyczne";
			if (password.Length < 8)
				return "Hasło nie posiada minimalnej ilości znaków";
			if (!password.Any(char.IsLower))
				return "Hasło nie posiada ani jednej małej litery";
			if (!password.Any(char.IsUpper))
				return "Hasło nie posiada ani jednej dużej litery";
			// This passes if the password has a digit or any character that is not a letter or
			// digit.
			if (password.All(char.IsLetterOrDigit) && !password.Any(char.IsDigit))
				return "Hasło nie zawiera liczby lub znaku specjalnego";
			return null;
		}
	}
}
