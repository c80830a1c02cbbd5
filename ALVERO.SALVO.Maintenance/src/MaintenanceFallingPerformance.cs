/*
 * Persists falling-performance actuals for maintenance studies in the parent class's table, adding
 * no stored data of its own. The constructors pass straight to FallingPerformanceActuals, Curve
 * lazily builds a BasicFallingPerformanceCurve over this object and keeps it in the inherited
 * curve field, and Equals defers to the base comparison.
 */
using DevExpress.Xpo;
using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Maintenance
{
    [Serializable]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class MaintenanceFallingPerformance : FallingPerformanceActuals, ISerializable, IEquatable<MaintenanceFallingPerformance>
    {
        #region Construction
        //Normal constructors
        public MaintenanceFallingPerformance(Session session)
            : base(session)
        {
        }

        public MaintenanceFallingPerformance(Session session, bool initialise)
            : base(session, initialise)
        {
        }

        //For .NET remoting
        public MaintenanceFallingPerformance(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
        }
        #endregion

        public override BasicFallingPerformanceCurve Curve
        {
            get
            {
                // Built on first access and cached, so later reads return the same curve object
                // until that field is cleared.
                if (curve == null)
                {
                    curve = new BasicFallingPerformanceCurve(this);
                }

                return curve;
            }
        }

        #region IEquatable

        public bool Equals(MaintenanceFallingPerformance other)
        {
            return base.Equals(other);
        }
        #endregion
    }
}
