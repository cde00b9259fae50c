#region using

using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

#endregion

namespace alrelix.Tests
{
    /// <summary>
    /// Talks HTTP to the real Program; one factory serves every test, so the app starts once.
    /// The database file stays between runs, so each test makes unique names.
    /// </summary>
    public class ApiTests
    {
        #region fields

        // Program is internal, so the shared factory sits in a private static field rather than a
        // class fixture.
        private static readonly HttpClient _client = new WebApplicationFactory<Program>().CreateClient();

        #endregion

        #region

        [Fact]
        public async Task ServesSwaggerDocument()
        {
            var response = await _client.GetAsync("/swagger/v1/swagger.json");

            Assert.Equal(System.Net.HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("\"openapi\"", await response.Content.ReadAsStringAsync());
        }

        #endregion
    }
}
