/*
 * English texts for the same dialogs, also used when the language is Unknown.
 */
namespace Update.Language
{
    public class EnglishModel : ILanguageModel
    {
        public string DownloadMessage
        {
            get;
        } = 
            "An error occoured with the update download.\n" 
            +
            "Do you wish to download the update manually?";
        public string DownloadHeader
        {
            get;
        } =
            "Update Download Error";
        /// <summary>
        /// Shown after a manual download, so it asks the user to press OK only once installation is
        /// done.
        /// </summary>
        public string InstallMessage
        {
            get;
        } =
            "Please install the downloaded file manually.\n"
            +
            "Press OK when the installation is complete.";
        public string InstallHeader
        {
            get;
        } =
            "Install Update";
    }
}
