/*
 * Holds one cost split into four sample ranges (direct cost, per-occasion penalty, downtime
 * penalty and custom impact) as a persistent model object. The initialising constructor starts all
 * four at zero. Property setters, binary serialization, clearing, resetting and cloning all work
 * on the same four ranges. Total and PenaltyCost are computed on read and not stored. Total leaves
 * CustomImpact out, so a custom impact never changes the summed cost.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using System.Runtime.Serialization;
using ALVERO.SALVO.Common;
using System.Xml.Serialization;


namespace ALVERO.SALVO.Common
{
  [Serializable]
  public class CostResult : Model, IEquatable<CostResult>, ISerializable
  {
    SampleRange directCost;
    SampleRange perOccasionPenaltyCost;
    SampleRange downtimePenaltyCost;

    SampleRange customImpact;

    /// <summary>
    /// Leaves all four ranges null, as does the session-only constructor, so Clear, Reset, Equals
    /// and ToString need the ranges assigned first.
    /// </summary>
    protected CostResult() : base() { }

    public CostResult(Session session) : base(session) {}
    /// <summary>
    /// The flag's value is ignored; choosing this overload is what creates the four zeroed ranges.
    /// </summary>
    public CostResult(Session session, bool initialise) : base(session)
    {
      directCost = new SampleRange(Session, 0.0);
      perOccasionPenaltyCost = new SampleRange(Session, 0.0);
      downtimePenaltyCost = new SampleRange(Session, 0.0);
      customImpact = new SampleRange(Session, 0.0);
      IsLoaded = true;
    }
    #region Serialization

    public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
    {
      SerializationWriter w = WriteObjectData();
      w.AddToInfo(info);
    }

    /// <summary>
    /// The write order here must match the read order in ReadObjectData, because the reader takes
    /// the values back by position.
    /// </summary>
    public SerializationWriter WriteObjectData()
    {
      SerializationWriter w = SerializationWriter.GetWriter();

      w.WriteObject(CustomImpact);
      w.WriteObject(DirectCost);
      w.WriteObject(DowntimePenaltyCost);
      w.WriteObject(PerOccasionPenaltyCost);

      return w;
    }

    /// <summary>
    /// Chains to the session-only constructor, so the ranges stay null until ReadObjectData assigns
    /// them.
    /// </summary>
    public CostResult(SerializationInfo info, StreamingContext ctxt) : this(ctxt.Context as Session)
    {
      ReadObjectData(info, ctxt);
    }

    public SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
    {
      SerializationReader r = SerializationReader.GetReader(info);

      // Each read goes through the property setter, so every field restored raises a change
      // notification.
      CustomImpact = r.ReadObject(Session, null) as SampleRange;
      DirectCost = r.ReadObject(Session, null) as SampleRange;
      DowntimePenaltyCost = r.ReadObject(Session, null) as SampleRange;
      PerOccasionPenaltyCost = r.ReadObject(Session, null) as SampleRange;

      return r;
    }
    #endregion Serialization

    #region Computed Properties 
    /// <summary>
    /// Per-occasion penalty in calculation form, or null when that range is unset.
    /// </summary>
    [NonPersistent]
#pragma warning disable CRR0029 // Prefer SampleRangeCalc
    public SampleRangeCalc PenaltyCost => PerOccasionPenaltyCost?.ForCalc();
#pragma warning restore CRR0029

    #endregion Computed Properties 

    #region Properties 
    public SampleRange CustomImpact
    {
      get => customImpact;
      set
      {
        customImpact = value;
        OnPropertyChanged(nameof(CustomImpact), true);
      }
    }

    public SampleRange PerOccasionPenaltyCost
    {
      get => perOccasionPenaltyCost;
      set
      {
        perOccasionPenaltyCost = value;
        OnPropertyChanged(nameof(PerOccasionPenaltyCost), true);
      }
    }

    public SampleRange DowntimePenaltyCost
    {
      get => downtimePenaltyCost;
      set
      {
        downtimePenaltyCost = value;
        OnPropertyChanged(nameof(DowntimePenaltyCost), true);
      }
    }

    public SampleRange DirectCost
    {
      get => directCost;
      set
      {
        directCost = value;
        OnPropertyChanged(nameof(DirectCost), true);
      }
    }

    /// <summary>
    /// Total is arithmetically valid (and guaranteed) when in the range -MaxCost to +MaxCost
    /// </summary>
    [NonPersistent]
    public SampleRangeCalc Total => DirectCost != null && PenaltyCost!=null && DowntimePenaltyCost!=null
           ? DirectCost.ForCalc() + PenaltyCost + DowntimePenaltyCost.ForCalc()
           : new SampleRangeCalc(0);
    #endregion Properties 

    #region Operations 
    /// <summary>
    /// Sets all members back to zero - includes direct cost and all the penalties
    /// </summary> 
    public void Clear()
    {
      // Clears the direct cost and then the three penalty ranges, so every component is back at
      // zero.
      DirectCost.Clear();
      ClearPenalty();
    }

    /// <summary>
    /// Sets all Penaltycost members back to zero (excludes Direct)
    /// </summary>
    public void ClearPenalty()
    {
      CustomImpact.Clear();
      DowntimePenaltyCost.Clear();
      PerOccasionPenaltyCost.Clear();
    }

    /// <summary>
    /// Overwrites this result in place: each range is reset to the single value that the chosen
    /// value type picks from the matching range in old.
    /// </summary>
    public void Reset(CostResult old, SampleRangeValueType valueTypeUseAsSingleValue)
    {
      directCost.Reset(old.directCost.GetValue(valueTypeUseAsSingleValue));
      ResetPenalty(old, valueTypeUseAsSingleValue);
    }

    public void ResetPenalty(CostResult old, SampleRangeValueType valueTypeUseAsSingleValue)
    {
      // CustomImpact is reset with the penalties even though Total does not include it.
      perOccasionPenaltyCost.Reset(old.perOccasionPenaltyCost.GetValue(valueTypeUseAsSingleValue));
      downtimePenaltyCost.Reset(old.downtimePenaltyCost.GetValue(valueTypeUseAsSingleValue));
      customImpact.Reset(old.customImpact.GetValue(valueTypeUseAsSingleValue));
    }

    /// <summary>
    /// Builds through the session-only constructor and then assigns all four converted copies,
    /// leaving this instance unchanged.
    /// </summary>
    public CostResult CloneAndConvertToSingle(SampleRangeValueType valueTypeToConvert)
    {
      return new CostResult(Session)
      {
        DirectCost = DirectCost.CloneAndConvertToSingle(valueTypeToConvert),
        PerOccasionPenaltyCost = PerOccasionPenaltyCost.CloneAndConvertToSingle(valueTypeToConvert),
        DowntimePenaltyCost = DowntimePenaltyCost.CloneAndConvertToSingle(valueTypeToConvert),
        CustomImpact = CustomImpact.CloneAndConvertToSingle(valueTypeToConvert)
      };
    }

    /// <summary>
    /// Shows Total and then three of its parts; CustomImpact is omitted, matching what Total sums.
    /// </summary>
    public override string ToString()
    {
      return
          $"{Total} ({DirectCost} + {PerOccasionPenaltyCost}"
           + $" + {DowntimePenaltyCost})";
    }
    #endregion Operations 

    #region Comparison IEquatable
    /// <summary>
    /// Two results are equal only when all four ranges match one by one.
    /// </summary>
    public bool Equals(CostResult other)
    {
      return
          CustomImpact.Equals(other.CustomImpact) &&
         DirectCost.Equals(other.DirectCost) &&
         DowntimePenaltyCost.Equals(other.DowntimePenaltyCost) &&
         PerOccasionPenaltyCost.Equals(other.PerOccasionPenaltyCost);
    }

    #endregion Comparison   

    #region Factory 
    /// <summary>
    /// Ignores this instance and only maps the selector over the given results, for example picking
    /// DirectCost from each of three results to get three ranges.
    /// </summary>
    public IEnumerable<SampleRange> Select(Func<CostResult, SampleRange> selector,
        params CostResult[] costResults)
    {
      return costResults.Select(selector);
    }

    #endregion Factory 


  }
}
