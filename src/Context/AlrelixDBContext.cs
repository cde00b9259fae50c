/*
 * An EF Core context whose four DbSets define the tables. OnConfiguring sets up SQLite itself, so
 * callers pass no options. The relative file path resolves against the process's working
 * directory.
 */
#region using

using Microsoft.EntityFrameworkCore;
using alrelix.DomainModels;

#endregion

namespace alrelix.Context
{
    /// <summary>
    /// The database context, stored in the SQLite file alrelix.db.
    /// </summary>
    public class AlrelixDBContext : DbContext
    {
        #region props

        public DbSet<Student> Students { get; set; }
        public DbSet<Instructor> Instructors { get; set; }
        public DbSet<Course> Courses { get; set; }
        public DbSet<Subject> Subjects { get; set; }

        #endregion

        #region

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlite("Data Source=alrelix.db");
        }

        #endregion
    }
}
