/*
 * Exposes the change-evaluator working defaults for the Project module as bindable properties.
 * Each property is backed by a DefaultManager setting whose key string equals the property name.
 * Every getter first asks HasDefaultSetting and calls GetDefaultSetting only when a setting
 * exists; otherwise it falls back to a hard-coded, translated or newly built value. Every setter
 * writes through SetDefaultSetting and then raises OnPropertyChanged. A few values are derived
 * rather than stored: ApprovalThresholdHelperValue picks one threshold by ApprovalType, and the
 * Normal band getters mirror the Major and Minor thresholds. BCREnabled's setter can rewrite
 * ApprovalType, and Validate records errors on the current values through the base class.
 */
#region Imports

using System;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

#endregion

namespace ALVERO.SALVO.Project
{
    /// <summary>
    /// Keeps no fields of its own: every value is read from and written to DefaultManager under
    /// DefaultTypeEnum.WorkingDefault and ModuleTypeEnum.Project. Each key literal appears up to
    /// three times per property (Has, Get, Set). All copies must stay identical, or reads keep
    /// returning the fallback while writes go to a key nothing reads.
    /// </summary>
    public class ChangeEvaluatorEnterpriseDefaults : EnterpriseDefaults
    {
        /// <summary>
        /// The session goes straight to the base constructor. The fallback SampleRange in
        /// ConfidenceInBenefits is built from the base class's Uow.
        /// </summary>
        public ChangeEvaluatorEnterpriseDefaults(Session uow) : base(uow) { }

