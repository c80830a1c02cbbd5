using System;
using System.Runtime.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Project
{
	/// <summary>
	/// The costs of a risked event for one non-financial (its RiskedCosts): stored in the detailed
	/// cost table, like the study's own detailed costs.
	/// </summary>
	[Serializable]
	[MapInheritance(MapInheritanceType.ParentTable)]
	public class ChangeEvaluatorDetailedCost : DetailedCostBase, ISerializable
	{
		[Association]
		public ChangeEvaluatorRiskedEvent RiskedEvent;

		protected ChangeEvaluatorDetailedCost()
		{ }

		public ChangeEvaluatorDetailedCost(Session session) : base(session)
		{ }

		public ChangeEvaluatorDetailedCost(Session session, bool initialise) : base(session, initialise)
		{
			IsLoaded = initialise;
		}

		protected ChangeEvaluatorDetailedCost(SerializationInfo info, StreamingContext ctxt) : this(ctxt.Context as Session)
		{
			ReadObjectData(info, ctxt);
		}
	}
}
