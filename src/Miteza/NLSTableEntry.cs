/*
 * Holds one row of a locale table: the numeric locale identifier, language and sublanguage names,
 * a language code and a visibility flag.
 */
using System.Windows.Forms;


namespace Miteza
{
    public struct NLSTableEntry
    {
        public NLSTableEntry(int localeIdentifier, string language, string sublanguageLocale, string languageCode, bool visible)
        {
            this.localeIdentifier = localeIdentifier;
            this.language = language;
            this.sublanguageLocale = sublanguageLocale;
            this.languageCode = languageCode;
            this.visible = visible;
        }

        /// <summary>
        /// Builds an LCID by putting a sort ID of zero above bit 16 of the locale identifier, so
        /// the result always equals localeIdentifier, e.g. 1033 stays 1033.
        /// </summary>
        public int GetLCID()
        {
            int sortId = 0;
            return sortId << 16 | this.localeIdentifier;
        }

        public int localeIdentifier;
        public string language;
        public string sublanguageLocale;
        public string languageCode; //it might contain a combination of language code and a country code. e.g. pt-BR, es-AR
        public bool visible;
    }
}
