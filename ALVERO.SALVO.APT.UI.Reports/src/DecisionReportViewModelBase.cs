/*
 * Serves as the shared base for view models that build the text, rich-text labels, cost totals and
 * notes of decision reports, all from the single DecisionVersion held in BaseDecision. Most
 * members read BaseDecision on demand, so it must be assigned before they are used. UpdateDefaults
 * copies the decision's currency and unit labels into Defaults, and UpdateAutoStatements then
 * reads Defaults.CurrencySymbol, so the first should run before the second. AddToTotal routes each
 * rounded range into one of the cost buckets and also into Total. GatherNotes fills Notes by
 * asking subclass-supplied storyboard adaptors for their page and frame notes, first for the
 * decision and then for each chosen scenario.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.DecisionEditor;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Need this separate to ReportElementViewModelBase because FinalReport requires
    /// more than the base class can provide!
    /// </summary>
    internal abstract class DecisionReportViewModelBase : ReportElementViewModelBase, IReportNoteProvider
    {
        /// <summary>
        /// Shared with subclasses and passed unchanged to both storyboard adaptor factories in
        /// FetchFrames.
        /// </summary>
        protected UnitOfWork Uow;
        /// <summary>
        /// Kept only so GatherNotes can ask for a decision editor view model for BaseDecision.
        /// </summary>
        private IMainViewModel mainVM;

        public ReportElementViewModelBase DefaultElement { get; set; }

        /// <summary>
        /// Only Defaults is created here; BaseDecision stays null until a caller sets it.
        /// </summary>
        public DecisionReportViewModelBase(IMainViewModel mainVM, UnitOfWork uow)
        {
            this.mainVM = mainVM;
            Uow = uow;
            // A fresh, empty defaults object, so label properties read before UpdateDefaults runs
            // hold whatever ViewModelDefaults starts with.
            Defaults = new ViewModelDefaults();
        }

        /// <summary>
        /// Copies the currency, downtime and custom-impact labels from BaseDecision into Defaults,
        /// so BaseDecision must be set first. The time-unit labels are not set here, so
        /// UpdateAutoStatements gets them from whatever Defaults already holds.
        /// </summary>
        protected virtual void UpdateDefaults()
        {
            Defaults.CurrencySymbol = BaseDecision.DefaultCurrencySymbol;
            Defaults.DowntimeUnitSingularLabel = BaseDecision.DowntimeUnitSingularLabel;
            Defaults.CustomImpactLabel = BaseDecision.DefaultCustomImpactTracking;
            Defaults.CustomImpactUnitLabel = BaseDecision.DefaultCustomImpactUnits;
            Defaults.CustomImpactInUse = BaseDecision.CustomImpactInUse;
        }

        public EnterpriseDefaults EnterpriseDefaults => DefaultManager.EnterpriseDefaults;

        /// <summary>
        /// Builds both observation strings; call UpdateDefaults first so the currency symbol used
        /// here comes from the decision.
        /// </summary>
        protected virtual void UpdateAutoStatements()
        {
            // Decision-level observations are formatted with the labels held in Defaults, then
            // joined into one string by ListToStr.
            DecisionObservations = ListToStr(Observation.ProcessRawObservations(
                BaseDecision.GetRawConclusionObservations(true, true, false), Defaults.CurrencySymbol,
                Defaults.TimeUnitPluralLabel, Defaults.TimeUnitSingularLabel));

            string ccy;
            string timeplur;
            string timesing;
            // Scenario observations bring their own currency and time-unit labels back through out
            // parameters. Those labels, not the ones in Defaults, are used to format them.
            List<string> rawObs = BaseDecision.GetRawScenarioObservations(out ccy, out timeplur, out timesing);

            DecisionScenarioObservations = ListToStr(Observation.ProcessRawObservations(rawObs, ccy, timeplur, timesing));
        }

        /// <summary>
        /// Subclasses supply the adaptor for decision-level storyboard pages; FetchFrames calls it
        /// when no scenario is given.
        /// </summary>
        public abstract DecisionVersionStoryboardAdaptor GetDecisionStoryboardAdaptor(UnitOfWork uow, DecisionVersion decisionVersion, ViewModelDefaults defaults,
            IDecisionEditorViewModel decisionEditorVM, Scenario selectedScenario);

        /// <summary>
        /// Subclasses supply the adaptor for a scenario's study storyboard; FetchFrames calls it
        /// once for each scenario.
        /// </summary>
        public abstract StudyStoryboardAdaptor GetStudyStoryboardAdaptor(ViewModelDefaults defaults, UnitOfWork uow, DecisionVersion decision, Scenario scenario, Study study);

        public ViewModelDefaults Defaults { get; set; }

        public DecisionVersion BaseDecision { get; set; }

        public string DecisionObservations { get; set; }

        public string DecisionScenarioObservations { get; set; }

        /// <summary>
        /// Empty string when no decision is set; otherwise the localised description of the
        /// decision type.
        /// </summary>
        public string DecisionType => BaseDecision != null ? BaseDecision.Decision.DecisionType.GetDescriptionLocalised() : "";

        /// <summary>
        /// Formats as "module: type", reusing DecisionType for the part after the colon.
        /// </summary>
        public string DecisionModuleAndType => $"{BaseDecision.Decision.ModuleTypeString}: {DecisionType}";

        /// <summary>
        /// Virtual so a subclass can change the title; the translated word for "version" sits
        /// between the decision name and its VersionRef.
        /// </summary>
        public virtual string DecisionNameWithVersion => $"{BaseDecision.DecisionName} {TranslationManager.GetTranslation("General.DecisionHeader.Decision.Version")} {BaseDecision.VersionRef}";

        public string PrimaryInvestmentDriverName => $"{TranslationManager.GetTranslation("General.Misc.Fragments.Primary")} {DefaultManager.InvestmentDriverDefaults.InvestmentDriverName}";

        public string ActiveInvestmentDrivers => $"{TranslationManager.GetTranslation("General.Enum.PersonStatusType.Active")} {DefaultManager.InvestmentDriverDefaults.InvestmentDriverNamePlural}";

        /// <summary>
        /// Turns the stored "||"-separated driver list into a readable sentence. For example
        /// "Cost||Safety||Uptime" becomes "Cost, Safety, Uptime." and a blank or whitespace value
        /// gives an empty string.
        /// </summary>
        public string Drivers
        {
            get
            {
                string driv = string.Empty;
                if (!string.IsNullOrWhiteSpace(BaseDecision.InvestmentDrivers))
                {
                    string[] splitters = new string[] { "||" };
                    // RemoveEmptyEntries drops gaps, so "A||||B" yields just A and B and gives "A,
                    // B.".
                    string[] drivers = BaseDecision.InvestmentDrivers.Split(splitters, StringSplitOptions.RemoveEmptyEntries);
                    // Counting from 1 means i equals count exactly on the last driver, which gets
                    // a full stop instead of a comma.
                    int i = 1;
                    int count = drivers.Count();
                    foreach (string d in drivers)
                    {
                        // With a single driver, count is 1 and i is 1, so the result is just
                        // "Name.".
                        if (i < count)
                        {
                            driv += d + ", ";
                        }
                        else
                        {
                            driv += d + ".";
                        }

                        i++;
                    }
                }

                // Empty when there are no drivers; otherwise every entry is followed by ", "
                // except the last, which ends in ".".
                return driv;
            }
        }

        #region Decision Status Texts

        /// <summary>
        /// These four labels come straight from the decision status defaults, so renaming a status
        /// there changes the report text.
        /// </summary>
        public string InitialDecisionStatus => DefaultManager.DecisionStatusDefaults.InitialLabel;
        public string DataRefinementsDecisionStatus => DefaultManager.DecisionStatusDefaults.DataRefinementsLabel;
        public string CompletePendingAuthorisationDecisionStatus => DefaultManager.DecisionStatusDefaults.CompletePendingAuthorisationLabel;
        public string AuthorisedDecisionStatus => DefaultManager.DecisionStatusDefaults.AuthorisedLabel;

        #endregion Decision Status Texts

        #region Decision 'Card'

        /// <summary>
        /// Some of the following are a bit 'Hail Mary' since it is hard to know whether PCH will actually parse the RTF Stub
        /// into a proper label or not. It may be that these are exactly the sort of constructs it does honour. Should be ok
        /// even if not... just not pretty.
        /// </summary>
        #region Decision 'Card' Content
        public static string BoldTextRTFPrefix => @"{\rtf1\deff0 \stshfdbch3\stshfloch2\stshfhich2\stshfbi1{\fonttbl{\f0 Calibri;}{\fbiminor\f1 Times New Roman;}{\fhiminor\f2 Calibri;}{\fdbminor\f3 Times New Roman;}}{\colortbl ;\red0\green0\blue255 ;\red64\green64\blue64 ;}{\*\defchp \fcs1\f1\fcs1\f1\hich\af2\loch\af2\dbch\af3\cgrid1\fs22}{\stylesheet {\ql\fcs1\f1\fcs1\f1\hich\af2\loch\af2\dbch\af3\fs22 Normal;}{\*\cs1\fcs1\f1\fcs1\f1\hich\af2\loch\af2\dbch\af3\fs22 Default Paragraph Font;}{\*\cs2\sbasedon1\fcs1\f1\fcs1\f1\hich\af2\loch\af2\dbch\af3\fs22 Line Number;}{\*\cs3\fcs1\f1\fcs1\f1\hich\af2\loch\af2\dbch\af3\fs22\ul\cf1 Hyperlink;}{\*\ts4\tsrowd\fcs1\f1\fcs1\f1\hich\af2\loch\af2\dbch\af3\fs22\ql\tscellpaddfl3\tscellpaddl108\tscellpaddfb3\tscellpaddfr3\tscellpaddr108\tscellpaddft3\tsvertalt\cltxlrtb Normal Table;}{\*\ts5\tsrowd\sbasedon4\fcs1\f1\fcs1\f1\hich\af2\loch\af2\dbch\af3\fs22\ql\trbrdrt\brdrs\brdrw10\trbrdrl\brdrs\brdrw10\trbrdrb\brdrs\brdrw10\trbrdrr\brdrs\brdrw10\trbrdrh\brdrs\brdrw10\trbrdrv\brdrs\brdrw10\tscellpaddfl3\tscellpaddl108\tscellpaddfr3\tscellpaddr108\tsvertalt\cltxlrtb Table Simple 1;}}{\*\listoverridetable}{\info{\creatim\yr2023\mo10\dy30\hr11\min56}{\version1}}\nouicompat\htmautsp\splytwnine\alntblind\expshrtn\spltpgpar\nogrowautofit\utinl\nobrkwrptbl\ftnlytwnine\notcvasp\dntblnsbdb\formshade\sectd\endnhere\pard\plain\ql{\fcs1\af1\ltrch\fcs0\hich\af2\dbch\af3\loch\f2\fs22\b\cf2 ";

        /// <summary>
        /// Placed between the translated caption and the value. Its run carries no \b, so text
        /// after it is not bold the way the caption after the prefix is.
        /// </summary>
        public static string BoldTextRTFMiddle => @"}{\fcs1\af1\ltrch\fcs0\hich\af2\dbch\af3\loch\f2\fs22\cf2 ";

        /// <summary>
        /// Closes the value's run and the paragraph, and finishes the RTF document that
        /// BoldTextRTFPrefix opened; every *LabelRTF property needs all three pieces in prefix,
        /// middle, suffix order to form a whole document.
        /// </summary>
        public static string BoldTextRTFSuffix => @"}\fcs1\af1\ltrch\fcs0\hich\af2\dbch\af3\loch\f2\fs22\par{\*\themedata &#xD;&#xA;504b03041400020008000000210201159325ae000000270100000b0000005f72656c732f2e72656c738d8f310ec2300c45af1279a76e1910424dbbb07460415c204a9d34a24da224457036068ec415c8d82206164b5ffe7efffbfd7cd5ed7d1ad98d4234&#xD;&#xA;ce72a88a121859e97a63358739a9cd1edaa63ed3285276c4c1f8c8f2898d1c8694fc0131ca8126110be7c9e68d72611229cba0d10b79159a705b963b0c4b06ac99aceb3984aeaf805d1e9efe613ba58ca4a393f34436fd88f87264b2089a12879499848b&#xD;&#xA;791236b70c454e00864d8dab779b0f504b0304140002000800000021027f624aeb730000007b0000001c0000007468656d652f7468656d652f7468656d654d616e616765722e786d6c0d8cc10d83300c005789fc2f4e7954554460820e61810991888392&#xD;&#xA;b465b73e3a5257a89fa7d3ddeff31da633ede6c5a5c62c1eae9d05c332e7254af0f06cebe50ed338906b1b277e9050e062b491eac8c3d6dae110ebac966a970f16756b2e899a6209b8147aeb2bedd85b7bc34451c0e0f807504b03041400020008000000&#xD;&#xA;21020a5d705ea60000000c010000270000007468656d652f7468656d652f5f72656c732f7468656d654d616e616765722e786d6c2e72656c738dcf3d0ec2300c05e0ab44dea95b068450d32e2c5d11178852278d687e94a408cec6c091b8021113951818&#xD;&#xA;9fecf7597e3d9e6d7fb333bb524cc63b0e4d55032327fd689ce6b064b5d943dfb5279a452e1b693221b1527189c39473382026399115a9f2815c99281fadc825468d41c88bd084dbbade61fc36606db261e41087b10176be07fac7f64a1949472f174b2e&#xD;&#xA;ff3881b974a980226aca1c3eb1a90a030cbb16573f756f504b0304140002000800000021026d52debf9f050000fd1b0000160000007468656d652f7468656d652f7468656d65312e786d6ced594f6fdb3614ff2a84eead2c5b729da06e113b76bb356983&#xD;&#xA;c4ebd0232dd3126b4a14483aa96f437b1c30605837ec3260b71d866d015a608765d887c9d661eb807c8551b42c5136d5244d566c587cb045eaf7deeffde17b22e5939f7eb979fb4944c03e621cd3b86d39d76b1640b14f47380edad6548cafb5acdbb76e&#xD;&#xA;c27511a20801098ef93a6c5ba110c9ba6d735f4e437e9d262896f7c6944550c8210bec118307524944ec7aadd6b42388630bc430426debc1788c7d0406a94a2b57de23f22b163c9df009dbf315a32ea1b0a38993fef019ef1206f621695b9267440f06e8&#xD;&#xA;89b000815cc81b6daba63e16b06fddb47329222a8435c1befa2c043389d1a4ae045930cc259dbebb7663b360a8cf195681bd5eafdb730a8d0a017d5f7aebac80dd7ecbe9e45a35d4fc72557bb7e6d5dc25018da1b122b0d6e974bcb5b240a3107057045a&#xD;&#xA;b5a6bb512f0bb88580b7ea4367a3db6d9605bc42a0b922d0bfb1d6749704142a24389eacc0d3cc1629ca31634aee1af12d896fe56ba180d9da4a9b2b8845d5ba8be063cafa12a0b20c058e819825680c7d89ebc268c830540c701d41ed5636e7f3d5b994&#xD;&#xA;0e709fe144b4adf713280ba4c09c1c7d7772f4029c1c1d1e3f7d79fcf4c7e367cf8e9ffe6092bc0be340977cfdcda77f7df511f8f3c5d7af9f7f5e21c07581dfbefff8d79f3fab400a1df9ea8bc3df5f1ebefaf2933fbe7d6ec26f3038d4f1031c210eee&#xD;&#xA;a303b04ba3d43f03051ab2738a0c42884b2230945013b227c212f2fe0c1223b083ca317cc8645b3022ef4c1f97ecdd0bd9546013f25e189590db94920e65669fee293acda7691c54f0b3a90edc8570df48df5dca726f9ac8958d8d4abb212a99ba4364e2&#xD;&#xA;61806224407a8f4e1032c93dc2b814df6dec33cae95880471874203607668087c22c751747324133a38d32eba5086d3f041d4a8c049b68bf0c95150289512922a568de81530123b3d530223a740b8ad068e8de8cf9a5c07321931e2042416f8438370a3d&#xD;&#xA;60b392c9f7a06c51e615b04d665119ca049e18a15b90521dba4927dd104689d96e1c873af83d3e912b16821d2acc76d072cda4639910185767fe2146e29cc5fe010e42f36249ef4c99b146102dd7e88c8c218a170f80522b8f70fca6be4eb06cec577d7d&#xD;&#xA;a9af6fc8879db19e96bb7925f03fdac337e134de41699d5cb5f0ab167ed5c2df50e1ff44e32e7ab5adefd6959ea872eb3ec684ec8919415b5c75792e5d1cf5e5a41a28a1fca89084f272c15702060caa6bc0a8f8108b702f8489e4711445c033dd010709&#xD;&#xA;e5f28862552a57275e2cbd56735e7e4c957028b6e9683edf289d5f73456a14709daa91aa382b5de3c645e99c39f28c7c8e57c1e7bd99cfd6622acb08c0f47d84d3ac6766721f12344aa33f572d3041bbc81799be45ae2e3d6f3c84239425ce317be634ce&#xD;&#xA;1ac9d6e981d4f8d61a17e53b4be67442b78ad0bb8cd4d54e4b9dbd5ab9242e8fc08134d3ab7b16f0a344eae4693b832488db962f32874e2df665b72b56ac53ab76bb4492302e36210fe762ea56feee272eecae7b6eaaee02869bbad419c91b2de7dd93db&#xD;&#xA;cb0944e3b14c7cc54c31cceed1a9406c2f1c1d802199b25d282d77e74b6a84b97c78d41703268bd3cd565bb9e8b3c5bffc2e292b0a48921066eda9a5e77a8e57d7b9116aa4d9675718ff96be342ed117efffec4bba7ce526b83152a735b9356010a4ebb4&#xD;&#xA;6d5126422adb4d1262bfcfe466429149c3803c06aafe44d277e2a9b1687fd1afec859279770b42b18b03c0b06c71226408ed88ccd353b4398b76989547a629eb2db9c13c99ff0ed13e2283b4729b69082c10e60d248b85022e27ce36d5d830e8ff9b3744&#xD;&#xA;6ed586e8941d4341e59e6783e2eaed5e7b0aac5dd48a733e6deb156ed7bdb33f6d13799e01e9976ce498f9a4d8fe0ea87ac416fb4db924afb5b252cc2787d2ea96ee5faaeb5d6eaf8ab4b4aa56c1a5ee53b5f837aae27f0ae1dbc7df3384df3b57f4edd5&#xD;&#xA;62b6b593901a2dfdb7b698b9f537504b030414000200080000002102e9278183ee00000010020000130000005b436f6e74656e745f54797065735d2e786d6cad914d4ec3301085af62795bc54e5920849274012cf959708191334e2ce21fd993aa9c8d05&#xD;&#xA;47e20a4cd382102a48486c2cd9efcdfb66c66f2fafcd66e727b1c55c5c0cad5cab5a0a0c26f62e0cad9cc9561772d3358fcf098b606b28ad1c89d2a5d6c58ce8a1a89830b06263f6407ccd834e609e60407d56d7e7dac44018a8a27d86ec9a6bb4304f24&#xD;&#xA;6e76fc7cc0669c8a145707e39ed54a486972068875bd0dfd374a752428ae5c3c6574a9acd820853e8958a41f091f85f7bc89ec7a140f90e90e3cdb34f198f8f55cabdfc34eb41bad7506fb6866cf256a8959fd097a0b81e7cdff833e867d76a097ffedde&#xD;&#xA;01504b010214001400020008000000210201159325ae000000270100000b00000000000000000000000000000000005f72656c732f2e72656c73504b01021400140002000800000021027f624aeb730000007b0000001c00000000000000000000000000&#xD;&#xA;d70000007468656d652f7468656d652f7468656d654d616e616765722e786d6c504b01021400140002000800000021020a5d705ea60000000c0100002700000000000000000000000000840100007468656d652f7468656d652f5f72656c732f7468656d&#xD;&#xA;654d616e616765722e786d6c2e72656c73504b01021400140002000800000021026d52debf9f050000fd1b000016000000000000000000000000006f0200007468656d652f7468656d652f7468656d65312e786d6c504b01021400140002000800000021&#xD;&#xA;02e9278183ee000000100200001300000000000000000000000000420800005b436f6e74656e745f54797065735d2e786d6c504b050600000000050005005d010000610900000000}{\*\colorschememapping 3c3f786d6c2076657273696f6e3d22312e&#xD;&#xA;302220656e636f64696e673d227574662d38223f3e3c613a636c724d617020786d6c6e733a613d22687474703a2f2f736368656d61732e6f70656e786d6c666f726d6174732e6f72672f64726177696e676d6c2f323030362f6d61696e22206267313d22&#xD;&#xA;6c743122207478313d22646b3122206267323d226c743222207478323d22646b322220616363656e74313d22616363656e74312220616363656e74323d22616363656e74322220616363656e74333d22616363656e74332220616363656e74343d226163&#xD;&#xA;63656e74342220616363656e74353d22616363656e74352220616363656e74363d22616363656e74362220686c696e6b3d22686c696e6b2220666f6c486c696e6b3d22666f6c486c696e6b22202f3e}}";

        /// <summary>
        /// Maximum number of characters kept by the description, explanation and
        /// implementation-action stubs. For example a 400-character description becomes its first
        /// 350 characters plus "...", 353 in all, while one of exactly 350 characters is left
        /// unchanged.
        /// </summary>
        public static int StubLength => 350;

        #region Description
        /// <summary>
        /// This is the rtf representation of the Description - the PCH Text Provider will just insert the string
        /// into a RichText control.
        /// </summary>
        public string DescriptionLabelRTF => BoldTextRTFPrefix + TranslationManager.GetTranslation("Stamp.WorkBankItemMatrix.Description") + BoldTextRTFMiddle + ": " + DescriptionStub + BoldTextRTFSuffix;

        /// <summary>
        /// The text to appear in the description 'stub' in the decision card.
        /// </summary>
        public string DescriptionStub => BaseDecision?.Description?.Length > StubLength ? BaseDecision?.Description?.Substring(0, StubLength) + "..." : BaseDecision?.Description;

        #endregion Description

        #region Created Date
        /// <summary>
        /// This is the rtf representation of the CreatedDate - the PCH Text Provider will just insert the string
        /// into a RichText control.
        /// </summary>
        public string CreatedDateLabelRTF => BoldTextRTFPrefix + TranslationManager.GetTranslation("General.DecisionHeader.KeyDates.CreatedDate") + BoldTextRTFMiddle + ": " + CreatedDateLabel + BoldTextRTFSuffix;

        /// <summary>
        /// The text to appear in the decision card.
        /// </summary>
        public string CreatedDateLabel => BaseDecision?.CreatedDate.HasValue == true ? BaseDecision.CreatedDate.Value.ToShortDateString() : string.Empty;
        #endregion Created Date

        #region Author
        /// <summary>
        /// This is the rtf representation of the Author - the PCH Text Provider will just insert the string
        /// into a RichText control.
        /// </summary>
        public string AuthorLabelRTF => BoldTextRTFPrefix + TranslationManager.GetTranslation("General.LibraryManager.LibraryControl.Author") + BoldTextRTFMiddle + ": " + AuthorLabel + " " + BoldTextRTFSuffix;

        /// <summary>
        /// The text to appear in the decision card.
        /// </summary>
        public string AuthorLabel => !string.IsNullOrWhiteSpace(BaseDecision?.DecisionAuthorFirstName) ? BaseDecision?.DecisionAuthorFirstName + " " + BaseDecision?.DecisionAuthorLastName : BaseDecision?.DecisionAuthorLastName;
        #endregion Author

        #region Explanation
        /// <summary>
        /// This is the rtf representation of the Explanation - the PCH Text Provider will just insert the string
        /// into a RichText control.
        /// </summary>
        public string ExplanationLabelRTF => BoldTextRTFPrefix + TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.FinalDecision.DecisionExplanation") + BoldTextRTFMiddle + ": " + ExplanationStub + BoldTextRTFSuffix;

        /// <summary>
        /// The text to appear in the decision card.
        /// </summary>
        public string ExplanationStub => BaseDecision?.DecisionExplanation?.Length > StubLength ? BaseDecision?.DecisionExplanation?.Substring(0, StubLength) + "..." : BaseDecision?.DecisionExplanation;
        #endregion Explanation

        #region Implementation Actions
        /// <summary>
        /// This is the rtf representation of the Implementation Actions - the PCH Text Provider will just insert the string
        /// into a RichText control.
        /// </summary>
        public string ImplementationActionsLabelRTF => BoldTextRTFPrefix + TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.FinalDecision.ImplementationActions") + BoldTextRTFMiddle + ": " + ImplementationActionsStub + BoldTextRTFSuffix;

        /// <summary>
        /// The text to appear in the decision card.
        /// </summary>
        public string ImplementationActionsStub => BaseDecision?.ImplementationActions?.Length > StubLength ? BaseDecision?.ImplementationActions?.Substring(0, StubLength) + "..." : BaseDecision?.ImplementationActions;
        #endregion Implementation Actions

        #region Decision Status
        /// <summary>
        /// This is the rtf representation of the Decision Status - the PCH Text Provider will just insert the string
        /// into a RichText control.
        /// </summary>
        public string StatusLabelRTF => BoldTextRTFPrefix + TranslationManager.GetTranslation("General.ReportRequest.DecisionStatus") + BoldTextRTFMiddle + ": " + BaseDecision?.DecisionStatusName + BoldTextRTFSuffix;

        #endregion Decision Status

        #region Decision Statistics
        /// <summary>
        /// This is the rtf representation of the statistics - i.e. only the Decision label  - the PCH Text Provider will just insert the string
        /// into a RichText control. There will be other controls that mirror the basic label and override with the actual stats - this is to guarantee
        /// identical treatment.
        /// </summary>
        public string ScenarioLabelRTF => BoldTextRTFPrefix + TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.FinalDecision.BasedOn") + BoldTextRTFMiddle + " " + BaseDecision?.SelectedScenario?.Name + BoldTextRTFSuffix;
        #endregion Decision Statistics

        #region Header elements for decision-card
        /// <summary>
        /// The decision's currency symbol is passed as the translation argument; a null decision
        /// passes null.
        /// </summary>
        public string ExpectedImpactsLabel => TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.DecisionDefinition.ExpectedImpacts", BaseDecision?.DefaultCurrencySymbol);

        /// <summary>
        /// This is the rtf representation of the Decision Other Scenarios - the PCH Text Provider will just insert the string
        /// into a RichText control.
        /// </summary>
        public string OtherScenariosLabelRTF
        {
            // Builds one RTF document: a bold caption paragraph, then one paragraph for each other
            // scenario, shown up to four. For example with six other scenarios, four names are
            // listed and a "plus more" line with the number 2 ends the list.
            get
            {
                // Exclude scenario for decision...
                var olist = BaseDecision.Scenarios.Where(s => s.DisplayName != BaseDecision.SelectedScenario.DisplayName);
                // No other scenarios gives an empty string rather than a caption with nothing
                // under it.
                if (olist.Any())
                {
                    // The count is taken once so the loop can tell which name is the last one.
                    int len = olist.Count();
                    // The middle piece closes the caption paragraph and opens a plain paragraph
                    // for the first name.
                    StringBuilder sb = new StringBuilder(ScenarioListPrefixRTF + TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.DecisionDefinition.OtherScenarios") + ScenarioListMiddleRTF);
                    int i = 0;
                    foreach (Scenario s in olist)
                    {
                        // Only indexes 0 to 3 are written; later scenarios are only counted so the
                        // "plus more" number can be found.
                        if (i < 4)
                        {
                            // The last name closes the document with the suffix. This branch is
                            // reached only when there are four or fewer names, since with more the
                            // last index is past 3.
                            if (i == len - 1)
                            {
                                sb.Append(s.Name + ScenarioListSuffixRTF);
                            }
                            else
                            {
                                // Between names the Middle2 piece ends one paragraph and starts
                                // the next.
                                sb.Append(s.Name + ScenarioListMiddle2RTF);
                            }
                        }

                        // The counter advances for every scenario, so after the loop it equals the
                        // total count.
                        i++;
                    }

                    // Reached only when more than four names exist. In that case no name wrote the
                    // suffix, so the "plus more" line must close the document.
                    if (i > 4)
                    {
                        // The count passed is how many names were left out; seven others gives 3.
                        sb.Append(TranslationManager.GetTranslation("General.Misc.Fragments.PlusMore", i - 4) + ScenarioListSuffixRTF);
                    }

                    return sb.ToString();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Some of the following are a bit 'Hail Mary' since it is hard to know whether PCH will actually parse the RTF Stub
        /// into a proper label or not. It may be that these are exactly the sort of constructs it does honour. Should be ok
        /// even if not... just not pretty.
        /// </summary>
        #region OtherScenarios Content
        /// <summary>
        /// The intro for a list of scenarios.
        /// </summary>
        public static string ScenarioListPrefixRTF => @"{\rtf1\deff0 \stshfdbch3\stshfloch2\stshfhich2\stshfbi1{\fonttbl{\f0 Calibri;}{\fbiminor\f1 Times New Roman;}{\fhiminor\f2 Calibri;}{\fdbminor\f3 Times New Roman;}}{\colortbl ;\red0\green0\blue255 ;\red64\green64\blue64 ;}{\*\defchp \fcs1\f1\fcs1\f1\hich\af2\loch\af2\dbch\af3\cgrid1\fs22}{\stylesheet {\ql\fcs1\f1\fcs1\f1\hich\af2\loch\af2\dbch\af3\fs22 Normal;}{\*\cs1\fcs1\f1\fcs1\f1\hich\af2\loch\af2\dbch\af3\fs22 Default Paragraph Font;}{\*\cs2\sbasedon1\fcs1\f1\fcs1\f1\hich\af2\loch\af2\dbch\af3\fs22 Line Number;}{\*\cs3\fcs1\f1\fcs1\f1\hich\af2\loch\af2\dbch\af3\fs22\ul\cf1 Hyperlink;}{\*\ts4\tsrowd\fcs1\f1\fcs1\f1\hich\af2\loch\af2\dbch\af3\fs22\ql\tscellpaddfl3\tscellpaddl108\tscellpaddfb3\tscellpaddfr3\tscellpaddr108\tscellpaddft3\tsvertalt\cltxlrtb Normal Table;}{\*\ts5\tsrowd\sbasedon4\fcs1\f1\fcs1\f1\hich\af2\loch\af2\dbch\af3\fs22\ql\trbrdrt\brdrs\brdrw10\trbrdrl\brdrs\brdrw10\trbrdrb\brdrs\brdrw10\trbrdrr\brdrs\brdrw10\trbrdrh\brdrs\brdrw10\trbrdrv\brdrs\brdrw10\tscellpaddfl3\tscellpaddl108\tscellpaddfr3\tscellpaddr108\tsvertalt\cltxlrtb Table Simple 1;}}{\*\listoverridetable}{\info{\creatim\yr2023\mo10\dy30\hr12\min20}{\version1}}\nouicompat\htmautsp\splytwnine\alntblind\expshrtn\spltpgpar\nogrowautofit\utinl\nobrkwrptbl\ftnlytwnine\notcvasp\dntblnsbdb\formshade\sectd\endnhere\pard\plain\ql{\fcs1\af1\alang1033\ltrch\fcs0\hich\af2\dbch\af3\loch\f2\fs22\lang1033\langfe1033\langnp1033\langfenp1033\b\cf2";

        /// <summary>
        /// Placed after the caption text; closes the bold caption run, ends its paragraph and opens
        /// a plain run for the first scenario name.
        /// </summary>
        public static string ScenarioListMiddleRTF => @"}{\fcs1\af1\ltrch\fcs0\hich\af2\dbch\af3\loch\f2\fs22\cf2 }\fcs1\af1\ltrch\fcs0\hich\af2\dbch\af3\loch\f2\fs22\cf2\par\pard\plain\ql{\fcs1\af1\alang1033\ltrch\fcs0\hich\af2\dbch\af3\loch\f2\fs22\lang1033\langfe1033\langnp1033\langfenp1033\cf2";

        /// <summary>
        /// Used between scenario names: ends the current name's paragraph and opens a plain run for
        /// the next.
        /// </summary>
        public static string ScenarioListMiddle2RTF => @"}\fcs1\af1\alang1033\ltrch\fcs0\hich\af2\dbch\af3\loch\f2\fs22\lang1033\langfe1033\langnp1033\langfenp1033\cf2\par\pard\plain\ql{\fcs1\af1\alang1033\ltrch\fcs0\hich\af2\dbch\af3\loch\f2\fs22\lang1033\langfe1033\langnp1033\langfenp1033\cf2 ";

        /// <summary>
        /// Ends the last run and the whole document that ScenarioListPrefixRTF opened; used once,
        /// after the last name or after the "plus more" line.
        /// </summary>
        public static string ScenarioListSuffixRTF => @"}\fcs1\af1\ltrch\fcs0\hich\af2\dbch\af3\loch\f2\fs22\par{\*\themedata &#xD;&#xA;504b03041400020008000000210201159325ae000000270100000b0000005f72656c732f2e72656c738d8f310ec2300c45af1279a76e1910424dbbb07460415c204a9d34a24da224457036068ec415c8d82206164b5ffe7efffbfd7cd5ed7d1ad98d4234&#xD;&#xA;ce72a88a121859e97a63358739a9cd1edaa63ed3285276c4c1f8c8f2898d1c8694fc0131ca8126110be7c9e68d72611229cba0d10b79159a705b963b0c4b06ac99aceb3984aeaf805d1e9efe613ba58ca4a393f34436fd88f87264b2089a12879499848b&#xD;&#xA;791236b70c454e00864d8dab779b0f504b0304140002000800000021027f624aeb730000007b0000001c0000007468656d652f7468656d652f7468656d654d616e616765722e786d6c0d8cc10d83300c005789fc2f4e7954554460820e61810991888392&#xD;&#xA;b465b73e3a5257a89fa7d3ddeff31da633ede6c5a5c62c1eae9d05c332e7254af0f06cebe50ed338906b1b277e9050e062b491eac8c3d6dae110ebac966a970f16756b2e899a6209b8147aeb2bedd85b7bc34451c0e0f807504b03041400020008000000&#xD;&#xA;21020a5d705ea60000000c010000270000007468656d652f7468656d652f5f72656c732f7468656d654d616e616765722e786d6c2e72656c738dcf3d0ec2300c05e0ab44dea95b068450d32e2c5d11178852278d687e94a408cec6c091b8021113951818&#xD;&#xA;9fecf7597e3d9e6d7fb333bb524cc63b0e4d55032327fd689ce6b064b5d943dfb5279a452e1b693221b1527189c39473382026399115a9f2815c99281fadc825468d41c88bd084dbbade61fc36606db261e41087b10176be07fac7f64a1949472f174b2e&#xD;&#xA;ff3881b974a980226aca1c3eb1a90a030cbb16573f756f504b0304140002000800000021026d52debf9f050000fd1b0000160000007468656d652f7468656d652f7468656d65312e786d6ced594f6fdb3614ff2a84eead2c5b729da06e113b76bb356983&#xD;&#xA;c4ebd0232dd3126b4a14483aa96f437b1c30605837ec3260b71d866d015a608765d887c9d661eb807c8551b42c5136d5244d566c587cb045eaf7deeffde17b22e5939f7eb979fb4944c03e621cd3b86d39d76b1640b14f47380edad6548cafb5acdbb76e&#xD;&#xA;c27511a20801098ef93a6c5ba110c9ba6d735f4e437e9d262896f7c6944550c8210bec118307524944ec7aadd6b42388630bc430426debc1788c7d0406a94a2b57de23f22b163c9df009dbf315a32ea1b0a38993fef019ef1206f621695b9267440f06e8&#xD;&#xA;89b000815cc81b6daba63e16b06fddb47329222a8435c1befa2c043389d1a4ae045930cc259dbebb7663b360a8cf195681bd5eafdb730a8d0a017d5f7aebac80dd7ecbe9e45a35d4fc72557bb7e6d5dc25018da1b122b0d6e974bcb5b240a3107057045a&#xD;&#xA;b5a6bb512f0bb88580b7ea4367a3db6d9605bc42a0b922d0bfb1d6749704142a24389eacc0d3cc1629ca31634aee1af12d896fe56ba180d9da4a9b2b8845d5ba8be063cafa12a0b20c058e819825680c7d89ebc268c830540c701d41ed5636e7f3d5b994&#xD;&#xA;0e709fe144b4adf713280ba4c09c1c7d7772f4029c1c1d1e3f7d79fcf4c7e367cf8e9ffe6092bc0be340977cfdcda77f7df511f8f3c5d7af9f7f5e21c07581dfbefff8d79f3fab400a1df9ea8bc3df5f1ebefaf2933fbe7d6ec26f3038d4f1031c210eee&#xD;&#xA;a303b04ba3d43f03051ab2738a0c42884b2230945013b227c212f2fe0c1223b083ca317cc8645b3022ef4c1f97ecdd0bd9546013f25e189590db94920e65669fee293acda7691c54f0b3a90edc8570df48df5dca726f9ac8958d8d4abb212a99ba4364e2&#xD;&#xA;61806224407a8f4e1032c93dc2b814df6dec33cae95880471874203607668087c22c751747324133a38d32eba5086d3f041d4a8c049b68bf0c95150289512922a568de81530123b3d530223a740b8ad068e8de8cf9a5c07321931e2042416f8438370a3d&#xD;&#xA;60b392c9f7a06c51e615b04d665119ca049e18a15b90521dba4927dd104689d96e1c873af83d3e912b16821d2acc76d072cda4639910185767fe2146e29cc5fe010e42f36249ef4c99b146102dd7e88c8c218a170f80522b8f70fca6be4eb06cec577d7d&#xD;&#xA;a9af6fc8879db19e96bb7925f03fdac337e134de41699d5cb5f0ab167ed5c2df50e1ff44e32e7ab5adefd6959ea872eb3ec684ec8919415b5c75792e5d1cf5e5a41a28a1fca89084f272c15702060caa6bc0a8f8108b702f8489e4711445c033dd010709&#xD;&#xA;e5f28862552a57275e2cbd56735e7e4c957028b6e9683edf289d5f73456a14709daa91aa382b5de3c645e99c39f28c7c8e57c1e7bd99cfd6622acb08c0f47d84d3ac6766721f12344aa33f572d3041bbc81799be45ae2e3d6f3c84239425ce317be634ce&#xD;&#xA;1ac9d6e981d4f8d61a17e53b4be67442b78ad0bb8cd4d54e4b9dbd5ab9242e8fc08134d3ab7b16f0a344eae4693b832488db962f32874e2df665b72b56ac53ab76bb4492302e36210fe762ea56feee272eecae7b6eaaee02869bbad419c91b2de7dd93db&#xD;&#xA;cb0944e3b14c7cc54c31cceed1a9406c2f1c1d802199b25d282d77e74b6a84b97c78d41703268bd3cd565bb9e8b3c5bffc2e292b0a48921066eda9a5e77a8e57d7b9116aa4d9675718ff96be342ed117efffec4bba7ce526b83152a735b9356010a4ebb4&#xD;&#xA;6d5126422adb4d1262bfcfe466429149c3803c06aafe44d277e2a9b1687fd1afec859279770b42b18b03c0b06c71226408ed88ccd353b4398b76989547a629eb2db9c13c99ff0ed13e2283b4729b69082c10e60d248b85022e27ce36d5d830e8ff9b3744&#xD;&#xA;6ed586e8941d4341e59e6783e2eaed5e7b0aac5dd48a733e6deb156ed7bdb33f6d13799e01e9976ce498f9a4d8fe0ea87ac416fb4db924afb5b252cc2787d2ea96ee5faaeb5d6eaf8ab4b4aa56c1a5ee53b5f837aae27f0ae1dbc7df3384df3b57f4edd5&#xD;&#xA;62b6b593901a2dfdb7b698b9f537504b030414000200080000002102e9278183ee00000010020000130000005b436f6e74656e745f54797065735d2e786d6cad914d4ec3301085af62795bc54e5920849274012cf959708191334e2ce21fd993aa9c8d05&#xD;&#xA;47e20a4cd382102a48486c2cd9efcdfb66c66f2fafcd66e727b1c55c5c0cad5cab5a0a0c26f62e0cad9cc9561772d3358fcf098b606b28ad1c89d2a5d6c58ce8a1a89830b06263f6407ccd834e609e60407d56d7e7dac44018a8a27d86ec9a6bb4304f24&#xD;&#xA;6e76fc7cc0669c8a145707e39ed54a486972068875bd0dfd374a752428ae5c3c6574a9acd820853e8958a41f091f85f7bc89ec7a140f90e90e3cdb34f198f8f55cabdfc34eb41bad7506fb6866cf256a8959fd097a0b81e7cdff833e867d76a097ffedde&#xD;&#xA;01504b010214001400020008000000210201159325ae000000270100000b00000000000000000000000000000000005f72656c732f2e72656c73504b01021400140002000800000021027f624aeb730000007b0000001c00000000000000000000000000&#xD;&#xA;d70000007468656d652f7468656d652f7468656d654d616e616765722e786d6c504b01021400140002000800000021020a5d705ea60000000c0100002700000000000000000000000000840100007468656d652f7468656d652f5f72656c732f7468656d&#xD;&#xA;654d616e616765722e786d6c2e72656c73504b01021400140002000800000021026d52debf9f050000fd1b000016000000000000000000000000006f0200007468656d652f7468656d652f7468656d65312e786d6c504b01021400140002000800000021&#xD;&#xA;02e9278183ee000000100200001300000000000000000000000000420800005b436f6e74656e745f54797065735d2e786d6c504b050600000000050005005d010000610900000000}{\*\colorschememapping 3c3f786d6c2076657273696f6e3d22312e&#xD;&#xA;302220656e636f64696e673d227574662d38223f3e3c613a636c724d617020786d6c6e733a613d22687474703a2f2f736368656d61732e6f70656e786d6c666f726d6174732e6f72672f64726177696e676d6c2f323030362f6d61696e22206267313d22&#xD;&#xA;6c743122207478313d22646b3122206267323d226c743222207478323d22646b322220616363656e74313d22616363656e74312220616363656e74323d22616363656e74322220616363656e74333d22616363656e74332220616363656e74343d226163&#xD;&#xA;63656e74342220616363656e74353d22616363656e74352220616363656e74363d22616363656e74362220686c696e6b3d22686c696e6b2220666f6c486c696e6b3d22666f6c486c696e6b22202f3e}}";

        #endregion OtherScenarios Content
        #endregion Header elements for decision-card
        #endregion Decision 'Card' Content

        #endregion Decision 'Card'

        #region Cost Summary
        /// <summary>
        /// All cost bucket labels are upper-cased for the cost summary headings.
        /// </summary>
        public string CapExLabel => DefaultManager.StampDefaults.CapExLabel.ToUpper();
        public string OpExLabel => DefaultManager.StampDefaults.OpExLabel.ToUpper();
        public string RiskExLabel => DefaultManager.StampDefaults.RiskExLabel.ToUpper();
        public string OtherExLabel => DefaultManager.StampDefaults.OtherExLabel.ToUpper();
        public string TotalLabel => TranslationManager.GetTranslation("General.Misc.Fragments.Total").ToUpper();

        /// <summary>
        /// Each bucket starts as a new range so AddToTotal can add to it from the first call;
        /// nothing here clears them again.
        /// </summary>
        public SampleRangeCalc CapEx { get; set; } = new SampleRangeCalc();

        public SampleRangeCalc OpEx { get; set; } = new SampleRangeCalc();

        public SampleRangeCalc RiskEx { get; set; } = new SampleRangeCalc();

        public SampleRangeCalc OtherEx { get; set; } = new SampleRangeCalc();

        /// <summary>
        /// Gets every amount passed to AddToTotal, whatever bucket it also goes to.
        /// </summary>
        public SampleRangeCalc Total { get; set; } = new SampleRangeCalc();


        /// <summary>
        /// Adds one cost range to a bucket and to Total. The threshold rule can move a saving into
        /// CapEx whatever its treatment, and a treatment with no matching case adds only to Total.
        /// </summary>
        public void AddToTotal(SampleRangeCalc amount, CostTreatmentEnum treatment, double multiplier = 1, bool useThreshold = false, double threshold = 0)
        {
            // Round at this point to avoid quirks in the display
            amount.Reset(MathTools.Round(amount.Min, 3), MathTools.Round(amount.Expected, 3), MathTools.Round(amount.Max, 3));

            // After rounding, a range whose three values are equal is marked as a single value
            // rather than a range.
            if (amount.Min == amount.Expected && amount.Expected == amount.Max)
            {
                amount.IsRange = false;
            }

            // The multiplier is applied after rounding, so the scaled values are not rounded
            // again.
            if (multiplier != 1)
            {
                amount *= multiplier;
            }

            // With useThreshold set and a threshold of 1000, an amount that compares below -1000
            // goes to CapEx even when the treatment is OpEx. The comparison uses the < operator
            // that SampleRangeCalc defines with a double.
            if (useThreshold && amount < -threshold)
            {
                // Savings that qualify for excluding to CapEx...
                CapEx += amount;
            }
            else
            {
                // Each enum value maps to the bucket of the same name; any other value falls
                // through and adds to no bucket.
                switch (treatment)
                {
                    case CostTreatmentEnum.CapEx:
                        CapEx += amount;
                        break;

                    case CostTreatmentEnum.OpEx:
                        OpEx += amount;
                        break;

                    case CostTreatmentEnum.RiskEx:
                        RiskEx += amount;
                        break;

                    case CostTreatmentEnum.OtherEx:
                        OtherEx += amount;
                        break;
                }
            }

            // Runs on every path, so Total always gets the amount once for each call, whichever
            // bucket was chosen.
            Total += amount;
        }
        #endregion

        #region Notes
        /// <summary>
        /// Uses the enterprise's logo setting when it is not blank; otherwise falls back to a fixed
        /// image file name.
        /// </summary>
        public string DetailReportLogo => !string.IsNullOrWhiteSpace(DefaultManager.EnterpriseDefaults.ALVEROLogoUrlLabel) ? DefaultManager.EnterpriseDefaults.ALVEROLogoUrlLabel : "ALVEROReportLogo.jpg";
        #endregion

        #region Report Notes

        /// <summary>
        /// Null until GatherNotes runs; keys are built in FetchFrames and values are the storyboard
        /// notes.
        /// </summary>
        public Dictionary<string, string> Notes { get; set; }

        /// <summary>
        /// Rebuilds Notes from scratch: decision-level notes first, then each selected scenario in
        /// the order given. Since frame notes skip keys already present, an earlier entry wins over
        /// a later one with the same key.
        /// </summary>
        public void GatherNotes(IEnumerable<Scenario> selectedScenarios)
        {
            Notes = new Dictionary<string, string>();
            // A decision editor view model for BaseDecision is made once and reused for every
            // FetchFrames call.
            IDecisionEditorViewModel devm = mainVM.CreateNewDecisionEditorViewModel(BaseDecision, null, false);
            // Do Decision
            FetchFrames(devm);

            // Now iterate the scenarios
            foreach (Scenario s in selectedScenarios)
            {
                // Scenario notes are keyed with the scenario's Oid, so two scenarios with the same
                // page keys do not collide on those keys.
                FetchFrames(devm, s);
            }
        }

        /// <summary>
        /// Adds the page and frame notes of one storyboard to Notes, which must already exist. A
        /// null scenario selects the decision adaptor; any other value selects that scenario's
        /// study adaptor.
        /// </summary>
        public void FetchFrames(IDecisionEditorViewModel devm, Scenario scenario = null)
        {
            StoryboardAdaptor adaptor;
            if (scenario == null)
            {
                // The decision adaptor gets a new ViewModelDefaults rather than the shared
                // Defaults, and the null scenario is passed through.
                adaptor = GetDecisionStoryboardAdaptor(Uow, BaseDecision, new ViewModelDefaults(), devm, scenario);
            }
            else
            {
                // The study adaptor gets the shared Defaults and the scenario's own Study.
                adaptor = GetStudyStoryboardAdaptor(Defaults, Uow, BaseDecision, scenario, scenario.Study);
            }

            adaptor.SetupStoryboardInstance(false);  // Don't save!

            // Empty for decision-level notes. A scenario's prefix is its Oid and an underscore, so
            // an Oid of 42 with page key "Summary" gives "42_Summary".
            string prefix = "";
            if (scenario != null)
            {
                prefix = $"{scenario.Oid}_";
            }

            // Page notes are keyed by item key, with "_" and the sub ID added when one exists.
            foreach (StoryboardPageInstance spi in adaptor.StoryboardInstance.StoryboardPageInstances)
            {
                // Dictionary.Add throws on a repeated key, and the catch then skips it, so the
                // first note with a given key stays.
                try
                {
                    if (spi.AssociatedSubID != null)
                    {
                        Notes.Add($"{prefix}{spi.StoryboardItemKey}_{spi.AssociatedSubID}", spi.Note);
                    }
                    else
                    {
                        Notes.Add($"{prefix}{spi.StoryboardItemKey}", spi.Note);
                    }
                }
                catch (Exception)
                {
                }
            }

            // Frame notes use a different key scheme from pages, chosen in order by the four
            // branches below.
            foreach (StoryboardPageFrameInstance spfi in adaptor.StoryboardInstance.StoryboardPageFrameInstances)
            {
                try
                {
                    // Stays empty if no branch sets it, in which case the note is stored under the
                    // empty key.
                    string pref = string.Empty;
                    // Frames of pages whose item key starts with "CurrentRisk" or "AfterRisk"
                    // include the page key and the scenario prefix. For example Oid 42, page
                    // "CurrentRiskView" and frame "Chart" give "42_CurrentRiskView_Chart".
                    if (spfi.StoryboardPageInstance.StoryboardItemKey.StartsWith("CurrentRisk") || spfi.StoryboardPageInstance.StoryboardItemKey.StartsWith("AfterRisk"))
                    {
                        pref = $"{prefix}{spfi.StoryboardPageInstance.StoryboardItemKey}_{spfi.StoryboardFrameKey}";
                    }
                    else
                    {
                        // A frame's own sub ID comes before the page's; keys built from either sub
                        // ID carry no scenario prefix.
                        if (spfi.AssociatedSubID != null)
                        {
                            if (spfi.AssociatedSubID != null)
                            {
                                pref = spfi.AssociatedSubID + "_" + spfi.StoryboardFrameKey;
                            }
                        }
                        else if (spfi.StoryboardPageInstance.AssociatedSubID != null)
                        {
                            if (spfi.StoryboardPageInstance.AssociatedSubID != null)
                            {
                                pref = spfi.StoryboardPageInstance.AssociatedSubID + "_" + spfi.StoryboardFrameKey;
                            }
                        }
                        else
                        {
                            // With no sub ID anywhere the key is the scenario prefix plus the
                            // frame key, or just the frame key at decision level.
                            pref = prefix + spfi.StoryboardFrameKey;
                        }
                    }

                    // Checked first, so a frame key that matches an existing page or frame key
                    // keeps the earlier note instead of throwing.
                    if (!Notes.ContainsKey(pref))
                    {
                        Notes.Add(pref, spfi.Note);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion Report Notes
    }
}
