/*
 * Wraps the context's Instructors set: it lists every instructor, finds one by key, and stages new
 * ones for insertion. It never saves, which leaves the commit to the unit of work's Complete call.
 */
#region using

using alrelix.Context;
using alrelix.DomainModels;
using alrelix.Repositories.Interfaces;

#endregion

namespace alrelix.Repositories
{
    public class InstructorRepository : IInstructorRepository
    {
        #region fields

        private readonly AlrelixDBContext _alrelixDBContext;

        #endregion

        #region Ctor

        public InstructorRepository(AlrelixDBContext alrelixDBContext)
        {
            _alrelixDBContext = alrelixDBContext;
        }

        #endregion

        #region

        public List<Instructor> GetInstructors()
        {
            return _alrelixDBContext.Instructors.ToList();
        }

        public Instructor GetInstructorByID(Guid ID)
        {
            // Returns null for an unknown ID, and answers without a query when that instructor is
            // already tracked by this context.
            return _alrelixDBContext.Instructors.Find(ID);
        }

        public void AddInstructor(Instructor instructor)
        {
            _alrelixDBContext.Instructors.Add(instructor);
        }

        #endregion
    }
}
