/*
 * Holds one column chooser group: a display name and an observable ColumnChooserItem list. Both
 * constructors start the list empty, so items are added afterwards.
 */
using System.Collections.ObjectModel;

namespace ALVERO.SALVO.Common
{
    public class ColumnChooserHeader
    {
        /// <summary>
        /// When translate is true, languageCode is the key passed to
        /// TranslationManager.GetTranslation; otherwise it becomes DisplayName unchanged.
        /// </summary>
        public ColumnChooserHeader(bool translate, string languageCode)
        {
            if (translate)
            {
                this.DisplayName = TranslationManager.GetTranslation(languageCode);
            }
            else
            {
                this.DisplayName = languageCode;
            }

            this.Items = new ObservableCollection<ColumnChooserItem>();
        }

        public ColumnChooserHeader(string displayName)
        {
            this.DisplayName = displayName;
            this.Items = new ObservableCollection<ColumnChooserItem>();
        }

        public string DisplayName { get; set; }
        public ObservableCollection<ColumnChooserItem> Items { get; set; }
    }
}
