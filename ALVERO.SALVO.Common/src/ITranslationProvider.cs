/*
 * Translates keys into text, lists the available languages, reports whether loading succeeded, and
 * checks support, returning an alternative language through an out parameter.
 */
namespace ALVERO.SALVO.Common
{
    using System.Collections.Generic;
    using System.Globalization;

    public interface ITranslationProvider
    {
        string Translate(string key);

        IEnumerable<CultureInfo> Languages { get; }

        bool IsSupported(string languageName, out string altLanguage);

        bool IsLanguageLoadedOK { get; }
    }
}
