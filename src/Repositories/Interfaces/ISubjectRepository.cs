/*
 * Subject data access with the same list, find-by-Guid and add shape as students.
 */
#region using

using alrelix.DomainModels;

#endregion

namespace alrelix.Repositories.Interfaces
{
    public interface ISubjectRepository
    {
        List<Subject> GetSubjects();
        Subject GetSubjectByID(Guid id);
        void AddSubject(Subject subject);
    }
}
