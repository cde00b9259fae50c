/*
 * Instructor data access over entities, whereas IInstuctorService.AddInstructor accepts an
 * InstructorDTO instead.
 */
#region using

using alrelix.DomainModels;

#endregion

namespace alrelix.Repositories.Interfaces
{
    public interface IInstructorRepository
    {
        List<Instructor> GetInstructors();
        Instructor GetInstructorByID(Guid ID);
        void AddInstructor(Instructor instructor);
    }
}
