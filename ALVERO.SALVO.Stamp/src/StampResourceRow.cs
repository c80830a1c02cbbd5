/*
 * One labelled row holding one resource entry per period.
 */
using ALVERO.SALVO.Lifespan;
using System.Collections.Generic;

namespace ALVERO.SALVO.Stamp
{
    public class StampResourceRow
    {
        public string RowDescription { get; set; }
        public List<StampResultPeriodResource> PeriodResources { get; set; }

        public StampResourceRow(int horizon, string rowDescription, int numberAvailable, int numberUsed)
        {
            RowDescription = rowDescription;
            PeriodResources = new List<StampResultPeriodResource>();

            // Periods are numbered 0 to horizon-1, and each gets the same available and used
            // counts, so horizon 3 gives periods 0, 1 and 2. A horizon of zero or less leaves the
            // list empty but not null.
            for (int p = 0; p < horizon; p++)
            {
                PeriodResources.Add(new StampResultPeriodResource(p, numberAvailable, numberUsed));
            }
        }
    }
}
