/*
 * Exposes student reads and inserts over the unit of work. Unlike the course and instructor
 * services, it takes the domain Student directly and does no DTO mapping, so whatever the caller
 * sets is what gets stored.
 */
namespace alrelix.Services
{
    #region

    using alrelix.DomainModels;
    using alrelix.Services.Interfaces;
    using alrelix.UOW;

    #endregion

    public class StudentService : IStudentService
    {
        #region fields

        private readonly IUOW _uow;

        #endregion


        #region ctor

        public StudentService(IUOW uow)
        {
            _uow = uow;
        }

        #endregion

        #region

        public List<Student> GetStudnts()
        {
            return _uow.StudentRepository.GetStudnts();
        }

        public Student GetStudentByID(Guid id)
        {
            // An unknown id yields null, because the repository looks the student up with Find.
            return _uow.StudentRepository.GetStudentByID(id);
        }

        public void AddStudent(Student student)
        {
            // The student is staged on the context shared with the other repositories.
            _uow.StudentRepository.AddStudent(student);
            // Saves the new student immediately, together with any other pending changes on the
            // shared context.
            _uow.Complete();
        }

        #endregion
    }
}
