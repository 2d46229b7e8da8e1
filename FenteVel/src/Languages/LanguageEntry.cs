namespace FenteVel.Languages
{
    /// <summary>
    /// One translated text of a language, looked up by its key.
    /// </summary>
    public class LanguageEntry
    {
        public string Label { get; set; }
    }
}
