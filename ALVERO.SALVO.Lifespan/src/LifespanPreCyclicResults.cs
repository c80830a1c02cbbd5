using System;
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// Contains life results for a single instance of an asset type for
    /// every combination of future year and patch history.
    /// </summary>
    [Serializable]
    public class LifespanPreCyclicResults : LifespanAssetResults<LifespanPreCyclicResultsEntry>, ISerializable
    {
        /// <summary>
        /// Links these results to the study. Each entry also holds its own LifespanStudy link.
        /// </summary>
        [Association]
        public LifespanStudy LifespanStudy;

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public LifespanPreCyclicResults(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public LifespanPreCyclicResults(Session session, bool initialise)
            : base(session, initialise)
        {
        }

        /// <summary>
        /// Serialisation
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            WriteObjectData().AddToInfo(info);
        }

        /// <summary>
        /// Standard deserialisation constructor.
        /// </summary>
        public LifespanPreCyclicResults(SerializationInfo info, StreamingContext ctxt)
            : this(ctxt.Context as Session)
        {
            // Member data is restored by ReadObjectData, using the session taken from the
            // streaming context.
            ReadObjectData(info, ctxt);
        }

        #endregion

        #region Public Properties

        ResultCollection2<LifespanPreCyclicResultsEntry> preCyclicResults;
        /// <summary>
        /// A collection of <c>LifespanPreCyclicResultsEntry</c> objects, one per combination of
        /// interval (time in future) and patch history (number of patches).
        /// </summary>
        /// <remarks>Implementation of abstract association defined in base class.</remarks>
        [Association(typeof(LifespanPreCyclicResultsEntry))]
        [Aggregated]
        public ResultCollection2<LifespanPreCyclicResultsEntry> PreCyclicResults
        {
            get
            {
                // The collection is created on first access. The name passed to GetMember must
                // stay equal to the property name so XPO finds the association member.
                if (preCyclicResults == null)
                    preCyclicResults = new ResultCollection2<LifespanPreCyclicResultsEntry>(Session, this, ClassInfo.GetMember("PreCyclicResults"));
                return preCyclicResults;
            }
        }

        /// <summary>
        /// The base class reads entries through Results, so it sees this same aggregated
        /// collection.
        /// </summary>
        public override ResultCollection2<LifespanPreCyclicResultsEntry> Results
        {
            get { return this.PreCyclicResults; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Set the selected result. Future results will always be queried from this
        /// selection. This calls the LifespanResults function but also specifies 
        /// this objects replacement period.
        /// </summary>
        /// <param name="interval">The selected replacement period.</param>
        public void SetSelectedReplacementPeriod(double interval)
        {
            // Any earlier selection is dropped first. If no entry exists for the new period, the
            // results end up with no Selected entry at all.
            if (this.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Selected))
            {
                NamedResultsExpected.Remove(NamedResultEntryEnum.Selected);
            }
            LifespanPreCyclicResultsEntry selectedResult = this.Results.GetResultAt(interval);
            if (selectedResult != null)
            {
                NamedResultsExpected.Add(NamedResultEntryEnum.Selected, selectedResult);
                // The summary is rebuilt only when Optimum and Current are also present. Otherwise
                // SelectedResultSummary keeps its previous value even though the Selected entry
                // has changed.
                if (NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Selected) &&
                    NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Optimum) &&
                    NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Current))
                {
                    this.SelectedResultSummary = new LifespanResultSummaryEntry(
                        2,
                        NamedResultEntryEnum.Selected,
                        TranslationManager.GetTranslation("General.Results.AssetKeyResults.Selected"),
                        NamedResultsExpected[NamedResultEntryEnum.Selected],
                        NamedResultsExpected[NamedResultEntryEnum.Optimum],
                        NamedResultsExpected[NamedResultEntryEnum.Current],
                        "",
                        NamedResultsExpected[NamedResultEntryEnum.Predicted],
                        NamedResultsExpected[NamedResultEntryEnum.Selected]);
                }
            }
        }

        #endregion
    }
}
