namespace LORVAVIA
{
    /// <summary>
    /// Values shared by the whole program. The screens set them after login; the data classes
    /// stamp them on the rows they create.
    /// </summary>
    internal static class clsGloable
    {
        /// <summary>The name of the user who is logged in.</summary>
        public static string CreateBy;

        /// <summary>Today's date in the dd-MMM-yyyy text form that the program writes.</summary>
        public static string CreateDate;
    }
}
