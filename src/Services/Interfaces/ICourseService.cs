/*
 * The course operations CourseController calls; adding takes a CourseDTO, which the AutoMapper
 * profile maps onto a Course.
 */
namespace alrelix.Services.Interfaces
{
    #region

    using alrelix.DomainModels;

    #endregion

    public interface ICourseService
    {
        List<Course> GetCourses();
        Course GetCouseByID(Guid id);
        void AddCourse(DTOs.CourseDTO coursedto);
        List<Course> GetCoursesBySubjectName(string subjectName);
    }
}
