/*
 * Draws lead times for bulk reorders from a discrete lookup-table generator. It also keeps every
 * reorder event it was asked about, in call order, so later code can walk ReordersGenerated.
 */
using System.Collections.Generic;

namespace ALVERO.SALVO.InventoryOptimiser.Calc
{
	public class BulkResupply
	{
		public enum EResupplyType { ENormal, EAccelerated };
		public struct BulkResupplyEvent
		{
			public int Quantity;
			public EResupplyType Type;

			public BulkResupplyEvent(int quantity, EResupplyType type)
			{
				Quantity = quantity;
				Type = type;
			}
		}

		DiscreteLookupTableGenerator m_leadtimeGenerator;
		List<BulkResupplyEvent> m_reordersGenerated; 

		public BulkResupply(int numberOfEvents)
		{
			m_reordersGenerated = new List<BulkResupplyEvent>(numberOfEvents);
		}

		public DiscreteLookupTableGenerator Leadtime
		{
			get { return m_leadtimeGenerator; }
			set { m_leadtimeGenerator = value; }
		}

		public List<BulkResupplyEvent> ReordersGenerated
		{
			get {return m_reordersGenerated;}
		}


		/// <summary>
		/// Leadtime must be assigned before the first call. The event does not affect the draw; it
		/// is only appended to the history.
		/// </summary>
		public int GetLeadtimeValue(BulkResupplyEvent resupplyEvent)
		{
			int value = m_leadtimeGenerator.GetNext();

			m_reordersGenerated.Add(resupplyEvent);
			return value;
		}  
   }
}
