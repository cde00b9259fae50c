/*
 * Reads and stages Course rows through the injected context. Reads run at once, but AddCourse only
 * tracks the entity, so nothing reaches the database until the caller saves through the unit of
 * work.
 */
#region using

using Microsoft.EntityFrameworkCore;
using alrelix.Context;
using alrelix.DomainModels;
using alrelix.Repositories.Interfaces;

#endregion

namespace alrelix.Repositories
{
    public class CourseRepository : ICourseRepository
    {
        #region fields

        private readonly AlrelixDBContext _alrelixDBContext;

        #endregion

        #region ctor

        public CourseRepository(AlrelixDBContext alrelixDBContext)
        {
            _alrelixDBContext = alrelixDBContext;
        }

        #endregion

        #region

        public List<Course> GetCourses()
        {
            return _alrelixDBContext.Courses.ToList();
        }

        public Course GetCouseByID(Guid id)
        {
            // Find checks entities already tracked by this context before querying, and returns
            // null when no course has that key.
            return _alrelixDBContext.Courses.Find(id);
        }

        public void AddCourse(Course course)
        {
            _alrelixDBContext.Courses.Add(course);
        }

        public List<Course> GetCoursesBySubjectName(string subjectName)
        {
            // Include loads each course's Subject in the same query, and the name equality is
            // translated into a database filter rather than applied in memory.
            return _alrelixDBContext.Courses.Include(c => c.Subject)
                .Where(course => course.Subject!.name == subjectName).ToList();
        }

        #endregion
    }
}
