/*
 * Student operations behind StudentController, taking and returning Student entities directly with
 * no DTO.
 */
namespace alrelix.Services.Interfaces
{
    #region

    using alrelix.DomainModels;

    #endregion

    public interface IStudentService
    {
        List<Student> GetStudnts();
        Student GetStudentByID(Guid id);
        void AddStudent(Student student);
    }
}
