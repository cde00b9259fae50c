/*
 * Subject requests go to the injected ISubjectService, which takes and returns Subject entities. A
 * lookup that yields null becomes 404 and a post returns an empty 200.
 */
#region using

using Microsoft.AspNetCore.Mvc;
using alrelix.DomainModels;
using alrelix.Services.Interfaces;

#endregion

namespace alrelix.Controllers
{
    /// <summary>
    /// Subject endpoints under api/Subject, handed on to the subject service.
    /// </summary>
    [ApiController]
    [Route("api/[controller]")]
    public class SubjectController : ControllerBase
    {
        #region fields

        private readonly ISubjectService _subjectService;

        #endregion

        #region ctor

        public SubjectController(ISubjectService subjectService)
        {
            _subjectService = subjectService;
        }

        #endregion

        #region

        [HttpGet]
        public List<Subject> GetSubjects()
        {
            return _subjectService.GetSubjects();
        }

        [HttpGet("{id}")]
        public ActionResult<Subject> GetSubjectByID(Guid id)
        {
            // An unparseable id stops at binding with a 400; null here means the Guid matched no
            // subject.
            var subject = _subjectService.GetSubjectByID(id);
            if (subject == null)
            {
                return NotFound();
            }
            return subject;
        }

        [HttpPost]
        public IActionResult AddSubject(Subject subject)
        {
            // The entity is bound straight from the body; the tests post only a name and then read
            // the id back from the list.
            _subjectService.AddSubject(subject);
            return Ok();
        }

        #endregion
    }
}
