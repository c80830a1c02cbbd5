using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.ComponentModel.Design.Serialization;
using ALVERO.SALVO.Utils;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Common
{
  public class SampleRangeCalc : IEquatable<SampleRangeCalc>
  {
    double min;
    double max;
    bool isRange;

    /// <summary>
    /// Setting Min switches the instance to range mode, so it also changes what Max returns.
    /// Reset(double) clears IsRange again after calling this setter.
    /// </summary>
    public double Min
    {
      set
      {
        this.min = value;
        this.IsRange = true;
      }
      get
      {
        // While IsRange is false, the stored min is ignored and the Expected value is reported
        // instead. A single estimate therefore reads as Min == Expected == Max.
        if (!this.isRange)
        {
          return this.Expected;
        }
        else
        {
          return this.min;
        }
      }
    }

    public double Max
    {
      // Like Min, setting Max switches the instance to range mode.
      set
      {
        this.max = value;
        this.IsRange = true;
      }
      get
      {
        // While IsRange is false, the stored max is ignored and the Expected value is reported.
        if (!this.isRange)
        {
          return this.Expected;
        }
        else
        {
          return this.max;
        }
      }
    }

    public double Expected { get; set; }

    public bool IsRange
    {
      get => isRange;
      set
      {
        isRange = value;
      }
    }

    /// <summary>
    /// Only a range can be inverted. For example, min 5 and max 2 gives true, while a single
    /// estimate never does.
    /// </summary>
    public bool IsInverted => this.isRange && this.min > this.max;

    public SampleRangeCalc() { }

    public SampleRangeCalc(double singleEstimateValue)
    {
      this.Reset(singleEstimateValue);
    }

    public SampleRangeCalc(double min, double max)
    {
      this.Reset(min, max);
    }

    public SampleRangeCalc(double min, double expected, double max)
    {
      this.Reset(min, expected, max);
    }

    public SampleRangeCalc(SampleRangeCalc range)
    {
      this.Reset(range);
    }

    public SampleRangeCalc(SampleRange range)
    {
      this.Reset(range);
    }

    public virtual double GeometricMean()
    {
      return MathTools.GeoMean(Min, Max);
    }

    public virtual double ArithmeticMean()
    {
      return MathTools.Mean(Min, Max);
    }

    /// <summary>
    /// This changes the instance in place. A range keeps all three values and stays a range. A
    /// single estimate is rebuilt from the altered Expected value, so its stored min and max follow
    /// it.
    /// </summary>
    public void Alter(Func<double, double> alteration)
    {
      if (IsRange)
      {
        // The Min and Max setters force IsRange to true, which is harmless here because this
        // branch only runs for ranges.
        Min = alteration(Min);
        Max = alteration(Max);
        Expected = alteration(Expected);
      }
      else
      {
        Reset(alteration(Expected));
      }
    }

    /// <summary>
    /// The setters below turn IsRange on, so IsRange must be cleared last. Moving that line up
    /// would leave the instance as a range.
    /// </summary>
    public virtual void Reset(double singleEstimateValue = 0)
    {
      Expected = Max = singleEstimateValue;
      Min = singleEstimateValue;
      IsRange = false;
    }

    /// <summary>
    /// Expected is the midpoint taken from MathTools.Mean, so it must be computed after Min and Max
    /// are stored. For example, (2, 6) gives Expected 4.
    /// </summary>
    public virtual void Reset(double min, double max)
    {
      Min = min;
      Max = max;
      Expected = ArithmeticMean();
      IsRange = true;
    }

    /// <summary>
    /// This builds a symmetric range around the mean. The sign of the spread is dropped, so for
    /// example (10, -3) gives [7, 10, 13].
    /// </summary>
    public virtual void ResetVariance(double mean, double variance)
    {
      variance = Math.Abs(variance);
      Expected = mean;
      Min = mean - variance;
      Max = mean + variance;
      IsRange = true;
    }

    /// <summary>
    /// The values are stored as given, without ordering them. Min greater than Max is kept and
    /// reported by IsInverted.
    /// </summary>
    public void Reset(double min, double expected, double max)
    {
      Min = min;
      Max = max;
      Expected = expected;
      IsRange = true;
    }

    /// <summary>
    /// Infinities are clamped to the extreme finite doubles. Only NaN takes the caller's value.
    /// </summary>
    public void ResetIfInvalidValues(double resetValueNaN = 0)
    {
      ResetIfInvalidValues(resetValueNaN, double.MaxValue, double.MinValue);
    }

    /// <summary>
    /// Min and Max are only cleaned for ranges. For a single estimate they read as Expected, which
    /// has already been cleaned.
    /// </summary>
    public void ResetIfInvalidValues(double resetValueNaN, double resetValuePositiveInfinity, double resetValueNegativeInfinity)
    {
      if (double.IsPositiveInfinity(Expected))
      {
        Expected = resetValuePositiveInfinity;
      }
      else if (double.IsNegativeInfinity(Expected))
      {
        Expected = resetValueNegativeInfinity;
      }
      else if (double.IsNaN(Expected))
      {
        Expected = resetValueNaN;
      }

      // This check relies on Expected being cleaned first, because the Min and Max setters would
      // otherwise switch a single estimate into a range.
      if (IsRange)
      {
        if (double.IsPositiveInfinity(Min))
        {
          Min = resetValuePositiveInfinity;
        }
        else if (double.IsNegativeInfinity(Min))
        {
          Min = resetValueNegativeInfinity;
        }
        else if (double.IsNaN(Min))
        {
          Min = resetValueNaN;
        }

        if (double.IsPositiveInfinity(Max))
        {
          Max = resetValuePositiveInfinity;
        }
        else if (double.IsNegativeInfinity(Max))
        {
          Max = resetValueNegativeInfinity;
        }
        else if (double.IsNaN(Max))
        {
          Max = resetValueNaN;
        }
      }
    }

    /// <summary>
    /// Any value type other than Max or Min falls back to Expected.
    /// </summary>
    public double GetValue(SampleRangeValueType rangeType)
    {
      if (rangeType != SampleRangeValueType.Max)
      {
        if (rangeType != SampleRangeValueType.Min)
        {
          return Expected;
        }
        return Min;
      }
      return Max;
    }

    /// <summary>
    /// The result is always a single estimate, even when Max or Min is picked from a range.
    /// </summary>
    public virtual SampleRangeCalc CloneAndConvertToSingle(SampleRangeValueType valueTypeToConvert)
    {
      return new SampleRangeCalc(GetValue(valueTypeToConvert));
    }

    /// <summary>
    /// Copies the attributes (Expected, Min, Max, and IsRange) from another sample into this sample.
    /// </summary>
    /// <param name="sample">Sample to copy from.</param>    
    public virtual void Reset(SampleRangeCalc sample)
    {
      // IsRange is copied last because the Min and Max setters force it to true on the way.
      Min = sample.Min;
      Max = sample.Max;
      Expected = sample.Expected;
      IsRange = sample.IsRange;
    }

    public virtual void Reset(SampleRange sample)
    {
      // IsRange is copied last because the Min and Max setters force it to true on the way.
      Min = sample.Min;
      Max = sample.Max;
      Expected = sample.Expected;
      IsRange = sample.IsRange;
    }

    /// <summary>
    /// The result is a range if either operand is one. The object initializer sets IsRange after
    /// the setters, so the final value is the OR.
    /// </summary>
    SampleRangeCalc AddGenerateNewInstance(SampleRangeCalc other)
    {
      return new SampleRangeCalc
      {
        Max = Max + other.Max,
        Min = Min + other.Min,
        Expected = Expected + other.Expected,
        IsRange = IsRange || other.IsRange
      };
    }

    SampleRangeCalc AddGenerateNewInstance(SampleRange other)
    {
      return new SampleRangeCalc
      {
        Max = Max + other.Max,
        Min = Min + other.Min,
        Expected = Expected + other.Expected,
        IsRange = IsRange || other.IsRange
      };
    }

    SampleRangeCalc AddGenerateNewInstance(double amt)
    {
      // Shifting by a scalar keeps the range mode of this instance.
      return new SampleRangeCalc
      {
        Max = Max + amt,
        Min = Min + amt,
        Expected = Expected + amt,
        IsRange = IsRange
      };
    }

    public static SampleRangeCalc operator +(double left, SampleRangeCalc right)
    {
      return right.AddGenerateNewInstance(left);
    }

    public static SampleRangeCalc operator +(SampleRangeCalc left, double right)
    {
      return left.AddGenerateNewInstance(right);
    }

    public static SampleRangeCalc operator +(SampleRangeCalc left, SampleRangeCalc right)
    {
      return left.AddGenerateNewInstance(right);
    }


    /// <summary>
    /// Each bound negated in place (Min stays the Min case): 0 - the sample.
    /// </summary>
    public static SampleRangeCalc operator -(SampleRangeCalc value)
    {
      return 0.0 - value;
    }

    public static SampleRangeCalc operator -(SampleRangeCalc left, double right)
    {
      return left.AddGenerateNewInstance(-right);
    }

    /// <summary>
    /// Each bound is subtracted from the scalar, so the bounds swap roles. For example, 10 - [2, 5]
    /// gives Min 8 and Max 5, which is inverted.
    /// </summary>
    public static SampleRangeCalc operator -(double left, SampleRangeCalc right)
    {
      return new SampleRangeCalc
      {
        Max = left - right.Max,
        Min = left - right.Min,
        Expected = left - right.Expected,
        IsRange = right.IsRange
      };
    }

    /// <summary>
    /// Performs sample subtraction.
    /// </summary>
    /// <param name="left">Left operator.</param>
    /// <param name="right">Right operator.</param>
    /// <returns>Difference of the samples.</returns>
    public static SampleRangeCalc operator -(SampleRangeCalc left, SampleRangeCalc right)
    {
      return left.SubtractGenerateNewInstance(right);
    }

    /// <summary>
    /// This operator means power, not XOR, and C# gives ^ lower precedence than * and +, so it
    /// needs brackets in expressions. The bounds are not reordered, so an even power of a range
    /// with a negative Min can invert it.
    /// </summary>
    public static SampleRangeCalc operator ^(SampleRangeCalc left, double right)
    {
      return new SampleRangeCalc
      {
        Max = Math.Pow(left.Max, right),
        Expected = Math.Pow(left.Expected, right),
        Min = Math.Pow(left.Min, right),
        IsRange = left.IsRange
      };
    }

    /// <summary>
    /// Multiply the sample by a scalar amt.
    /// </summary>
    /// <param name="left">Sample.</param>
    /// <param name="right">scalar.</param>
    /// <returns>Sample with min, max and expected multiplied by scalar amt.</returns>
    public static SampleRangeCalc operator *(SampleRangeCalc left, double right)
    {
      return left.MultiplyGenerateNewInstance(right);
    }

    /// <summary>
    /// Multiply the sample by a scalar amt.
    /// </summary>
    /// <param name="left">scalar.</param>
    /// <param name="right">Sample.</param>
    /// <returns>Sample with min, max and expected multiplied by scalar amt.</returns>
    public static SampleRangeCalc operator *(double left, SampleRangeCalc right)
    {
      return right.MultiplyGenerateNewInstance(left);
    }

    /// <summary>
    /// Multiply each value of the sample by the corresponding value of another sample.
    /// </summary>
    /// <param name="left">Sample.</param>
    /// <param name="right">Sample.</param>
    /// <returns>Sample with min, max and expected multiplied by the corresponding values.</returns>
    public static SampleRangeCalc operator *(SampleRangeCalc left, SampleRangeCalc right)
    {
      return left.MultiplyGenerateNewInstance(right);
    }

    /// <summary>
    /// Divide the sample by a scalar amt.
    /// </summary>
    /// <param name="left">Sample.</param>
    /// <param name="right">scalar.</param>
    /// <returns>Sample with min, max and expected divided by scalar amt.</returns>
    public static SampleRangeCalc operator /(SampleRangeCalc left, double right)
    {
      // Dividing by zero follows IEEE rules and gives infinities or NaN instead of throwing.
      // ResetIfInvalidValues can clean these up afterwards.
      return new SampleRangeCalc
      {
        Max = left.Max / right,
        Min = left.Min / right,
        Expected = left.Expected / right,
        IsRange = left.IsRange
      };
    }

    /// <summary>
    /// Divide a scalar amt by each value of the sample.
    /// </summary>
    /// <param name="left">scalar.</param>
    /// <param name="right">Sample.</param>
    /// <returns>Sample with scalar amt divided by min, max and expected.</returns>
    public static SampleRangeCalc operator /(double left, SampleRangeCalc right)
    {
      // Bounds are divided separately and not swapped. For example, 10 / [2, 5] gives Min 5 and
      // Max 2.
      return new SampleRangeCalc
      {
        Max = left / right.Max,
        Min = left / right.Min,
        Expected = left / right.Expected,
        IsRange = right.IsRange
      };
    }

    /// <summary>
    /// Divide each value of the sample by the corresponding value of another sample.
    /// </summary>
    /// <param name="left">Sample.</param>
    /// <param name="right">Sample.</param>
    /// <returns>Sample with min, max and expected divided by the corresponding values.</returns>
    public static SampleRangeCalc operator /(SampleRangeCalc left, SampleRangeCalc right)
    {
      // Each value is divided by its counterpart. A zero in right gives infinity or NaN in that
      // value.
      return new SampleRangeCalc
      {
        Max = left.Max / right.Max,
        Min = left.Min / right.Min,
        Expected = left.Expected / right.Expected,
        IsRange = left.IsRange || right.IsRange
      };
    }

    /// <summary>
    /// Checks if a sample is entirely below the specified value.  If this sample
    /// has an Expected value but no boundaries (IsRange=false), the Expected value is compared.
    /// </summary>
    /// <param name="left">This</param>
    /// <param name="right">Comparator</param>
    /// <returns>Boolean</returns>
    public static bool operator <(SampleRangeCalc left, double right)
    {
      // For a range, the widest bound is used, so the whole sample, whatever its order, must lie
      // below right.
      if (!left.IsRange)
        return left.Expected < right;
      return left.TrueMax < right;
    }

    /// <summary>
    /// Checks if a sample is entirely above the specified value.  If this sample
    /// has an Expected value but no boundaries (IsRange=false), the Expected value is compared.
    /// </summary>
    /// <param name="left">This</param>
    /// <param name="right">Comparator</param>
    /// <returns>Boolean</returns>
    public static bool operator >(SampleRangeCalc left, double right)
    {
      // For a range, the smallest of Min, Expected and Max must lie above right.
      if (!left.IsRange)
        return left.Expected > right;
      return left.TrueMin > right;
    }

    /// <summary>
    /// Checks if a sample is entirely below or equal to the specified value.  If this sample
    /// has an Expected value but no boundaries (IsRange=false), the condition returns true when
    /// the value is the same.  For example: <expr>(CB_EST ("Fuel_Qty[i, t] = 1.2") <= 1.2) = true</expr>.<para/>
    /// </summary>
    /// <param name="left">This</param>
    /// <param name="right">Comparator</param>
    /// <returns>Boolean</returns>
    public static bool operator <=(SampleRangeCalc left, double right)
    {
      if (!left.IsRange)
        return left.Expected <= right;
      return left.TrueMax <= right;
    }

    /// <summary>
    /// Performs an "Above-Equal" Comparison of a sample and a number.  If this sample
    /// has an Expected value but no boundaries (IsRange=false), the condition returns true when
    /// the value is the same.
    /// </summary>
    /// <param name="left">This</param>
    /// <param name="right">Comparator</param>
    /// <returns>Boolean</returns>
    public static bool operator >=(SampleRangeCalc left, double right)
    {
      if (!left.IsRange)
        return left.Expected >= right;
      return left.TrueMin >= right;
    }

    /// <summary>
    /// Performs a "Below-Equal" Comparison of two samples.  If one of the samples
    /// has a single value, then that value is used and compared to the boundaries of the
    /// second sample subject to the operation specified.  If both samples
    /// are "range" samples, then each value is compared.
    /// For two samples "A" and "B":
    /// <expr>A.Min <= B.Min AND A.Expected <= B.Expected AND A.Max <= B.Max</expr>
    /// </summary>
    /// <param name="left">First operator.</param>
    /// <param name="right">Second operator.</param>
    /// <returns>Boolean</returns>
    public static bool operator <=(SampleRangeCalc left, SampleRangeCalc right)
    {
      // This operator is not a total order: for overlapping ranges, both <= and >= can be false.
      if (left.IsRange && right.IsRange)
      {
        return left.Min <= right.Min && left.Expected <= right.Expected && left.Max <= right.Max;
      }
      if (left.IsRange && !right.IsRange)
      {
        // A single value on the right is compared against all three values on the left.
        return left.Min <= right.Expected && left.Expected <= right.Expected && left.Max <= right.Expected;
      }
      if (!left.IsRange && right.IsRange)
      {
        return left.Expected <= right.Min && left.Expected <= right.Expected && left.Expected <= right.Max;
      }
      return left.Expected <= right.Expected;
    }

    /// <summary>
    /// Performs an "Above-Equal" Comparison of two samples.  If one of the samples
    /// has a single value, then that value is used and compared to the boundaries of the
    /// second sample subject to the operation specified.  If both samples
    /// are "range" samples, then each value is compared.  For example: <expr>(CB_EST("Fuel[k,t] = 1.2") >= 1.0) = true</expr>.
    /// For two samples "A" and "B":
    /// <expr>A.Min >= B.Min AND A.Expected >= B.Expected AND A.Max >= B.Max</expr>
    /// </summary>
    /// <param name="left">First operator.</param>
    /// <param name="right">Second operator.</param>
    /// <returns>Boolean</returns>
    public static bool operator >=(SampleRangeCalc left, SampleRangeCalc right)
    {
      if (left.IsRange && right.IsRange)
      {
        return left.Min >= right.Min && left.Expected >= right.Expected && left.Max >= right.Max;
      }
      if (left.IsRange && !right.IsRange)
      {
        return left.Min >= right.Expected && left.Expected >= right.Expected && left.Max >= right.Expected;
      }
      if (!left.IsRange && right.IsRange)
      {
        return left.Expected >= right.Min && left.Expected >= right.Expected && left.Expected >= right.Max;
      }
      return left.Expected >= right.Expected;
    }

    /// <summary>
    /// Performs an "Above" Comparison of two samples.  If one of the samples
    /// has a single value, then that value is used and compared to the boundaries of the
    /// second sample subject to the operation specified.  If both samples
    /// are "range" samples, then each value is compared.  For example: <expr>(CB_EST("Fuel[K,T] = 1.2") > 1.0) = true</expr>.
    /// For two samples "A" and "B":
    /// <expr>A.Min > B.Min AND A.Expected > B.Expected AND A.Max > B.Max</expr>
    /// </summary>
    /// <param name="left">First operator.</param>
    /// <param name="right">Second operator.</param>
    /// <returns>Boolean</returns>
    public static bool operator >(SampleRangeCalc left, SampleRangeCalc right)
    {
      if (left.IsRange && right.IsRange)
      {
        return left.Min > right.Min && left.Expected > right.Expected && left.Max > right.Max;
      }
      if (left.IsRange && !right.IsRange)
      {
        return left.Min > right.Expected && left.Expected > right.Expected && left.Max > right.Expected;
      }
      if (!left.IsRange && right.IsRange)
      {
        return left.Expected > right.Min && left.Expected > right.Expected && left.Expected > right.Max;
      }
      return left.Expected > right.Expected;
    }

    /// <summary>
    /// Performs a "Below" Comparison of two samples.  If one of the samples
    /// has a single value, then that value is used and compared to the boundaries of the
    /// second sample subject to the operation specified.  If both samples
    /// are "range" samples, then each value is compared.
    /// For two samples "A" and "B":
    /// <expr>A.Min < B.Min AND A.Expected < B.Expected AND A.Max < B.Max</expr>
    /// </summary>
    /// <param name="left">First operator.</param>
    /// <param name="right">Second operator.</param>
    /// <returns>Boolean</returns>
    public static bool operator <(SampleRangeCalc left, SampleRangeCalc right)
    {
      if (left.IsRange && right.IsRange)
      {
        return left.Min < right.Min && left.Expected < right.Expected && left.Max < right.Max;
      }
      if (left.IsRange && !right.IsRange)
      {
        return left.Min < right.Expected && left.Expected < right.Expected && left.Max < right.Expected;
      }
      if (!left.IsRange && right.IsRange)
      {
        return left.Expected < right.Min && left.Expected < right.Expected && left.Expected < right.Max;
      }
      return left.Expected < right.Expected;
    }

    /// <summary>
    /// Runs a function on each point of the sample range, returning a new sample range.
    /// </summary>
    /// <param name="function">Function to run</param>
    /// <returns></returns>
    public SampleRangeCalc Transform(Func<double, double> function)
    {
      if (!IsRange)
      {
        return new SampleRangeCalc(function(Expected));
      }
      return new SampleRangeCalc(function(Min), function(Expected), function(Max));
    }

    public static SampleRangeCalc Transform(Func<double, double> function, SampleRangeCalc arg)
    {
      return arg.Transform(function);
    }

    /// <summary>
    /// IsRange is never set explicitly here. Because the Min and Max setters run, the result is
    /// always a range, even for two single estimates.
    /// </summary>
    public static SampleRangeCalc Transform(Func<double, double, double> function, SampleRangeCalc arg1, SampleRangeCalc arg2)
    {
      return new SampleRangeCalc
      {
        Min = function(arg1.Min, arg2.Min),
        Max = function(arg1.Max, arg2.Max),
        Expected = function(arg1.Expected, arg2.Expected)
      };
    }

    /// <summary>
    /// Like the two-argument overload, this always returns a range.
    /// </summary>
    public static SampleRangeCalc Transform<T1, T2>(Func<T1, T2, double, double> function, T1 arg1, T2 arg2, SampleRangeCalc arg3)
    {
      return new SampleRangeCalc
      {
        Min = function(arg1, arg2, arg3.Min),
        Max = function(arg1, arg2, arg3.Max),
        Expected = function(arg1, arg2, arg3.Expected)
      };
    }

    /// <summary>
    /// Like the other static overloads, this always returns a range.
    /// </summary>
    public static SampleRangeCalc Transform<T1>(Func<T1, double, double, double, double> function, T1 arg1, SampleRangeCalc arg2, SampleRangeCalc arg3, SampleRangeCalc arg4)
    {
      return new SampleRangeCalc
      {
        Min = function(arg1, arg2.Min, arg3.Min, arg4.Min),
        Max = function(arg1, arg2.Max, arg3.Max, arg4.Max),
        Expected = function(arg1, arg2.Expected, arg3.Expected, arg4.Expected)
      };
    }

    /// <summary>
    /// This swaps Min and Max and returns a new range, even when the source is a single estimate.
    /// </summary>
    public virtual SampleRangeCalc GetInverted()
    {
      return new SampleRangeCalc(Max, Expected, Min);
    }

    public virtual void Invert()
    {
      // This changes the instance in place and always leaves it in range mode.
      Reset(Max, Expected, Min);
    }

    public virtual void Clear()
    {
      // The setters switch the instance to range mode, so a cleared single estimate becomes the
      // range [0, 0, 0].
      Min = Max = 0.0;
      Expected = 0.0;
    }

    /// <summary>
    /// This is fixed at 3 to match the Min, Expected and Max slots of ToArray.
    /// </summary>
    public virtual int Length => 3;

    /// <summary>
    /// Creates a 2-dimensional array of Min values (index 0), Expected values (index 1), and max values (index 2).
    /// </summary>
    /// <returns>2 dimensional array of Min values (index 0), Expected values (index 1), and max values (index 2).</returns>
    public virtual double[,] ToArray2D()
    {
      if (!IsRange)
      {
        // The second column is always zero. A single estimate fills all three rows with Expected.
        return new double[3, 2]
        {
          { Expected, 0 },
          { Expected, 0 },
          { Expected, 0 }
        };
      }
      return new double[3, 2]
        {
          { Min, 0 },
          { Expected, 0 },
          { Max, 0 }
        };

    }

    public virtual double[] ToArray()
    {
      if (!IsRange)
      {
        // The order is always Min, Expected, Max. A single estimate repeats Expected three times.
        return new double[3] { Expected, Expected, Expected };
      }
      return new double[3] { Min, Expected, Max };
    }

    /// <summary>
    /// This enumerates the three values of ToArray in order. It is non-generic, so the items are
    /// boxed doubles.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      return ToArray().GetEnumerator();
    }

    public bool Equals(SampleRangeCalc other)
    {
      // Samples in different modes are never equal, even when their values match.
      if (!IsRange.Equals(other.IsRange))
        return false;
      // double.Equals treats NaN as equal to NaN, unlike the == operator.
      if (!Expected.Equals(other.Expected))
        return false;

      // Stored bounds of a single estimate are not compared, because Min and Max read back as
      // Expected anyway.
      if (IsRange)
      {
        if (!Min.Equals(other.Min))
          return false;
        if (!Max.Equals(other.Max))
          return false;
      }
      return true;
    }

    /// <summary>
    /// returns true if the other sample has approximately the same values
    /// </summary>
    /// <param name="other"></param>
    /// <returns></returns>
    public bool ApproximatelyEquals(SampleRangeCalc other)
    {
      if (!IsRange.Equals(other.IsRange))
        return false;
      if (!MathTools.ApproximatelyEquals(Expected, other.Expected))
        return false;

      if (IsRange)
      {
        if (!MathTools.ApproximatelyEquals(Min, other.Min))
          return false;
        if (!MathTools.ApproximatelyEquals(Max, other.Max))
          return false;
      }
      return true;
    }


    /// <summary>
    /// returns true if the other sample has approximately the same values
    /// </summary>
    /// <param name="other"></param>
    /// <returns></returns>
    public bool ApproximatelyEquals(SampleRangeCalc other, double tolerance)
    {
      if (!IsRange.Equals(other.IsRange))
        return false;
      if (!MathTools.ApproximatelyEquals(Expected, other.Expected, tolerance))
        return false;

      if (IsRange)
      {
        if (!MathTools.ApproximatelyEquals(Min, other.Min, tolerance))
          return false;
        if (!MathTools.ApproximatelyEquals(Max, other.Max, tolerance))
          return false;
      }
      return true;
    }


    /// <summary>
    /// returns true if the other sample has approximately the same values
    /// </summary>
    /// <param name="other"></param>
    /// <returns></returns>
    public bool ApproximatelyEquals(SampleRangeCalc other, int decimals)
    {
      if (!IsRange.Equals(other.IsRange))
        return false;
      if (!MathTools.ApproximatelyEquals(Expected, other.Expected, decimals))
        return false;

      if (IsRange)
      {
        if (!MathTools.ApproximatelyEquals(Min, other.Min, decimals))
          return false;
        if (!MathTools.ApproximatelyEquals(Max, other.Max, decimals))
          return false;
      }
      return true;
    }


    /// <summary>
    /// Unlike ApproximatelyEquals, this ignores IsRange. On the first mismatch it throws, and the
    /// parameter name identifies which value differed.
    /// </summary>
    public void IsApproximatelyEqual(SampleRangeCalc other, string message = "")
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

    /// <summary>
    /// Changes this instance by adding the argument's Max, Min and Expected.
    /// </summary>
    /// <param name="other">Value to add.</param>
    public void Add(SampleRangeCalc other)
    {
      // The Max and Min setters flip IsRange to true before the last line, so the OR only takes
      // effect through the final assignment.
      bool wasRange = IsRange;
      Max += other.Max;
      Min += other.Min;
      Expected += other.Expected;
      // The mode is reset after the setters have forced it to true. A single estimate plus a
      // single estimate stays single.
      IsRange = wasRange || other.IsRange;
    }

    public void Add(SampleRange other)      
    {
      bool wasRange = IsRange;
      Max += other.Max;
      Min += other.Min;
      Expected += other.Expected;
      IsRange = wasRange || other.IsRange;
    }

    public void Add(double amt)
    {
      // The setters force range mode, and IsRange = IsRange then reassigns that already-forced
      // value. So this call always leaves the instance as a range.
      Max += amt;
      Min += amt;
      Expected += amt;
      IsRange = IsRange;
    }

    /// <summary>
    /// Changes the current instance by subtracting the argument's Max, Min and Expected, respectively.
    /// </summary>
    /// <param name="other"></param>
    public void Subtract(SampleRangeCalc other)
    {
      // The bounds are subtracted pairwise and not swapped, so Min - other.Min can end up above
      // Max - other.Max.
      bool wasRange = IsRange;
      Max -= other.Max;
      Expected -= other.Expected;
      Min -= other.Min;
      IsRange = wasRange || other.IsRange;
    }

    public void Subtract(SampleRange other)
    {
      bool wasRange = IsRange;
      Max -= other.Max;
      Expected -= other.Expected;
      Min -= other.Min;
      IsRange = wasRange || other.IsRange;
    }

    public void MultiplyEach(SampleRangeCalc oth)
    {
      // The setters force range mode before the final OR, which recomputes IsRange from the
      // already-true value. The result is therefore always a range.
      Max *= oth.Max;
      Min *= oth.Min;
      Expected *= oth.Expected;
      IsRange = IsRange || oth.IsRange;
    }

    public void Multiply(double other)
    {
      // As in Add(double), the setters switch on range mode and the self-assignment keeps it on.
      // The result is always a range.
      Max *= other;
      Min *= other;
      Expected *= other;
      IsRange = IsRange;
    }

    /// <summary>
    /// Method to subtract a <see cref="SampleRangeCalc"/> from this sample, returning a new sample.
    /// </summary>
    /// <param name="other">Other sample to subtract from this.</param>
    /// <returns>New sample that is the arithmetic difference of the samples.</returns>
    public SampleRangeCalc SubtractGenerateNewInstance(SampleRangeCalc other)
    {
      return new SampleRangeCalc
      {
        Max = Max - other.Max,
        Expected = Expected - other.Expected,
        Min = Min - other.Min,
        IsRange = IsRange || other.IsRange,
      };
    }

    public SampleRangeCalc SubtractGenerateNewInstance(SampleRange other)
    {
      return new SampleRangeCalc()
      {
        Max = Max - other.Max,
        Expected = Expected - other.Expected,
        Min = Min - other.Min,
        IsRange = IsRange || other.IsRange,
      };
    }
    
    /// <summary>
    /// Products are taken pairwise. With negative values, the bounds can invert, for example [-3,
    /// 2] * [1, 4] gives Min -3 and Max 8, while [-3, 2] * [-1, 1] gives Min 3 and Max 2.
    /// </summary>
    public SampleRangeCalc MultiplyGenerateNewInstance(SampleRangeCalc oth)
    {
      return new SampleRangeCalc
      {
        Max = Max * oth.Max,
        Min = Min * oth.Min,
        Expected = Expected * oth.Expected,
        IsRange = IsRange || oth.IsRange
      };
    }

    public SampleRangeCalc MultiplyGenerateNewInstance(double other)
    {
      // A negative scalar swaps the order of the bounds. For example, [1, 4] * -2 gives Min -2 and
      // Max -8.
      return new SampleRangeCalc
      {
        Max = Max * other,
        Min = Min * other,
        Expected = Expected * other,
        IsRange = IsRange,
      };
    }

    /// <summary>
    /// Checks to see if a value is contained in the boundaries of this sample.  If this sample contains only an Expected value, then only return
    /// true if the value matches the Expected value.
    /// </summary>
    /// <param name="value">Value to check for.</param>
    /// <returns>True if value is contained, false if outside.</returns>
    public bool Contains(double value)
    {
      // A single estimate contains only its exact Expected value, without tolerance.
      if (!IsRange)
      {
        return value.Equals(Expected);
      }

      // note here we don't assume that min is smaller than max
      if (Min <= Max)
      {
        return (Min <= value) && (value <= Max);
      }
      return (Max <= value) && (value <= Min);
    }

    /// <summary>
    /// Performs a comparison, using the <see cref="System.Func{T1,T2,TResult}"/> passed, on each of the three values in this sample and the
    /// corresponding values in the <see cref="SampleRangeCalc"/> given.  This can be such things as (x, y) => x.Equals(y) or (x, y) => x >= y.
    /// </summary>
    /// <param name="other">Other sample to compare to this one.</param>
    /// <param name="condition">Condition to use for the comparison.</param>
    /// <returns>True if the all comparisons are satisfied, false otherwise.</returns>
    public bool CompareEach(SampleRangeCalc other, Func<double, double, bool> condition)
    {
      // Expected is checked first and short-circuits. Against a single estimate, each bound of the
      // range is tested against that one value.
      if (condition(Expected, other.Expected))
      {
        if (IsRange)
        {
          if (other.IsRange)
          {
            return condition(Max, other.Max) && condition(Min, other.Min);
          }
          return condition(Min, other.Expected) && condition(Max, other.Expected);
        }
        if (other.IsRange)
        {
          return condition(Expected, other.Max) && condition(Expected, other.Min);
        }
        return true;
      }
      return false;
    }

    /// <summary>
    /// Returns the true minimum value on this sample, first checking min, then max, then expected.
    /// </summary>
    public double TrueMin => IsRange ? Math.Min(Expected, Math.Min(Min, Max)) : Expected;


    /// <summary>
    /// Returns the true maximum value on this sample, first checking min, then max, then expected.
    /// </summary>
    public double TrueMax => IsRange ? Math.Max(Expected, Math.Max(Min, Max)) : Expected;

    public override string ToString()
    {
      // A range prints as "Expected [Min, Max]", for example "4 [2, 6]". The numbers follow the
      // current culture.
      return IsRange ? $"{Expected} [{Min}, {Max}]" : Expected.ToString();
    }

    /// <summary>
    /// The output is always three columns. A single estimate leaves the Min and Max cells empty,
    /// for example ",4,". A culture that uses a comma as the decimal separator would break the
    /// columns.
    /// </summary>
    public string GetAsCSV3Cols => IsRange ? $"{Min},{Expected},{Max}" : $",{Expected},";
  }

}
