using System.Collections.Generic;
using System.Collections.Specialized;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// The collection of an association (owner and member), kept as an XPCollection.
    /// </summary>
    public class MTXPAssociationList<T> : XPCollection<T>
    {
        public MTXPAssociationList(Session session, object theOwner, XPMemberInfo refProperty)
            : base(session, theOwner, refProperty)
        {
        }

        /// <summary>
        /// Tells of each item added or removed, and of a reload, as a list change.
        /// </summary>
        public new event NotifyCollectionChangedEventHandler CollectionChanged
        {
            add { ((INotifyCollectionChanged)this).CollectionChanged += value; }
            remove { ((INotifyCollectionChanged)this).CollectionChanged -= value; }
        }
    }

    /// <summary>
    /// An association collection for bulk results; listeners are not told of each change.
    /// </summary>
    public class MTXPAssociationListNonNotifying<T> : MTXPAssociationList<T>
    {
        public MTXPAssociationListNonNotifying(Session session, object theOwner, XPMemberInfo refProperty)
            : base(session, theOwner, refProperty)
        {
        }
    }

    /// <summary>
    /// A collection of time point results.
    /// </summary>
    public interface IResultCollection<T> : IList<T> where T : TimePointResult
    {
        SampleRangeCalc GetOptimumTotal();
        int GetOptimumIntervalIndex();
        double GetOptimumInterval();
    }

    /// <summary>
    /// A cost that can be given as one value.
    /// </summary>
    public interface ICost
    {
        double GetValue();
    }
}
