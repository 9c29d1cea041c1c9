/*
 * Message language choices; Unknown is shown with the English texts.
 */
namespace Update.Enums
{
    public enum LanguageType
    {
        Danish, English, Unknown
    }
}
