/*
 * Declares a set of special folders with fixed numeric codes, and a choice between validating
 * against valid or against invalid values.
 */
namespace FENRELIX.Helper
{
    /// <summary>
    /// Defines Path to Special Folders such as c:\\Programs,
    /// c:\\Windows, Desktop, Personal...
    /// </summary>
    public enum SpecialFolder
    {
        ApplicationData = 26,
        CommonApplicationData = 35,
        CommonProgramFiles = 43,
        Cookies = 33,
        /// <summary>
        /// Desktop is 0, so an unset SpecialFolder reads as Desktop.
        /// </summary>
        Desktop = 0,
        DesktopDirectory = 16,
        Favorites = 6,
        History = 34,
        InternetCache = 32,
        LocalApplicationData = 28,
        MyComputer = 17,
        MyDocuments = 5,
        MyMusic = 13,
        MyPictures = 39,
        /// <summary>
        /// Personal shares 5 with MyDocuments, so the value 5 cannot be mapped back to one name.
        /// </summary>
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

    public enum ValidationType
    {
        ValidateAgainstValid = 0,
        ValidateAgainstInvalid = 1,
    }
}
