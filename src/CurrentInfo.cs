namespace DMS.DBCommon
{
    /// <summary>
    /// The current user's info that the host hands each screen (FormInterface.CurrentUserInfo).
    /// </summary>
    public class CurrentInfo
    {
    }
}