        public SampleRange ConfidenceInBenefits
        {
            // With no stored setting, each read builds a new SampleRange from Uow and 100, and
            // nothing is written to the store until the setter runs. When a setting exists, the
            // stored value is read back with GetValue<SampleRange>, so whatever the setter stored
            // must round-trip as that type.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ConfidenceInBenefits")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ConfidenceInBenefits").GetValue<SampleRange>()
                : new SampleRange(Uow, 100);

            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ConfidenceInBenefits", value);
                // The notification follows the store write, so a listener that re-reads the
                // property sees the new value.
                OnPropertyChanged(nameof(ConfidenceInBenefits));
            }
        }
        /// <summary>
        /// Label for the first cost column of a study.
        /// </summary>
        public string CostLabel1
        {
            // Unlike the risk labels, the fallback comes from TranslationManager, so an unset
            // label follows the current translation rather than a fixed string. Once a value is
            // stored, that text is returned whatever the language.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "CostLabel1")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "CostLabel1").GetValue<string>()
                : TranslationManager.GetTranslation("ChangeEvaluator.Study.Cost1.FieldName");

            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "CostLabel1", value);
                OnPropertyChanged(nameof(CostLabel1));
            }
        }
        /// <summary>
        /// Same pattern as CostLabel1, with its own key and the Cost2 translation key as fallback.
        /// </summary>
        public string CostLabel2
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "CostLabel2")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "CostLabel2").GetValue<string>()
                : TranslationManager.GetTranslation("ChangeEvaluator.Study.Cost2.FieldName");

            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "CostLabel2", value);
                OnPropertyChanged(nameof(CostLabel2));
            }
        }
        /// <summary>
        /// Same pattern as CostLabel1, with its own key and the Cost3 translation key as fallback.
        /// </summary>
        public string CostLabel3
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "CostLabel3")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "CostLabel3").GetValue<string>()
                : TranslationManager.GetTranslation("ChangeEvaluator.Study.Cost3.FieldName");

            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "CostLabel3", value);
                OnPropertyChanged(nameof(CostLabel3));
            }
        }
        /// <summary>
        /// First risk label.
        /// </summary>
        public string RiskLabel1
        {
            // The fallback is a fixed English literal, not a translation, so an unset risk label
            // reads the same in every language until a value is stored.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "RiskLabel1")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "RiskLabel1").GetValue<string>()
                : "Direct (labour & materials)";

            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "RiskLabel1", value);
                OnPropertyChanged(nameof(RiskLabel1));
            }
        }
        /// <summary>
        /// Second risk label; same pattern as RiskLabel1, with its own fixed fallback.
        /// </summary>
        public string RiskLabel2
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "RiskLabel2")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "RiskLabel2").GetValue<string>()
                : "Secondary damage";

            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "RiskLabel2", value);
                OnPropertyChanged(nameof(RiskLabel2));
            }
        }
        /// <summary>
        /// Third risk label; same pattern as RiskLabel1, with its own fixed fallback.
        /// </summary>
        public string RiskLabel3
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "RiskLabel3")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "RiskLabel3").GetValue<string>()
                : "Other Penalties";

            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "RiskLabel3", value);
                OnPropertyChanged(nameof(RiskLabel3));
            }
        }

        /// <summary>
        /// Flag read with the !Has || Get form.
        /// </summary>
        public bool DisplayPaybackPeriod
        {
            // A missing setting short-circuits to true, so only an explicitly stored false turns
            // this off. The same default-true form is used by all the Display flags except
            // DisplayFYRR, and by every DecisionCanChange flag.
            get => !DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayPaybackPeriod") || DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayPaybackPeriod").GetValue<bool>();
            // Writes the flag, then notifies. The notification name comes from nameof and tracks a
            // rename, but the key literal does not.
            set{ DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayPaybackPeriod", value);OnPropertyChanged(nameof(DisplayPaybackPeriod));}
        }

        /// <summary>
        /// Default-true flag with its own DisplayIRR key; same read and write pattern as
        /// DisplayPaybackPeriod.
        /// </summary>
        public bool DisplayIRR
        {
            get => !DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayIRR") || DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayIRR").GetValue<bool>();
            set{ DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayIRR", value);OnPropertyChanged(nameof(DisplayIRR));}
        }

        /// <summary>
        /// Default-true flag with its own DisplayPI key; same pattern as DisplayPaybackPeriod.
        /// </summary>
        public bool DisplayPI
        {
            get => !DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayPI") || DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayPI").GetValue<bool>();
            set{ DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayPI", value);OnPropertyChanged(nameof(DisplayPI));}
        }

        /// <summary>
        /// Default-true flag with its own DisplayNPV key; same pattern as DisplayPaybackPeriod.
        /// </summary>
        public bool DisplayNPV
        {
            get => !DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayNPV") || DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayNPV").GetValue<bool>();
            set{ DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayNPV", value);OnPropertyChanged(nameof(DisplayNPV));}
        }

        /// <summary>
        /// Default-true flag with its own DisplayEAC key; same pattern as DisplayPaybackPeriod.
        /// </summary>
        public bool DisplayEAC
        {
            get => !DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayEAC") || DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayEAC").GetValue<bool>();
            set{ DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayEAC", value);OnPropertyChanged(nameof(DisplayEAC));}
        }

        /// <summary>
        /// Default-true flag with its own DisplayBCR1 key; nothing here ties it to BCREnabled.
        /// </summary>
        public bool DisplayBCR1
        {
            get => !DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayBCR1") || DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayBCR1").GetValue<bool>();
            set{ DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayBCR1", value);OnPropertyChanged(nameof(DisplayBCR1));}
        }
 
        /// <summary>
        /// Default-true flag with its own DisplayBCR2 key; nothing here ties it to BCREnabled.
        /// </summary>
        public bool DisplayBCR2
        {
            get => !DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayBCR2") || DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayBCR2").GetValue<bool>();
            set{ DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayBCR2", value);OnPropertyChanged(nameof(DisplayBCR2));}
        }

        public bool DisplayFYRR
        {
            // Uses Has && Get, the reverse of the neighbouring Display flags. With no stored
            // setting it reads false, so this flag stays off until a true is written.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayFYRR") && DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayFYRR").GetValue<bool>();
            set { DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayFYRR", value); OnPropertyChanged(nameof(DisplayFYRR)); }
        }

        /// <summary>
        /// Default-true, like every DecisionCanChange flag below. Each flag is stored under its own
        /// key and is independent of the matching Display flag, since no getter or setter here
        /// links them.
        /// </summary>
        public bool DecisionCanChangePaybackPeriod
        {
            // A missing key yields true through the short-circuit; only a stored false disables
            // it.
            get => !DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangePaybackPeriod") || DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangePaybackPeriod").GetValue<bool>();
            set { DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangePaybackPeriod", value); OnPropertyChanged(nameof(DecisionCanChangePaybackPeriod)); }
        }
        public bool DecisionCanChangeIRR
        {
            get => !DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeIRR") || DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeIRR").GetValue<bool>();
            set { DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeIRR", value); OnPropertyChanged(nameof(DecisionCanChangeIRR)); }
        }
        public bool DecisionCanChangePI
        {
            get => !DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangePI") || DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangePI").GetValue<bool>();
            set { DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangePI", value); OnPropertyChanged(nameof(DecisionCanChangePI)); }
        }
        public bool DecisionCanChangeNPV
        {
            get => !DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeNPV") || DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeNPV").GetValue<bool>();
            set { DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeNPV", value); OnPropertyChanged(nameof(DecisionCanChangeNPV)); }
        }
        public bool DecisionCanChangeEAC
        {
            get => !DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeEAC") || DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeEAC").GetValue<bool>();
            set { DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeEAC", value); OnPropertyChanged(nameof(DecisionCanChangeEAC)); }
        }
        /// <summary>
        /// Default-true permission flag for BCR2, stored apart from DecisionCanChangeBCR.
        /// </summary>
        public bool DecisionCanChangeBCR2
        {
            get => !DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeBCR2") || DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeBCR2").GetValue<bool>();
            set { DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeBCR2", value); OnPropertyChanged(nameof(DecisionCanChangeBCR2)); }
        }
        public bool DecisionCanChangeFYRR
        {
            get => !DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeFYRR") || DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeFYRR").GetValue<bool>();
            set { DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeFYRR", value); OnPropertyChanged(nameof(DecisionCanChangeFYRR)); }
        }
        /// <summary>
        /// Default-true permission flag for BCR, stored apart from the BCR2 and compliance flags.
        /// </summary>
        public bool DecisionCanChangeBCR
        {
            get => !DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeBCR") || DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeBCR").GetValue<bool>();
            set { DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeBCR", value); OnPropertyChanged(nameof(DecisionCanChangeBCR)); }
        }
        /// <summary>
        /// Default-true permission flag for the BCR compliance variant.
        /// </summary>
        public bool DecisionCanChangeBCRCompliance
        {
            get => !DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeBCRCompliance") || DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeBCRCompliance").GetValue<bool>();
            set { DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeBCRCompliance", value); OnPropertyChanged(nameof(DecisionCanChangeBCRCompliance)); }
        }
        /// <summary>
        /// Default-true permission flag for the BCR2 compliance variant.
        /// </summary>
        public bool DecisionCanChangeBCR2Compliance
        {
            get => !DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeBCR2Compliance") || DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeBCR2Compliance").GetValue<bool>();
            set { DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DecisionCanChangeBCR2Compliance", value); OnPropertyChanged(nameof(DecisionCanChangeBCR2Compliance)); }
        }

        /// <summary>
        /// Master switch for the BCR approval types.
        /// </summary>
        public bool BCREnabled
        {
            // Defaults to false when unset (Has && Get), so BCR stays disabled on a store that has
            // no setting for it.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "BCREnabled") && DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "BCREnabled").GetValue<bool>();

            set
            {
                // The new value is stored before ApprovalType is adjusted. Listeners reacting to
                // the ApprovalType change therefore already read the new BCREnabled from the
                // store.
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "BCREnabled", value);

                // Only disabling can force a change; enabling leaves ApprovalType as it is.
                if (!value)
                {
                    // Any of the four BCR-based approval types is reset. Example: ApprovalType is
                    // RequiredBCR2Compliance and BCREnabled is set to false; ApprovalType becomes
                    // RequiredPaybackPeriod, and ApprovalThresholdHelperValue then returns
                    // ApprovalThresholdPaybackPeriod, which is 24 when unset.
                    if (ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredBCR || ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance || ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredBCR2 || ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance)
                    {
                        // Goes through the ApprovalType setter, so the change is stored and its
                        // own PropertyChanged fires before BCREnabled's.
                        ApprovalType = ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod;
                    }
                }

                OnPropertyChanged(nameof(BCREnabled));
            }
        }

        /// <summary>
        /// Default-true flag; a stored false is the only way to turn it off.
        /// </summary>
        public bool DisplayCustomGuidanceBox
        {
            get => !DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayCustomGuidanceBox") || DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayCustomGuidanceBox").GetValue<bool>();
            set { DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "DisplayCustomGuidanceBox", value); OnPropertyChanged(nameof(DisplayCustomGuidanceBox)); }
        }
        public string CustomGuidanceText
        {
            // The fallback is a fixed English sentence, not a translation lookup, so it shows in
            // every language until a value is stored.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "CustomGuidanceText")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "CustomGuidanceText").GetValue<string>() : "If the project includes Health and Safety or Environmental enhancements then the project may be accepted using the BCR criteria";

            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "CustomGuidanceText", value);
                OnPropertyChanged(nameof(CustomGuidanceText));
            }
        }

        /// <summary>
        /// Label text for the BCR approval variant.
        /// </summary>
        public string BCRDescription
        {
            // BCR and BCR2 share the same fallback text, as do the two compliance variants below.
            // They are separate keys, so storing one leaves the others on their own values.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "BCRDescription")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "BCRDescription").GetValue<string>() : "Health & Safety";

            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "BCRDescription", value);
                OnPropertyChanged(nameof(BCRDescription));
            }
        }

        /// <summary>
        /// Label text for the BCR compliance variant; fixed English fallback.
        /// </summary>
        public string BCRComplianceDescription
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "BCRComplianceDescription")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "BCRComplianceDescription").GetValue<string>() : "Environmental";

            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "BCRComplianceDescription", value);
                OnPropertyChanged(nameof(BCRComplianceDescription));
            }
        }

        /// <summary>
        /// Label text for the BCR2 variant; same fallback as BCRDescription but its own key.
        /// </summary>
        public string BCR2Description
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "BCR2Description")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "BCR2Description").GetValue<string>() : "Health & Safety";

            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "BCR2Description", value);
                OnPropertyChanged(nameof(BCR2Description));
            }
        }

        /// <summary>
        /// Label text for the BCR2 compliance variant; same fallback as BCRComplianceDescription
        /// but its own key.
        /// </summary>
        public string BCR2ComplianceDescription
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "BCR2ComplianceDescription")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "BCR2ComplianceDescription").GetValue<string>() : "Environmental";

            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "BCR2ComplianceDescription", value);
                OnPropertyChanged(nameof(BCR2ComplianceDescription));
            }
        }
        /// <summary>
        /// Selects which threshold ApprovalThresholdHelperValue returns.
        /// </summary>
        public ChangeEvaluatorApprovalTypeEnum ApprovalType
        {
            // Falls back to RequiredPaybackPeriod when unset, the same value BCREnabled's setter
            // writes when it clears a BCR type. The value is read back with
            // GetValue<ChangeEvaluatorApprovalTypeEnum>.
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalType")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalType").GetValue<ChangeEvaluatorApprovalTypeEnum>()
                : ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod;
            set
            {
                // The setter applies no rule tied to BCREnabled; only BCREnabled's setter rewrites
                // this value.
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalType", value);
                // Only ApprovalType is notified. ApprovalThresholdHelperValue depends on it, but
                // no change event is raised for that property here.
                OnPropertyChanged(nameof(ApprovalType));
            }
        }

        /// <summary>
        /// Payback-period threshold, 24 when unset. This is the one approval type for which
        /// ApprovalIsGreaterThanThreshold returns false.
        /// </summary>
        public double ApprovalThresholdPaybackPeriod
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdPaybackPeriod")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdPaybackPeriod").GetValue<double>()
                : 24;
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdPaybackPeriod", value);
                OnPropertyChanged(nameof(ApprovalThresholdPaybackPeriod));
            }
        }
        /// <summary>
        /// IRR threshold, 30 when unset. Validate applies no range check to it.
        /// </summary>
        public double ApprovalThresholdIRR
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdIRR")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdIRR").GetValue<double>()
                : 30;
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdIRR", value);
                OnPropertyChanged(nameof(ApprovalThresholdIRR));
            }
        }
        /// <summary>
        /// PI threshold, 1 when unset.
        /// </summary>
        public double ApprovalThresholdPI
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdPI")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdPI").GetValue<double>()
                : 1;
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdPI", value);
                OnPropertyChanged(nameof(ApprovalThresholdPI));
            }
        }
        /// <summary>
        /// NPV threshold, 0 when unset. The numeric fallback is a real stored-or-default value
        /// here, not an absence marker.
        /// </summary>
        public double ApprovalThresholdNPV
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdNPV")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdNPV").GetValue<double>()
                : 0;
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdNPV", value);
                OnPropertyChanged(nameof(ApprovalThresholdNPV));
            }
        }
        /// <summary>
        /// BCR2 threshold, 1 when unset. Validate rejects values of zero or below.
        /// </summary>
        public double ApprovalThresholdBCR2
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdBCR2")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdBCR2").GetValue<double>()
                : 1;
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdBCR2", value);
                OnPropertyChanged(nameof(ApprovalThresholdBCR2));
            }
        }

        /// <summary>
        /// FYRR threshold, 2 when unset. DisplayFYRR defaults to false, but this threshold still
        /// has a default.
        /// </summary>
        public double ApprovalThresholdFYRR
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdFYRR")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdFYRR").GetValue<double>()
                : 2;
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdFYRR", value);
                OnPropertyChanged(nameof(ApprovalThresholdFYRR));
            }
        }

        /// <summary>
        /// BCR threshold, 1 when unset. Validate rejects values of zero or below.
        /// </summary>
        public double ApprovalThresholdBCR
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdBCR")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdBCR").GetValue<double>() : 1;

            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdBCR", value);
                OnPropertyChanged(nameof(ApprovalThresholdBCR));
            }
        }

        /// <summary>
        /// BCR compliance threshold, 2 when unset. Validate checks it only when
        /// ApprovalThresholdBCR is positive.
        /// </summary>
        public double ApprovalThresholdBCRCompliance
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdBCRCompliance")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdBCRCompliance").GetValue<double>()
                : 2;

            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdBCRCompliance", value);
                OnPropertyChanged(nameof(ApprovalThresholdBCRCompliance));
            }
        }

        /// <summary>
        /// BCR2 compliance threshold, 2 when unset. Validate applies no range check to it.
        /// </summary>
        public double ApprovalThresholdBCR2Compliance
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdBCR2Compliance")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdBCR2Compliance").GetValue<double>()
                : 2;

            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ApprovalThresholdBCR2Compliance", value);
                OnPropertyChanged(nameof(ApprovalThresholdBCR2Compliance));
            }
        }

        /// <summary>
        /// Read-only view that returns the threshold matching the current ApprovalType. Each get
        /// reads ApprovalType and then that one threshold from the store. Example with nothing
        /// stored: ApprovalType falls back to RequiredPaybackPeriod, so this returns 24. After
        /// ApprovalType is set to RequiredFYRR, it returns ApprovalThresholdFYRR, which is 2 unless
        /// stored.
        /// </summary>
        public double ApprovalThresholdHelperValue
        {
            get
            {
                switch (ApprovalType)
                {
                    case ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod:
                        return ApprovalThresholdPaybackPeriod;
                    case ChangeEvaluatorApprovalTypeEnum.RequiredIRR:
                        return ApprovalThresholdIRR;
                    case ChangeEvaluatorApprovalTypeEnum.RequiredPI:
                        return ApprovalThresholdPI;
                    case ChangeEvaluatorApprovalTypeEnum.RequiredFYRR:
                        return ApprovalThresholdFYRR;
                    case ChangeEvaluatorApprovalTypeEnum.RequiredNPV:
                        return ApprovalThresholdNPV;
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR:
                        return ApprovalThresholdBCR;
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2:
                        return ApprovalThresholdBCR2;
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance:
                        return ApprovalThresholdBCRCompliance;
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance:
                        return ApprovalThresholdBCR2Compliance;
                    // Any enum value outside the nine listed cases throws
                    // InvalidOperationException instead of returning a number.
                    default:
                        throw new InvalidOperationException("Invalid ChangeEvaluatorApprovalTypeEnum");
                }
            }
        }

        /// <summary>
        /// Static, so the result depends only on the argument and on no stored setting.
        /// </summary>
        public static bool ApprovalIsGreaterThanThreshold(ChangeEvaluatorApprovalTypeEnum approvalType)
        {
            // Returns false only for RequiredPaybackPeriod. The listed types share the default
            // label, so any other value, listed or not, yields true rather than throwing, unlike
            // ApprovalThresholdHelperValue.
            switch (approvalType)
            {
                case ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod:
                    return false;
                case ChangeEvaluatorApprovalTypeEnum.RequiredIRR:
                case ChangeEvaluatorApprovalTypeEnum.RequiredPI:
                case ChangeEvaluatorApprovalTypeEnum.RequiredNPV:
                case ChangeEvaluatorApprovalTypeEnum.RequiredFYRR:
                case ChangeEvaluatorApprovalTypeEnum.RequiredBCR:
                case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2:
                case ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance:
                case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance:
                default:
                    return true;
            }
        }

        /// <summary>
        /// Default-true switch, read with the !Has || Get form.
        /// </summary>
        public bool StatsEnabled
        {
            get => !DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "StatsEnabled") || DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "StatsEnabled").GetValue<bool>();
            set { DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "StatsEnabled", value); OnPropertyChanged(nameof(StatsEnabled)); }

        }
        /// <summary>
        /// Default-true permission flag, stored under its own key and not tied to StatsEnabled
        /// here.
        /// </summary>
        public bool StatsCanChangeAtDecisionLevel
        {
            get => !DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "StatsCanChangeAtDecisionLevel") || DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "StatsCanChangeAtDecisionLevel").GetValue<bool>();
            set { DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "StatsCanChangeAtDecisionLevel", value); OnPropertyChanged(nameof(StatsCanChangeAtDecisionLevel)); }
        }
        /// <summary>
        /// Falls back to 60. Validate requires 0 to 100 inclusive.
        /// </summary>
        public double StatsRequiredConfidenceLevelPercent
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "StatsRequiredConfidenceLevelPercent")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "StatsRequiredConfidenceLevelPercent").GetValue<double>() : 60;
            set
            {
                // Both the store write and the notification sit on one line; the order is the same
                // as in the other setters.
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "StatsRequiredConfidenceLevelPercent", value); OnPropertyChanged(nameof(StatsRequiredConfidenceLevelPercent));
            }
        }
        /// <summary>
        /// Falls back to 80 and is held to the same inclusive 0 to 100 range in Validate.
        /// </summary>
        public double StatsCalculateConfidenceLevelPercent
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "StatsCalculateConfidenceLevelPercent")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "StatsCalculateConfidenceLevelPercent").GetValue<double>() : 80;
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "StatsCalculateConfidenceLevelPercent", value);
                OnPropertyChanged(nameof(StatsCalculateConfidenceLevelPercent));
            }
        }
        /// <summary>
        /// Falls back to 3. Validate accepts 0.1 through 10 inclusive.
        /// </summary>
        public double StatsWeightingFactor
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "StatsWeightingFactor")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "StatsWeightingFactor").GetValue<double>() : 3;
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "StatsWeightingFactor", value);
                OnPropertyChanged(nameof(StatsWeightingFactor));
            }
        }
        /// <summary>
        /// Class name for the major band; fixed English fallback "Major".
        /// </summary>
        public string ClassMajor
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ClassMajor")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ClassMajor").GetValue<string>() : "Major";
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ClassMajor", value);
                OnPropertyChanged(nameof(ClassMajor));
            }
        }
        /// <summary>
        /// Class name for the normal band; fixed English fallback "Normal".
        /// </summary>
        public string ClassNormal
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ClassNormal")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ClassNormal").GetValue<string>() : "Normal";
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ClassNormal", value);
                OnPropertyChanged(nameof(ClassNormal));
            }
        }
        /// <summary>
        /// Class name for the minor band; fixed English fallback "Minor".
        /// </summary>
        public string ClassMinor
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ClassMinor")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ClassMinor").GetValue<string>() : "Minor";
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "ClassMinor", value);
                OnPropertyChanged(nameof(ClassMinor));
            }
        }
        /// <summary>
        /// Falls back to 100000. The setter also raises a change for NormalMaxTotalProjCostLTE,
        /// because that getter returns this value, so views bound to either one refresh together.
        /// </summary>
        public double MajorMaxTotalProjCostGT
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "MajorMaxTotalProjCostGT")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "MajorMaxTotalProjCostGT").GetValue<double>()
                : 100000;
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "MajorMaxTotalProjCostGT", value);
                OnPropertyChanged(nameof(MajorMaxTotalProjCostGT));
                OnPropertyChanged(nameof(NormalMaxTotalProjCostLTE));
            }
        }
        /// <summary>
        /// Falls back to 100000. The setter also notifies NormalSumCurrentMaxRisksLTE, whose getter
        /// returns this value.
        /// </summary>
        public double MajorSumCurrentMaxRisksGT
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "MajorSumCurrentMaxRisksGT")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "MajorSumCurrentMaxRisksGT").GetValue<double>()
                : 100000;
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "MajorSumCurrentMaxRisksGT", value);
                OnPropertyChanged(nameof(MajorSumCurrentMaxRisksGT));
                OnPropertyChanged(nameof(NormalSumCurrentMaxRisksLTE));
            }
        }
        /// <summary>
        /// The getter is derived and returns MajorMaxTotalProjCostGT. With nothing stored, the
        /// normal cost band reads from 1000 (NormalMaxTotalProjCostGTE) up to 100000 here.
        /// </summary>
        public double NormalMaxTotalProjCostLTE
        {
            get => MajorMaxTotalProjCostGT;
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "NormalMaxTotalProjCostLTE", value);
                OnPropertyChanged(nameof(NormalMaxTotalProjCostLTE));
            }
        }
        /// <summary>
        /// The getter is derived and returns MinorMaxTotalProjCostLT, so the lower bound of the
        /// normal cost band always equals the minor threshold.
        /// </summary>
        public double NormalMaxTotalProjCostGTE
        {
            get => MinorMaxTotalProjCostLT;
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "NormalMaxTotalProjCostGTE", value);
                OnPropertyChanged(nameof(NormalMaxTotalProjCostGTE));
            }
        }
        
        /// <summary>
        /// The getter is derived and returns MajorSumCurrentMaxRisksGT, 100000 when unset.
        /// </summary>
        public double NormalSumCurrentMaxRisksLTE
        {
            get => MajorSumCurrentMaxRisksGT;
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "NormalSumCurrentMaxRisksLTE", value);
                OnPropertyChanged(nameof(NormalSumCurrentMaxRisksLTE));
            }
        }
        /// <summary>
        /// The getter is derived and returns MinorSumCurrentMaxRisksLT, 1000 when unset.
        /// </summary>
        public double NormalSumCurrentMaxRisksGTE
        {
            get => MinorSumCurrentMaxRisksLT;
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "NormalSumCurrentMaxRisksGTE", value);
                OnPropertyChanged(nameof(NormalSumCurrentMaxRisksGTE));
            }
        }
        /// <summary>
        /// Falls back to 1000. The setter also notifies NormalMaxTotalProjCostGTE, whose getter
        /// returns this value.
        /// </summary>
        public double MinorMaxTotalProjCostLT
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "MinorMaxTotalProjCostLT")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "MinorMaxTotalProjCostLT").GetValue<double>()
                : 1000;
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "MinorMaxTotalProjCostLT", value);
                OnPropertyChanged(nameof(MinorMaxTotalProjCostLT));
                OnPropertyChanged(nameof(NormalMaxTotalProjCostGTE));
            }
        }
        /// <summary>
        /// Falls back to 1000. The setter also notifies NormalSumCurrentMaxRisksGTE, whose getter
        /// returns this value.
        /// </summary>
        public double MinorSumCurrentMaxRisksLT
        {
            get => DefaultManager.HasDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "MinorSumCurrentMaxRisksLT")
                ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "MinorSumCurrentMaxRisksLT").GetValue<double>()
                : 1000;
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.WorkingDefault, ModuleTypeEnum.Project, "MinorSumCurrentMaxRisksLT", value);
                OnPropertyChanged(nameof(MinorSumCurrentMaxRisksLT));
                OnPropertyChanged(nameof(NormalSumCurrentMaxRisksGTE));
            }
        }

        /// <summary>
        /// Runs base.Validate first, then adds this class's checks. Errors are recorded through
        /// AddError and AddErrorRange, not thrown. The checks read the same stored-or-fallback
        /// values the getters return, so an empty store validates the numeric fallbacks, all of
        /// which pass.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            // The SampleRange validates itself first. Its errors are then copied under the
            // ConfidenceInBenefits name, which is passed for both name arguments of AddErrorRange.
            ConfidenceInBenefits.Validate();
            AddErrorRange(ConfidenceInBenefits.ValidationErrors, nameof(ConfidenceInBenefits), nameof(ConfidenceInBenefits));

            // Thresholds of zero or below are rejected. The else makes this a chain:
            // ApprovalThresholdBCRCompliance is checked only when ApprovalThresholdBCR is
            // positive. Example: BCR 0 and compliance -1 reports only the BCR error; BCR 1 and
            // compliance -1 reports the compliance error.
            if (ApprovalThresholdBCR <= 0)
            {
                // The message joins three translations with single spaces and appends " 0".
                AddError(nameof(ApprovalThresholdBCR), TranslationManager.GetTranslation("ChangeEvaluator.Defaults.Calculation.RequiredBCR") + " " + TranslationManager.GetTranslation("General.Validation.Fragments.ShouldBe") + " " + TranslationManager.GetTranslation("General.Validation.Fragments.GT") + " 0");
            }
            else if (ApprovalThresholdBCRCompliance <= 0)
            {
                AddError(nameof(ApprovalThresholdBCRCompliance), TranslationManager.GetTranslation("ChangeEvaluator.Defaults.Calculation.RequiredBCRCompliance") + " " + TranslationManager.GetTranslation("General.Validation.Fragments.ShouldBe") + " " + TranslationManager.GetTranslation("General.Validation.Fragments.GT") + " 0");
            }

            // Checked independently of the chain above, so a BCR2 error can appear alongside a BCR
            // error.
            if (ApprovalThresholdBCR2 <= 0)
            {
                AddError(nameof(ApprovalThresholdBCR2), TranslationManager.GetTranslation("ChangeEvaluator.Defaults.Calculation.RequiredBCR2") + " " + TranslationManager.GetTranslation("General.Validation.Fragments.ShouldBe") + " " + TranslationManager.GetTranslation("General.Validation.Fragments.GT") + " 0");
            }

            // Inclusive range: exactly 0 and exactly 100 pass, while 100.5 or -1 fails.
            if (StatsRequiredConfidenceLevelPercent < 0 || StatsRequiredConfidenceLevelPercent > 100)
            {
                // If the translation lookup returns null, ?? stores an empty message rather than a
                // null one.
                AddError(nameof(StatsRequiredConfidenceLevelPercent), TranslationManager.GetTranslation("ChangeEvaluator.Defaults.Calculation.RequiredConfidenceLevelShdBeInRange") ?? "");
            }

            // Same inclusive 0 to 100 rule as the required level; the fallback of 80 passes.
            if (StatsCalculateConfidenceLevelPercent < 0 || StatsCalculateConfidenceLevelPercent > 100)
            {
                AddError(nameof(StatsCalculateConfidenceLevelPercent), TranslationManager.GetTranslation("ChangeEvaluator.Defaults.Calculation.ConfidenceIntervalShdBeInRange") ?? "");
            }

            // Accepts 0.1 through 10 inclusive. The fallback of 3 passes, while 0 or 11 fails.
            if (StatsWeightingFactor < 0.1 || StatsWeightingFactor > 10)
            {
                AddError(nameof(StatsWeightingFactor), TranslationManager.GetTranslation("ChangeEvaluator.Defaults.Calculation.WeightingFactorShdBeInRange") ?? "");
            }
        }
    }
}
