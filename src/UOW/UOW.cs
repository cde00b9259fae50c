/*
 * Groups the four repositories around one context, so a single Complete call commits the changes
 * that any of them staged. The context comes from dependency injection, while the repositories are
 * constructed here around it instead of being resolved from the container.
 */
using alrelix.Context;
using alrelix.Repositories;

namespace alrelix.UOW
{
    public class UOW : IUOW, IDisposable
    {
        private readonly AlrelixDBContext _alrelixDBContext;
        public StudentRepository StudentRepository { get; private set; }
        public InstructorRepository InstructorRepository { get; private set; }
        public CourseRepository CourseRepository { get; private set; }
        public SubjectRepository SubjectRepository { get; private set; }



        public UOW(AlrelixDBContext alrelixDBContext)
        {
            _alrelixDBContext = alrelixDBContext;
            // All four repositories share the same context instance, and that sharing is what
            // makes one SaveChanges cover them all.
            CourseRepository = new CourseRepository(_alrelixDBContext);
            SubjectRepository = new SubjectRepository(_alrelixDBContext);
            InstructorRepository = new InstructorRepository(_alrelixDBContext);
            StudentRepository = new StudentRepository(_alrelixDBContext);
        }
        public int Complete()
        {
            // Returns the number of rows written, and sends every insert staged through any
            // repository in one call.
            return _alrelixDBContext.SaveChanges();

        }
        public void Dispose()
        {
            // Disposing ends the shared context, so none of the repositories can be used after
            // this.
            _alrelixDBContext.Dispose();
        }

    }
}
