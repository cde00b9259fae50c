/*
 * Sits between callers and the unit of work for courses. Reads pass straight through to the course
 * repository. Adds map a CourseDTO to a Course with AutoMapper, then stage and save it in one
 * call.
 */
namespace alrelix.Services
{
    #region

    using global::AutoMapper;
    using System.Collections.Generic;
    using alrelix.DomainModels;
    using alrelix.Services.Interfaces;
    using alrelix.UOW;

    #endregion

    public class CourseService : ICourseService
    {
        #region fields

        private readonly IMapper _mapper;
        private readonly IUOW _uow;
        #endregion

        #region props

        #endregion

        #region ctor

        public CourseService(IUOW uow, IMapper mapper)
        {
            _mapper = mapper;
            _uow = uow;
        }

        #endregion

        #region

        public List<Course> GetCourses()
        {
            return _uow.CourseRepository.GetCourses();
        }

        public Course GetCouseByID(Guid id)
        {
            return _uow.CourseRepository.GetCouseByID(id);
        }


        public void AddCourse(DTOs.CourseDTO coursedto)
        {
            // The resulting Course, including any key or subject link, depends entirely on the
            // AutoMapper profile registered for CourseDTO.
            var course = _mapper.Map<Course>(coursedto);

            _uow.CourseRepository.AddCourse(course);
            // Complete saves every pending change on the shared context, not only this course.
            _uow.Complete();
        }

        public List<Course> GetCoursesBySubjectName(string subjectName)
        {
            return _uow.CourseRepository.GetCoursesBySubjectName(subjectName);
        }

        /// <summary>
        /// Returns the minutes from start to end. TimeOnly subtraction wraps past midnight, so
        /// 09:30 to 11:00 gives 90, and 23:00 to 01:00 gives 120 rather than a negative value.
        /// </summary>
        private decimal CourseDuration(TimeOnly StartTime, TimeOnly EndTime)
        {
            return Convert.ToDecimal((EndTime - StartTime).TotalMinutes);
        }

        #endregion
    }
}
