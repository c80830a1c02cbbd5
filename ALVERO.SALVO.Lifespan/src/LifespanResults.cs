/*
 * Holds a lifespan study's per-interval cyclic results as a persisted XPO object that can also be
 * serialized through ISerializable. The CyclicResults collection is created on first access and is
 * what the base Results property returns. SetSelectedInterval looks up the result at an interval,
 * stores it as the Selected named result and rebuilds the selected summary. GetLifecyclePeriods
 * copies each result's interval into a one-column array.
 */
using System;
using System.Runtime.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Lifespan
{
    [Serializable]
    public class LifespanResults : LifespanAssetResults<LifespanCyclicResultsEntry>, ISerializable
    {
        #region Member Variables

        /// <summary>
        /// Stays null until CyclicResults is first read.
        /// </summary>
        private ResultCollection2<LifespanCyclicResultsEntry> cyclicResults;

        #endregion

        #region Association properties

        [Association]
        public LifespanStudy LifespanStudy;

        #endregion
        
        #region Constructors

        public LifespanResults(Session session) : base(session)
        {
            ResultsAnalysed = false;
        }

        public LifespanResults(Session session, bool initialise) : base(session, initialise) { }

        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            WriteObjectData().AddToInfo(info);
        }
        
        /// <summary>
        /// Takes its Session from the streaming context's Context; anything other than a Session
        /// there becomes null via the as cast.
        /// </summary>
        public LifespanResults(SerializationInfo info, StreamingContext ctxt) : this(ctxt.Context as Session)
        {
            ReadObjectData(info, ctxt);
        }

        #endregion

        #region Collections

        [Association(typeof(LifespanCyclicResultsEntry))]
        [Aggregated]
        public ResultCollection2<LifespanCyclicResultsEntry> CyclicResults
        {
            get 
            {
                if (cyclicResults == null)
                {
                    // Bound to this owner and the CyclicResults association metadata, so later
                    // reads return this same instance.
                    cyclicResults = new ResultCollection2<LifespanCyclicResultsEntry>(Session, this, ClassInfo.GetMember("CyclicResults"));
                }
                return cyclicResults; 
            }
        }

        public override ResultCollection2<LifespanCyclicResultsEntry> Results
        {
            get { return CyclicResults; }
        }

        #endregion

        public void SetSelectedInterval(double interval)
        {
            // Removing any earlier Selected entry first means a repeated call replaces it, so Add
            // never meets an existing key.
            if (NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Selected))
            {
                NamedResultsExpected.Remove(NamedResultEntryEnum.Selected);
            }
            NamedResultsExpected.Add(NamedResultEntryEnum.Selected, Results.GetResultAt(interval));

            // If Optimum or Current is missing, the summary is not rebuilt and
            // SelectedResultSummary keeps its earlier value.
            if(NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Selected) &&
                NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Optimum) &&
                NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Current))
            {
                SelectedResultSummary = new LifespanResultSummaryEntry(0, NamedResultEntryEnum.Selected,
                    TranslationManager.GetTranslation("General.Results.AssetKeyResults.Selected"),
                    NamedResultsExpected[NamedResultEntryEnum.Selected],
                    NamedResultsExpected[NamedResultEntryEnum.Optimum],
                    NamedResultsExpected[NamedResultEntryEnum.Current],
                    "",
                    NamedResultsExpected[NamedResultEntryEnum.Predicted],
                    NamedResultsExpected[NamedResultEntryEnum.Selected]);
            }
        }

        public double[,] GetLifecyclePeriods()
        {
            // One row per result and a single column: intervals 5, 10 and 15 give a 3×1 array; no
            // results give a 0×1 array.
            double[,] lifecyclePeriods = new double[Results.Count, 1];
            for (int j = 0; j < Results.Count; j++) lifecyclePeriods[j, 0] = Results[j].Interval;
            return lifecyclePeriods;
        }
    }
}
