namespace DMS.Entity
{
    /// <summary>
    /// The logged-in user that the host hands each screen (FormInterface.UserSession).
    /// </summary>
    public class DMS_User
    {
    }
}
