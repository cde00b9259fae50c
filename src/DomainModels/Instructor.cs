/*
 * Instructor entity; EF Core takes the Guid Id as its primary key by convention.
 */
namespace alrelix.DomainModels
{
    public class Instructor
    {
        public Guid Id { get; set; }
        public string Name { get; set; } = string.Empty;
    }
}
