/*
 * Lets a collection that is filled on a worker thread still be bound in the UI. It raises each
 * collection change handler by handler. A subscriber whose target is a dispatcher object owned by
 * another thread is called on that object's dispatcher. Every other subscriber is called on the
 * thread making the change, and BlockReentrancy wraps the whole round.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Threading;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// An ObservableCollection that may be changed from a worker thread: each CollectionChanged
    /// handler whose target belongs to a dispatcher is called on that dispatcher.
    /// </summary>
    public class MTObservableCollection<T> : ObservableCollection<T>
    {
        public MTObservableCollection()
        {
        }

        public MTObservableCollection(IEnumerable<T> collection)
            : base(collection)
        {
        }

        /// <summary>
        /// Overriding the event gives this class its own backing delegate, which
        /// OnCollectionChanged reads; the base class's handler list is never raised here.
        /// </summary>
        public override event NotifyCollectionChangedEventHandler CollectionChanged;

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            NotifyCollectionChangedEventHandler handlers = CollectionChanged;
            if (handlers == null)
            {
                return;
            }

            // The using block releases the reentrancy block when every handler has run, even when
            // one of them throws.
            using (BlockReentrancy())
            {
                foreach (NotifyCollectionChangedEventHandler handler in handlers.GetInvocationList())
                {
                    // Invoke is synchronous, so a marshalled handler finishes at DataBind priority
                    // before the next one starts, and handlers keep their subscription order.
                    if (handler.Target is DispatcherObject dispatcherObject && !dispatcherObject.CheckAccess())
                    {
                        dispatcherObject.Dispatcher.Invoke(DispatcherPriority.DataBind, handler, this, e);
                    }
                    else
                    {
                        // Static handlers, which have a null Target, and handlers on plain objects
                        // land here, on the caller's thread.
                        handler(this, e);
                    }
                }
            }
        }
    }
}
