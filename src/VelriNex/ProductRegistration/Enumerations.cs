namespace VelriNex.ProductRegistration
{
    /// <summary>
    /// General type of License: permanent or limited by the end of a trial
    /// </summary>
    public enum LicenseType
    {
        /// <summary>
        /// permanent is 0 and is the default of an unset license type.
        /// </summary>
        permanent,
        temporarily
    }
    /// <summary>
    /// This type defines the range of function a User may access
    /// </summary>
    public enum LicenseLevel 
    {
        /// <summary>
        /// The levels ascend by order (View=0, Basic=1, All=2), so comparing values ranks the
        /// access ranges.
        /// </summary>
        View,
        Basic,
        All,
    }
    /// <summary>
    /// Defines Path to Special Folders such as c:\\Programs,
    /// c:\\Windows, Desktop, Personal...
    /// </summary>
    public enum SpecialFolder
    {
        /// <summary>
        /// The numbers equal those of System.Environment.SpecialFolder for the same names, so a
        /// cast between the two keeps the folder.
        /// </summary>
        ApplicationData = 26,
        CommonApplicationData = 35,
        CommonProgramFiles = 43,
        Cookies = 33,
        Desktop = 0,
        DesktopDirectory = 16,
        Favorites = 6,
        History = 34,
        InternetCache = 32,
        LocalApplicationData = 28,
        MyComputer = 17,
        /// <summary>
        /// MyDocuments and Personal share 5, so they are one value and ToString gives only one of
        /// the names.
        /// </summary>
        MyDocuments = 5,
        MyMusic = 13,
        MyPictures = 39,
        Personal = 5,
        ProgramFiles = 38,
        Programs = 2,
        Recent = 8,
        SendTo = 9,
        StartMenu = 11,
        Startup = 7,
        System = 37,
        Templates = 21,
    }



}
