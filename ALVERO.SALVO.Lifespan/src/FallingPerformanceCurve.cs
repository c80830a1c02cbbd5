/*
 * Wraps falling-performance actuals in a curve whose behaviour comes wholly from its base class.
 */
using ALVERO.SALVO.Common;
using System.Runtime.ExceptionServices;
namespace ALVERO.SALVO.Lifespan
{
	public class FallingPerformanceCurve : BasicFallingPerformanceCurve
	{
		public FallingPerformanceCurve(FallingPerformanceActuals fallingPerformance) :
		base(fallingPerformance)
		{

		}
	}
}
