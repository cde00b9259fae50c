/*
 * Handles instructors over the unit of work. Reads are delegated unchanged to the instructor
 * repository. Adds build a new Instructor from the DTO, stage it and commit right away.
 */
namespace alrelix.Services
{
    #region

    using alrelix.DomainModels;
    using alrelix.Services.Interfaces;
    using alrelix.UOW;

    #endregion

    public class InstructorService : IInstuctorService
    {
        #region fields

        private readonly IUOW _uow;

        #endregion

        #region ctor

        public InstructorService(IUOW uow)
        {
            _uow = uow;
        }

        #endregion


        #region

        public List<Instructor> GetInstructors()
        {
            return _uow.InstructorRepository.GetInstructors();
        }

        public Instructor GetInstructorByID(Guid ID)
        {
            // The repository uses Find, so an unknown ID yields null rather than an exception.
            return _uow.InstructorRepository.GetInstructorByID(ID);
        }


        public void AddInstructor(DTOs.InstructorDTO instructordto)
        {
            // Only Name is copied from the DTO, so every other Instructor member keeps the value
            // the type gives it on construction.
            var instructor = new Instructor()
            {
                Name = instructordto.Name
            };

            _uow.InstructorRepository.AddInstructor(instructor);
            // The save covers every change pending on the shared context, not only this
            // instructor.
            _uow.Complete();
        }

        #endregion
    }
}
