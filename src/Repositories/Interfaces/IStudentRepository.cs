/*
 * Student data access: list, find by Guid, and add a Student entity.
 */
#region using

using alrelix.DomainModels;

#endregion

namespace alrelix.Repositories.Interfaces
{
    public interface IStudentRepository
    {
        List<Student> GetStudnts();
        Student GetStudentByID(Guid id);
        void AddStudent(Student student);
    }
}
