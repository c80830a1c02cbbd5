/*
 * Maps stored type names to the types used when a serialized stream is read back. The five
 * pre-cyclic, cyclic and refurbished schedule and performance names all resolve to the shared
 * SmoothCashflowSchedule or FallingPerformance type. Any other name is resolved from the type name
 * and assembly name together.
 */
using System;
using System.Runtime.Serialization;

namespace ALVERO.SALVO.Lifespan
{
    public class LifespanDeserializationBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type typeToDeserialize = null;
            switch (typeName)
            {
                case "ALVERO.SALVO.Lifespan.CyclicSmoothCashflowSchedule":
                case "ALVERO.SALVO.Lifespan.PreCyclicSmoothCashflowSchedule":
                    typeToDeserialize = typeof(SmoothCashflowSchedule);
                    break;
                case "ALVERO.SALVO.Lifespan.CyclicFallingPerformance":
                case "ALVERO.SALVO.Lifespan.PreCyclicFallingPerformance":
                case "ALVERO.SALVO.Lifespan.RefurbishedFallingPerformance":
                    typeToDeserialize = typeof(FallingPerformance);
                    break;
                default:
                    // Builds an assembly-qualified name such as "Namespace.Type, AssemblyName";
                    // Type.GetType returns null here when it cannot resolve that name, and that
                    // null is returned as is.
                    typeToDeserialize = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
                    break;
            }
            return typeToDeserialize;
        }
    }
}
