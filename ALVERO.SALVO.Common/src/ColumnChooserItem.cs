/*
 * Describes one entry of a column chooser: an identifier, a display name that can be looked up
 * through TranslationManager, and two flags for whether the entry is selected and whether the user
 * may change that.
 */
namespace ALVERO.SALVO.Common
{
    public class ColumnChooserItem
    {
        /// <summary>
        /// Short form: the entry starts unselected and user-selectable, and Identifier is stored
        /// exactly as given.
        /// </summary>
        public ColumnChooserItem(
            bool translate,
            string identifier,
            string displayName)
        {
            this.Identifier = identifier;

            if (translate)
            {
                this.DisplayName = TranslationManager.GetTranslation(displayName);
            }
            else
            {
                this.DisplayName = displayName;
            }

            this.Selected = false;
            this.AllowUserSelect = true;
        }

        /// <summary>
        /// Full form: displayName follows the same translation rule, and both flags come from the
        /// caller.
        /// </summary>
        public ColumnChooserItem(
            bool translate,
            string identifier,
            string displayName,
            bool selected,
            bool allowUserSelect)
        {
            this.Identifier = identifier;

            if (translate)
            {
                this.DisplayName = TranslationManager.GetTranslation(displayName);
            }
            else
            {
                this.DisplayName = displayName;
            }

            this.Selected = selected;
            this.AllowUserSelect = allowUserSelect;
        }

        public bool AllowUserSelect { get; set; }
        public string Identifier { get; set; }
        public bool Selected { get; set; }
        public string DisplayName { get; set; }
    }
}
