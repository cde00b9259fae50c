/*
 * Subject operations behind SubjectController; a null from GetSubjectByID is what the controller
 * turns into 404.
 */
namespace alrelix.Services.Interfaces
{
    #region

    using alrelix.DomainModels;

    #endregion

    public interface ISubjectService
    {
        List<Subject> GetSubjects();
        Subject GetSubjectByID(Guid id);
        void AddSubject(Subject subject);
    }
}
