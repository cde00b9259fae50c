/*
 * Instructor operations behind InstructorController; adding takes an InstructorDTO rather than an
 * Instructor entity.
 */
namespace alrelix.Services.Interfaces
{
    #region

    using alrelix.DomainModels;

    #endregion

    public interface IInstuctorService
    {
        List<Instructor> GetInstructors();
        Instructor GetInstructorByID(Guid ID);
        void AddInstructor(DTOs.InstructorDTO instructordto);
    }
}
