/*
 * Wraps the context's Students set to list all students, find one by key, and stage new ones.
 * Saving is left to the caller, which in this program is the unit of work's Complete.
 */
#region using

using alrelix.Context;
using alrelix.DomainModels;
using alrelix.Repositories.Interfaces;

#endregion

namespace alrelix.Repositories
{
    public class StudentRepository : IStudentRepository
    {
        #region fields

        private readonly AlrelixDBContext _alrelixDBContext;

        #endregion

        #region Ctor

        public StudentRepository(AlrelixDBContext alrelixDBContext)
        {
            _alrelixDBContext = alrelixDBContext;
        }

        #endregion

        #region

        public List<Student> GetStudnts()
        {
            return _alrelixDBContext.Students.ToList();
        }

        public Student GetStudentByID(Guid id)
        {
            // Find returns null when no student has this key, and serves already tracked entities
            // without a database round trip.
            return _alrelixDBContext.Students.Find(id);
        }

        public void AddStudent(Student student)
        {
            // This only marks the student as Added, so the insert is lost if the context is
            // disposed before a save.
            _alrelixDBContext.Students.Add(student);
        }

        #endregion
    }
}
