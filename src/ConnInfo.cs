namespace DMS.DBCommon
{
    /// <summary>
    /// The connection info that the host hands each screen (FormInterface.cnnInfo).
    /// </summary>
    public class ConnInfo
    {
    }
}
