/*
 * Supplies the four captions and messages the updater shows in dialogs.
 */
namespace Update.Language
{
    public interface ILanguageModel
    {
        string DownloadMessage { get; }
        string DownloadHeader { get; }
        string InstallMessage { get; }
        string InstallHeader { get; }
    }
}
