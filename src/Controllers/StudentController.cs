/*
 * Student requests go to the injected IStudentService, which works directly on Student entities. A
 * missing lookup becomes 404 and an accepted post an empty 200.
 */
#region using

using Microsoft.AspNetCore.Mvc;
using alrelix.DomainModels;
using alrelix.Services.Interfaces;

#endregion

namespace alrelix.Controllers
{
    /// <summary>
    /// Student endpoints under api/Student, handed on to the student service.
    /// </summary>
    [ApiController]
    [Route("api/[controller]")]
    public class StudentController : ControllerBase
    {
        #region fields

        private readonly IStudentService _studentService;

        #endregion

        #region ctor

        public StudentController(IStudentService studentService)
        {
            _studentService = studentService;
        }

        #endregion

        #region

        [HttpGet]
        public List<Student> GetStudnts()
        {
            return _studentService.GetStudnts();
        }

        [HttpGet("{id}")]
        public ActionResult<Student> GetStudentByID(Guid id)
        {
            // An id that is not a Guid never reaches this line, because [ApiController] answers
            // 400 when binding fails.
            var student = _studentService.GetStudentByID(id);
            if (student == null)
            {
                return NotFound();
            }
            return student;
        }

        [HttpPost]
        public IActionResult AddStudent(Student student)
        {
            // The body binds straight to Student, so any id in the JSON is bound too, unlike the
            // DTO-based course and instructor adds.
            _studentService.AddStudent(student);
            return Ok();
        }

        #endregion
    }
}
