/*
 * Student entity whose Guid Id is the primary key by EF Core convention.
 */
namespace alrelix.DomainModels
{
    public class Student
    {
        public Guid Id { get; set; }
        public string Name { get; set; } = string.Empty;
    }
}
