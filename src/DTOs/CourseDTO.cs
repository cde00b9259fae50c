/*
 * Course request body: the times and a subject id, with no id of its own.
 */
namespace alrelix.DTOs
{
    public class CourseDTO
    {
        public TimeOnly StartTime { get; set; }
        public TimeOnly EndTime { get; set; }
        public Guid SubjectId { get; set; }
    }
}
