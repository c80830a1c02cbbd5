/*
 * Exposes enterprise-level asset settings as bindable properties: ten custom attribute labels and
 * an AutoCreate switch. Each getter first asks DefaultManager whether an enterprise setting exists
 * under the property's own name and, if so, returns the stored value. Otherwise a label falls back
 * to the translation stored under the matching "General.Default.AssetGroup.CustomAttributeLabelN"
 * key, and AutoCreate falls back to true. Each setter writes under the same name and then raises a
 * change notification. The setting key, translation suffix and notification name therefore repeat
 * the property name, and all of them must change together when a property is renamed.
 */
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common {
    /// <summary>
    /// Holds no fields of its own, so every read and write goes through DefaultManager on each
    /// access rather than a cached copy.
    /// </summary>
    public class AssetDefaults : SalvoDefaults {
        /// <summary>
        /// Passes the session to SalvoDefaults.
        /// </summary>
        public AssetDefaults(Session session)
            : base(session) {
        }

        public AssetDefaults(Session session, bool initialise)
            : base(session) {}

        #region Public Properties
        /// <summary>
        /// Any stored enterprise value wins over the translation, because the getter checks only
        /// that the setting exists, not what it holds.
        /// </summary>
        public string CustomAttributeLabel1 {
            get {
                // The presence check comes first, so GetDefaultSetting is only asked for a key
                // that exists.
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel1")) {
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel1").GetValue<string>();
                }
                // Used only when no enterprise value is stored; the translation key ends with the
                // same label number as the setting key.
                return TranslationManager.GetTranslation("General.Default.AssetGroup.CustomAttributeLabel1");
            }
            set {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel1", value);
                // The write comes before the notification, so a listener that reads the property
                // inside its handler gets the new value back through the getter.
                OnPropertyChanged("CustomAttributeLabel1");
            }
        }
        /// <summary>
        /// Same lookup and write as CustomAttributeLabel1, with "CustomAttributeLabel2" as the
        /// setting key and translation suffix.
        /// </summary>
        public string CustomAttributeLabel2 {
            get {
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel2")) {
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel2").GetValue<string>();
                }
                return TranslationManager.GetTranslation("General.Default.AssetGroup.CustomAttributeLabel2");
            }
            set {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel2", value);
                OnPropertyChanged("CustomAttributeLabel2");
            }
        }
        /// <summary>
        /// Same pattern, keyed on "CustomAttributeLabel3".
        /// </summary>
        public string CustomAttributeLabel3 {
            get {
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel3")) {
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel3").GetValue<string>();
                }
                return TranslationManager.GetTranslation("General.Default.AssetGroup.CustomAttributeLabel3");
            }
            set {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel3", value);
                OnPropertyChanged("CustomAttributeLabel3");
            }
        }
        /// <summary>
        /// Same pattern, keyed on "CustomAttributeLabel4".
        /// </summary>
        public string CustomAttributeLabel4 {
            get {
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel4")) {
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel4").GetValue<string>();
                }
                return TranslationManager.GetTranslation("General.Default.AssetGroup.CustomAttributeLabel4");
            }
            set {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel4", value);
                OnPropertyChanged("CustomAttributeLabel4");
            }
        }
        /// <summary>
        /// Same pattern, keyed on "CustomAttributeLabel5".
        /// </summary>
        public string CustomAttributeLabel5 {
            get {
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel5")) {
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel5").GetValue<string>();
                }
                return TranslationManager.GetTranslation("General.Default.AssetGroup.CustomAttributeLabel5");
            }
            set {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel5", value);
                OnPropertyChanged("CustomAttributeLabel5");
            }
        }
        /// <summary>
        /// Same pattern, keyed on "CustomAttributeLabel6".
        /// </summary>
        public string CustomAttributeLabel6 {
            get {
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel6")) {
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel6").GetValue<string>();
                }
                return TranslationManager.GetTranslation("General.Default.AssetGroup.CustomAttributeLabel6");
            }
            set {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel6", value);
                OnPropertyChanged("CustomAttributeLabel6");
            }
        }
        /// <summary>
        /// Same pattern, keyed on "CustomAttributeLabel7".
        /// </summary>
        public string CustomAttributeLabel7 {
            get {
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel7")) {
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel7").GetValue<string>();
                }
                return TranslationManager.GetTranslation("General.Default.AssetGroup.CustomAttributeLabel7");
            }
            set {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel7", value);
                OnPropertyChanged("CustomAttributeLabel7");
            }
        }
        /// <summary>
        /// Same pattern, keyed on "CustomAttributeLabel8".
        /// </summary>
        public string CustomAttributeLabel8 {
            get {
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel8")) {
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel8").GetValue<string>();
                }
                return TranslationManager.GetTranslation("General.Default.AssetGroup.CustomAttributeLabel8");
            }
            set {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel8", value);
                OnPropertyChanged("CustomAttributeLabel8");
            }
        }
        /// <summary>
        /// Same pattern, keyed on "CustomAttributeLabel9".
        /// </summary>
        public string CustomAttributeLabel9 {
            get {
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel9")) {
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel9").GetValue<string>();
                }
                return TranslationManager.GetTranslation("General.Default.AssetGroup.CustomAttributeLabel9");
            }
            set {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel9", value);
                OnPropertyChanged("CustomAttributeLabel9");
            }
        }
        /// <summary>
        /// Same pattern, keyed on "CustomAttributeLabel10". The two-digit number stays part of both
        /// the setting key and the translation key.
        /// </summary>
        public string CustomAttributeLabel10 {
            get {
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel10")) {
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel10").GetValue<string>();
                }
                return TranslationManager.GetTranslation("General.Default.AssetGroup.CustomAttributeLabel10");
            }
            set {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "CustomAttributeLabel10", value);
                OnPropertyChanged("CustomAttributeLabel10");
            }
        }
        public bool AutoCreate {
            get {
                // Unlike the labels, a missing setting means true. The || short-circuits when
                // HasDefaultSetting is false, so only a stored false turns AutoCreate off.
                return !DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "AutoCreate") || DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "AutoCreate").GetValue<bool>();
            }
            set {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "AutoCreate", value);
                OnPropertyChanged("AutoCreate");
            }
        }
       
        #endregion
        #region Public Methods
        /// <summary>
        /// Adds no checks of its own; the result is whatever SalvoDefaults.Validate does.
        /// </summary>
        public override void Validate() {
            base.Validate();
        }
        #endregion

        
    }
}
