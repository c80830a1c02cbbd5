using System;
using System.Runtime.Serialization;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
  /// <summary>
  /// Result for one interval. Results sort by Total.Expected, so two results with equal expected
  /// totals compare as 0 whatever their intervals.
  /// </summary>
  [Serializable, NonPersistent]
  public abstract class TimePointResult : SimpleModel, IResult, IComparable<TimePointResult>, ICloneable
  {

    #region Fields 
    double interval;
    SampleRange total;
    bool intervalExceedsConstraint;

    bool isOptimum;
    bool isOptimumMin;
    bool isOptimumMax;
    bool isConstrainedOptimum;
    bool isConstrainedOptimumMin;
    bool isConstrainedOptimumMax;
    bool isCurrent;
    bool isPreferred;
    bool isRecommended;

    bool isPredicted;
    #endregion Fields 

    #region Info 
    string note;
    string resultName;

    #endregion Info 

    #region Clone 
    public abstract object Clone();
    #endregion Clone 

    #region Constructors etc
    protected TimePointResult()
      : base()
    {
      total = new SampleRange();
    }

    protected TimePointResult(Session session)
      : base(session)
    {
      // With a session, Total starts as a zero range.
      total = new SampleRange(session, 0.0d);
      IsLoaded = true;
    }
    #endregion Constructors etc

    public double Interval
    {
      get { return interval; }
      set
      {
        interval = value;
        OnPropertyChanged(nameof(Interval), true);
      }
    }

    /// <summary>
    /// Used for display purposes in the UI.  May be different from Interval
    /// because Study.SuperTargetMode can make it negative
    /// </summary>
    public virtual double IntervalForUI => interval;

    /// <summary>
    /// Returns true if the interval exceeds a constraint, as defined by setting IntervalExceedsConstraint
    /// </summary> 
    [NonPersistent]
    public bool IsExceedsConstraint => IntervalExceedsConstraint;

    /// <summary>
    /// This setter/getter pair has been created to take into account behavioural differences between the scenario explorer (where the value of this property
    /// indicates whether the interval exceeds any constraints set in the calculated scenario for this iteration) and reports (n/a in this scenario).
    /// In Explorer mode, this property will have been set, but in Report mode, this setter will not be called and the getter will return false. 
    /// In Report mode, the property should be calculate on the fly using a call to ExceedsConstraint, the study calculated property and the Interval property.
    /// </summary> 
    [NonPersistent]
    public bool IntervalExceedsConstraint
    {
      get { return intervalExceedsConstraint; }
      set
      {
        intervalExceedsConstraint = value;
        OnPropertyChanged(nameof(IntervalExceedsConstraint));
      }
    }

    public SampleRange Total
    {
      get { return total; }
      set
      {
        total = value;
        OnPropertyChanged(nameof(Total), true);
      }
    }

    #region State 
    /// <summary>
    /// The state flags change without property-change notification, unlike Interval, Total, Note
    /// and ResultName.
    /// </summary>
    public bool IsOptimum
    {
      get { return isOptimum; }
      set { isOptimum = value; }
    }

    public bool IsOptimumMin
    {
      get { return isOptimumMin; }
      set { isOptimumMin = value; }
    }

    public bool IsOptimumMax
    {
      get { return isOptimumMax; }
      set { isOptimumMax = value; }
    }

    public bool IsConstrainedOptimum
    {
      get { return isConstrainedOptimum; }
      set { isConstrainedOptimum = value; }
    }

    public bool IsConstrainedOptimumMin
    {
      get { return isConstrainedOptimumMin; }
      set { isConstrainedOptimumMin = value; }
    }

    public bool IsConstrainedOptimumMax
    {
      get { return isConstrainedOptimumMax; }
      set { isConstrainedOptimumMax = value; }
    }

    public bool IsCurrent
    {
      get { return isCurrent; }
      set { isCurrent = value; }
    }

    public bool IsPreferred
    {
      get { return isPreferred; }
      set { isPreferred = value; }
    }

    public bool IsRecommended
    {
      get { return isRecommended; }
      set { isRecommended = value; }
    }

    public bool IsPredicted
    {
      get { return isPredicted; }
      set { isPredicted = value; }
    }
    #endregion State 

    #region Info 
    public string Note
    {
      get { return note; }
      set
      {
        note = value;
        OnPropertyChanged(nameof(Note), true);
      }
    }

    public string ResultName
    {
      get { return resultName; }
      set
      {
        resultName = value;
        OnPropertyChanged(nameof(ResultName), true);
      }
    }

    #endregion Info 

    #region Comparison
    public int CompareTo(TimePointResult other)
    {
      return Total.Expected.CompareTo(other.Total.Expected);
    }

    #endregion Comparison



    #region Serialization
    public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
    {
      SerializationWriter w = WriteObjectData();
      w.AddToInfo(info);
    }

    /// <summary>
    /// Field order here must match ReadObjectData. Only IsOptimum and IsConstrainedOptimum of the
    /// optimum flags are written, so the Min/Max variants and IntervalExceedsConstraint come back
    /// false. The writer is returned so overrides can append their own fields after these.
    /// </summary>
    public virtual SerializationWriter WriteObjectData()
    {
      SerializationWriter w = SerializationWriter.GetWriter();
      w.Write(ResultName);
      w.Write(Interval);
      w.Write(IsOptimum);
      w.Write(IsConstrainedOptimum); 
      w.Write(IsCurrent);
      w.Write(IsPreferred);
      w.Write(IsRecommended);
      w.Write(IsPredicted);
      w.Write(Note);
      w.WriteObject(Total); 
       
      return w;
    }

    /// <summary>
    /// ReadObjectData is virtual and runs here, so an override runs before the derived constructor
    /// body.
    /// </summary>
    protected TimePointResult(SerializationInfo info, StreamingContext ctxt)
      : this(ctxt.Context as Session)
    {
      ReadObjectData(info, ctxt);
    }

    /// <summary>
    /// The reader is returned so overrides can continue reading where the base stopped.
    /// </summary>
    public virtual SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
    {
      SerializationReader r = SerializationReader.GetReader(info);

      ResultName = r.ReadString();

      Interval = r.ReadDouble();
      IsOptimum = r.ReadBoolean();
      IsConstrainedOptimum = r.ReadBoolean();
      IsCurrent = r.ReadBoolean();
      IsPreferred = r.ReadBoolean();
      IsRecommended = r.ReadBoolean();
      IsPredicted = r.ReadBoolean();

      Note = r.ReadString();

      Total = r.ReadObject(Session, null) as SampleRange;

      return r;
    }

    #endregion Serialization
    public override string ToString()
    {
      // For example, Interval 2.5 and expected total 1200 give "@2.5(1200) " followed by the base
      // text.
      return $"@{Interval}({Total.Expected}) {base.ToString()}";
    }
  }
}
