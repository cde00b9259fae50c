/*
 * Configures and starts the web API host: it registers controllers, Swagger, the EF Core context,
 * the four services, the four repositories, the unit of work and the AutoMapper profiles, then
 * builds the app, creates the database schema if it is missing and sets up the HTTP pipeline. The
 * services, repositories and unit of work are scoped, so within one request they resolve against
 * the same scoped context instance. The schema step has to follow Build because it needs the
 * finished service provider, and Run blocks until shutdown.
 */
#region using

using Microsoft.EntityFrameworkCore;
using alrelix;
using alrelix.AutoMapper;
using alrelix.Context;
using alrelix.Repositories;
using alrelix.Repositories.Interfaces;
using alrelix.Services;
using alrelix.Services.Interfaces;
using alrelix.UOW;

#endregion

internal class Program
{
    private static void Main(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);

        // Add services to the container.

        builder.Services.AddControllers();
        // Learn more about configuring Swagger/OpenAPI at https://aka.ms/aspnetcore/swashbuckle
        builder.Services.AddEndpointsApiExplorer();
        builder.Services.AddSwaggerGen();
        //add db
        builder.Services.AddDbContext<AlrelixDBContext>();

        // add repositoriy Services
        builder.Services.AddScoped<IStudentService, StudentService>();
        builder.Services.AddScoped<IInstuctorService, InstructorService>();
        builder.Services.AddScoped<ISubjectService, subjectService>();
        builder.Services.AddScoped<ICourseService, CourseService>();


        // add repositories
        builder.Services.AddScoped<IInstructorRepository, InstructorRepository>();
        builder.Services.AddScoped<IStudentRepository, StudentRepository>();
        builder.Services.AddScoped<ICourseRepository, CourseRepository>();
        builder.Services.AddScoped<ISubjectRepository, SubjectRepository>();

        //UOW

        builder.Services.AddScoped<IUOW, UOW>();

        //AutoMapper
        builder.Services.AddAutoMapper(typeof(AutoMapperConfigurationProfile).Assembly);
        var app = builder.Build();

        // Creates the tables from the model once, when the database has none yet.
        using (var scope = app.Services.CreateScope())
        {
            // A scope is needed because the context is scoped and cannot be resolved from the root
            // provider. EnsureCreated applies no migrations and leaves an existing schema
            // unchanged.
            scope.ServiceProvider.GetRequiredService<AlrelixDBContext>().Database.EnsureCreated();
        }

        // Configure the HTTP request pipeline.
        if (app.Environment.IsDevelopment())
        {
            // Swagger and its UI are exposed only in the Development environment.
            app.UseSwagger();
            app.UseSwaggerUI();
        }

        app.UseHttpsRedirection();

        app.UseAuthorization();


        app.MapControllers();

        app.Run();
    }
}
