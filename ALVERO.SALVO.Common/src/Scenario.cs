/*
 * Models a named scenario under a decision version that owns a lazily loaded study. The full
 * constructor links the study and parent and copies the version's downtime rates and planning
 * horizon into the study. It then syncs non-financials and subscribes so that a Parent change is
 * re-raised as a DecisionVersion change. Decision and AssetGroup are reached upward through
 * DecisionVersion. Cloning, binary serialization and XML serialization each copy the text fields
 * and/or the study, writing in one fixed order.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using DevExpress.Xpo;
using System.Xml;
using System.Xml.Schema;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Common
{
  [Serializable]
  public class Scenario : OrganisationalObject, IDecisionVersionChild, IDecisionChild, IAssetGroupChild, ICloneable, ISerializable, IXmlSerializable
  {
    string name;
    string description;
    string userConclusion;
    bool calculated;
    /// <summary>
    /// Unhooks the parent-change handler, and cleans up the study only if it has already been
    /// loaded, so cleanup never forces a delayed load.
    /// </summary>
    public virtual void CleanUp()
    {
      PropertyChanged -= this.Scenario_PropertyChanged;
      if (this.study.IsLoaded && this.study.Value != null)
      {
        var s = this.study.Value as Study;
        s?.CleanUp();
      }
    }

    /// <summary>
    /// Holds the study as a delayed value that is loaded on first read of Value.
    /// </summary>
    DevExpress.Xpo.XPDelayedProperty study = new DevExpress.Xpo.XPDelayedProperty();

    protected Scenario() : base() { }

    public Scenario(Session session) : base(session) { }

    /// <summary>
    /// Sets only the translated default name; this overload does not subscribe to PropertyChanged.
    /// </summary>
    public Scenario(Session session, bool initialise)
      : base(session, initialise)
    {
      Name = TranslationManager.GetTranslation("General.Default.Scenario.Name");
    }

    public Scenario(Session session, DecisionVersion decisionVersion, Study study)
      : base(session)
    {
      Name = TranslationManager.GetTranslation("General.Default.Scenario.Name");
      Study = study;
      Parent = decisionVersion;
      // setDefaults writes through the Study property, so Study must be assigned before this call.
      setDefaults(decisionVersion, study);
      IsLoaded = true;
      decisionVersion.SyncScenarioWithNonFinancials(this);
      // Subscribed last, so the Parent assignment above is not re-raised as a DecisionVersion
      // change.
      PropertyChanged += Scenario_PropertyChanged;
    }

    public Scenario(DecisionVersion decisionVersion, Study study)
      : this(decisionVersion.Session, decisionVersion, study)
    {
    }

    #region IDecisionVersionChild Members

    /// <summary>
    /// Does nothing unless both the version and the study are given.
    /// </summary>
    void setDefaults(DecisionVersion decisionVersion, Study study)
    {
      if (null != decisionVersion && null != study)
      {
        Study.DefaultDowntimeRatesPlanned = decisionVersion.DefaultDowntimeRatesPlanned;
        Study.DefaultDowntimeRatesUnplanned = decisionVersion.DefaultDowntimeRatesUnplanned;
        Study.PlanningHorizon = decisionVersion.PlanningHorizon;
      }
    }

    void Scenario_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName.Equals(nameof(Parent)))
      { //Works because of the only parent is a version, so I don't have to fire associated events
        OnPropertyChanged(nameof(DecisionVersion), true, true, true, true);
      }
    }
    #endregion

    #region Properties
    [XmlIgnore]
    public override string DisplayName => Name;

    /// <summary>
    /// DisplayName returns Name, so both are notified, and only when the value actually changes.
    /// </summary>
    public string Name
    {
      get { return name; }
      set
      {
        if (name != value)
        {
          name = value;
          OnPropertyChanged(nameof(Name), true);
          OnPropertyChanged(nameof(DisplayName), true);
        }
      }
    }

    #region Text
    [Size(SizeAttribute.Unlimited)]
    public string Description
    {
      // Returns a trimmed copy and never null, so " a " is read back as "a" and null as an empty
      // string.
      get
      {
        if (description != null)
          return description.Trim();
        return string.Empty;
      }
      set
      {
        description = value;
        OnPropertyChanged(nameof(Description), true);
      }
    }

    [Size(SizeAttribute.Unlimited)]
    public string UserConclusion
    {
      get
      {
        if (userConclusion != null)
          return userConclusion.Trim();
        return string.Empty;
      }
      set
      {
        userConclusion = value;
        OnPropertyChanged(nameof(UserConclusion), true);
      }
    }

    [Delayed("study")]
    public Study Study
    {
      get
      {
        var s = study.Value as Study;
        // Reading Study forces the delayed load and back-links the study to this scenario if it
        // has no scenario yet.
        if (s != null && s.Scenario == null) s.Scenario = this;
        return s;
      }
      set
      {
        study.Value = value;
        OnPropertyChanged(nameof(Study), true);
      }
    }

    public bool Calculated
    {
      get => calculated;
      set
      {
        calculated = value;
        OnPropertyChanged(nameof(Calculated), true);
      }
    }

    private bool isSelected;

    /// <summary>
    /// The scenario the decision's scenario list shows as chosen (not saved).
    /// </summary>
    /// <summary>
    /// Whether the scenario may be ticked or unticked in a scenario list (not saved).
    /// </summary>
    [NonPersistent]
    [XmlIgnore]
    public bool IsSelectionEnabled { get; set; } = true;

    [NonPersistent]
    [XmlIgnore]
    public bool IsSelected
    {
      get => isSelected;
      set
      {
        isSelected = value;
        OnPropertyChanged(nameof(IsSelected), false, false, false);
      }
    }
    #endregion

    #endregion

    #region Parents

    /// <summary>
    /// Gives null when Parent is of some other type; the setter changes Parent only if it is null
    /// or already a DecisionVersion.
    /// </summary>
    [NonPersistent]
    [XmlIgnore]
    public DecisionVersion DecisionVersion
    {
      get
      {
        if (Parent != null && Parent is DecisionVersion)
        {
          return Parent as DecisionVersion;
        }

        return null;
      }
      set
      {
        if (Parent != null && Parent is DecisionVersion || Parent == null)
        {
          if (Parent != value)
          {
            Parent = value;
            OnPropertyChanged(nameof(DecisionVersion));
          }
        }
      }
    }


    [NonPersistent]
    [XmlIgnore]
    public Decision Decision
    {
      get
      {
        if (DecisionVersion != null)
        {
          return DecisionVersion.Decision;
        }

        return null;
      }
      // Changes the Decision on the shared version and raises a DecisionVersion notification; with
      // no version it does nothing.
      set
      {
        DecisionVersion dv = DecisionVersion;
        if (dv != null && dv.Decision != value)
        {
          dv.Decision = value;
          OnPropertyChanged(nameof(DecisionVersion));
        }
      }
    }

    [NonPersistent]
    [XmlIgnore]
    public AssetGroup AssetGroup
    {
      get
      {
        var d = Decision;
        return d != null ? d.AssetGroup : null;
      }
      // Goes through Decision, so with no decision the value is dropped.
      set
      {
        var d = Decision;
        if (d != null && d.AssetGroup != value)
        {
          d.AssetGroup = value;
          OnPropertyChanged(nameof(AssetGroup));
        }
      }
    }
    #endregion 

    #region Impact, Benefits and Costs 
    public virtual double? GetTotalImpact(bool usePredicted = false, bool normalise = false)
    {
      // Null when there is no study.
      return Study?.GetTotalImpact(usePredicted, normalise);
    }
    #endregion Impact, Benefits and Costs 

    #region Cloning etc
    /// <summary>
    /// The copy keeps the translated default name, not this Name or UserConclusion; the cloned
    /// study is renamed to that name cut to 100 characters. Study must be set.
    /// </summary>
    public object Clone()
    {
      var s = new Scenario(Session, true);
      s.Calculated = this.Calculated;
      s.Description = this.Description;
      s.Study = (Study)this.Study.Clone();
      s.Study.Name = CommonUtilities.Truncate(s.Name, 100, false);
      s.Parent = this.Parent;

      return s;
    }

    public object Clone(int index)
    {
      var s = new Scenario(Session, true);
      s.Calculated = this.Calculated;
      s.Description = this.Description;
      s.Study = (Study)this.Study.Clone();
      s.Study.Name = CommonUtilities.Truncate(s.Name, 100, false);
      // Inserted into the version's list before Parent is assigned.
      if (this.Parent is DecisionVersion d)//Expand detail index
      {
        d.Scenarios.Insert(index, s);
      }

      s.Parent = this.Parent;

      return s;
    }

    #endregion

    #region Serialization

    /// <summary>
    /// Writes only these four values, in the order the deserializing constructor reads them;
    /// Calculated and Parent are not written.
    /// </summary>
    public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
    {
      SerializationWriter w = SerializationWriter.GetWriter();
      w.Write(Name);
      w.Write(Description);
      w.Write(UserConclusion);

      w.WriteObject(Study);

      w.AddToInfo(info);

    }



    /// <summary>
    /// Chains to the initialising constructor, then replaces its default name with the stored one.
    /// </summary>
    public Scenario(SerializationInfo info, StreamingContext ctxt)
      : this(ctxt.Context as Session, true)
    {
      SerializationReader r = SerializationReader.GetReader(info);
      Name = r.ReadString();
      Description = r.ReadString();
      UserConclusion = r.ReadString();

      Study = r.ReadObject(Session, null) as Study;
    }

    public void CopyTo(Scenario newScenario)
    {
      newScenario.Study = (Study)this.Study.Clone();
    }
    #endregion

    #region XmlSerialization
    public XmlSchema GetSchema()
    {
      return (null);
    }

    public void ReadXml(XmlReader reader)
    {
      // Reads only when positioned on an element, using the same element names that WriteXml
      // emits.
      if (reader.MoveToContent() == XmlNodeType.Element)
      {
        Name = reader.ReadString("Name");
        Description = reader.ReadString("Description");
        UserConclusion = reader.ReadString("UserConclusion");

        Study = reader.ReadObject<Study>(Session, "Study");
      }
    }

    public void WriteXml(XmlWriter writer)
    {
      writer.Write("Name", Name);
      writer.Write("Description", Description);
      writer.Write("UserConclusion", UserConclusion);
      writer.WriteObject("Study", Study);
    }
    #endregion  
  }
}
