/*
 * Records how, or whether, the update file reached the user.
 */
namespace Update.Enums
{
    public enum fileDownloaded
    {
        Automatically, Manually, NotDownloaded
    }
}
