/*
 * Collects the counters and time-stamped samples of one spares simulation run and turns them into
 * rates and time fractions. Resupply level and service unavailability are each stored as two
 * parallel lists, one of values and one of event times. Together they describe step functions in
 * which each value holds from its own time until the next sample's. TerminalT, the run's end time,
 * must be set before the rate and fraction methods are called, because each of them divides by it.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace ALVERO.SALVO.InventoryOptimiser.Calc
{
	public class SummaryStatistics
	{
		private int m_numberOfEvents;
		private double m_terminalT;
		private int m_numberOfCallsOnSpare;
		private int m_numberOfUnservicedCallsOnSpare;
		private int m_numberOfAssetsRobbed;
		private int m_numberOfPMActivities;
		/// <summary>
		/// Running level held between calls. It changes only through the increment and decrement
		/// methods, and each of those also appends a sample.
		/// </summary>
		private int m_currentNumberInResupply;
		private List<int> m_numberInResupply;
		private List<double> m_timeResupplyDelta;
		private int m_maxResupplyLevel;
		private double m_averageDowntimePerBlock;
		private double m_averagePMDowntimeSparesAvailable;
		private double m_averagePMDowntimeSparesUnavailable;

		private List<bool> m_unavailable;
		private List<double> m_timeUnavailableDelta;

		public SummaryStatistics(int numberOfEvents)
		{
			m_numberOfEvents = 0;
			m_terminalT = 0.0;
			m_numberOfCallsOnSpare = 0;
			m_numberOfUnservicedCallsOnSpare = 0;
			m_numberOfAssetsRobbed = 0;
			m_numberOfPMActivities = 0;
			m_maxResupplyLevel = 0;
			m_numberInResupply = new List<int>(numberOfEvents);
			m_timeResupplyDelta = new List<double>(numberOfEvents);
			m_averageDowntimePerBlock = 0.0;
			m_averagePMDowntimeSparesAvailable = 0.0;
			m_averagePMDowntimeSparesUnavailable = 0.0;

			m_unavailable = new List<bool>(numberOfEvents);
			m_timeUnavailableDelta = new List<double>(numberOfEvents);
		}

		public int NumberOfEvents
		{
			get { return m_numberOfEvents; }
			set { m_numberOfEvents = value; }
		}

		public double TerminalT
		{
			get { return m_terminalT; }
			set { m_terminalT = value; }
		}

		public double AverageDowntimePerBlock
		{
			get { return m_averageDowntimePerBlock; }
			set { m_averageDowntimePerBlock = value; }
		}

		public double AveragePMDowntimeSparesAvailable
		{
			get { return m_averagePMDowntimeSparesAvailable; }
			set { m_averagePMDowntimeSparesAvailable = value; }
		}

		public double AveragePMDowntimeSparesUnavailable
		{
			get { return m_averagePMDowntimeSparesUnavailable; }
			set { m_averagePMDowntimeSparesUnavailable = value; }
		}

		public void IncrementCallsOnSpare()
		{
			++m_numberOfCallsOnSpare;
		}

		public void IncrementUnservicedCallsOnSpare()
		{
			++m_numberOfUnservicedCallsOnSpare;
		}

		public void IncrementAssetsRobbed()
		{
			++m_numberOfAssetsRobbed;
		}

		public void IncrementNumberOfPMActivities()
		{
			++m_numberOfPMActivities;
		}

		/// <summary>
		/// Only increments can raise the peak, so MaxResupplyLevel is updated here and not on
		/// decrement.
		/// </summary>
		public void IncrementNumberInResupply(double dT, int change=1)
		{
			m_currentNumberInResupply += change;

			if( m_currentNumberInResupply > m_maxResupplyLevel )
			{
				m_maxResupplyLevel = m_currentNumberInResupply;
			}

			m_numberInResupply.Add(m_currentNumberInResupply);
			m_timeResupplyDelta.Add(dT);
		}

		public void DecrementNumberInResupply(double dT, int change=1)
		{
			m_currentNumberInResupply -= change;
			
			m_numberInResupply.Add(m_currentNumberInResupply);
			m_timeResupplyDelta.Add(dT);
		}

		public int CurrentNumberInResupply()
		{
			return m_currentNumberInResupply;
		}

		public void PushUnavailability(double dT, bool unavailability)
		{
			m_unavailable.Add(unavailability);
			m_timeUnavailableDelta.Add(dT);
		}

		public double FractionUnserviced()
		{
			// Returns 0.0 when no calls were made instead of dividing by zero.
			double value = m_numberOfCallsOnSpare>0 ? (m_numberOfUnservicedCallsOnSpare*1.0)/m_numberOfCallsOnSpare : 0.0;
			return value;
		}

		public double DemandRate()
		{
			double value = (m_numberOfCallsOnSpare*1.0)/m_terminalT;
			return value;
		}

		public double ImpliedRobRate()
		{
			double value = (m_numberOfAssetsRobbed*1.0)/m_terminalT;
			return value;
		}

		public double FractionServicedByRobbing()
		{
			double value = m_numberOfCallsOnSpare>0 ? m_numberOfAssetsRobbed*1.0/m_numberOfCallsOnSpare : 0.0;
			return value;
		}

		public double ImpliedPMRate()
		{
			double value = (m_numberOfPMActivities*1.0)/m_terminalT;
			return value;
		}

		/// <summary>
		/// Sums each interval whose opening level reaches resupplyLevel. The last sample has no
		/// following time, so time after it is not counted. E.g. samples 0 at 0, 2 at 3 and 1 at 7,
		/// with TerminalT 10 and level 1, give (7-3)/10 = 0.4.
		/// </summary>
		public double FractionOfTimeInResupply(int resupplyLevel)
		{
			double deltaT = 0.0;
			for( int i=0; i<m_timeResupplyDelta.Count()-1; ++i )
			{
				if( m_numberInResupply.ElementAt(i) >= resupplyLevel )
				{
					deltaT += m_timeResupplyDelta.ElementAt(i+1)-m_timeResupplyDelta.ElementAt(i);
				}
			}
			deltaT /= m_terminalT;

			return deltaT;
		}

		public int MaxResupplyLevel()
		{
			return m_maxResupplyLevel;
		}

		/// <summary>
		/// An interval counts as unavailable when the flag at its start is set. Flags false at 0,
		/// true at 5 and false at 8, with TerminalT 10, give 3/10 = 0.3. Time after the last sample
		/// is not counted.
		/// </summary>
		public double Unavailability()
		{
			double unavailabilityTime = 0.0;
			for( int i=1; i<m_unavailable.Count(); ++i )
			{
				if( m_unavailable[i-1] )
				{
					unavailabilityTime += (m_timeUnavailableDelta[i]-m_timeUnavailableDelta[i-1]);
				}
			}
			unavailabilityTime /= m_terminalT;

			return unavailabilityTime;
		}
	}
}
