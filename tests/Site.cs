/*
 * Wraps one HttpClient per browser session so tests can get pages, post forms and log on. Two
 * helpers pull option values and record codes out of the returned HTML. Every request goes through
 * Read, which records the final path and fails the test on any non-success status.
 */
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelraLia.Tests
{
    /// <summary>
    /// A browser's session against the running site (WELRALIA_URL, default http://127.0.0.1:8080/):
    /// its own cookies, redirects followed.
    /// </summary>
    public class Site
    {
        readonly HttpClient client;

        public Site()
        {
            // Each Site has its own CookieContainer, so a logon applies only to that instance's
            // requests; redirects are followed, so a post returns the page it ends on.
            var handler = new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = true };
            client = new HttpClient(handler)
            {
                BaseAddress = new Uri(Environment.GetEnvironmentVariable("WELRALIA_URL") ?? "http://127.0.0.1:8080/"),
                Timeout = TimeSpan.FromSeconds(120)
            };
        }

        public string Url { get; private set; }

        public async Task<string> Get(string path)
        {
            var response = await client.GetAsync(path);
            return await Read(response);
        }

        public async Task<string> Post(string path, params (string, string)[] fields)
        {
            // Fields keep their order and may repeat, since they are a list of pairs rather than a
            // dictionary.
            var content = new FormUrlEncodedContent(fields.Select(f => new KeyValuePair<string, string>(f.Item1, f.Item2)));
            var response = await client.PostAsync(path, content);
            return await Read(response);
        }

        async Task<string> Read(HttpResponseMessage response)
        {
            // After redirects, RequestMessage is the request that was finally sent, so Url holds
            // the target path, such as /Curso.
            Url = response.RequestMessage.RequestUri.AbsolutePath;
            string body = await response.Content.ReadAsStringAsync();
            Assert.True(response.IsSuccessStatusCode, $"{(int)response.StatusCode} at {Url}: {body}");
            // Entities are decoded so tests can look for accented text such as Sofía as plain
            // characters.
            return WebUtility.HtmlDecode(body);
        }

        public async Task<string> LogOn(string user, string password, string rol)
        {
            string form = await Get("Account/LogOn");
            // The role is chosen by its visible text in the logon form's select.
            return await Post("Account/LogOn", ("UserName", user), ("Password", password), ("Rol", OptionValue(form, rol)));
        }

        /// <summary>The value of the option that shows this text in a page's select lists.</summary>
        public static string OptionValue(string page, string text)
        {
            // The value attribute must come before the end of the opening tag, and the text may
            // have whitespace around it; the first matching option wins, so text that appears in
            // two lists gives the first list's value.
            var match = Regex.Match(page, "<option[^>]*value=\"([^\"]*)\"[^>]*>\\s*" + Regex.Escape(text) + "\\s*</option>");
            Assert.True(match.Success, "no option " + text);
            return match.Groups[1].Value;
        }

        /// <summary>The number in the first link of the page to that action, such as "/Disciplina/Edit/3".</summary>
        public static string LinkId(string page, string action, string near)
        {
            int at = page.IndexOf(near, StringComparison.Ordinal);
            Assert.True(at >= 0, "not on the page: " + near);
            // The search starts at the name's position, so the link must follow the name on the
            // page; after Salsa x followed by /Disciplina/Edit/7, the result is 7.
            var match = new Regex(action + "/(\\d+)").Match(page, at);
            Assert.True(match.Success, "no link to " + action + " after " + near);
            return match.Groups[1].Value;
        }
    }
}
