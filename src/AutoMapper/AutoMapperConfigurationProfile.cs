namespace alrelix.AutoMapper
{
    #region

    using global::AutoMapper;
    using alrelix.DomainModels;
    using alrelix.DTOs;

    #endregion

    /// <summary>
    /// The mappings that the services ask AutoMapper for.
    /// </summary>
    public class AutoMapperConfigurationProfile : Profile
    {
        #region ctor

        public AutoMapperConfigurationProfile()
        {
            CreateMap<CourseDTO, Course>();
        }

        #endregion
    }
}
