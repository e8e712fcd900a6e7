// The Core API's sign-in (POST /login) and the pages behind it.
extern alias api;
using System.Net;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace ALSARIA.Web.Tests
{
    [Collection("web")]
    public class SignInTests
    {
        private readonly WebFixture _web;
        public SignInTests(WebFixture web) { _web = web; }

        private static FormUrlEncodedContent Form(string user, string pass) =>
            new FormUrlEncodedContent(new Dictionary<string, string> { ["Username"] = user, ["Pass"] = pass });

        [Fact]
        public async Task TheAdminSignsInAndReachesTheAuthorizedDecisionAndThePrefixPage()
        {
            var client = _web.Api.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false }); // starts the host and its settings
            string name;
            using (var db = new api::ALSARIA.Core.Api.Common().GetDb())
            {
                var admin = db.Karbars.Single(k => k.ID == 1);   // the seeded admin, its password hashed as KarbarBll stores it
                admin.Password = api::ALSARIA.Utility.Types.ToMD5("web-35");
                db.SaveChanges();
                name = admin.Name;
            }
            // The module's bundles (not in the tree) stand in resources/app.<prefix>/ under the working folder.
            Directory.CreateDirectory(Path.Combine(Environment.CurrentDirectory, "resources", "app.lms"));

            var refused = await client.PostAsync("/login", Form(name, "wrong"));
            Assert.Equal(HttpStatusCode.Unauthorized, refused.StatusCode);
            Assert.Equal(HttpStatusCode.Redirect, (await client.GetAsync("/Api/AuthorizedDecision")).StatusCode);

            var signedIn = await client.PostAsync("/login", Form(name, " web-35 "));
            Assert.Equal("/lms", signedIn.Headers.Location.ToString());
            Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/Api/AuthorizedDecision")).StatusCode);
            string page = WebUtility.HtmlDecode(await client.GetStringAsync("/lms"));
            Assert.Contains("value='1' id='UserHID'", page);
            Assert.Contains("value='" + name + "' id='UserHID'", page);
        }
    }
}
