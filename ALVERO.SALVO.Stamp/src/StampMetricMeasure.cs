/*
 * A value key made of a measure and a metric id. Two keys are equal only when both parts match,
 * and Id reuses the hash code, so equal keys always share an Id.
 */
using ALVERO.SALVO.Common;
using System;

namespace ALVERO.SALVO.Stamp
{
    public struct StampMetricMeasure : IEquatable<StampMetricMeasure>
    {
        public StampMeasureEnum measure;
        public int metricId;

        public StampMetricMeasure(StampMeasureEnum measure, int metricId = 0)
        {
            this.measure = measure;
            this.metricId = metricId;
        }

        public bool Equals(StampMetricMeasure other)
        {
            return (measure == other.measure) && 
                (metricId == other.metricId);
        }

        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is StampMetricMeasure))
                return false;

            return Equals((StampMetricMeasure)obj);
        }

        public override int GetHashCode()
        {
            // Packs the pair into one int: TotalDirect (31) with metric 5 gives 310005. Distinct
            // pairs give distinct results only while metricId stays within 0 to 9999, and None
            // (-9999) gives -99990000 plus the metric.
            return 10000*(int)measure + metricId;
        }

        public int Id => GetHashCode();

        public override string ToString()
        {
            return $"M{measure} ({metricId})";
        }
    }
}
