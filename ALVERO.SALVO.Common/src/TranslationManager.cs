using System;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Gives the text for a translation key through the current ITranslationProvider. Without a
    /// provider, or when the provider has no text, the key itself is returned.
    /// </summary>
    public class TranslationManager
    {
        private static readonly TranslationManager instance = new TranslationManager();
        private ITranslationProvider translationProvider;

        private TranslationManager()
        {
        }

        public static TranslationManager Instance => instance;

        public event EventHandler LanguageChanged;

        public ITranslationProvider TranslationProvider
        {
            get { return translationProvider; }
            set
            {
                translationProvider = value;
                LanguageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public static string GetTranslation(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return key;
            }
            var text = instance.translationProvider?.Translate(key);
            return string.IsNullOrEmpty(text) ? key : text;
        }

        /// <summary>
        /// The text for the key with the values put in its placeholders ({0}, {1} ...).
        /// </summary>
        public static string GetTranslation(string key, params object[] args)
        {
            var text = GetTranslation(key);
            if (args == null || args.Length == 0 || string.IsNullOrEmpty(text))
            {
                return text;
            }
            return string.Format(text, args);
        }

        /// <summary>
        /// Marks text that has no translation key yet; it is shown as given.
        /// </summary>
        public static string NeedsTranslation(string text)
        {
            return text;
        }
    }
}
