using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Reads and writes the stored defaults (DefaultSetting) of one session. The defaults objects
    /// of the program (AssetDefaults, EnterpriseDefaults ...) are kept here, built over the
    /// session of the defaults (by default XpoDefault.Session); each reads its values through a
    /// DefaultManager of its own session.
    /// </summary>
    public class DefaultManager
    {
        private static Session defaultsSession;
        private static AssetDefaults assetDefaults;
        private static StampDefaults stampDefaults;
        private static DecisionStatusDefaults decisionStatusDefaults;
        private static EnterpriseDefaults enterpriseDefaults;
        private static ConditionGradeDefaults conditionGradeDefaults;
        private static InvestmentDriverDefaults investmentDriverDefaults;
        private static UserPreferences userDefaults;

        public DefaultManager(Session session)
        {
            Session = session;
        }

        /// <summary>
        /// The session the settings are read from and written to.
        /// </summary>
        public Session Session { get; }

        #region Settings
        private static CriteriaOperator Criteria(DefaultTypeEnum type, ModuleTypeEnum? module, string key)
        {
            return CriteriaOperator.And(
                new BinaryOperator(nameof(DefaultSetting.DefaultType), type),
                module.HasValue ? (CriteriaOperator)new BinaryOperator(nameof(DefaultSetting.ModuleType), module.Value) : new UnaryOperator(UnaryOperatorType.IsNull, nameof(DefaultSetting.ModuleType)),
                new BinaryOperator(nameof(DefaultSetting.Key), key));
        }

        private DefaultSetting Find(DefaultTypeEnum type, ModuleTypeEnum? module, string key)
        {
            return Session?.FindObject<DefaultSetting>(Criteria(type, module, key));
        }

        public bool HasDefaultSetting(DefaultTypeEnum type, string key) => Find(type, null, key) != null;

        public bool HasDefaultSetting(DefaultTypeEnum type, ModuleTypeEnum module, string key) => Find(type, module, key) != null;

        public DefaultSetting GetDefaultSetting(DefaultTypeEnum type, string key) => Find(type, null, key);

        public DefaultSetting GetDefaultSetting(DefaultTypeEnum type, ModuleTypeEnum module, string key) => Find(type, module, key);

        public void SetDefaultSetting(DefaultTypeEnum type, string key, object value) => Store(type, null, key, value);

        public void SetDefaultSetting(DefaultTypeEnum type, ModuleTypeEnum module, string key, object value) => Store(type, module, key, value);

        /// <summary>
        /// Writes the value under the key, creating the setting when missing. The session's owner
        /// commits it.
        /// </summary>
        private void Store(DefaultTypeEnum type, ModuleTypeEnum? module, string key, object value)
        {
            var setting = Find(type, module, key) ?? new DefaultSetting(Session) { DefaultType = type, ModuleType = module, Key = key };
            setting.SetValue(value);
            setting.Save();
        }

        /// <summary>
        /// Every setting stored in the session.
        /// </summary>
        public List<DefaultSetting> GetAllDefaults()
        {
            return new XPCollection<DefaultSetting>(Session).ToList();
        }
        #endregion

        #region Defaults objects of the program
        /// <summary>
        /// The session the defaults objects are built over. Setting it drops those built over the
        /// previous one.
        /// </summary>
        public static Session DefaultsSession
        {
            get { return defaultsSession ?? XpoDefault.Session; }
            set
            {
                defaultsSession = value;
                RefreshDefaults();
            }
        }

        public static void RefreshDefaults()
        {
            assetDefaults = null;
            stampDefaults = null;
            decisionStatusDefaults = null;
            enterpriseDefaults = null;
            conditionGradeDefaults = null;
            investmentDriverDefaults = null;
            userDefaults = null;
        }

        public static AssetDefaults AssetDefaults => assetDefaults ?? (assetDefaults = new AssetDefaults(DefaultsSession));
        public static StampDefaults StampDefaults => stampDefaults ?? (stampDefaults = new StampDefaults(DefaultsSession));
        public static DecisionStatusDefaults DecisionStatusDefaults => decisionStatusDefaults ?? (decisionStatusDefaults = new DecisionStatusDefaults(DefaultsSession));
        public static EnterpriseDefaults EnterpriseDefaults => enterpriseDefaults ?? (enterpriseDefaults = new EnterpriseDefaults(DefaultsSession));
        public static ConditionGradeDefaults ConditionGradeDefaults => conditionGradeDefaults ?? (conditionGradeDefaults = new ConditionGradeDefaults(DefaultsSession));
        public static InvestmentDriverDefaults InvestmentDriverDefaults => investmentDriverDefaults ?? (investmentDriverDefaults = new InvestmentDriverDefaults(DefaultsSession));
        public static UserPreferences UserDefaults => userDefaults ?? (userDefaults = new UserPreferences(DefaultsSession));
        #endregion
    }
}
