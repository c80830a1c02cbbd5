/*
 * Builds the list of assets and failure-mode items that costs can be copied from, and copies a
 * detailed cost from one code to another. It also expands probability trees for a new asset and
 * for a current asset. Each tree node takes its survival probability for one interval from an
 * input results list. It then adds probability-weighted costs to the output entry for its depth,
 * and recurses into a survival child and a renewal child. Both tree classes keep their settings,
 * input and output lists, and state counter in static fields. These must be set before the root
 * state is constructed, and they are shared by every node of the run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Maths;
using System.Runtime.Serialization;

namespace ALVERO.SALVO.Lifespan
{
	/// <summary>
	/// A class representing a Salvo Lifespan Analysis study.
	/// </summary>
    public sealed partial class LifespanStudy : Study, ISerializable, System.Xml.Serialization.IXmlSerializable
    {
        /// <summary>
        /// Contains information about the available alternatives to copy 
        /// costs from. Keys are the strings returned from 'GetCodeFromInfo'.
        /// </summary>
        public Dictionary<string, string> CopyFromOtherSourceList
        {
            // Built on first read and then returned as is, so an asset or item switched on or off
            // after that does not show up here until the backing field is cleared.
            get
            {
                // The order of entries follows the order of the blocks below: refurbished current
                // asset, then current asset, then the fixed "Planned" entry, then new asset items.
                if (copyFromOtherSourceList == null)
                {
                    copyFromOtherSourceList = new Dictionary<string, string>();

                    // These translated prefixes only form the displayed values; keys use the fixed
                    // "RA", "CA" and "NA" prefixes that GetDetailedCostFromCode reads back.
                    string newAssetPrefix = TranslationManager.GetTranslation("Lifespan.Generic.NewAsset");
                    string currentAssetPrefix = TranslationManager.GetTranslation("Lifespan.Generic.CurrentAsset");
                    string refurbishedCurrentAssetPrefix = TranslationManager.GetTranslation("Lifespan.Generic.RefurbishedCurrentAsset");

                    // The refurbished asset is only offered when there is a current asset, because
                    // its block sits inside this check.
                    if (HasCurrentAsset == true)
                    {
                        if (HasRefurbishedCurrentAsset == true)
                        {

                            // When the asset has unplanned replaces, entries 0 and 1 are read
                            // directly, so the list must hold at least two items.
                            if (RefurbishedCurrentAsset.HasUnplannedReplaces == true)
                            {
                                if (RefurbishedCurrentAsset.UnplannedReplaces[0].InUse == true)
                                {
                                    // Dictionary.Add throws if the same key is added twice, so
                                    // each "RA" plus InternalName must be unique.
                                    copyFromOtherSourceList.Add("RA" + RefurbishedCurrentAsset.UnplannedReplaces[0].InternalName, refurbishedCurrentAssetPrefix + " - " + RefurbishedCurrentAsset.UnplannedReplaces[0].DisplayName);
                                }

                                if (RefurbishedCurrentAsset.UnplannedReplaces[1].InUse == true)
                                {
                                    copyFromOtherSourceList.Add("RA" + RefurbishedCurrentAsset.UnplannedReplaces[1].InternalName, refurbishedCurrentAssetPrefix + " - " + RefurbishedCurrentAsset.UnplannedReplaces[1].DisplayName);
                                }
                            }

                            // When the asset has patch continues, entries 0 to 2 are read
                            // directly, so the list must hold at least three items.
                            if (RefurbishedCurrentAsset.HasPatchContinues == true)
                            {
                                if (RefurbishedCurrentAsset.PatchContinues[0].InUse == true)
                                {
                                    copyFromOtherSourceList.Add("RA" + RefurbishedCurrentAsset.PatchContinues[0].InternalName, refurbishedCurrentAssetPrefix + " - " + RefurbishedCurrentAsset.PatchContinues[0].DisplayName);
                                }

                                if (RefurbishedCurrentAsset.PatchContinues[1].InUse == true)
                                {
                                    copyFromOtherSourceList.Add("RA" + RefurbishedCurrentAsset.PatchContinues[1].InternalName, refurbishedCurrentAssetPrefix + " - " + RefurbishedCurrentAsset.PatchContinues[1].DisplayName);
                                }
                                if (RefurbishedCurrentAsset.PatchContinues[2].InUse == true)
                                {
                                    copyFromOtherSourceList.Add("RA" + RefurbishedCurrentAsset.PatchContinues[2].InternalName, refurbishedCurrentAssetPrefix + " - " + RefurbishedCurrentAsset.PatchContinues[2].DisplayName);
                                }
                            }
                        }

                        // Same two-item and three-item pattern as above, keyed with the "CA"
                        // prefix for the current asset.
                        if (CurrentAsset.HasUnplannedReplaces == true)
                        {
                            if (CurrentAsset.UnplannedReplaces[0].InUse == true)
                            {
                                copyFromOtherSourceList.Add("CA" + CurrentAsset.UnplannedReplaces[0].InternalName, currentAssetPrefix + " - " + CurrentAsset.UnplannedReplaces[0].DisplayName);
                            }

                            if (CurrentAsset.UnplannedReplaces[1].InUse == true)
                            {
                                copyFromOtherSourceList.Add("CA" + CurrentAsset.UnplannedReplaces[1].InternalName, currentAssetPrefix + " - " + CurrentAsset.UnplannedReplaces[1].DisplayName);
                            }
                        }

                        if (CurrentAsset.HasPatchContinues == true)
                        {
                            if (CurrentAsset.PatchContinues[0].InUse == true)
                            {
                                copyFromOtherSourceList.Add("CA" + CurrentAsset.PatchContinues[0].InternalName, currentAssetPrefix + " - " + CurrentAsset.PatchContinues[0].DisplayName);
                            }

                            if (CurrentAsset.PatchContinues[1].InUse == true)
                            {
                                copyFromOtherSourceList.Add("CA" + CurrentAsset.PatchContinues[1].InternalName, currentAssetPrefix + " - " + CurrentAsset.PatchContinues[1].DisplayName);
                            }
                            if (CurrentAsset.PatchContinues[2].InUse == true)
                            {
                                copyFromOtherSourceList.Add("CA" + CurrentAsset.PatchContinues[2].InternalName, currentAssetPrefix + " - " + CurrentAsset.PatchContinues[2].DisplayName);
                            }
                        }
                    }

                    // "Planned" is always present, even for a study with no in-use failure modes;
                    // GetDetailedCostFromCode maps it to the new asset's own detailed cost.
                    copyFromOtherSourceList.Add("Planned", newAssetPrefix + " - " + TranslationManager.GetTranslation("Lifespan.NewAssetCosts.Acquisition.FrameTitle"));

                    // New asset items use the "NA" prefix, which GetDetailedCostFromCode handles
                    // through its default asset rather than a prefix test.
                    if (NewAsset.HasUnplannedReplaces == true)
                    {
                        if (NewAsset.UnplannedReplaces[0].InUse == true)
                        {
                            copyFromOtherSourceList.Add("NA" + NewAsset.UnplannedReplaces[0].InternalName, newAssetPrefix + " - " + NewAsset.UnplannedReplaces[0].DisplayName);
                        }

                        if (NewAsset.UnplannedReplaces[1].InUse == true)
                        {
                            copyFromOtherSourceList.Add("NA" + NewAsset.UnplannedReplaces[1].InternalName, newAssetPrefix + " - " + NewAsset.UnplannedReplaces[1].DisplayName);
                        }
                    }

                    if (NewAsset.HasPatchContinues == true)
                    {
                        if (NewAsset.PatchContinues[0].InUse == true)
                        {
                            copyFromOtherSourceList.Add("NA" + NewAsset.PatchContinues[0].InternalName, newAssetPrefix + " - " + NewAsset.PatchContinues[0].DisplayName);
                        }

                        if (NewAsset.PatchContinues[1].InUse == true)
                        {
                            copyFromOtherSourceList.Add("NA" + NewAsset.PatchContinues[1].InternalName, newAssetPrefix + " - " + NewAsset.PatchContinues[1].DisplayName);
                        }
                        if (NewAsset.PatchContinues[2].InUse == true)
                        {
                            copyFromOtherSourceList.Add("NA" + NewAsset.PatchContinues[2].InternalName, newAssetPrefix + " - " + NewAsset.PatchContinues[2].DisplayName);
                        }
                    }
                }

                // A study with no current asset and no in-use new asset items returns a one-entry
                // dictionary holding only "Planned".
                return copyFromOtherSourceList;
            }
        }

        /// <summary>
        /// Returns a detailed cost from a code string.
        /// </summary>
        /// <param name="code">
        /// A string code referencing a detailed cost item.
        /// </param>
        /// <param name="nf">
        /// Which non-financial to get the detailed cost for
        /// </param>
        /// <returns>
        /// A detailed cost whose properties can be modified.
        /// </returns>
        private IDetailedCostBase GetDetailedCostFromCode(string code, DecisionNonFinancial nf)
        {
            // Both the bare "NA" and "Planned" resolve to the new asset's own cost rather than one
            // of its failure modes; string equality here tolerates null, but the StartsWith calls
            // below do not.
            if ((code == "NA") || (code == "Planned"))
            {
                return NewAsset.GetDetailedCost(nf);
            }

            // Any code that starts with neither "CA" nor "RA", "NA..." codes included, falls
            // through to the new asset.
            LifespanAsset asset = NewAsset;

            if (code.StartsWith("CA") == true)
            {
                asset = CurrentAsset;
            }
            else if (code.StartsWith("RA") == true)
            {
                asset = RefurbishedCurrentAsset;
            }

            // Returns null when the chosen asset does not exist, for example an "RA" code in a
            // study with no refurbished current asset.
            if (asset == null)
            {
                return null;
            }
            else
            {
                // The item kind is found by substring anywhere in the code, and the item by the
                // code's last character. For example, "CAPC3" picks CurrentAsset, then
                // PatchContinues, then the first item whose InternalName ends with "3".
                FailureModePatternBase item = null;

                if ((code.Contains("UR") == true) || (code.Contains("Unplanned") == true))
                {
                    var list = asset.UnplannedReplaces;

                    // Unplanned replaces only check the digits 1 and 2; any other last character
                    // leaves item null.
                    if (code.EndsWith("1") == true)
                    {
                        item = list.FirstOrDefault(p => p.InternalName.EndsWith("1") == true);
                    }
                    else if (code.EndsWith("2") == true)
                    {
                        item = list.FirstOrDefault(p => p.InternalName.EndsWith("2") == true);
                    }
                }
                else if ((code.Contains("PC") == true) || (code.Contains("Patch") == true))
                {
                    // Patch continues check the digits 1 to 3, matching the three entries offered
                    // by CopyFromOtherSourceList.
                    var list = asset.PatchContinues;

                    if (code.EndsWith("1") == true)
                    {
                        item = list.FirstOrDefault(p => p.InternalName.EndsWith("1") == true);
                    }
                    else if (code.EndsWith("2") == true)
                    {
                        item = list.FirstOrDefault(p => p.InternalName.EndsWith("2") == true);
                    }
                    else if (code.EndsWith("3") == true)
                    {
                        item = list.FirstOrDefault(p => p.InternalName.EndsWith("3") == true);
                    }
                }

                // A code with a known prefix but no recognised kind or digit, such as a bare "CA",
                // ends here with null.
                if (item != null)
                {
                    return item.GetDetailedCost(nf);
                }

                return null;
            }
        }

        /// <summary>
        /// Copies the costs from a specific item to a detailed costs set 
        /// inside and overwrites any previous values.
        /// </summary>
        /// <param name="fromCode">
        /// A string code referencing a detailed cost item a copy will be 
        /// made from.
        /// </param>
        /// <param name="toCode">
        /// A string code referencing a detailed cost item that will be 
        /// overwritten.
        /// </param>
        /// <param name="nfName">
        /// Copying to the detailed cost for which non-financial?
        /// </param>
        public void CopyCostsFromOther(string fromCode, string toCode, string nfName)
        {
            // Looks up the non-financial by name, then hands over to the overload that takes the
            // object.
            if (string.IsNullOrWhiteSpace(nfName) == false)
            {
                // A null LifespanDecision or AvailableNonFinancials, or an unknown name, gives
                // null here; the copy is then skipped silently rather than done for the default
                // cost.
                var nf = LifespanDecision?.AvailableNonFinancials?.FirstOrDefault(n => n.Name == nfName);

                if (nf != null)
                {
                    CopyCostsFromOther(fromCode, toCode, nf);
                }
            }
            else
            {
                // The cast picks the DecisionNonFinancial overload. A bare null literal would
                // match both overloads and not compile. A blank or empty name means "no
                // non-financial".
                CopyCostsFromOther(fromCode, toCode, (DecisionNonFinancial)null);
            }
        }

        /// <summary>
        /// Copies the costs from a specific item to a detailed costs set 
        /// inside and overwrites any previous values.
        /// </summary>
        /// <param name="fromCode">
        /// A string code referencing a detailed cost item a copy will be 
        /// made from.
        /// </param>
        /// <param name="toCode">
        /// A string code referencing a detailed cost item that will be 
        /// overwritten.
        /// </param>
        /// <param name="nf">
        /// Copying to the detailed cost for which non-financial?
        /// </param>
        public void CopyCostsFromOther(string fromCode, string toCode, DecisionNonFinancial nf)
        {
            // Both ends are resolved with the same non-financial, so the copy always stays within
            // one non-financial's costs.
            IDetailedCostBase copyFrom = GetDetailedCostFromCode(fromCode, nf);
            IDetailedCostBase copyTo = GetDetailedCostFromCode(toCode, nf);

            // If either code cannot be resolved the method returns without change and without
            // error.
            if ((copyFrom != null) && (copyTo != null))
            {
                copyTo.CopyFromOther(copyFrom);
            }
        }

		/// <summary>
		/// One node of the new-asset probability tree; all the work happens in the constructor,
		/// which recurses until depth, probability or state-count limits stop it.
		/// </summary>
		private class NewAssetState
		{
            /// <summary>
            /// Optional writer; when null, the line written at the end of each node is skipped by
            /// the null-conditional call.
            /// </summary>
            public static System.IO.StreamWriter f;
			/// <summary>
			/// State budget: below this count, states with probability down to 1e-8 are still made;
			/// up to ten times this count, only states above 1e-5 are made.
			/// </summary>
			public static uint maxNumberOfStates;
		/// <summary>
		/// Incremented once for each child created, across every node since it was last set, so its
		/// starting value governs how many states a run may make.
		/// </summary>
		public static uint currentNumberOfStates;
			public static uint maxDepth;
			/// <summary>
			/// Goes up before the renewal child is built and back down after, so during recursion
			/// it counts failures on the path from the root.
			/// </summary>
			public static uint failuresOnPath = 0;
			public static double maxFailuresPerInterval;
			public static double interval;

			/// <summary>
			/// Supplies the asset flags that decide which cost kinds are accumulated.
			/// </summary>
			public static LifespanStudy study;

			/// <summary>
			/// Input results per virtual age index; a survival child moves one index on and a
			/// renewed state restarts at index 0.
			/// </summary>
			public static List<LifespanCyclicResultsEntryDetached> lrsIn;
            /// <summary>
            /// Output results per tree depth; every node at the same depth adds into the same
            /// entry, so each entry sums over all branches.
            /// </summary>
            public static List<LifespanCyclicResultsEntryDetached> lrsOut;

#pragma warning disable RCS1222 // Merge preprocessor directives.
#pragma warning disable RCS1213 // Remove unused member declaration.
#pragma warning disable IDE0051 // Remove unused private members
            /// <summary>
            /// Per-node record of the arguments and children; the recursion itself only reads the
            /// constructor arguments.
            /// </summary>
            private uint stateDepth;
			private uint stateAgeIndex;
			private double stateAge;
			private bool stateASurvival;
			private double stateProbability;

			private NewAssetState parentState;
			private NewAssetState surviveChild;
			private NewAssetState renewChild;
#pragma warning restore RCS1222 // Merge preprocessor directives.
#pragma warning restore RCS1213 // Remove unused member declaration.
#pragma warning restore IDE0051 // Remove unused private members

            /// <summary>
            /// Parameter prob is the probability of reaching this node; virtualAge and
            /// virtualAgeIndex give the asset's age since last renewal; state is true for a
            /// survival child and false for a renewal.
            /// </summary>
            public NewAssetState(NewAssetState parent, uint depth, double prob, double virtualAge, uint virtualAgeIndex, bool state)
			{
				parentState = parent;
				stateDepth = depth;
				stateASurvival = state;
				stateProbability = prob;
				stateAge = virtualAge;
				stateAgeIndex = virtualAgeIndex;

				// Depth is capped at the smaller of maxDepth and 250, so lrsOut needs at least
				// that many entries and lrsIn must cover every age index reached.
				if ((depth < maxDepth) && (depth < 250))
				{
					LifespanResultsEntryDetached lr = lrsIn[(int)virtualAgeIndex];
                    LifespanResultsEntryDetached lrNew = lrsOut[(int)depth];

					// Sa holds the cumulative survival at this age; the conditional survival Sb
					// for this interval is derived from it below.
					double Sa = lr.SurvivalProbability.Expected;
					double Sb = lr.SurvivalProbability.Expected;
					double Sa1 = 1;

					// Index 0 uses the cumulative value directly, since Sa1 stays 1 there.
					if (virtualAgeIndex > 0)
					{
						Sa1 = lrsIn[(int)virtualAgeIndex - 1].SurvivalProbability.Expected;
						// Sb = S(age)/S(age-1). For example, 0.6 at index 3 and 0.8 at index 2
						// give 0.75. A zero previous survival gives 0, so all of prob goes to
						// failure.
						Sb = (Sa1 > 0) ? (Sb / Sa1) : 0;
					}

					// With prob 0.5 and Sb 0.75: S = 0.375 survives, F = 0.125 fails, and S + F
					// always equals prob.
					double S = prob * Sb;
					double F = prob * (1.0 - Sb);
					
                    // E is the mean of the probability at the start (prob) and end (S) of the
                    // interval: (0.5 + 0.375) / 2 = 0.4375 in the example above.
                    double E = (prob * (1.0 + Sb) / 2);
					
                    // Each cost kind is added only when the new asset has that kind of cashflow;
                    // otherwise its output entry is left unchanged.
                    if (study.NewAsset.HasSmoothOperatingCashflows == true)
					{
						lrNew.SmoothCost.Add(lr.SmoothCost * E);
					}

					if (study.NewAsset.HasFallingPerformanceCashflows == true)
					{
						lrNew.FallingPerformanceCost.Add(lr.FallingPerformanceCost * E);
					}

					if (study.NewAsset.HasLumpyCashflows == true)
					{
						lrNew.LumpyCost.Add(lr.LumpyCost * E);
					}

					if (study.NewAsset.HasPatchContinues == true)
					{
						lrNew.PatchContinueCosts.DirectCost.Add(lr.PatchContinueCosts.DirectCost * E);
						lrNew.PatchContinueCosts.PerOccasionPenaltyCost.Add(lr.PatchContinueCosts.PerOccasionPenaltyCost * E);
						lrNew.PatchContinueCosts.DowntimePenaltyCost.Add(lr.PatchContinueCosts.DowntimePenaltyCost * E);
						// CustomImpact is accumulated with Add, so each state that reaches this
						// point adds to the value left by earlier states at the same depth.
						lrNew.PatchContinueCosts.CustomImpact.Add(lr.PatchContinueCosts.CustomImpact * E);
					}

					// Is there another state where the asset has survived?
					bool doSurvival = (((S > 0.00001) && (currentNumberOfStates < (maxNumberOfStates * 10))) ||
						((S > 0.00000001) && ((depth <= 10) || (currentNumberOfStates < maxNumberOfStates))));

					// Is there a sub-state where the asset fails?
					bool doFailure = (((F > 0.00001) && (currentNumberOfStates < (maxNumberOfStates * 10))) ||
						((F > 0.00000001) && ((depth <= 10) || (currentNumberOfStates < maxNumberOfStates))));

					// Both conditions allow a branch above 1e-5 while the count is under ten times
					// the budget. Between 1e-8 and 1e-5, it needs depth 10 or less or a count
					// under the budget. For example, S = 0.000005 at depth 12 with the count at
					// the budget is not expanded.
					if ((doSurvival == true) && (S >= F))
					{
						currentNumberOfStates++;
						surviveChild = new NewAssetState(this, depth + 1, S, virtualAge + interval, virtualAgeIndex + 1, true);
					}

					// The failure branch adds a first-interval cost of the replacement and the
					// unplanned cost of the failing age, then starts a renewed subtree.
					if (doFailure == true)
					{
						failuresOnPath++;

						currentNumberOfStates++;

						// Costs of the replacement come from index 0 of the input list, the first
						// interval of a fresh asset, and are weighted by F/2, half the failure
						// probability.
						LifespanResultsEntryDetached lrN1 = lrsIn[0];

						if (study.NewAsset.HasSmoothOperatingCashflows == true)
						{
							lrNew.SmoothCost.Add(lrN1.SmoothCost * F / 2);
						}

						if (study.NewAsset.HasLumpyCashflows == true)
						{
							lrNew.LumpyCost.Add(lrN1.LumpyCost * F / 2);
						}

						if (study.NewAsset.HasPatchContinues == true)
						{
							lrNew.PatchContinueCosts.DirectCost.Add(lrN1.PatchContinueCosts.DirectCost * F / 2);
							lrNew.PatchContinueCosts.PerOccasionPenaltyCost.Add(lrN1.PatchContinueCosts.PerOccasionPenaltyCost * F / 2);
							lrNew.PatchContinueCosts.DowntimePenaltyCost.Add(lrN1.PatchContinueCosts.DowntimePenaltyCost * F / 2);
							lrNew.PatchContinueCosts.CustomImpact.Add(lrN1.PatchContinueCosts.CustomImpact * F);
						}

						// Unplanned failure costs come from the failing age's entry lr and carry
						// the full failure probability F.
						double cf = F;

						lrNew.UnplannedCosts.DirectCost.Add(lr.UnplannedCosts.DirectCost * cf);
						lrNew.UnplannedCosts.PerOccasionPenaltyCost.Add(lr.UnplannedCosts.PerOccasionPenaltyCost * cf);
						lrNew.UnplannedCosts.DowntimePenaltyCost.Add(lr.UnplannedCosts.DowntimePenaltyCost * cf);
						lrNew.UnplannedCosts.CustomImpact.Add(lr.UnplannedCosts.CustomImpact * cf);

						// Unplanned end-of-life costs are only added when the new asset has
						// end-of-life cashflows; the unplanned costs above are added regardless of
						// any flag.
						if (study.NewAsset.HasEndOfLifeCashflows == true)
						{
							lrNew.UnplannedEndOfLifeCosts.Add(lr.UnplannedEndOfLifeCosts * cf);
						}

						// Failed, so renew
						renewChild = new NewAssetState(this, depth + 1, F, 0, 0, false);

						// Restores the counter after the renewal subtree is complete, so sibling
						// branches see the path count as it was on entry.
						failuresOnPath--;
					}

					// Survival branch for the case S < F, placed after the failure branch so the
					// larger failure branch is built first.
					if ((doSurvival == true) && (S < F))
					{
						currentNumberOfStates++;
						surviveChild = new NewAssetState(this, depth + 1, S, virtualAge + interval, virtualAgeIndex + 1, true);
					}

					// Writes one empty line per expanded node when a writer is set.
					f?.WriteLine("");
				}
			}
		}

		/// <summary>
		/// Node of the current-asset tree. It starts on pre-cyclic results and, after a failure,
		/// continues on cyclic results as a renewed asset. It also adds the planned acquisition,
		/// refurbishment and one-off costs.
		/// </summary>
		private class CurrentAssetState
		{
#pragma warning disable IDE0044 // Add readonly modifier
#pragma warning disable RCS1169 // Make field read-only.
#pragma warning disable RCS1213 // Remove unused member declaration.
#pragma warning disable IDE0051 // Remove unused private members
            private uint stateDepth;
			private uint stateAgeIndex;
			private double stateAge;
			private bool stateASurvival;
			private double stateProbability;

			private CurrentAssetState parentState;
			private CurrentAssetState surviveChild;
			private CurrentAssetState renewChild;
			/// <summary>
			/// As in NewAssetState, the writer, budget, counter, depth cap, interval, study and
			/// lists are static and shared by every node of one run.
			/// </summary>
			public static System.IO.StreamWriter f;
		public static uint maxNumberOfStates;
		public static uint currentNumberOfStates;
			public static double maxFailuresPerInterval;
			/// <summary>
			/// Unlike the other counters this one is per instance, raised and lowered on the node
			/// itself around building its renewal child.
			/// </summary>
			public uint failuresOnPath = 0;
			public static uint maxDepth;
			public static double interval;

			public static LifespanStudy study;

			/// <summary>
			/// Pre-cyclic results describe the current asset before renewal; cyclic results
			/// describe a renewed asset from age 0.
			/// </summary>
			public static List<LifespanPreCyclicResultsEntryDetached> lrsPreCyclicIn;
			public static List<LifespanCyclicResultsEntryDetached> lrsCyclicIn;
			public static List<LifespanPreCyclicResultsEntryDetached> lrsOut;

			/// <summary>
			/// Expected values of these ranges are added on current-asset survival branches, and
			/// the one-off cost also on current-asset failures.
			/// </summary>
			public static SampleRangeCalc oneOffCosts;
			public static SampleRangeCalc newAssetAquisitionDirect;
			public static SampleRangeCalc newAssetAquisitionPenalty;
			public static SampleRangeCalc newAssetAquisitionDowntime;
#pragma warning restore IDE0044 // Add readonly modifier
#pragma warning restore RCS1169 // Make field read-only.
#pragma warning restore RCS1213 // Remove unused member declaration.
#pragma warning restore IDE0051 // Remove unused private members

            /// <summary>
            /// isCurrentAsset selects the pre-cyclic input and the planned and one-off costs;
            /// assumeSurvival makes those costs use weight 1 instead of S and is passed unchanged
            /// to every child.
            /// </summary>
            public CurrentAssetState(CurrentAssetState parent, uint depth, double prob, double virtualAge, uint virtualAgeIndex, bool state, bool isCurrentAsset, bool assumeSurvival)
			{
				parentState = parent;
				stateDepth = depth;
				stateASurvival = state;
				stateProbability = prob;
				stateAge = virtualAge;
				stateAgeIndex = virtualAgeIndex;

				// Same depth cap as NewAssetState: lrsOut needs at least min(maxDepth, 250)
				// entries.
				if ((depth < maxDepth) && (depth < 250))
				{
					// If this is the 'current asset', use the pre-cyclic results, otherwise
					// use the normal (cyclic) results.
					LifespanResultsEntryDetached lr;

					// Once a renewal happens, isCurrentAsset is false for that child and all its
					// descendants, so a path never returns to pre-cyclic results.
					if (isCurrentAsset == true)
					{
						lr = lrsPreCyclicIn[(int)virtualAgeIndex];
					}
					else
					{
						lr = lrsCyclicIn[(int)virtualAgeIndex];
					}

                    LifespanPreCyclicResultsEntryDetached lrNew = lrsOut[(int)depth];

					double Sa = lr.SurvivalProbability.Expected;
					double Sb = lr.SurvivalProbability.Expected;
					double Sa1 = 1;

					// Sa1 is read from the same list as lr, so Sb is the conditional survival
					// within whichever curve this node follows.
					if (virtualAgeIndex > 0)
					{
						Sa1 = isCurrentAsset ? lrsPreCyclicIn[(int)virtualAgeIndex - 1].SurvivalProbability.Expected : lrsCyclicIn[(int)virtualAgeIndex - 1].SurvivalProbability.Expected;
						Sb = (Sa1 > 0) ? (Sb / Sa1) : 0;
					}

					double S = prob * Sb;
					// With assumeSurvival true, nS is 1. With prob 0.5 and Sb 0.75 it would
					// otherwise be 0.375.
					double nS = assumeSurvival ? 1 : S;
					double F = prob * (1.0 - Sb);

					double E = (prob * (1.0 + Sb) / 2);

                    if (isCurrentAsset == true)
					{
						// The cast holds because, when isCurrentAsset is true, lr was taken from
						// lrsPreCyclicIn.
						lrNew.RefurbCostStAMP.Add(((LifespanPreCyclicResultsEntryDetached)lr).RefurbCostStAMP * E);
					}

					// Operating, falling-performance, lumpy and patch costs are weighted by E and
					// switched by the current asset's flags.
					if (study.CurrentAsset.HasSmoothOperatingCashflows == true)
					{
						lrNew.SmoothCost.Add(lr.SmoothCost * E);
					}

					if (study.CurrentAsset.HasFallingPerformanceCashflows == true)
					{
						lrNew.FallingPerformanceCost.Add(lr.FallingPerformanceCost * E);
					}

					if (study.CurrentAsset.HasLumpyCashflows == true)
					{
						lrNew.LumpyCost.Add(lr.LumpyCost * E);
					}

					if (study.CurrentAsset.HasPatchContinues == true)
					{
						lrNew.PatchContinueCosts.DirectCost.Add(lr.PatchContinueCosts.DirectCost * E);
						lrNew.PatchContinueCosts.PerOccasionPenaltyCost.Add(lr.PatchContinueCosts.PerOccasionPenaltyCost * E);
						lrNew.PatchContinueCosts.DowntimePenaltyCost.Add(lr.PatchContinueCosts.DowntimePenaltyCost * E);
					}

					// Is there another state where the asset has survived?
					bool doSurvival = (((S > 0.00001) && (currentNumberOfStates < (maxNumberOfStates * 10))) ||
						((S > 0.00000001) && ((depth <= 10) || (currentNumberOfStates < maxNumberOfStates))));

					// Is there a sub-state where the asset fails?
					bool doFailure = (((F > 0.00001) && (currentNumberOfStates < (maxNumberOfStates * 10))) ||
						((F > 0.00000001) && ((depth <= 10) || (currentNumberOfStates < maxNumberOfStates))));

					// Budget and ordering rules are the same as in NewAssetState: the larger of S
					// and F is expanded first.
					if ((doSurvival == true) && (S >= F))
					{
						currentNumberOfStates++;

						// Planned acquisition and one-off costs are added to this depth only while
						// the node is still the current asset and survives.
						if (isCurrentAsset == true)
						{
							lrNew.PlannedDirectCostStAMP.Add(newAssetAquisitionDirect.Expected * nS);
							lrNew.PlannedPenaltyCostStAMP.Add(newAssetAquisitionPenalty.Expected * nS);
							lrNew.PlannedDowntimeCostStAMP.Add(newAssetAquisitionDowntime.Expected * nS);
							lrNew.EndOfLifeCost.Add(lr.EndOfLifeCost.Expected);
							lrNew.OneOffCost.Add(oneOffCosts.Expected * nS);
						}

						surviveChild = new CurrentAssetState(this, depth + 1, S, virtualAge + interval, virtualAgeIndex + 1, true, isCurrentAsset, assumeSurvival);
					}

					// The failure branch adds the replacement's first-interval costs and the
					// failing age's unplanned costs, then starts a renewal child on the cyclic
					// curve.
					if (doFailure == true)
					{
						failuresOnPath++;

						currentNumberOfStates++;

						double cf = F;

						{
							// The replacement is a new asset, so costs come from index 0 of the
							// cyclic list and the switches are the new asset's flags, weighted by
							// F/2 as in NewAssetState.
							LifespanResultsEntryDetached lrCn1 = lrsCyclicIn[0];

							if (study.NewAsset.HasSmoothOperatingCashflows == true)
							{
								lrNew.SmoothCost.Add(lrCn1.SmoothCost * F / 2);
							}

							if (study.NewAsset.HasLumpyCashflows == true)
							{
								lrNew.LumpyCost.Add(lrCn1.LumpyCost * F / 2);
							}

							if (study.NewAsset.HasPatchContinues == true)
							{
								lrNew.PatchContinueCosts.DirectCost.Add(lrCn1.PatchContinueCosts.DirectCost * F / 2);
								lrNew.PatchContinueCosts.PerOccasionPenaltyCost.Add(lrCn1.PatchContinueCosts.PerOccasionPenaltyCost * F / 2);
								lrNew.PatchContinueCosts.DowntimePenaltyCost.Add(lrCn1.PatchContinueCosts.DowntimePenaltyCost * F / 2);
							}

							// Unplanned costs and unplanned end-of-life costs come from the
							// failing age's entry lr, pre-cyclic or cyclic, with full weight F.
							double cfc = F;

							lrNew.UnplannedCosts.DirectCost.Add(lr.UnplannedCosts.DirectCost * cfc);
							lrNew.UnplannedCosts.PerOccasionPenaltyCost.Add(lr.UnplannedCosts.PerOccasionPenaltyCost * cfc);
							lrNew.UnplannedCosts.DowntimePenaltyCost.Add(lr.UnplannedCosts.DowntimePenaltyCost * cfc);

							lrNew.UnplannedEndOfLifeCosts.Add(lr.UnplannedEndOfLifeCosts * cfc);
						}


						// On failure the one-off cost is weighted by F rather than nS, so it does
						// not follow assumeSurvival.
						if (isCurrentAsset == true)
						{
							// Nothing was done so cost stays same
							lrNew.OneOffCost.Add(oneOffCosts.Expected * cf);
						}

						// Failed, so renew
						renewChild = new CurrentAssetState(this, depth + 1, F, 0, 0, false, false, assumeSurvival);

						// Restores this node's own counter once its renewal subtree is complete.
						failuresOnPath--;
					}

					// Survival branch for S < F, built after the failure branch, with the same
					// planned-cost additions as the branch above.
					if ((doSurvival == true) && (S < F))
					{
						currentNumberOfStates++;

						if (isCurrentAsset == true)
						{
							lrNew.PlannedDirectCostStAMP.Add(newAssetAquisitionDirect.Expected * nS);
							lrNew.PlannedPenaltyCostStAMP.Add(newAssetAquisitionPenalty.Expected * nS);
							lrNew.PlannedDowntimeCostStAMP.Add(newAssetAquisitionDowntime.Expected * nS);
							lrNew.EndOfLifeCost.Add(lr.EndOfLifeCost.Expected);
							lrNew.OneOffCost.Add(oneOffCosts.Expected * nS);
						}

						surviveChild = new CurrentAssetState(this, depth + 1, S, virtualAge + interval, virtualAgeIndex + 1, true, isCurrentAsset, assumeSurvival);
					}
				}
			}
		}
    }

}
