/*
 * Tests that start an OpenLayersHttpServer and fetch paths from its Url with WebClient. They check
 * that known files come back non-empty with the right Content-Type and that an unknown path gives
 * 404. Disposing the server ends each test.
 */
using System.Net;
using Jalterex.MapControl.MapControl;
using Xunit;

namespace FM36XXConfigurator.Tests
{
    public class MapControlTests
    {
        [Theory]
        [InlineData("mapOSM.html", "text/html")]
        [InlineData("ol.js", "text/javascript")]
        [InlineData("ol.css", "text/css")]
        public void ServerServesThePageAndWhatItLoads(string name, string contentType)
        {
            using (var server = new OpenLayersHttpServer())
            using (var client = new WebClient())
            {
                Assert.NotEmpty(client.DownloadString(server.Url + name));
                Assert.Equal(contentType, client.ResponseHeaders[HttpResponseHeader.ContentType]);
            }
        }

        [Fact]
        public void ServerAnswersAnUnknownPathAsMissing()
        {
            using (var server = new OpenLayersHttpServer())
            using (var client = new WebClient())
            {
                // WebClient reports a 404 as a WebException whose Response carries the status
                // code.
                var exception = Assert.Throws<WebException>(() => client.DownloadString(server.Url + "missing.js"));
                Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)exception.Response).StatusCode);
            }
        }
    }
}
