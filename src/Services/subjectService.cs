/*
 * Exposes subject reads and inserts over the unit of work. It takes the domain Subject as given,
 * with no DTO mapping, and commits each insert at once through Complete.
 */
namespace alrelix.Services
{
    #region

    using alrelix.DomainModels;
    using alrelix.Services.Interfaces;
    using alrelix.UOW;

    #endregion

    public class subjectService : ISubjectService
    {
        #region fields

        private readonly IUOW _uow;

        #endregion


        #region ctor

        public subjectService(IUOW uow)
        {
            _uow = uow;
        }

        #endregion

        #region

        public List<Subject> GetSubjects()
        {
            return _uow.SubjectRepository.GetSubjects();
        }

        public Subject GetSubjectByID(Guid id)
        {
            // An unknown id yields null, because the repository uses Find.
            return _uow.SubjectRepository.GetSubjectByID(id);
        }

        public void AddSubject(Subject subject)
        {
            // The subject is staged on the context that the course, instructor and student
            // repositories also use.
            _uow.SubjectRepository.AddSubject(subject);
            // Saves the new subject immediately, together with any other pending changes on the
            // shared context.
            _uow.Complete();
        }

        #endregion
    }
}
