using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using NUnit.Framework;

namespace SOLMETEC.WebUI.Tests
{
    /// <summary>
    /// A browser session against the running web host, signed in (through the sign-in stand-in's
    /// cookie) as the given Windows user. Redirects are not followed.
    /// </summary>
    public class WebSession
    {
        private const string Root = "http://127.0.0.1:8080";
        private readonly HttpClient _client;

        public WebSession(string windowsUser)
        {
            var cookies = new CookieContainer();
            cookies.Add(new Uri(Root), new Cookie("SignInStandIn", Uri.EscapeDataString(windowsUser)));
            _client = new HttpClient(new HttpClientHandler { CookieContainer = cookies, AllowAutoRedirect = false })
            {
                BaseAddress = new Uri(Root),
                Timeout = TimeSpan.FromMinutes(5)
            };
        }

        public HttpResponseMessage Get(string path)
        {
            return _client.GetAsync(path).Result;
        }

        /// <summary>The page's text; fails unless it answers 200.</summary>
        public string Page(string path)
        {
            var response = Get(path);
            Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.OK), path);
            return response.Content.ReadAsStringAsync().Result;
        }

        /// <summary>The path a response redirects to, or null.</summary>
        public static string Location(HttpResponseMessage response)
        {
            return response.Headers.Location?.OriginalString;
        }

        private string Token(string formPath)
        {
            return Regex.Match(Page(formPath), "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]*)\"").Groups[1].Value;
        }

        /// <summary>Posts name/value pairs, with the anti-forgery token of the form at formPath, to postPath.</summary>
        public HttpResponseMessage Post(string formPath, string postPath, params string[] fields)
        {
            var pairs = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("__RequestVerificationToken", Token(formPath)) };
            for (var i = 0; i < fields.Length; i += 2)
                pairs.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            return _client.PostAsync(postPath, new FormUrlEncodedContent(pairs)).Result;
        }

        public HttpResponseMessage Post(string formPath, string postPath, MultipartFormDataContent content)
        {
            var token = new StringContent(Token(formPath));
            token.Headers.ContentDisposition = new System.Net.Http.Headers.ContentDispositionHeaderValue("form-data") { Name = "\"__RequestVerificationToken\"" };
            content.Add(token);
            return _client.PostAsync(postPath, content).Result;
        }

        public static string Text(HttpResponseMessage response)
        {
            return response.Content.ReadAsStringAsync().Result;
        }

        /// <summary>Logs in to VIA at station 544 with the test VistA user, as the Login form does.</summary>
        public HttpResponseMessage LogInToVia(string accessCode = "TESTACC1", string verifyCode = "TESTVER1!")
        {
            return Post("/User/Login", "/User/Login", "sta3n", "544", "accessCode", accessCode, "verifyCode", verifyCode);
        }
    }
}
