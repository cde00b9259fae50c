/*
 * Instructor request body with only a name, so clients set no id.
 */
namespace alrelix.DTOs
{
    public class InstructorDTO
    {
        public string Name { get; set; } = string.Empty;
    }
}
