using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Project
{
	/// <summary>
	/// A risk of the current or after situation of a change evaluator study: an event happening
	/// Frequency times a year, each time costing its three direct costs and its downtime cost.
	/// RiskedCosts holds the same costs for each non-financial of the decision.
	/// </summary>
	[Serializable]
	public class ChangeEvaluatorRiskedEvent : Model, ISerializable, IXmlSerializable
	{
		private string name;
		private SampleRange frequency;
		private BasicCosts cost1;
		private BasicCosts cost2;
		private BasicCosts cost3;
		private DowntimeCosts downtimeCost;
		private LumpSum customCost;
		private DetailedCostBaseCollection<ChangeEvaluatorDetailedCost> riskedCosts;

		#region Constructors

		protected ChangeEvaluatorRiskedEvent()
		{ }

		public ChangeEvaluatorRiskedEvent(Session session) : base(session)
		{ }

		public ChangeEvaluatorRiskedEvent(Session session, bool initialise) : base(session)
		{
			Frequency = new SampleRange(session);
			Cost1 = new BasicCosts(session, true);
			Cost2 = new BasicCosts(session, true);
			Cost3 = new BasicCosts(session, true);
			DowntimeCost = new DowntimeCosts(session, true);
			CustomCost = new LumpSum(session);
			IsLoaded = initialise;
		}

		#endregion Constructors

		#region Properties

		[Size(250)]
		public string Name
		{
			get { return name; }
			set
			{
				if (name != value)
				{
					name = value;
					OnPropertyChanged(nameof(Name), true, false, true);
				}
			}
		}

		/// <summary>
		/// Events per year.
		/// </summary>
		[Aggregated]
		public SampleRange Frequency
		{
			get { return frequency; }
			set { frequency = Hook(frequency, value); OnPropertyChanged(nameof(Frequency)); }
		}

		[Aggregated]
		public BasicCosts Cost1
		{
			get { return cost1; }
			set { cost1 = Hook(cost1, value); OnPropertyChanged(nameof(Cost1)); }
		}

		[Aggregated]
		public BasicCosts Cost2
		{
			get { return cost2; }
			set { cost2 = Hook(cost2, value); OnPropertyChanged(nameof(Cost2)); }
		}

		[Aggregated]
		public BasicCosts Cost3
		{
			get { return cost3; }
			set { cost3 = Hook(cost3, value); OnPropertyChanged(nameof(Cost3)); }
		}

		[Aggregated]
		public DowntimeCosts DowntimeCost
		{
			get { return downtimeCost; }
			set { downtimeCost = Hook(downtimeCost, value); OnPropertyChanged(nameof(DowntimeCost)); }
		}

		[Aggregated]
		public LumpSum CustomCost
		{
			get { return customCost; }
			set { customCost = Hook(customCost, value); OnPropertyChanged(nameof(CustomCost)); }
		}

		/// <summary>
		/// The event's costs for each non-financial of the decision.
		/// </summary>
		[Association]
		[Aggregated]
		public DetailedCostBaseCollection<ChangeEvaluatorDetailedCost> RiskedCosts
		{
			get
			{
				if (riskedCosts == null)
				{
					riskedCosts = new DetailedCostBaseCollection<ChangeEvaluatorDetailedCost>(Session, this, ClassInfo.GetMember(nameof(RiskedCosts)), () => new ChangeEvaluatorDetailedCost(Session, true) { RiskedEvent = this });
				}
				return riskedCosts;
			}
		}

		/// <summary>
		/// Loading is passed on to the costs, so their changes reach this event (and its study).
		/// </summary>
		public override bool IsLoaded
		{
			get { return base.IsLoaded; }
			set
			{
				base.IsLoaded = value;
				if (cost1 != null) cost1.IsLoaded = value;
				if (cost2 != null) cost2.IsLoaded = value;
				if (cost3 != null) cost3.IsLoaded = value;
				if (downtimeCost != null) downtimeCost.IsLoaded = value;
			}
		}

		private T Hook<T>(T oldValue, T newValue) where T : class, System.ComponentModel.INotifyPropertyChanged
		{
			if (oldValue != null)
			{
				oldValue.PropertyChanged -= OnObjectChanged;
			}
			if (newValue != null)
			{
				newValue.PropertyChanged += OnObjectChanged;
			}
			return newValue;
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// The event's costs: its own with no non-financial, else those of RiskedCosts for it (null
		/// when it has none).
		/// </summary>
		public IDetailedCostBase GetRiskedCost(DecisionNonFinancial nf)
		{
			if (nf == null)
			{
				return new DetailedCostBaseNonPersistent
				{
					DirectCosts1 = Cost1,
					DirectCosts2 = Cost2,
					DirectCosts3 = Cost3,
					DowntimePenaltyCosts = DowntimeCost,
					NonFinancial = null
				};
			}
			return RiskedCosts.GetDetailCost(nf);
		}

		/// <summary>
		/// The yearly risked cost: frequency times the cost of one event, its direct costs and (or)
		/// its downtime cost. For example 0.5 a year x (685 + 1 h x 4000) gives 2342.5.
		/// </summary>
		/// <summary>
		/// The cost of one occasion of the event (its direct and downtime costs), at the minimum,
		/// expected and maximum.
		/// </summary>
		[NonPersistent, XmlIgnore]
		public double MinTotalOccasion => GetOccasionTotal(SampleRangeValueType.Min);

		[NonPersistent, XmlIgnore]
		public double ExpectedTotalOccasion => GetOccasionTotal(SampleRangeValueType.Expected);

		[NonPersistent, XmlIgnore]
		public double MaxTotalOccasion => GetOccasionTotal(SampleRangeValueType.Max);

		private double GetOccasionTotal(SampleRangeValueType mode)
		{
			IDetailedCostBase costs = GetRiskedCost(null);
			return costs.DirectCosts1.GetCurve(mode).YValue(0) + costs.DirectCosts2.GetCurve(mode).YValue(0) + costs.DirectCosts3.GetCurve(mode).YValue(0) + costs.DowntimePenaltyCosts.GetCurve(mode).YValue(0);
		}

		public double GetRiskedTotal(SampleRangeValueType mode, DecisionNonFinancial nf, bool includeDirect, bool includeDowntime)
		{
			IDetailedCostBase costs = GetRiskedCost(nf);
			if (costs == null)
			{
				return 0;
			}
			double eventCost = 0;
			if (includeDirect)
			{
				eventCost += costs.DirectCosts1.GetCurve(mode).YValue(0) + costs.DirectCosts2.GetCurve(mode).YValue(0) + costs.DirectCosts3.GetCurve(mode).YValue(0);
			}
			if (includeDowntime)
			{
				eventCost += costs.DowntimePenaltyCosts.GetCurve(mode).YValue(0);
			}
			return eventCost * Frequency.GetValue(mode);
		}

		/// <summary>
		/// Makes target a copy of this event: name, frequency, costs and the costs of each
		/// non-financial.
		/// </summary>
		public void CopyTo(ChangeEvaluatorRiskedEvent target)
		{
			target.Name = Name;
			target.Frequency.Reset(Frequency);
			target.Cost1.Reset(Cost1);
			target.Cost2.Reset(Cost2);
			target.Cost3.Reset(Cost3);
			target.DowntimeCost.Reset(DowntimeCost);
			target.RiskedCosts.Clear(true);
			foreach (ChangeEvaluatorDetailedCost riskedCost in RiskedCosts)
			{
				var copy = new ChangeEvaluatorDetailedCost(target.Session, true);
				copy.CopyFromOther(riskedCost);
				target.RiskedCosts.Add(copy);
			}
		}

		/// <summary>
		/// Links the costs of each non-financial to the decision's non-financial of the same name.
		/// </summary>
		public void RewireDecisionNonFinancials(XPCollection<DecisionNonFinancial> availableNonFinancials)
		{
			if (availableNonFinancials != null)
			{
				RiskedCosts.RewireDecisionNonFinancials(availableNonFinancials);
			}
		}

		public override void Validate()
		{
			ClearErrorsAndWarnings();
			base.Validate();
			Frequency.Validate();
			Frequency.ValidateGEZero();
			AddErrorRange(Frequency.ValidationErrors, nameof(Frequency), nameof(Frequency));
			Validate(Cost1, nameof(Cost1));
			Validate(Cost2, nameof(Cost2));
			Validate(Cost3, nameof(Cost3));
			DowntimeCost.Validate();
			AddErrorRange(DowntimeCost.ValidationErrors, nameof(DowntimeCost), nameof(DowntimeCost));
		}

		private void Validate(BasicCosts costs, string propertyName)
		{
			costs.Validate();
			AddErrorRange(costs.ValidationErrors, propertyName, propertyName);
		}

		#endregion Methods

		#region Serialization

		public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			SerializationWriter writer = SerializationWriter.GetWriter();
			writer.Write(Name);
			writer.WriteObject(Frequency);
			writer.WriteObject(Cost1);
			writer.WriteObject(Cost2);
			writer.WriteObject(Cost3);
			writer.WriteObject(DowntimeCost);
			writer.WriteObject(RiskedCosts);
			writer.AddToInfo(info);
		}

		protected ChangeEvaluatorRiskedEvent(SerializationInfo info, StreamingContext ctxt)
			: base(ctxt.Context as Session)
		{
			SerializationReader reader = SerializationReader.GetReader(info);
			Name = reader.ReadString();
			Frequency = reader.ReadObject(Session) as SampleRange;
			Cost1 = reader.ReadObject(Session) as BasicCosts;
			Cost2 = reader.ReadObject(Session) as BasicCosts;
			Cost3 = reader.ReadObject(Session) as BasicCosts;
			DowntimeCost = reader.ReadObject(Session) as DowntimeCosts;
			reader.ReadXPCollection(Session, RiskedCosts);
		}

		public virtual XmlSchema GetSchema()
		{
			return null;
		}

		public virtual void ReadXml(XmlReader reader)
		{
			if (reader.MoveToContent() == XmlNodeType.Element)
			{
				Name = reader.ReadString(nameof(Name), "");
				Frequency = reader.ReadObject<SampleRange>(Session, nameof(Frequency));
				Cost1 = reader.ReadObject<BasicCosts>(Session, nameof(Cost1));
				Cost2 = reader.ReadObject<BasicCosts>(Session, nameof(Cost2));
				Cost3 = reader.ReadObject<BasicCosts>(Session, nameof(Cost3));
				DowntimeCost = reader.ReadObject<DowntimeCosts>(Session, nameof(DowntimeCost));
				reader.ReadXPCollection(RiskedCosts, nameof(RiskedCosts));
			}
		}

		public virtual void WriteXml(XmlWriter writer)
		{
			writer.Write(nameof(Name), Name);
			writer.WriteObject(nameof(Frequency), Frequency);
			writer.WriteObject(nameof(Cost1), Cost1);
			writer.WriteObject(nameof(Cost2), Cost2);
			writer.WriteObject(nameof(Cost3), Cost3);
			writer.WriteObject(nameof(DowntimeCost), DowntimeCost);
			writer.Write(nameof(RiskedCosts), RiskedCosts);
		}

		#endregion Serialization
	}
}
