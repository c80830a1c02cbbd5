/*
 * Copies detailed cost data from one cost entry to another, both found by code and optionally
 * scoped to a non-financial looked up by name in the maintenance decision. Also holds AssetState,
 * whose constructor recursively builds a binary tree of survive and renew outcomes, one level per
 * interval. It adds probability-weighted costs into per-depth result entries as it goes. All nodes
 * share static fields for inputs, outputs and limits, and these must be set before the root is
 * constructed.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Maintenance
{
	public sealed partial class MaintenanceStudy : Study, ISerializable, IXmlSerializable, IConditionGrade
	{
		#region Copy from Other Documents
		/// <summary>
		/// A blank name copies with no non-financial; a name that is given but not matched, or a
		/// missing decision or list, copies nothing.
		/// </summary>
		public void CopyCostsFromOther(string fromCode, string toCode, string nfName)
		{
			if (!string.IsNullOrWhiteSpace(nfName))
			{
				DecisionNonFinancial nf = this.MaintenanceDecision
					?.AvailableNonFinancials
					?.FirstOrDefault(n => n.Name == nfName);

				if (nf != null)
				{
					CopyCostsFromOther(fromCode, toCode, nf);
				}
			}
			else
			{
				CopyCostsFromOther(fromCode, toCode, (DecisionNonFinancial)null);
			}
		}

		/// <summary>
		/// Both codes resolve against the same non-financial, and the copy runs only if both
		/// resolve.
		/// </summary>
		public void CopyCostsFromOther(string fromCode, string toCode, DecisionNonFinancial nf)
		{
			IDetailedCostBase fromCost = GetDetailedCostFromCode(fromCode, nf);
			IDetailedCostBase toCost = GetDetailedCostFromCode(toCode, nf);

			if (fromCost != null && toCost != null)
			{
				toCost.CopyFromOther(fromCost);
			}
		}
		#endregion

		/// <summary>
		/// Each constructor call builds its whole subtree; a node at depth maxDepth or deeper adds
		/// no costs and has no children.
		/// </summary>
		private class AssetState
		{
			private uint stateDepth;
			private uint stateAgeIndex;
			private double stateAge;
			private bool stateASurvival;
			private double stateProbability;
			private AssetState parentState;
			private AssetState surviveChild;
			private AssetState renewChild;
			public static StreamWriter f;
			public static uint maxNumberOfStates;
			/// <summary>
			/// Grows by one for every child built and is never lowered here, so it caps how many
			/// states the build can create.
			/// </summary>
			public static uint currentNumberOfStates;
			public static double maxFailuresPerInterval;
			public static uint maxDepth;
			/// <summary>
			/// Rises before a renew child is built and falls after, so during recursion it counts
			/// the renew steps on the current path.
			/// </summary>
			public static uint failuresOnPath;
			public static double interval;
			public static MaintenanceStudy study;
			public static List<MaintenanceResultsEntryDetached> mrsIn;
			public static List<MaintenanceResultsEntryDetached> mrsOut;
			public AssetState(AssetState parent, uint depth, double prob,
							  double virtualAge, uint virtualAgeIndex,
							 bool state)
			{
				this.parentState = parent;
				this.stateDepth = depth;
				this.stateASurvival = state;
				this.stateProbability = prob;
				this.stateAge = virtualAge;
				this.stateAgeIndex = virtualAgeIndex;

				if (depth < maxDepth)
				{
					// mrsIn is read by virtual age, mrsOut by depth; since the age index never
					// exceeds depth, each list needs at least maxDepth entries.
					MaintenanceResultsEntryDetached currentResults = mrsIn[(int)virtualAgeIndex];
					MaintenanceResultsEntryDetached results = mrsOut[(int)depth];

					// update costs from current data
					double sA = currentResults.SurvivalProbability.Expected;
					// Holds S(i)/S(i-1), the chance of surviving this step. With S(i-1)=0.8,
					// S(i)=0.6 and prob 0.5, the ratio is 0.75, probSurvival 0.375, probFail 0.125
					// and middleKmProb 0.4375.
					double failureRate = currentResults.SurvivalProbability.Expected;
					double prevSA = 1.0;
					if (virtualAgeIndex > 0)
					{
						prevSA = mrsIn[(int)virtualAgeIndex - 1].SurvivalProbability.Expected;
						// If the previous survival is zero, the ratio is set to 0 and all
						// probability goes to failure.
						failureRate = (prevSA > 0.0) ? failureRate / prevSA : 0.0;
					}

					double probSurvival = prob * failureRate;
					double probFail = prob * (1.0 - failureRate);
					// Averages the path probability at the start and end of the interval, so
					// running costs are weighted at mid-interval.
					double middleKmProb = prob * (1 + failureRate) / 2;

					if (study.HasOperatingCosts)
					{
						results.OperatingCosts.Add(currentResults.OperatingCosts * middleKmProb);
					}

					if (study.HasFallingPerformanceCashflows)
					{
						results.FallingPerformanceCosts.Add(currentResults.FallingPerformanceCosts * middleKmProb);
					}

					if (study.HasPatchContinues)
					{
						results.PatchContinueCosts.DirectCost.Add(currentResults.PatchContinueCosts.DirectCost * middleKmProb);
						results.PatchContinueCosts.PerOccasionPenaltyCost.Add(currentResults.PatchContinueCosts.PerOccasionPenaltyCost * middleKmProb);
						results.PatchContinueCosts.DowntimePenaltyCost.Add(currentResults.PatchContinueCosts.DowntimePenaltyCost * middleKmProb);
					}

					// check if valid survival state exists
					bool validSurvival = ((probSurvival > 0.00001) && (currentNumberOfStates < maxNumberOfStates * 10)) ||
										 ((probSurvival > 0.00000001) && ((depth <= 10) || (currentNumberOfStates < maxNumberOfStates)));

					// check if valid failure state exists
					bool validFailure = (probFail > 0.00001) && (currentNumberOfStates < maxNumberOfStates * 10);
					validFailure |= (probFail > 0.00000001) && ((depth <= 10) || (currentNumberOfStates < maxNumberOfStates));

					// process most probable states first
					if (validSurvival && (probSurvival >= probFail))
					{
						++currentNumberOfStates;
						surviveChild = new AssetState(this, depth + 1, probSurvival,
														 virtualAge + interval, virtualAgeIndex + 1,
														 true);
					}

					// process failure states next
					if (validFailure)
					{
						++failuresOnPath;
						++currentNumberOfStates;
						// deal with costs of failure
						MaintenanceResultsEntryDetached first = mrsIn[0];
						if (study.HasOperatingCosts)
						{
							results.OperatingCosts.Add(first.OperatingCosts * probFail / 2.0);
						}
						if (study.HasFallingPerformanceCashflows)
						{
							results.FallingPerformanceCosts.Add(first.FallingPerformanceCosts * probFail / 2.0);
						}
						if (study.HasPatchContinues)
						{
							results.PatchContinueCosts.DirectCost.Add(first.PatchContinueCosts.DirectCost * probFail / 2);
							results.PatchContinueCosts.PerOccasionPenaltyCost.Add(first.PatchContinueCosts.PerOccasionPenaltyCost * probFail / 2);
							results.PatchContinueCosts.DowntimePenaltyCost.Add(first.PatchContinueCosts.DowntimePenaltyCost * probFail / 2);
						}

						// Scales unplanned costs by probFail over the drop in survival; with a
						// drop of 0.2 and probFail 0.125 the factor is 0.625. This is skipped when
						// survival does not fall.
						double termCheck = prevSA - sA;
						// deal with cost of unplanned restore
						if (termCheck > 0.0)
						{
							double renewal = probFail / (prevSA - sA);
							results.UnplannedCosts.DirectCost.Add(currentResults.UnplannedCosts.DirectCost * renewal);
							results.UnplannedCosts.PerOccasionPenaltyCost.Add(currentResults.UnplannedCosts.PerOccasionPenaltyCost * renewal);
							results.UnplannedCosts.DowntimePenaltyCost.Add(currentResults.UnplannedCosts.DowntimePenaltyCost * renewal);
						}

						// Renewal resets the virtual age and its index to zero.
						this.renewChild = new AssetState(this, depth + 1, probFail,
														 0.0, 0,
														  false);

						--failuresOnPath;
					}

					// process lesser probable states
					if (validSurvival && (probSurvival < probFail))
					{
						++currentNumberOfStates;
						surviveChild = new AssetState(this, depth + 1, probSurvival,
														  virtualAge + interval, virtualAgeIndex + 1,
														  true);
					}
				}
			}
		}
	}
}
