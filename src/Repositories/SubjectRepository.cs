/*
 * Wraps the context's Subjects set to list all subjects, find one by key, and stage new ones.
 * Nothing is written here, because the commit happens when the unit of work's Complete is called.
 */
#region using

using alrelix.Context;
using alrelix.DomainModels;
using alrelix.Repositories.Interfaces;

#endregion

namespace alrelix.Repositories
{
    public class SubjectRepository : ISubjectRepository
    {
        #region fields

        private readonly AlrelixDBContext _alrelixDBContext;

        #endregion

        #region ctor

        public SubjectRepository(AlrelixDBContext alrelixDBContext)
        {
            _alrelixDBContext = alrelixDBContext;
        }

        #endregion

        #region

        public List<Subject> GetSubjects()
        {
            return _alrelixDBContext.Subjects.ToList();
        }

        public Subject GetSubjectByID(Guid id)
        {
            // Find returns null when no subject has this key, and checks tracked entities before
            // querying.
            return _alrelixDBContext.Subjects.Find(id);
        }

        public void AddSubject(Subject subject)
        {
            // The subject is only tracked as Added, and it is inserted by the next SaveChanges on
            // the same context.
            _alrelixDBContext.Subjects.Add(subject);
        }

        #endregion
    }
}
