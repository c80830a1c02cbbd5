/*
 * Models one tiered rate: a Value that applies from a starting period, FromPeriod, kept alongside
 * sibling rates in a shared collection view. Validation rejects a FromPeriod repeated among the
 * siblings, a negative FromPeriod and a negative Value. ToPeriod is derived rather than stored: it
 * ends one period before the next higher sibling start. Changing FromPeriod makes lower siblings
 * re-raise their ToPeriod. XML and binary serialization both carry only FromPeriod and then Value.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.InventoryOptimiser
{
  [Serializable]
  public class InventoryOptimiserTimePeriodRate : SimpleModel, IEquatable<InventoryOptimiserTimePeriodRate>, ISerializable, IXmlSerializable
  {
    /// <summary>
    /// Sibling rates. When null, the duplicate check is skipped and ToPeriod always shows the
    /// open-ended text.
    /// </summary>
    private ICollectionView relatedLst;

    [Association(typeof (InventoryOptimiserStudy))]
    public InventoryOptimiserStudy InventoryOptimiserStudy;

    public InventoryOptimiserTimePeriodRate(Session session) : base(session)
    {
    }

    public InventoryOptimiserTimePeriodRate(Session session, bool initialise) : base(session) => IsLoaded = true;

    public InventoryOptimiserTimePeriodRate(Session session, bool initialise, ICollectionView relatedList) : base(session)
    {
      this.relatedLst = relatedList;
      IsLoaded = initialise;
    }

    public ICollectionView RelatedLst
    {
      get => this.relatedLst;
      set => this.relatedLst = value;
    }

    public override void Validate()
    {
      base.Validate();
      this.ValidateLocalProperties();
    }

    private void ValidateLocalProperties()
    {
      ClearErrors("FromPeriod");
      ClearErrors("Value");
      // Other entries are compared by FromPeriod, so each of two rates starting at the same period
      // gets this error when validated.
      if (this.relatedLst != null && this.relatedLst.OfType<InventoryOptimiserTimePeriodRate>().Where<InventoryOptimiserTimePeriodRate>(x => x != this && x.FromPeriod == this.fromPeriod).Any<InventoryOptimiserTimePeriodRate>())
        AddErrorLocalised("FromPeriod", "InventoryOptimiser.Validation.TimePeriodRate.FromNotDuplicate");
      if (this.FromPeriod < 0)
        AddErrorLocalised("FromPeriod", "InventoryOptimiser.Validation.TimePeriodRate.FromGEZero");
      if (this.Value >= 0.0)
        return;
      AddErrorLocalised("Value", "InventoryOptimiser.Validation.TimePeriodRate.ValueGZero");
    }

    private double val = 0.0;
    public double Value
    {
      get => this.val;
      set
      {
        if (this.val != value)
          this.val = value;
        // Raised even when the value is unchanged.
        OnPropertyChanged(nameof (Value));
      }
    }

    [XmlIgnore]
    [NonPersistent]
    public string ToPeriod
    {
      get
      {
        if (this.relatedLst != null)
        {
          // Finds the nearest sibling starting after this one. With starts 1, 5 and 10, the rate
          // at 5 finds 10 and shows "9", while the rate at 10 finds none and shows the translated
          // open-ended text.
          InventoryOptimiserTimePeriodRate timePeriodRate = this.relatedLst.OfType<InventoryOptimiserTimePeriodRate>().Where<InventoryOptimiserTimePeriodRate>(x =>
          {
            if (x != this)
              return x.FromPeriod > this.FromPeriod;
            return false;
          }).OrderBy<InventoryOptimiserTimePeriodRate, int>(y => y.FromPeriod).FirstOrDefault<InventoryOptimiserTimePeriodRate>();
          // A following start of 0 or less gives no finite end and falls through to the open-ended
          // text.
          if (timePeriodRate != null && timePeriodRate.FromPeriod > 0)
            return (timePeriodRate.FromPeriod - 1).ToString();
        }
        return TranslationManager.GetTranslation("InventoryOptimiser.Misc.TimePeriodRate.Upwards");
      }
    }

    public void RefreshToPeriod()
    {
      OnPropertyChanged("ToPeriod");
    }

    private int fromPeriod = 1;
    public int FromPeriod
    {
      get => this.fromPeriod;
      set
      {
        if (this.fromPeriod != value)
        {
          this.fromPeriod = value;
          if (this.relatedLst != null)
          {
            // Siblings starting at or below the new value may now have this rate as their next
            // start, so their ToPeriod is re-raised. Moving a rate from 10 to 5 with another at 1
            // makes that one show "4".
            foreach (InventoryOptimiserTimePeriodRate timePeriodRate in this.relatedLst.OfType<InventoryOptimiserTimePeriodRate>().Where<InventoryOptimiserTimePeriodRate>(x =>
            {
              if (this != x)
                return this.fromPeriod >= x.FromPeriod;
              return false;
            }))
              timePeriodRate.RefreshToPeriod();
          }
          OnPropertyChanged(nameof (FromPeriod));
          OnPropertyChanged("ToPeriod");
        }
      }
    }

    public XmlSchema GetSchema() => null;

    public void ReadXml(XmlReader reader)
    {
      // Leaves the object unchanged unless the reader is on an element.
      if (reader.MoveToContent() != XmlNodeType.Element)
        return;
      this.FromPeriod = reader.ReadInt32(nameof (FromPeriod));
      this.Value = reader.ReadDouble(nameof (Value));
    }

    public void WriteXml(XmlWriter writer)
    {
      writer.Write(nameof (FromPeriod), this.FromPeriod);
      writer.Write(nameof (Value), this.Value);
    }

    /// <summary>
    /// Reads in the order GetObjectData writes. No related list is set here, so setting FromPeriod
    /// refreshes no siblings.
    /// </summary>
    public InventoryOptimiserTimePeriodRate(SerializationInfo info, StreamingContext ctxt) : base(ctxt.Context as Session)
    {
      SerializationReader reader = SerializationReader.GetReader(info);
      this.FromPeriod = reader.ReadInt32();
      this.Value = reader.ReadDouble();
    }

    public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
    {
      SerializationWriter writer = SerializationWriter.GetWriter();
      writer.Write(this.FromPeriod);
      writer.Write(this.Value);
      writer.AddToInfo(info);
    }

    /// <summary>
    /// Needs the base comparison and a matching FromPeriod; Value is not compared.
    /// </summary>
    public bool Equals(InventoryOptimiserTimePeriodRate other)
    {
      if (object.ReferenceEquals(other, null))
        return false;
      return base.Equals(other) && this.FromPeriod.Equals(other.FromPeriod);
    }
  }
}
