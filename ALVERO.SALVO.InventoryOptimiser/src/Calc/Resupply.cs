/*
 * Decides, for each resupply request, how long the replacement takes and by which route: a new
 * order, an accelerated order or a refurbishment. The new-order lead time is either fixed or
 * randomly drawn, chosen through SetResupplyType, which swaps the delegate that CreateResupply
 * calls. The other setters switch on the optional routes. After each CreateResupply call the three
 * read-only properties hold that outcome until the next call.
 */
namespace ALVERO.SALVO.InventoryOptimiser.Calc
{
	public class Resupply
	{
		public enum EResupplyType { EFixed, EAverage };
		private delegate double DResupplyTime();
		public enum EResupplyEvent { ENormal, ERefurbish, EAccelerated, ERefurbishAccelerated };

		private double m_orderLeadTime;
		private double m_orderLeadRate;
		private bool m_hasRefurbishPossibility;
		private double m_refurbishProbability;
		private double m_refurbishLeadTime;
		private double m_refurbishLeadTimeEmergency;
		private bool m_hasAcceleratedLeadTime;
		private double m_acceleratedLeadTime;
		private bool m_alwaysPreferRefurbishmentOverReorder = false;

		private double m_resupplyTime;
		private double m_resupplyCalendarTime;
		private EResupplyEvent m_resupplyEvent;

		/// <summary>
		/// Points at _getFixedResupply or _getRandomResupply; the constructor defaults it to the
		/// fixed lead time.
		/// </summary>
		private DResupplyTime m_getResupplyTime;

		public Resupply(int numberOfEvents)
		{
			m_orderLeadTime = 0.0;
			m_hasRefurbishPossibility = false;
			m_refurbishProbability = 0.0;
			m_refurbishLeadTime = 0.0;
			m_hasAcceleratedLeadTime = false;
			m_acceleratedLeadTime = 0.0;

			m_getResupplyTime = new DResupplyTime(_getFixedResupply);
		}

		public void SetResupplyType(EResupplyType eResupplyType)
		{
			if( eResupplyType == EResupplyType.EAverage )
			{
				m_getResupplyTime = new DResupplyTime(_getRandomResupply);
			}
			else
			{
				m_getResupplyTime = new DResupplyTime(_getFixedResupply);
			}
		}

		/// <summary>
		/// Also caches the reciprocal, which is the rate passed to the exponential generator when
		/// the average resupply type is selected.
		/// </summary>
		public void SetLeadTime(double leadTime)
		{
			m_orderLeadTime = leadTime;
			m_orderLeadRate = 1.0/leadTime;
		}

		public void SetRefurbishmentDetails(double probability, double leadTime, double leadTimeEmergency, bool alwaysPreferRefurbishmentOverReorder)
		{
			m_hasRefurbishPossibility = true;
			m_refurbishProbability = probability;
			m_refurbishLeadTime = leadTime;
			m_refurbishLeadTimeEmergency = leadTimeEmergency;
			m_alwaysPreferRefurbishmentOverReorder = alwaysPreferRefurbishmentOverReorder;
		}

		public void SetAcceleratedLeadTime(double leadTime)
		{
			m_hasAcceleratedLeadTime = true;
			m_acceleratedLeadTime = leadTime;
		}

		private double _getFixedResupply()
		{
			return m_orderLeadTime;
		}

		private double _getRandomResupply()
		{ 
			return ExponentialVariateGenerator.GetNext(m_orderLeadRate);
		}

		/// <summary>
		/// The delegate's draw is taken first and is kept only if no other route overrides it. For
		/// a critical request, a configured accelerated lead time always replaces it; an emergency
		/// refurbishment may then win, with the refurbishment probability, if it is no slower.
		/// Otherwise a refurbishment may win if it is no slower than a normal order or is always
		/// preferred. E.g. lead time 10, accelerated 4, emergency refurbishment 3, dT 100: a
		/// critical call gives 104, or 103 when the random draw falls below the probability.
		/// </summary>
		public void CreateResupply(double dT, bool resupplyCritical)
		{
			m_resupplyTime = m_getResupplyTime();
			EResupplyEvent eResupplyEvent = EResupplyEvent.ENormal;

			if( resupplyCritical )
			{	// In this case we want to determine if an accelerated resupply is allowed
				double effectiveLeadTime = m_orderLeadTime;
				if( m_hasAcceleratedLeadTime )
				{	// Accelerated resupplies are always made
					effectiveLeadTime = m_acceleratedLeadTime;
					m_resupplyTime = m_acceleratedLeadTime;
					eResupplyEvent = EResupplyEvent.EAccelerated;
				}

				if( m_hasRefurbishPossibility && m_refurbishLeadTimeEmergency <= effectiveLeadTime )
				{
					double rand = UniformRandomNumbersGenerator.GetNext();
					if( rand < m_refurbishProbability )
					{
						m_resupplyTime = m_refurbishLeadTimeEmergency;
						eResupplyEvent = EResupplyEvent.ERefurbishAccelerated;
					}
				}
			}
			else
			{
				if( m_hasRefurbishPossibility && (m_refurbishLeadTime <= m_orderLeadTime || m_alwaysPreferRefurbishmentOverReorder) )
				{	// In this case we may generate a refurb rather than a new item
					double rand = UniformRandomNumbersGenerator.GetNext();
					if( rand < m_refurbishProbability )
					{
						m_resupplyTime = m_refurbishLeadTime;
						eResupplyEvent = EResupplyEvent.ERefurbish;
					}
				}
			}

			m_resupplyEvent = eResupplyEvent;
			m_resupplyCalendarTime = m_resupplyTime + dT;
		}

		public double ResupplyTime
		{
			get { return m_resupplyTime; }
		}

		public double ResupplyCalendarTime
		{
			get { return m_resupplyCalendarTime; }
		}

		public EResupplyEvent ResupplyEvent
		{
			get { return m_resupplyEvent; }
		}
	}
}
