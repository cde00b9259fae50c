/*
 * Each action forwards to the injected ICourseService and turns its answer into an HTTP result.
 * Lists come back as JSON arrays, a null lookup becomes 404, and an add returns 200 with no body
 * once the service call returns.
 */
#region using

using Microsoft.AspNetCore.Mvc;
using alrelix.DomainModels;
using alrelix.Services.Interfaces;

#endregion

namespace alrelix.Controllers
{
    /// <summary>
    /// Course endpoints under api/Course, handed on to the course service.
    /// </summary>
    [ApiController]
    [Route("api/[controller]")]
    public class CourseController : ControllerBase
    {
        #region fields

        private readonly ICourseService _courseService;

        #endregion

        #region ctor

        public CourseController(ICourseService courseService)
        {
            _courseService = courseService;
        }

        #endregion

        #region

        [HttpGet]
        public List<Course> GetCourses()
        {
            return _courseService.GetCourses();
        }

        [HttpGet("{id}")]
        public ActionResult<Course> GetCouseByID(Guid id)
        {
            // An id that does not parse as a Guid fails binding, and [ApiController] answers 400
            // before this runs.
            var course = _courseService.GetCouseByID(id);
            if (course == null)
            {
                return NotFound();
            }
            return course;
        }

        [HttpPost]
        public IActionResult AddCourse(DTOs.CourseDTO coursedto)
        {
            // The body binds to CourseDTO, so the client sends only the times and a SubjectId,
            // never an id.
            _courseService.AddCourse(coursedto);
            return Ok();
        }

        /// <summary>
        /// This route has two segments: GET api/Course/subject/Maths gives subjectName "Maths", so
        /// it never matches the one-segment {id} route.
        /// </summary>
        [HttpGet("subject/{subjectName}")]
        public List<Course> GetCoursesBySubjectName(string subjectName)
        {
            return _courseService.GetCoursesBySubjectName(subjectName);
        }

        #endregion
    }
}
