/*
 * Course entity; by EF Core convention, SubjectId is the foreign key behind the Subject
 * navigation.
 */
namespace alrelix.DomainModels
{
    public class Course
    {
        public Guid Id { get; set; }
        public TimeOnly StartTime { get; set; }
        public TimeOnly EndTime { get; set; }
        public Guid SubjectId { get; set; }
        public Subject? Subject { get; set; }
    }
}
