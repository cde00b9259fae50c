/*
 * Subject entity; its lowercase name property still serializes to JSON as "name".
 */
namespace alrelix.DomainModels
{
    public class Subject
    {
        public Guid Id { get; set; }
        public string name { get; set; } = string.Empty;
    }
}
