/*
 * Supplies the validation ranges for falling-performance actuals on cyclic assets: any time period
 * from zero up to double.MaxValue, and a percent lost between 0 and 100, whatever actuals are
 * passed in.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using System.Security.Cryptography;
using System.Security;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Lifespan
{
    public class CyclicFallingPerformanceValidator : FallingPerformanceValidator
    {
        public CyclicFallingPerformanceValidator(LifespanCyclicAsset newAsset) 
        {

        }

        public override ALVERO.SALVO.Maths.Range<double> GetTimePeriodValidRange(FallingPerformanceActuals fpToValidate)
        {
            return new Range<double>(0, double.MaxValue);
        }

        public override ALVERO.SALVO.Maths.Range<double> GePercentLostValidRange(FallingPerformanceActuals fpToValidate)
        {
            return new Range<double>(0, 100);
        }
    }
}
