using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// A special type of ObservableCollection which encapsualtes
    /// and watches changes to two embedded collections:
    ///   (a) PatchContinueCollection; and
    ///   (b) ReplaceRestoreCollection<R>
    /// 
    /// Any FailureModes which hold a PC or RAR are forwarded into this Collection
    /// for central storage along with the normal FMs.
    /// 
    /// When a new FM or PC or RAR is added to this collection, it will be synchronised
    /// back to the embedded collections as appriopriate - notice this cross-update may result
    /// in recursive invocations of this collection's own CollectionChanged and other event handlers etc.
    /// </summary>
    [NonPersistent]
    public class FailureModesManagedCollection<T, P, R> : ObservableCollection<T>
        where T : FailureMode
        where P : FailureModePatchContinue
        where R : BasicUnplannedReplace
    {
        private PatchContinueCollection<P> patchContineCollection;
        private ReplaceRestoreCollection<R> unplannedReplaceCollection;

        public FailureModesManagedCollection(PatchContinueCollection<P> patchContines,
                                             ReplaceRestoreCollection<R> unplannedReplaces)
        {
            patchContineCollection = patchContines;
            // The handler is attached before the existing patterns are walked, so patterns added
            // during the walk are also handled.
            patchContineCollection.CollectionChanged += new XPCollectionChangedEventHandler(patchContines_CollectionChanged);

            //  Add existing FMs for any existing PCs
            foreach (P patchContinue in patchContines)
            {
                PatchContinueAdded(patchContinue);
            }

            unplannedReplaceCollection = unplannedReplaces;
            unplannedReplaceCollection.CollectionChanged += new XPCollectionChangedEventHandler(replacesRestors_CollectionChanged);

            //  Add existing FMs for any existing RARs
            foreach (R unplannedReplace in unplannedReplaces)
            {
                UnplannedReplaceAdded(unplannedReplace);
            }
        }

        #region Add and Delete Masters
        /// <summary>
        /// Add an extra behaviour when FMs are added to the collection...
        /// Builds the underlying linkage to the patch&amp;continue or RAR pattern
        /// collection.
        /// </summary>
        /// <param name="FailureMode"></param>
        public void Add(T FailureMode)
        {
            FailureModePatternBase fmp = FailureMode.FailureModePattern;
            if (fmp != null)
            {
                if (fmp is P)
                {
                    // The check stops a pattern from being registered twice when Add is reached
                    // again from the pattern's own add event.
                    if (!patchContineCollection.Contains(fmp))
                    {
                        patchContineCollection.Add(fmp as P);
                    }
                }
                else if (fmp is R && !unplannedReplaceCollection.Contains(fmp))
                {
                    unplannedReplaceCollection.Add(fmp as R);
                }
            }
            // Adding a pattern to its collection can fire that collection's handler, which adds
            // the same failure modes back through this method. This check keeps each failure mode
            // in the list only once despite that re-entry.
            if (!Contains(FailureMode)) base.Add(FailureMode);
        }

        public void Remove(T FailureMode)
        {
            FailureModePatternBase fmp = FailureMode.FailureModePattern;
            // Removing the failure mode from its pattern can raise AfterRemove, which calls this
            // method again. base.Remove on an item that is already gone does nothing.
            if (fmp != null) fmp.FailureModes.Remove(FailureMode);
            base.Remove(FailureMode);
        }
        #endregion

        #region Restore Add/Delete Masters and pattern members
        private void replacesRestors_CollectionChanged(Object sender, XPCollectionChangedEventArgs e)
        {
            R rar = e.ChangedObject as R;
            if (e.CollectionChangedType == XPCollectionChangedType.AfterAdd)
            {
                UnplannedReplaceAdded(rar);
            }
        }

        private void UnplannedReplaceAdded(R ur)
        {
            // The handler is attached before the existing members are copied, so members added
            // during the loop still reach this collection. A pattern that is added twice gets the
            // handler twice.
            ur.FailureModes.CollectionChanged += new XPCollectionChangedEventHandler(FailureModes_CollectionChanged);
            // The members are copied to an array first because Add can change the pattern's
            // collections while the loop is running.
            FailureMode[] fms = ur.FailureModes.ToArray<FailureMode>();
            foreach (FailureMode item in fms)
            {
                // The cast throws if a pattern holds a failure mode that is not of type T.
                T fm = (T)item;
                // Marks the failure mode as an unplanned replacement and links it to its pattern
                // before Add, so that Add registers it in the replacement group.
                fm.IncUnplannedReplacement = true;
                fm.FailureModePattern = ur;
                Add(fm);
            }
        }
        #endregion

        #region Patch & Continue Add/Delete event handlers for changes to FMs that use P&Cs
        private void patchContines_CollectionChanged(Object sender, XPCollectionChangedEventArgs e)
        {
            P pc = e.ChangedObject as P;
            if (e.CollectionChangedType == XPCollectionChangedType.AfterAdd)
            {
                PatchContinueAdded(pc);
            }
        }

        private void PatchContinueAdded(P pc)
        {
            pc.FailureModes.CollectionChanged += new XPCollectionChangedEventHandler(FailureModes_CollectionChanged);
            FailureMode[] fms = pc.FailureModes.ToArray<FailureMode>();
            foreach (FailureMode item in fms)
            {
                T fm = (T)item;
                // A patch-and-continue failure mode is never marked as an unplanned replacement,
                // even if it was marked before.
                fm.IncUnplannedReplacement = false;
                fm.FailureModePattern = pc;
                Add(fm);
            }
        }
        /// <summary>
        /// A failure mode joined or left a pattern, which changes whether the pattern is in use:
        /// the owner of the collection (asset or study) is told so ("InUse").
        /// </summary>
        private void FailureModes_CollectionChanged(object sender, XPCollectionChangedEventArgs e)
        {
            switch (e.CollectionChangedType)
            {
                case XPCollectionChangedType.AfterAdd:
                    // The "as" cast gives null for objects that are not T, and Add would then
                    // throw.
                    Add(e.ChangedObject as T);
                    OnPropertyChanged(new ALVEROPropertyChangedEventArgs("InUse", true, true, false));
                    break;

                case XPCollectionChangedType.AfterRemove:
                    Remove(e.ChangedObject as T);
                    OnPropertyChanged(new ALVEROPropertyChangedEventArgs("InUse", true, true, false));
                    break;

                default:
                    break;
            }
        }
        #endregion
    }
}
