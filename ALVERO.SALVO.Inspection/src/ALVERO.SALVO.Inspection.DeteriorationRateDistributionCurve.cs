/*
 * Evaluates a curve whose shape comes from log-normal parameters read from a failure prediction,
 * and builds plot arrays from it. The constructor stores the prediction and calls Reset, which
 * caches mu and sigma in fields. YValue and the plotting methods use those cached values, so a
 * changed prediction only takes effect after Reset runs again.
 */
using System;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Maths.Properties;

namespace ALVERO.SALVO.Inspection
{
    public class DeteriorationRateDistributionCurve : SimpleCurve
    {
        internal FailurePredictionS failurePrediction;
        private double mu;
        private double sigma;
        private double sngEMinus6Rate;
        internal DeteriorationRateDistributionCurve(FailurePredictionS deterioration)
        {
            failurePrediction = deterioration;
            Reset();
        }

        public virtual void Reset()
        { // deteriorationRateDistribution
            double mode = 0;
            failurePrediction.CalcMuSigma(ref mu, ref sigma, ref mode, ref sngEMinus6Rate);
        }
        public double[,] XValue2D()
        {
            uint numberOfPoints = Settings.Default.NumberOfPointsToPlot;
            // The points cover three times the average deterioration; e.g. an average of 10 with
            // 200 points gives a step of 0.15.
            double timeStep = failurePrediction.DeteriorationAverage * 3.0 / numberOfPoints;
            return XValue2D(timeStep, numberOfPoints, timeStep);
        }

        public double[,] XYArray()
        {
            return XYArray(XValue2D());
        }
        public override double YValue(double xValue)
        {
            // A zero or negative xValue gives an infinite or NaN logarithm.
            double z = (Math.Log(xValue) - mu) / sigma;
            // The constant is 1/sqrt(2π), with the normal exponent -z²/2.
            return 0.3989422804014327 / sigma * MathTools.SafeExponent(-z * z / 2.0);
        }
        public override SampleRangeCalc YValueSensitive(double xValue)
        {
            throw new NotImplementedException();
        }
    }
}
