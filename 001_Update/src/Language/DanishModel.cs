/*
 * Danish texts for the download failure dialog and the manual install prompt used by
 * CheckForUpdates.
 */
namespace Update.Language
{
    public class DanishModel : ILanguageModel
    {
        /// <summary>
        /// Shown as a Yes/No question, so the wording must pose a question that Yes answers by
        /// fetching the update manually.
        /// </summary>
        public string DownloadMessage
        {
            get;
        } =
            "Der skete en fejl ved download af opdateringen.\n"
            +
            "Vil du hente opdateringen manuelt?";
        public string DownloadHeader
        {
            get;
        } =
            "Opdaterings download fejl";
        public string InstallMessage
        {
            get;
        } =
            "Installer den dowloaded fil manuelt.\n"
            +
            "Klik på OK, når installationen er udført.";
        public string InstallHeader
        {
            get;
        } =
            "Installer opdateringen";
    }
}
