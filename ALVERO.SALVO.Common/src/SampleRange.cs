using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Range object carrying three doubles, a single expectation value and a range
    /// around it presenting a minimum and maximum.
    /// It is also used to represent ranges of other types values in calculations.
    /// For example: a range of discount factors or their opposites - cashflow values.
    /// </summary>
    [PersistentAttribute("SampleRange")]
    [Serializable]
    public class SampleRange : ValidateAndNotifyObject, IEquatable<SampleRange>, IValidation, ICloneable, ISerializable, IXmlSerializable
    {
        public static SampleRangeValueType GetInvertedMode(SampleRangeValueType mode)
        {
            var returnValue = SampleRangeValueType.Expected;
            if (mode == SampleRangeValueType.Min)
                returnValue = SampleRangeValueType.Max;
            else if (mode == SampleRangeValueType.Max)
                returnValue = SampleRangeValueType.Min;
            return returnValue;
        }

        public SampleRangeCalc ForCalc()
        {
            return new SampleRangeCalc(this);
        }


        // Session aware
        public Session Session { get; set; }
        // An internal object's persistent "key" used by DevExpress XPO
        [Key(AutoGenerate = true), Browsable(false)]
        public int Oid { get; set; }

        // compatibility with serialization etc
        public SampleRange()
        { }

        public SampleRange(Session session)
        {
            Session = session;
        }

        public SampleRange(Session session, bool initialise)
        {
            Session = session;
        }

        public SampleRange(Session session, double singleEstimateValue)
        {
            Session = session;
            Reset(singleEstimateValue);
        }

        public SampleRange(Session session, double min, double expected, double max)
        {
            Session = session;
            Reset(min, expected, max);
        }

        public SampleRange(Session session, SampleRange range)
        {
            Session = session;
            Reset(range);
        }


        // SampleRange is used in a multitude of contexts including 
        // within XPO persistent objects, so notification of all property changes
        // going through to XPO are needed even when this is not an XPO object
        // (in which case no-one is listening because Session is null)
        private void OnSampleRangePropertyChanged(string name, object oldValue, object value)
        {
            // XPO is told of the change only when a session exists and is not loading, so loaded
            // values do not mark the owning object dirty; UI listeners are always notified.
            if (Session != null && Session.IsObjectsLoading == false)
                Session.TriggerObjectChanged(this, new ObjectChangeEventArgs(Session, this, name, oldValue, value));
            OnPropertyChanged(name);
        }


        protected double min;

        public double Min
        {
            get
            {
                // A single estimate reports its expected value as min, whatever the stored min
                // holds, so the stored value may be stale.
                if (!isRange) return Expected;
                return min;
            }
            // if trying to set the min value then must also be a range
            // (otherwise the min value would be lost)
            set
            {
                if (min != value)
                {
                    var original = min;
                    min = value;
                    // if we are loading an object don't allow IsRange to be set here because
                    // this will trigger property notification of changes which are not really
                    // changes as such but just loaded values so will result in the object being
                    // marked as dirty and always being re-saved to the database

                    if (!(Session != null && Session.IsObjectsLoading && original == 0))
                    {
                        IsRange = true;
                    }

                    OnSampleRangePropertyChanged(nameof(Min), original, value);
                }
            }
        }

        protected double max;

        public double Max
        {
            get
            {
                if (!isRange) return Expected;
                return max;
            }
            // if trying to set the max value then must also be a range
            // (otherwise the max value would be lost)
            set
            {
                if (max != value)
                {
                    var original = max;
                    max = value;

                    // if we are loading an object don't allow IsRange to be set here because
                    // this will trigger property notification of changes which are not really
                    // changes as such but just loaded values so will result in the object being
                    // marked as dirty and always being re-saved to the database
                    if (!(Session != null && Session.IsObjectsLoading && original == 0))
                    {
                        IsRange = true;
                    }

                    OnSampleRangePropertyChanged(nameof(Max), original, value);
                }
            }
        }

        protected double expected;

        public double Expected
        {
            get => expected;
            set
            {
                if (expected != value)
                {
                    var original = expected;
                    expected = value;
                    OnSampleRangePropertyChanged(nameof(Expected), original, value);

                    // single valued entities which are not ranges need to update their min and max
                    // with the new expected value
                    if (!IsRange)
                    {
                        OnPropertyChanged(nameof(Min));
                        OnPropertyChanged(nameof(Max));
                    }
                }
            }
        }

        private bool isRange;

        public bool IsRange
        {
            get => isRange;
            set
            {
                if (isRange != value)
                {
                    var original = isRange;
                    isRange = value;
                    OnSampleRangePropertyChanged(nameof(IsRange), original, value);

                    // The loading guard applies only when switching from single to range, so a
                    // load does not raise spurious Min and Max notifications.
                    if (!(Session != null && Session.IsObjectsLoading && !original))
                    {
                        // Cater for an annoying case found in testing where an expected value already
                        // exists but the min and max values are unset, in which case they will default to zero, which shouldn't
                        // happen. If this were to happen then copy the expected value into the min and max
                        if (value && expected != 0 && Min == 0 && Max == 0)
                        {
                            // The fields are written directly so this repair raises no Min or Max
                            // change of its own beyond the two notifications below.
                            min = Expected;
                            max = Expected;
                        }

                        OnPropertyChanged(nameof(Min));
                        OnPropertyChanged(nameof(Max));
                    }
                }
            }
        }

        /// <summary>
        /// The minimum of the expected, min and max values.
        /// </summary>
        [XmlIgnore, NonPersistent]
        public double TrueMin => !IsRange ? Expected : Math.Min(Expected, Math.Min(Min, Max));

        /// <summary>
        /// The maximum of the expected, min and max values.
        /// </summary>
        [XmlIgnore, NonPersistent]
        public double TrueMax => !IsRange ? Expected : Math.Max(Expected, Math.Max(Min, Max));

        /// <summary>
        /// Swaps min and max even for a single estimate; those then read as the expected value
        /// anyway.
        /// </summary>
        public virtual SampleRange GetInverted()
        {
            return new SampleRange(Session, Max, Expected, Min);
        }

        /// <summary>
        /// A single estimate is left untouched because its min and max mirror the expected value.
        /// </summary>
        public virtual void Invert()
        {
            if (IsRange)
                Reset(Max, Expected, Min);
        }

        public virtual double GeometricMean()
        {
            return MathTools.GeoMean(Min, Max);
        }

        public virtual double ArithmeticMean()
        {
            return MathTools.Mean(Min, Max);
        }

        public virtual void Reset(SampleRangeCalc sample)
        {
            // The stored fields are written directly, so no Min or Max notifications or IsRange
            // side effects fire; only Expected and IsRange notify.
            Expected = sample.Expected;
            min = sample.Min;
            max = sample.Max;
            // A range whose three values are equal collapses to a single estimate. Example: 4, 4,
            // 4 gives IsRange false.
            IsRange = min != expected || max != expected;
        }

        public void Reset(double min, double expected, double max)
        {
            // Setting Min or Max forces IsRange true on the way; the last line then decides the
            // final state from the values.
            Min = min;
            Max = max;
            Expected = expected;
            // This compares the parameters, not the properties.
            IsRange = min != expected || max != expected;
        }

        public virtual void Reset(SampleRange sample)
        {
            // A null sample leaves this unchanged.
            if (sample != null)
            {
                // A single-estimate sample supplies its expected value for min and max through the
                // getters.
                Min = sample.Min;
                Max = sample.Max;
                Expected = sample.Expected;
                IsRange = sample.IsRange;
            }
        }

        public double GetValue(SampleRangeValueType rangeType)
        {
            switch (rangeType)
            {
                case SampleRangeValueType.Min:
                    return Min;
                case SampleRangeValueType.Max:
                    return Max;
                default:
                    return Expected;
            }
        }

        public void ResetIfInvalidValues(double resetValueNaN = 0)
        {
            // Infinities are clamped to the largest finite magnitudes with matching sign; NaN
            // takes the supplied value.
            ResetIfInvalidValues(resetValueNaN, double.MaxValue, double.MinValue);
        }

        public void ResetIfInvalidValues(double resetValueNaN, double resetValuePositiveInfinity, double resetValueNegativeInfinity)
        {
            if (double.IsPositiveInfinity(Expected))
                Expected = resetValuePositiveInfinity;
            else if (double.IsNegativeInfinity(Expected))
                Expected = resetValueNegativeInfinity;
            else if (double.IsNaN(Expected))
                Expected = resetValueNaN;

            // Min and Max of a single estimate are derived from Expected, so only a range needs
            // them fixed.
            if (isRange)
            {
                if (double.IsPositiveInfinity(Min))
                    Min = resetValuePositiveInfinity;
                else if (double.IsNegativeInfinity(Min))
                    Min = resetValueNegativeInfinity;
                else if (double.IsNaN(Min))
                    Min = resetValueNaN;

                if (double.IsPositiveInfinity(Max))
                    Max = resetValuePositiveInfinity;
                else if (double.IsNegativeInfinity(Max))
                    Max = resetValueNegativeInfinity;
                else if (double.IsNaN(Max))
                    Max = resetValueNaN;
            }
        }

        public virtual void Reset(double singleEstimateValue)
        {
            Expected = singleEstimateValue;
            // Setting Min and Max to zero can mark this as a range, so IsRange is cleared last.
            Min = 0;
            Max = 0;
            IsRange = false;
        }


        public void ResetIsRangeIfPossible()
        {
            // Only exact equality collapses a range; nearly equal values stay a range.
            if (IsRange && Min == Expected && Expected == Max)
                IsRange = false;
        }

        public virtual T Clone<T>(bool invert) where T : SampleRange
        {
            if (!invert)
                return (T)Clone();
            else
                return (T)(object)GetInverted();
        }

        public virtual SampleRange CloneAndConvertToSingle(SampleRangeValueType valueTypeToConvert)
        {
            return new SampleRange(Session, GetValue(valueTypeToConvert));
        }

        public override string ToString()
        {
            if (!IsRange)
                return Expected.ToString();
            return Expected + " [" + Min + ", " + Max + "]";
        }

        public virtual void Clear()
        {
            // Setting Max and Min can turn a single estimate into a range, so after Clear the
            // object may report IsRange true.
            Expected = Min = Max = 0;
        }

        public virtual int Length => 3;

        #region ICloneable Members

        public virtual object Clone()
        {
            // Reset through the constructor sets IsRange again from the values, so a range with
            // three equal values clones as a single estimate.
            return new SampleRange(Session, Min, Expected, Max);
        }

        #endregion

        #region Mathematical Operations

        public void Add(SampleRange oth)
        {
            // Each setter may turn a single estimate into a range. Example: 3 plus 1 [0, 2] gives
            // 4 [3, 5].
            var newMin = Min + oth.Min;
            Max += oth.Max;
            Min = newMin;
            Expected += oth.Expected;
        }

        public void Add(double amt)
        {
            // Adding a non-zero amount changes the stored min and max, which makes this a range
            // with all three shifted.
            var newMin = Min + amt;
            Max += amt;
            Min = newMin;
            Expected += amt;
        }

        public void Add(SampleRangeCalc oth)
        {
            var newMin = Min + oth.Min;
            Max += oth.Max;
            Min = newMin;
            Expected += oth.Expected;
        }
        #endregion

        #region Compare

        public static bool operator <(SampleRange left, double right)
        {
            // Against a number, a range counts as less only when all three values are less, and as
            // greater only when all three are greater.
            if (!left.IsRange)
                return left.Expected < right;
            return left.TrueMax < right;
        }

        public static bool operator >(SampleRange left, double right)
        {
            if (!left.IsRange)
                return left.Expected > right;
            return left.TrueMin > right;
        }

        public static bool operator <=(SampleRange left, double right)
        {
            if (!left.IsRange)
                return left.Expected <= right;
            return left.TrueMax <= right;
        }

        public static bool operator >=(SampleRange left, double right)
        {
            if (!left.IsRange)
                return left.Expected >= right;
            return left.TrueMin >= right;
        }

        public static bool operator <=(SampleRange left, SampleRange right)
        {
            // Range comparisons hold only when every component holds, so neither a < b nor a >= b
            // may be true for overlapping ranges.
            if (left.IsRange && right.IsRange)
                return left.Min <= right.Min && left.Expected <= right.Expected && left.Max <= right.Max;
            else if (left.IsRange)
                return left.Min <= right.Expected && left.Expected <= right.Expected && left.Max <= right.Expected;
            else if (right.IsRange)
                return left.Expected <= right.Min && left.Expected <= right.Expected && left.Expected <= right.Max;
            else
                return left.Expected <= right.Expected;
        }

        public static bool operator >=(SampleRange left, SampleRange right)
        {
            if (left.IsRange && right.IsRange)
                return left.Min >= right.Min && left.Expected >= right.Expected && left.Max >= right.Max;
            else if (left.IsRange)
                return left.Min >= right.Expected && left.Expected >= right.Expected && left.Max >= right.Expected;
            else if (right.IsRange)
                return left.Expected >= right.Min && left.Expected >= right.Expected && left.Expected >= right.Max;
            else
                return left.Expected >= right.Expected;
        }

        public static bool operator >(SampleRange left, SampleRange right)
        {
            if (left.IsRange && right.IsRange)
                return left.Min > right.Min && left.Expected > right.Expected && left.Max > right.Max;
            else if (left.IsRange)
                return left.Min > right.Expected && left.Expected > right.Expected && left.Max > right.Expected;
            else if (right.IsRange)
                return left.Expected > right.Min && left.Expected > right.Expected && left.Expected > right.Max;
            else
                return left.Expected > right.Expected;
        }

        public static bool operator <(SampleRange left, SampleRange right)
        {
            if (left.IsRange && right.IsRange)
                return left.Min < right.Min && left.Expected < right.Expected && left.Max < right.Max;
            else if (left.IsRange)
                return left.Min < right.Expected && left.Expected < right.Expected && left.Max < right.Expected;
            else if (right.IsRange)
                return left.Expected < right.Min && left.Expected < right.Expected && left.Expected < right.Max;
            else
                return left.Expected < right.Expected;
        }

        public bool Equals(SampleRange other)
        {
            // Two ranges with equal values but different IsRange are never equal; stored min and
            // max of a single estimate are ignored.
            if (IsRange.Equals(other.IsRange) && Expected.Equals(other.Expected))
            {
                if (IsRange)
                {
                    if (Min.Equals(other.Min) && Max.Equals(other.Max))
                        return true;
                    else
                        return false;
                }
                else
                    return true;
            }
            else
                return false;
        }

        public bool ApproximatelyEquals(SampleRange other)
        {
            return
                !other.IsRange.Equals(IsRange) ?
                    false :
                    (!MathTools.ApproximatelyEquals(Expected, other.Expected) ?
                        false :
                        (!IsRange ? true :
                            (MathTools.ApproximatelyEquals(Min, other.Min) && MathTools.ApproximatelyEquals(Max, other.Max))
                        )
                    );
        }

        public bool ApproximatelyEquals(SampleRange other, double tolerance)
        {
            return
                !IsRange.Equals(other.IsRange) ?
                    false :
                    (!MathTools.ApproximatelyEquals(Expected, other.Expected, tolerance) ?
                        false :
                        (!IsRange ? true :
                            (MathTools.ApproximatelyEquals(Min, other.Min, tolerance) && MathTools.ApproximatelyEquals(Max, other.Max, tolerance))
                        )
                    );
        }

        public bool ApproximatelyEquals(SampleRange other, int decimals)
        {
            return
                !IsRange.Equals(other.IsRange) ?
                    false :
                    (!MathTools.ApproximatelyEquals(Expected, other.Expected, decimals) ?
                        false :
                        (!IsRange ? true :
                            (MathTools.ApproximatelyEquals(Min, other.Min, decimals) && MathTools.ApproximatelyEquals(Max, other.Max, decimals))
                        )
                    );
        }

        /// <summary>
        /// Throws on the first component that differs, naming it in the exception; the IsRange
        /// flags are not compared.
        /// </summary>
        public void IsApproximatelyEqual(SampleRange other, string message = "")
        {
            if (!MathTools.ApproximatelyEquals(Expected, other.Expected))
                throw new ArgumentException(message, "Expected");

            if (IsRange)
            {
                if (!MathTools.ApproximatelyEquals(Min, other.Min))
                    throw new ArgumentException(message, "Min");

                if (!MathTools.ApproximatelyEquals(Max, other.Max))
                    throw new ArgumentException(message, "Max");
            }
        }

        #endregion

        #region Validation

        public void ValidateInOrder(bool isInverted = false)
        {
            if (IsRange)
            {
                if (isInverted)
                {
                    // When inverted, the expected order is Max <= Expected <= Min.
                    if (Expected < Max)
                        AddErrorLocalised(nameof(Expected), "General.Validation.SampleRange.SequenceMaxInverted_ExpectedMax", false, Expected, Max);

                    if (Min < Expected)
                        AddErrorLocalised(nameof(Expected), "General.Validation.SampleRange.SequenceExpectedInverted_MinExpected", false, Min, Expected);
                }
                else
                {
                    // Normally Min <= Expected <= Max is required.
                    if (Max < Expected)
                        AddErrorLocalised(nameof(Expected), "General.Validation.SampleRange.SequenceMax_MaxExpected", false, Max, Expected);

                    if (Expected < Min)
                        AddErrorLocalised(nameof(Expected), "General.Validation.SampleRange.SequenceExpected_ExpectedMin", false, Expected, Min);
                }
            }
        }

        /// <summary>
        /// Require each active component of the sample range to be non-zero, depending on
        /// whether this sample range is a single value or a range of three values.
        /// </summary>
        public void ValidateNonZero()
        {
            if (!IsRange)
            {
                if (Expected == 0)
                    AddErrorLocalised(nameof(Expected), "General.Validation.SampleRange.StandaloneNonZero", false);
            }
            else
            {
                if (Expected == 0)
                    AddErrorLocalised(nameof(Expected), "General.Validation.SampleRange.ExpectedNonZero", false);
                if (Min == 0)
                    AddErrorLocalised(nameof(Min), "General.Validation.SampleRange.MinNonZero", false);
                if (Max == 0)
                    AddErrorLocalised(nameof(Max), "General.Validation.SampleRange.MaxNonZero", false);
            }
        }

        /// <summary>
        /// Require each active component of the sample range to be greater than zero, depending on
        /// whether this sample range is a single value or a range of three values.
        /// </summary>
        public void ValidateGTZero()
        {
            if (!IsRange)
            {
                if (Expected <= 0)
                    AddErrorLocalised(nameof(Expected), "General.Validation.SampleRange.StandaloneNonZero", false);
            }
            else
            {
                if (Expected <= 0)
                    AddErrorLocalised(nameof(Expected), "General.Validation.SampleRange.ExpectedNonZero", false);
                if (Min <= 0)
                    AddErrorLocalised(nameof(Min), "General.Validation.SampleRange.MinNonZero", false);
                if (Max <= 0)
                    AddErrorLocalised(nameof(Max), "General.Validation.SampleRange.MaxNonZero", false);
            }
        }

        /// <summary>
        /// Require each active component of the sample range to be at least zero, depending on
        /// whether this sample range is a single value or a range of three values.
        /// </summary>
        public void ValidateGEZero()
        {
            if (!IsRange)
            {
                if (Expected < 0)
                    AddErrorLocalised(nameof(Expected), "General.Validation.SampleRange.StandaloneGEZero", false);
            }
            else
            {
                if (Expected < 0)
                    AddErrorLocalised(nameof(Expected), "General.Validation.SampleRange.ExpectedGEZero", false);
                if (Min < 0)
                    AddErrorLocalised(nameof(Min), "General.Validation.SampleRange.MinGEZero", false);
                if (Max < 0)
                    AddErrorLocalised(nameof(Max), "General.Validation.SampleRange.MaxGEZero", false);
            }
        }

        /// <summary>
        /// Primarily for the benefit of XAML based range bindings which call through to
        /// this, optional custom field names can be supplied.
        /// </summary>
        public void ValidateInRange(Range<double> superset, string minValueFieldName = "", string maxValueFieldName = "")
        {
            if (!IsRange)
            {
                // For a single estimate only the expected value is checked.
                if (!superset.Contains(Expected))
                    AddError(nameof(Expected), LanguageUtilities.InRange(superset, Expected, TranslationManager.GetTranslation("General.Validation.Fragments.ExpectedStandalone"), minValueFieldName, maxValueFieldName), false);
            }
            else
            {
                if (!superset.Contains(Expected))
                    AddError(nameof(Expected), LanguageUtilities.InRange(superset, Expected, TranslationManager.GetTranslation("General.Validation.Fragments.Expected"), minValueFieldName, maxValueFieldName), false);
                if (!superset.Contains(Min))
                    AddError(nameof(Min), LanguageUtilities.InRange(superset, Min, TranslationManager.GetTranslation("General.Validation.Fragments.Min"), minValueFieldName, maxValueFieldName), false);
                if (!superset.Contains(Max))
                    AddError(nameof(Max), LanguageUtilities.InRange(superset, Max, TranslationManager.GetTranslation("General.Validation.Fragments.Max"), minValueFieldName, maxValueFieldName), false);
            }
        }

        /// <summary>
        /// Primarily for the benefit of XAML based range bindings which call through to
        /// this, optional custom field names can be supplied.
        /// </summary>
        public void ValidateInRange(double leftEdge, double rightEdge, string minValueFieldName = "", string maxValueFieldName = "")
        {
            ValidateInRange(new Range<double>(leftEdge, rightEdge, false, false), minValueFieldName, maxValueFieldName);
        }

        /// <summary>
        /// Primarily for the benefit of XAML based range bindings which call through to
        /// this, optional custom field names can be supplied.
        /// </summary>
        public void ValidateInRange(double leftEdge, double rightEdge, bool excludeLeftEdge, bool excludeRightEdge, string minValueFieldName = "", string maxValueFieldName = "")
        {
            ValidateInRange(new Range<double>(leftEdge, rightEdge, excludeLeftEdge, excludeRightEdge), minValueFieldName, maxValueFieldName);
        }


        /// <summary>
        /// Primarily for the benefit of XAML based range bindings which call through to
        /// this, optional custom field names can be supplied.
        /// </summary>
        public void ValidateInRange(SampleRangeCalc leftEdge, SampleRangeCalc rightEdge, string minValueFieldName = "", string maxValueFieldName = "")
        {
            ValidateInRange(leftEdge, rightEdge, false, false, minValueFieldName, maxValueFieldName);
        }
        /// <summary>
        /// Primarily for the benefit of XAML based range bindings which call through to
        /// this, optional custom field names can be supplied.
        /// </summary>
        public void ValidateInRange(SampleRangeCalc leftEdge, double rightEdge, string minValueFieldName = "", string maxValueFieldName = "")
        {
            ValidateInRange(leftEdge, new SampleRangeCalc(rightEdge), false, false, minValueFieldName, maxValueFieldName);
        }

        /// <summary>
        /// Primarily for the benefit of XAML based range bindings which call through to
        /// this, optional custom field names can be supplied.
        /// </summary>
        public void ValidateInRange(SampleRangeCalc leftEdge, double rightEdge, bool excludeLeftEdge, bool excludeRightEdge, string minValueFieldName = "", string maxValueFieldName = "")
        {
            ValidateInRange(leftEdge, new SampleRangeCalc(rightEdge), excludeLeftEdge, excludeRightEdge, minValueFieldName, maxValueFieldName);
        }

        /// <summary>
        /// Primarily for the benefit of XAML based range bindings which call through to
        /// this, optional custom field names can be supplied.
        /// </summary>
        public void ValidateInRange(SampleRangeCalc leftEdge, SampleRangeCalc rightEdge, bool excludeLeftEdge, bool excludeRightEdge, string minValueFieldName = "", string maxValueFieldName = "")
        {
            // Each component is checked against its own pair of bounds. Example: edges 1 [0, 2]
            // and 5 [4, 6] give min in [0, 4].
            var expectedRange = new Range<double>(leftEdge.Expected, rightEdge.Expected, excludeLeftEdge, excludeRightEdge);
            var minRange = new Range<double>(leftEdge.Min, rightEdge.Min, excludeLeftEdge, excludeRightEdge);
            var maxRange = new Range<double>(leftEdge.Max, rightEdge.Max, excludeLeftEdge, excludeRightEdge);
            if (IsRange)
            {
                if (!expectedRange.Contains(Expected))
                    AddError(nameof(Expected), LanguageUtilities.InRange(expectedRange, Expected, TranslationManager.GetTranslation("General.Validation.Fragments.Expected"), minValueFieldName, maxValueFieldName), false);
                if (!minRange.Contains(Min))
                    AddError(nameof(Min), LanguageUtilities.InRange(minRange, Min, TranslationManager.GetTranslation("General.Validation.Fragments.Min"), minValueFieldName, maxValueFieldName), false);
                if (!maxRange.Contains(Max))
                    AddError(nameof(Max), LanguageUtilities.InRange(maxRange, Max, TranslationManager.GetTranslation("General.Validation.Fragments.Max"), minValueFieldName, maxValueFieldName), false);
            }
            else
            {
                if (!expectedRange.Contains(Expected))
                    AddError(nameof(Expected), LanguageUtilities.InRange(expectedRange, Expected, TranslationManager.GetTranslation("General.Validation.Fragments.ExpectedStandalone"), minValueFieldName, maxValueFieldName), false);
                // For a single estimate Min and Max read as Expected, so these are reported only
                // when the expected check has passed, to avoid repeated errors on the same field.
                if (IsValid && !minRange.Contains(Min))
                    AddError(nameof(Expected), LanguageUtilities.InRange(minRange, Min, TranslationManager.GetTranslation("General.Validation.Fragments.Min"), minValueFieldName, maxValueFieldName), false);
                if (IsValid && !maxRange.Contains(Max))
                    AddError(nameof(Expected), LanguageUtilities.InRange(maxRange, Max, TranslationManager.GetTranslation("General.Validation.Fragments.Max"), minValueFieldName, maxValueFieldName), false);
            }
        }

        public override void Validate()
        {
            base.Validate();
            ValidateInOrder(false);
        }

        public void Validate(bool isInverted)
        {
            base.Validate();
            ValidateInOrder(isInverted);
        }

        /// <summary>
        /// If this is a range then the value must be within the range (inclusive).
        /// If this is not a range then the value must be exactly equal to the respective non-range value
        /// in order to be contained.
        /// </summary>
        public bool Contains(double value)
        {
            if (IsRange)
            {
                // Min may exceed Max when inverted, so the bounds are ordered first.
                if (Min <= Max)
                    return Min <= value && value <= Max;
                else
                    return Max <= value && value <= Min;
            }
            else
                return value.Equals(Expected);
        }

        public bool CompareEach(SampleRange other, Func<double, double, bool> condition)
        {
            // A single estimate is compared using its expected value against each component of the
            // other.
            if (!condition(Expected, other.Expected))
                return false;

            if (IsRange)
            {
                if (other.IsRange)
                    return condition(Max, other.Max) && condition(Min, other.Min);
                else
                    return condition(Min, other.Expected) && condition(Max, other.Expected);
            }
            else
            {
                return
                    !other.IsRange ?
                        true :
                        condition(Expected, other.Max) && condition(Expected, other.Min);
            }
        }

        #endregion

        #region ISerializable Members

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // The order Min, Expected, Max, IsRange must match the reading constructor.
            var serializationWriter = SerializationWriter.GetWriter();
            serializationWriter.Write(Min);
            serializationWriter.Write(Expected);
            serializationWriter.Write(Max);
            serializationWriter.Write(IsRange);

            serializationWriter.AddToInfo(info);
        }

        public SampleRange(SerializationInfo info, StreamingContext ctxt)
            : this(ctxt.Context as Session)
        {
            var reader = SerializationReader.GetReader(info);

            // Setting Min or Max turns IsRange on, so IsRange is read and applied last to restore
            // the stored state.
            Min = reader.ReadDouble();
            Expected = reader.ReadDouble();
            Max = reader.ReadDouble();
            IsRange = reader.ReadBoolean();
        }
        #endregion
        #region IXmlSerializable Members

        public virtual XmlSchema GetSchema()
        {
            return null;
        }

        public virtual void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                // Elements are read in write order and IsRange last, since the Min and Max setters
                // force it on; IsRange defaults to false when absent.
                Min = reader.ReadDouble("Min");
                Expected = reader.ReadDouble("Expected");
                Max = reader.ReadDouble("Max");
                IsRange = reader.ReadBoolean("IsRange", false);
            }
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            writer.Write("Min", Min);
            writer.Write("Expected", Expected);
            writer.Write("Max", Max);
            writer.Write("IsRange", IsRange);
        }

        /// <summary>
        /// Get data version of this sample range for serialising to CSV format.
        /// Single (non-range) values are placed in Column 2 (IE "",Expected,"") 
        /// Three valued range objects place all elements in 3 columns
        /// IE: Min,Expected,Max
        /// Spread-sheet CSV files can thus be constructed using commas separating each column
        /// </summary>
        public string GetAsCSV3Cols
        {
            get
            {
                if (IsRange)
                    return $"{Min},{Expected},{Max}";
                // Example: a single 5 gives ",5," and the range 5 [3, 8] gives "3,5,8".
                return $",{Expected},";
            }
        }
        #endregion
    }
}
