namespace CommonLib.Enums
{
    public enum CourseStatus
    {
        InDevelopment,
        InReview,
        Released,
        Retired,
        /// <summary>
        /// Not a status of a course: the catalog's choice for all courses.
        /// </summary>
        All = 999
    }
}
