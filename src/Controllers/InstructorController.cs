/*
 * Instructor requests go to the injected IInstuctorService. A null lookup becomes 404. Posts carry
 * an InstructorDTO, so clients supply only a name.
 */
#region using

using Microsoft.AspNetCore.Mvc;
using alrelix.DomainModels;
using alrelix.Services.Interfaces;

#endregion

namespace alrelix.Controllers
{
    /// <summary>
    /// Instructor endpoints under api/Instructor, handed on to the instructor service.
    /// </summary>
    [ApiController]
    [Route("api/[controller]")]
    public class InstructorController : ControllerBase
    {
        #region fields

        private readonly IInstuctorService _instructorService;

        #endregion

        #region ctor

        public InstructorController(IInstuctorService instructorService)
        {
            _instructorService = instructorService;
        }

        #endregion

        #region

        [HttpGet]
        public List<Instructor> GetInstructors()
        {
            return _instructorService.GetInstructors();
        }

        [HttpGet("{id}")]
        public ActionResult<Instructor> GetInstructorByID(Guid id)
        {
            // A non-Guid route id stops at binding with a 400 from [ApiController]; a null here
            // means no instructor has this Guid.
            var instructor = _instructorService.GetInstructorByID(id);
            if (instructor == null)
            {
                return NotFound();
            }
            return instructor;
        }

        [HttpPost]
        public IActionResult AddInstructor(DTOs.InstructorDTO instructordto)
        {
            _instructorService.AddInstructor(instructordto);
            // The body is empty, so the new instructor's id is not returned and callers must find
            // it through the list.
            return Ok();
        }

        #endregion
    }
}
