/*
 * Describes the static shape of a storyboard. A Storyboard holds an ordered list of root items.
 * Each StoryboardDefinitionItem is a node with an optional parent, child items, frames and
 * previous/next navigation links. A StoryboardDefinitionItemFrame names one frame by key, language
 * string key and internal name, with flags for showing a note and guidance. The parent and child
 * links are stored separately on each side: the constructors set only ParentItem, so callers must
 * add the child to the parent's ChildPages themselves.
 */
using System.Collections.Generic;


namespace ALVERO.SALVO.Common
{
    public class StoryboardDefinitionItemFrame : ValidateAndNotifyObject
    {
        /// <summary>
        /// The protected constructor leaves every property at its default (null strings, false
        /// flags) for derived types.
        /// </summary>
        protected StoryboardDefinitionItemFrame()
        { }

        /// <summary>
        /// This overload uses the key as the language string key as well. The overload below takes
        /// a separate languageStringKey.
        /// </summary>
        public StoryboardDefinitionItemFrame(string key, string internalName, bool showNote = true, bool showGuidance = true)
        {
            Key = key;
            LanguageStringKey = key;
            FrameNameInternal = internalName;
            ShowNote = showNote;
            ShowGuidance = showGuidance;
        }

        public StoryboardDefinitionItemFrame(string key, string languageStringKey, string internalName, bool showNote = true, bool showGuidance = true)
        {
            Key = key;
            LanguageStringKey = languageStringKey;
            FrameNameInternal = internalName;
            ShowNote = showNote;
            ShowGuidance = showGuidance;
        }

        public string Key { get; set; }
        public string LanguageStringKey { get; set; }
        public string FrameNameInternal { get; set; }
        public bool ShowNote { get; set; }
        public bool ShowGuidance { get; set; }

        /// <summary>
        /// Gives, for example, Key='Decision_Participants' ; FrameNameInternal='Participants'; LS =
        /// 'Decision_Participants' for a frame built with the two-argument constructor.
        /// </summary>
        public override string ToString()
        {
            return $"Key='{Key}' ; FrameNameInternal='{FrameNameInternal}'; LS = '{LanguageStringKey}'";
        }
    }

    public class Storyboard : ValidateAndNotifyObject
    {
        protected Storyboard()
        {
            // Only the two-argument public constructor can make a storyboard scenario-level. The
            // other constructors set IsScenarioLevel to false.
            IsScenarioLevel = false;
        }

        public Storyboard(string key)
        {
            IsScenarioLevel = false;
            Key = key;
        }

        public Storyboard(string key,
                                   bool isScenarioLevel)
        {
            IsScenarioLevel = isScenarioLevel;
            Key = key;
        }

        public bool IsScenarioLevel { get; set; }

        public string Key { get; set; }
        /// <summary>
        /// The list starts empty. The setter below swaps the list without any change notification
        /// and accepts null.
        /// </summary>
        List<StoryboardDefinitionItem> childPagesRoot = new List<StoryboardDefinitionItem>();

        public List<StoryboardDefinitionItem> ChildPagesRoot
        {
            get { return childPagesRoot; }
            set
            {
                childPagesRoot = value;
            }
        }

        public override string ToString()
        {
            return Key;
        }
    }

    public class StoryboardDefinitionItem
    {
        protected StoryboardDefinitionItem()
        {            
            IsSelectable = true;
        }

        /// <summary>
        /// This constructor builds a root item, so ParentItem stays null. It marks the item
        /// selectable and sets the title to be translated rather than user-defined, with default
        /// tooltips.
        /// </summary>
        public StoryboardDefinitionItem(Storyboard storyboard, string key, string title, int itemType, int? count = 1, string discriminator = "", string iconFileName = "", int storyboardOrder = 100)
        {
            IsSelectable = true;
            Storyboard = storyboard;
            Key = key;
            Title = title;
            ItemType = itemType;
            Count = count;
            Discriminator = discriminator;
            IsUserDefinedTitle = false;
            IsCustomTooltips = false;
            IconFileName = iconFileName;
            StoryboardOrder = storyboardOrder;
        }

        /// <summary>
        /// This constructor sets ParentItem only. The new item does not appear in parent.ChildPages
        /// until the caller adds it.
        /// </summary>
        public StoryboardDefinitionItem(Storyboard storyboard, StoryboardDefinitionItem parent, string key, string title, int itemType, int? count = 1, string discriminator = "", string iconFileName = "", int storyboardOrder = 100)
        {
            IsSelectable = true;
            Storyboard = storyboard;
            ParentItem = parent;
            Key = key;
            Title = title;
            ItemType = itemType;
            Count = count;
            Discriminator = discriminator;
            IsUserDefinedTitle = false;
            IsCustomTooltips = false;
            IconFileName = iconFileName;
            StoryboardOrder = storyboardOrder;
        }

        /// <summary>
        /// ItemType is stored as a plain int. Callers pass enum values cast to int.
        /// </summary>
        public int ItemType { get; set; }
        public Storyboard Storyboard { get; set; }
        public StoryboardDefinitionItem ParentItem;
        public string Key { get; set; }
        List<StoryboardDefinitionItem> childPages = new List<StoryboardDefinitionItem>();
        public List<StoryboardDefinitionItemFrame> ChildFrames = new List<StoryboardDefinitionItemFrame>();
        public string Discriminator;

        public List<StoryboardDefinitionItem> ChildPages
        {
            get { return childPages; }
            set
            {
                childPages = value;
            }
        }

        public string Title { get; set; }
        public bool IsUserDefinedTitle { get; set; }
        public bool IsCustomTooltips { get; set; }
        public bool IsSelectable { get; set; }

        /// <summary>
        /// When IsUserDefinedTitle is set, Title is shown as typed. Otherwise Title plus ".Title"
        /// is looked up through TranslationManager, so "MaintenanceDecisionStoryboard.Results" is
        /// looked up as "MaintenanceDecisionStoryboard.Results.Title". A null or empty Title falls
        /// back to Key in both cases.
        /// </summary>
        public string DisplayTitle
        {
            get
            {
                if (IsUserDefinedTitle)
                {
                    if (!string.IsNullOrEmpty(Title))
                        return Title;
                    else
                        return Key;
                }
                else
                {
                    if (!string.IsNullOrEmpty(Title))
                        return TranslationManager.GetTranslation(Title + ".Title");
                    else
                        return Key;
                }
            }
        }

        /// <summary>
        /// This initial value of 1 is overwritten by both public constructors, which may pass null.
        /// </summary>
        public int? Count = 1;

        public int StoryboardOrder { get; set; }
        string iconFileName;
        public string IconFileName
        {
            get { return iconFileName; }
            set
            {
                iconFileName = value;
            }
        }

        /// <summary>
        /// With the empty discriminator used in the decision tree, this gives "()Results".
        /// </summary>
        public override string ToString()
        {
            return "(" + Discriminator + ")" + Key;
        }

        /// <summary>
        /// These are plain fields that no constructor sets, so they stay null unless the caller
        /// assigns them. A null NextItem or PrevItem marks the end of a chain.
        /// </summary>
        public StoryboardDefinitionItem NextItem;
        public StoryboardDefinitionItem PrevItem;
        public StoryboardDefinitionItem NextItemIfNotAvailable;
        public StoryboardDefinitionItem PrevItemIfNotAvailable;
    }
}
