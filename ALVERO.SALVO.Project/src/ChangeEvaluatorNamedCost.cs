using System;
using System.Runtime.Serialization;
using System.Xml;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Project
{
	/// <summary>
	/// A named yearly operating cost or income of a change evaluator study, on its current or its
	/// after side, that can be counted as a BCR item. The study holds it in one of four lists; each
	/// list has its own association here.
	/// </summary>
	[Serializable]
	public class ChangeEvaluatorNamedCost : NamedCost
	{
		private bool isBCR;

		#region Constructors

		protected ChangeEvaluatorNamedCost()
		{ }

		public ChangeEvaluatorNamedCost(Session session) : base(session)
		{ }

		public ChangeEvaluatorNamedCost(Session session, bool initialise) : base(session, initialise)
		{ }

		#endregion Constructors

		#region Associations

		[Association("CurrentOC")]
		public ChangeEvaluatorStudy CurrentOperatingCostsStudy;

		[Association("CurrentOI")]
		public ChangeEvaluatorStudy CurrentOperatingIncomesStudy;

		[Association("AfterOC")]
		public ChangeEvaluatorStudy AfterOperatingCostsStudy;

		[Association("AfterOI")]
		public ChangeEvaluatorStudy AfterOperatingIncomesStudy;

		#endregion Associations

		/// <summary>
		/// A BCR item counts in the benefit cost ratio rather than in the main results, when BCR is
		/// enabled.
		/// </summary>
		public bool IsBCR
		{
			get { return isBCR; }
			set
			{
				if (isBCR != value)
				{
					isBCR = value;
					OnPropertyChanged(nameof(IsBCR));
				}
			}
		}

		#region Serialization

		public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			SerializationWriter writer = SerializationWriter.GetWriter();
			writer.Write(Name ?? string.Empty);
			writer.WriteObject(Cost);
			writer.Write(NonFinancial?.Name ?? string.Empty);
			writer.Write(IsBCR);
			writer.AddToInfo(info);
		}

		protected ChangeEvaluatorNamedCost(SerializationInfo info, StreamingContext ctxt)
			: base(ctxt.Context as Session)
		{
			SerializationReader reader = SerializationReader.GetReader(info);
			Name = reader.ReadString();
			Cost = reader.ReadObject(Session) as SampleRange;
			tempDecisionNonFinancialName = reader.ReadString();
			IsBCR = reader.ReadBoolean();
			IsLoaded = true;
		}

		public override void ReadXml(XmlReader reader)
		{
			if (reader.MoveToContent() == XmlNodeType.Element)
			{
				base.ReadXml(reader);
				IsBCR = reader.ReadBoolean(nameof(IsBCR), false);
			}
		}

		public override void WriteXml(XmlWriter writer)
		{
			base.WriteXml(writer);
			writer.Write(nameof(IsBCR), IsBCR);
		}

		#endregion Serialization
	}
}
