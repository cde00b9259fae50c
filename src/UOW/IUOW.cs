using alrelix.Repositories;

namespace alrelix.UOW
{
    /// <summary>
    /// The four repositories over one shared context, and Complete to save their changes.
    /// </summary>
    public interface IUOW
    {
        StudentRepository StudentRepository { get; }
        InstructorRepository InstructorRepository { get; }
        CourseRepository CourseRepository { get; }
        SubjectRepository SubjectRepository { get; }

        int Complete();
    }
}
