/*
 * Course data access: list all courses, find one by Guid, add an entity, and filter by subject
 * name.
 */
#region using

using alrelix.DomainModels;

#endregion

namespace alrelix.Repositories.Interfaces
{
    public interface ICourseRepository
    {
        List<Course> GetCourses();
        Course GetCouseByID(Guid id);
        void AddCourse(Course course);
        List<Course> GetCoursesBySubjectName(string subjectName);
    }
}
