/*
 * Each test posts through the API, reads the list back and picks out its own rows by fresh GUID
 * names or subject ids, then checks lookups by id. Course tests first create a subject and read
 * back its id, since a course needs a SubjectId. Responses are read as raw JsonElement values, so
 * assertions use the API's camelCase property names.
 */
#region using

using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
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

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // The two-segment subject route must appear among the published paths.
            Assert.Contains("/api/Course/subject/{subjectName}", await response.Content.ReadAsStringAsync());
        }

        [Theory]
        [InlineData("Student")]
        [InlineData("Instructor")]
        [InlineData("Subject")]
        public async Task AddsListsAndFindsByID(string controller)
        {
            // Two GUID names cannot match rows left by earlier runs, so a count of 2 shows that
            // both posts were stored and listed.
            var names = new[] { Guid.NewGuid().ToString(), Guid.NewGuid().ToString() };
            foreach (var name in names)
            {
                (await _client.PostAsJsonAsync($"/api/{controller}", new { name })).EnsureSuccessStatusCode();
            }

            // The anonymous { name } object posts as {"name": ...}, which binds to Student,
            // InstructorDTO and Subject alike.
            var added = (await _client.GetFromJsonAsync<JsonElement[]>($"/api/{controller}"))!
                .Where(item => names.Contains(item.GetProperty("name").GetString())).ToList();

            Assert.Equal(2, added.Count);
            await AssertFoundByID(controller, added[0]);
        }

        [Fact]
        public async Task AddsListsAndFindsCoursesByID()
        {
            // Both courses share one new subject, so filtering the full list by its subjectId
            // isolates exactly those two.
            var subjectId = await AddSubject(Guid.NewGuid().ToString());
            await AddCourse(subjectId);
            await AddCourse(subjectId);

            var added = (await _client.GetFromJsonAsync<JsonElement[]>("/api/Course"))!
                .Where(course => course.GetProperty("subjectId").GetString() == subjectId).ToList();

            Assert.Equal(2, added.Count);
            await AssertFoundByID("Course", added[0]);
        }

        [Fact]
        public async Task GetsCoursesBySubjectName()
        {
            var name = Guid.NewGuid().ToString();
            await AddCourse(await AddSubject(name));
            // A second subject's course must not come back, which shows that the endpoint filters
            // instead of listing everything.
            await AddCourse(await AddSubject(Guid.NewGuid().ToString()));

            var courses = await _client.GetFromJsonAsync<JsonElement[]>($"/api/Course/subject/{name}");

            // Assert.Single requires exactly one course and returns it; the response must include
            // that course's Subject with its name.
            Assert.Equal(name, Assert.Single(courses!).GetProperty("subject").GetProperty("name").GetString());
        }

        #endregion

        #region helpers

        private static async Task<string> AddSubject(string name)
        {
            (await _client.PostAsJsonAsync("/api/Subject", new { name })).EnsureSuccessStatusCode();
            var subjects = await _client.GetFromJsonAsync<JsonElement[]>("/api/Subject");
            // Single throws on zero or several matches; the unique name yields one, whose id comes
            // back as a string.
            return subjects!.Single(subject => subject.GetProperty("name").GetString() == name).GetProperty("id").GetString()!;
        }

        private static async Task AddCourse(string subjectId)
        {
            // Plain time strings bind to CourseDTO's TimeOnly fields.
            var course = new { startTime = "09:00", endTime = "10:30", subjectId };
            (await _client.PostAsJsonAsync("/api/Course", course)).EnsureSuccessStatusCode();
        }

        private static async Task AssertFoundByID(string controller, JsonElement item)
        {
            var id = item.GetProperty("id").GetString();
            var found = await _client.GetFromJsonAsync<JsonElement>($"/api/{controller}/{id}");
            // Comparing the raw JSON text requires the id lookup to serialize the entity exactly
            // as the list did.
            Assert.Equal(item.ToString(), found.ToString());

            // A fresh Guid matches no stored row, so the controller's null branch must answer 404.
            var unknown = await _client.GetAsync($"/api/{controller}/{Guid.NewGuid()}");
            Assert.Equal(HttpStatusCode.NotFound, unknown.StatusCode);
        }

        #endregion
    }
}
