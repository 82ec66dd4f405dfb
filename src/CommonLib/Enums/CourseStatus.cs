namespace CommonLib.Enums
{
    public enum CourseStatus
    {
        InDevelopment,
        Released,
        /// <summary>
        /// Not a status of a course: the catalog's choice for all courses.
        /// </summary>
        All = 999
    }
}
