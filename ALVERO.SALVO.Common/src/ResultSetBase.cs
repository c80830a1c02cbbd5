using System.ComponentModel;
using System.Xml.Serialization;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Base of a study's result set: the set is either the financial one (no NonFinancial) or the
    /// one of a non-financial measure. ResultsAnalysed tells whether the named results, series and
    /// summaries have been worked out from the current entries; it is not stored, so a loaded set
    /// is analysed again.
    /// </summary>
    [NonPersistent]
    [System.Serializable]
    public abstract class ResultSetBase : Model
    {
        private DecisionNonFinancial nonFinancial;
        private bool resultsAnalysed;

        protected ResultSetBase(Session session)
            : base(session)
        {
            Initialise();
        }

        protected ResultSetBase(Session session, bool initialise)
            : base(session)
        {
            Initialise();
            IsLoaded = true;
        }

        /// <summary>
        /// Sets up the non-persistent parts of the set; derived sets add their own. Called by the
        /// constructors, so a set loaded or deserialised has them too.
        /// </summary>
        protected virtual void Initialise()
        {
        }

        /// <summary>
        /// The measure this set was calculated for; null for the financial set.
        /// </summary>
        public DecisionNonFinancial NonFinancial
        {
            get { return nonFinancial; }
            set
            {
                nonFinancial = value;
                OnPropertyChanged(nameof(NonFinancial), true, false);
            }
        }

        /// <summary>
        /// The measure's name, or the default name of the financial set.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public string ResultSetName => NonFinancial != null ? NonFinancial.Name : TranslationManager.GetTranslation("General.Misc.Results.DefaultResultSetNameFinancial");

        [NonPersistent, XmlIgnore, Browsable(false)]
        public bool ResultsAnalysed
        {
            get { return resultsAnalysed; }
            set { resultsAnalysed = value; }
        }
    }
}
