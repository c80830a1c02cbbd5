/*
 * Builds plot curves of failure probability from a study's failure-finding results. Reset has the
 * study precalculate, then caches the corner of the flat segment; the base curve stays at that
 * level up to the corner's x and then rises with the square of the distance. The subclass swaps in
 * its own YValue, read live from the failure finding, and keeps the same plotting grid.
 */
using System;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Maths.Properties;

namespace ALVERO.SALVO.Inspection
{
    public class ProbabilityOfFailureCurve: SimpleCurve
    {
        internal FailureFindingS failureFinding;
        internal InspectionStudyS Study;
        private double flatCurveX;
        private double flatCurveY;
        internal ProbabilityOfFailureCurve(InspectionStudyS studyWithFailureFinding)
        {
            Study = studyWithFailureFinding;
            failureFinding = Study.FailureFinding;
            Reset();
        }
        public virtual void Reset()
        { // probabilityOfFailure
            Study.PreCalculate();
            flatCurveX=failureFinding.FailureProbabilityFlatCurveX;
            flatCurveY=failureFinding.FailureProbabilityFlatCurveY;
        }

        public double[,] XValue2D()
        {
            uint numberOfPoints = Settings.Default.NumberOfPointsToPlot;
            // The points cover twice FoundFailedByTime; e.g. 50 with 100 points gives a step of 1.
            double timeStep = 2.0 * failureFinding.FoundFailedByTime / numberOfPoints;
            return XValue2D(timeStep, numberOfPoints, timeStep);
        }

        public double[,] XYArray()
        {
            return XYArray(XValue2D());
        }
        public override double YValue(double xValue)
        {
            // Written as a negated comparison, so a NaN xValue also returns the flat value.
            if (!(xValue > flatCurveX)) return flatCurveY;
            // E.g. with the corner at (2, 0.1) and a factor of 0.01, x = 5 gives 0.1 + 0.01 × 9 =
            // 0.19.
            return flatCurveY + failureFinding.FlatProbabilityFactor * Math.Pow(xValue - flatCurveX, 2.0);
        }
        public override SampleRangeCalc YValueSensitive(double xValue)
        {
            throw new NotImplementedException();
        }
    }

    public class ProbabilityOfBeingInFailedStateCurve : ProbabilityOfFailureCurve
    { // probabilityOfBeingInFailedState inherits from: ProbabilityOfFailureCurve
        internal ProbabilityOfBeingInFailedStateCurve(InspectionStudyS studyWithFailureFinding) : base(studyWithFailureFinding)
        {
        }
        public override double YValue(double xValue)
        {
            return 1.0 - failureFinding.GetProbabilityTau(xValue) * MathTools.SafeExponent(-failureFinding.GetHazardRate(xValue));
        }
    }
}
