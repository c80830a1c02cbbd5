using System.ComponentModel;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Property change notification that also says whether the value really changed, whether the
    /// change invalidates a calculation and whether it concerns a persistent value, so listeners
    /// such as studies can decide whether their results are still valid.
    /// </summary>
    public class ALVEROPropertyChangedEventArgs : PropertyChangedEventArgs
    {
        public ALVEROPropertyChangedEventArgs(string propertyName, bool hasChangedValue = true, bool invalidatesCalculation = true, bool isPersistent = true, bool invalidatesCalculationPart1 = true)
            : base(propertyName)
        {
            HasChangedValue = hasChangedValue;
            InvalidatesCalculation = invalidatesCalculation;
            IsPersistent = isPersistent;
            InvalidatesCalculationPart1 = invalidatesCalculationPart1;
        }

        public bool HasChangedValue { get; }

        public bool InvalidatesCalculation { get; }

        public bool IsPersistent { get; }

        public bool InvalidatesCalculationPart1 { get; }
    }
}
