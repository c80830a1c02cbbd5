/*
 * Validation rules for falling-performance actuals on refurbished pre-cyclic assets: time periods
 * from zero upward, percent lost from 0 to 100, and a minimum pattern size that depends on the
 * line shape.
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
    public class RefurbishedFallingPerformanceValidator : FallingPerformanceValidator
    {
        public RefurbishedFallingPerformanceValidator(LifespanRefurbishedPreCyclicAsset newAsset) 
        {

        }

        public override int GetValidMinNumberOfPatternItems(FallingPerformanceActuals fpToValidate)
        {
            // A straight-line pattern needs at least two items; any other shape needs at least
            // three.
            return fpToValidate.StraightLine ? 2 : 3;
        }

        public override Range<double> GetTimePeriodValidRange(FallingPerformanceActuals fpToValidate)
        {
            return new Range<double>(0, double.MaxValue);
        }

        public override Range<double> GePercentLostValidRange(FallingPerformanceActuals fpToValidate)
        {
            return new Range<double>(0, 100);
        }
    }
}
