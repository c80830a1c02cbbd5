using System;
using System.Runtime.Serialization;
using System.Xml;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Project
{
	/// <summary>
	/// A schedule of yearly (discrete) cashflows of a change evaluator study: a cost of change
	/// (Cost1Lumpy … DowntimeLumpy) or a discrete operating cost or income on the current or after
	/// side. The study holds the operating ones in four lists; each list has its own association.
	/// </summary>
	[Serializable]
	public class ChangeEvaluatorLumpyCashflowSchedule : BasicLumpyCashflowSchedule
	{
		private bool isBCR;

		#region Constructors

		protected ChangeEvaluatorLumpyCashflowSchedule()
		{ }

		public ChangeEvaluatorLumpyCashflowSchedule(Session session) : base(session)
		{ }

		public ChangeEvaluatorLumpyCashflowSchedule(Session session, bool initialise) : base(session, initialise)
		{ }

		#endregion Constructors

		#region Associations

		[Association("CurrentLC")]
		public ChangeEvaluatorStudy CurrentLumpyCostsStudy;

		[Association("CurrentLOI")]
		public ChangeEvaluatorStudy CurrentLumpyIncomesStudy;

		[Association("AfterLC")]
		public ChangeEvaluatorStudy AfterLumpyCostsStudy;

		[Association("AfterLOI")]
		public ChangeEvaluatorStudy AfterLumpyIncomesStudy;

		#endregion Associations

		/// <summary>
		/// A BCR schedule counts in the benefit cost ratio rather than in the main results, when BCR
		/// is enabled.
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
			SerializationWriter writer = WriteObjectData();
			writer.Write(IsBCR);
			writer.AddToInfo(info);
		}

		protected ChangeEvaluatorLumpyCashflowSchedule(SerializationInfo info, StreamingContext ctxt)
			: base(ctxt.Context as Session)
		{
			SerializationReader reader = ReadObjectData(info, ctxt);
			IsBCR = reader.ReadBoolean();
		}

		public override void ReadXml(XmlReader reader)
		{
			if (reader.MoveToContent() == XmlNodeType.Element)
			{
				base.ReadXml(reader);
				IsBCR = reader.ReadBoolean(nameof(IsBCR), false);
				base.ReadXmlPost231(reader);
			}
		}

		public override void WriteXml(XmlWriter writer)
		{
			base.WriteXml(writer);
			writer.Write(nameof(IsBCR), IsBCR);
			base.WriteXmlPost231(writer);
		}

		#endregion Serialization
	}
}
