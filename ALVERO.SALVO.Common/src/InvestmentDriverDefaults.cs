using DevExpress.Xpo;

namespace ALVERO.SALVO.Common {
    /// <summary>
    /// Enterprise-wide investment driver settings stored through DefaultManager under fixed keys.
    /// Each getter falls back to a built-in default while no setting is stored.
    /// </summary>
    public class InvestmentDriverDefaults : SalvoDefaults {
        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="InvestmentDriverDefaults" /> class.
        /// </summary>
        /// <param name="session">The session.</param>
        public InvestmentDriverDefaults(Session session)
            : base(session) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvestmentDriverDefaults" /> class.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="initialise">if set to <c>true</c> [initialise].</param>
        public InvestmentDriverDefaults(Session session, bool initialise)
            : base(session) {
        }

        #endregion

        #region bindable properties

        /// <summary>
        ///     Gets or sets the name of the investment driver. This is the name of an investment driver, to be used in all contexts
        ///     where its presence
        ///     is required in the salvo application.
        /// </summary>
        /// <value>The name of the investment driver.</value>
        public string InvestmentDriverName {
            get {
                // A stored setting always wins, even an empty one. The translation is used only
                // when nothing is stored.
                if (this.DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "InvestmentDriverName")) {
                    return this.DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "InvestmentDriverName")
                        .GetValue<string>();
                }

                return TranslationManager.GetTranslation("General.EnterpriseDefaultsInvestmentDrivers.Drivers.FrameTitle");
            }
            set {
                this.DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.Enterprise,
                    "InvestmentDriverName",
                    value);
                OnPropertyChanged("InvestmentDriverName");
                // InvestmentDriverNamePlural is derived from this name, so its bindings must be
                // told to refresh as well.
                OnPropertyChanged("InvestmentDriverNamePlural");
            }
        }

        /// <summary>
        ///     Gets or sets the investment driver labels. This is a collection of labels and text that is visible in the program
        ///     and
        ///     points to the relevant investment driver.
        /// </summary>
        /// <value>The investment driver labels.</value>
        public string InvestmentDriverLabels {
            get {
                // Same rule as the name: a stored value replaces the whole default label list.
                if (this.DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "InvestmentDriverLabels")) {
                    return this.DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "InvestmentDriverLabels")
                        .GetValue<string>();
                }

                // The default is seven translated labels, each followed by "||", e.g.
                // "A||B||C||D||E||F||G||". Splitting on "||" therefore gives an empty eighth
                // entry.
                var stringval =
                    TranslationManager.GetTranslation("General.Default.InvestmentDriver.InvestmentDriverLabel1")
                    + "||"
                    + TranslationManager.GetTranslation("General.Default.InvestmentDriver.InvestmentDriverLabel2")
                    + "||"
                    + TranslationManager.GetTranslation("General.Default.InvestmentDriver.InvestmentDriverLabel3")
                    + "||"
                    + TranslationManager.GetTranslation("General.Default.InvestmentDriver.InvestmentDriverLabel4")
                    + "||"
                    + TranslationManager.GetTranslation("General.Default.InvestmentDriver.InvestmentDriverLabel5")
                    + "||"
                    + TranslationManager.GetTranslation("General.Default.InvestmentDriver.InvestmentDriverLabel6")
                    + "||"
                    + TranslationManager.GetTranslation("General.Default.InvestmentDriver.InvestmentDriverLabel7")
                    + "||";
                return stringval;
            }
            set {
                this.DefaultManager.SetDefaultSetting(
                    DefaultTypeEnum.Enterprise,
                    "InvestmentDriverLabels",
                    value);
                OnPropertyChanged("InvestmentDriverLabels");
            }
        }

        /// <summary>
        ///     Gets the name of the plural form of the investment driver.
        /// </summary>
        /// <value>The name of the investment driver plural.</value>
        public string InvestmentDriverNamePlural {
            // The plural is the current name with "s" appended, e.g. "Driver" becomes "Drivers".
            // It has no setting of its own and changes only through InvestmentDriverName.
            get { return this.InvestmentDriverName + "s"; }
        }

        public bool CreateNewDriversOnImport {
            get {
                // While the setting is absent, importing creates new drivers.
                if (!this.DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "CreateNewDriversOnImport")) {
                    return true;
                }

                return this.DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "CreateNewDriversOnImport")
                    .GetValue<bool>();
            }
            set {
                this.DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "CreateNewDriversOnImport", value);
                OnPropertyChanged("CreateNewDriversOnImport");
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Adds no checks beyond those of the base class.
        /// </summary>
        public override void Validate() {
            base.Validate();
        }

        #endregion
    }
}
