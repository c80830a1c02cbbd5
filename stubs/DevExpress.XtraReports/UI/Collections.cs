// Plain stand-in for the report library's control collections, written for this project. A
// report's bands, a table's rows and a row's cells are its Controls, seen through typed views, as
// the report code reads them both ways (table.Rows and table.Controls[0].Controls).
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    /// <summary>The controls held by one owner; adding a control makes the owner its parent.</summary>
    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl owner;

        public XRControlCollection(XRControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(XRControl[] controls)
        {
            foreach (var control in controls)
            {
                Add(control);
            }
        }

        protected override void InsertItem(int index, XRControl item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, XRControl item)
        {
            this[index].Parent = null;
            item.Parent = owner;
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var control in this)
            {
                control.Parent = null;
            }
            base.ClearItems();
        }
    }

    /// <summary>A typed view over an owner's Controls.</summary>
    public class XRTypedCollection<T> : IEnumerable<T> where T : XRControl
    {
        private readonly XRControlCollection controls;

        internal XRTypedCollection(XRControlCollection controls)
        {
            this.controls = controls;
        }

        public int Count
        {
            get { return controls.Count; }
        }

        public T this[int index]
        {
            get { return (T)controls[index]; }
        }

        public void Add(T item)
        {
            controls.Add(item);
        }

        public void AddRange(T[] items)
        {
            foreach (var item in items)
            {
                controls.Add(item);
            }
        }

        public void RemoveAt(int index)
        {
            controls.RemoveAt(index);
        }

        public int IndexOf(T item)
        {
            return controls.IndexOf(item);
        }

        public IEnumerator<T> GetEnumerator()
        {
            foreach (var control in controls)
            {
                yield return (T)control;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Bands can be read here only by position. The DevExpress band collection also finds a band by
    /// its kind, as in Bands[BandKind.Detail], and this stub has no such lookup.
    /// </summary>
    public class BandCollection : XRTypedCollection<Band>
    {
        internal BandCollection(XRControlCollection controls) : base(controls)
        {
        }
    }

    public class XRTableRowCollection : XRTypedCollection<XRTableRow>
    {
        internal XRTableRowCollection(XRControlCollection controls) : base(controls)
        {
        }
    }

    public class XRTableCellCollection : XRTypedCollection<XRTableCell>
    {
        internal XRTableCellCollection(XRControlCollection controls) : base(controls)
        {
        }
    }

    /// <summary>A band's sub-bands, printed after it; the band is their parent.</summary>
    public class SubBandCollection : Collection<SubBand>
    {
        private readonly Band owner;

        internal SubBandCollection(Band owner)
        {
            this.owner = owner;
        }

        public void AddRange(SubBand[] bands)
        {
            foreach (var band in bands)
            {
                Add(band);
            }
        }

        protected override void InsertItem(int index, SubBand item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
        }
    }

    public class XRFormattingRuleCollection : Collection<FormattingRule>
    {
    }

    public class FormattingRuleSheet : Collection<FormattingRule>
    {
        public void AddRange(FormattingRule[] rules)
        {
            foreach (var rule in rules)
            {
                Add(rule);
            }
        }
    }

    public class XRControlStyleSheet : Collection<XRControlStyle>
    {
        public void AddRange(XRControlStyle[] styles)
        {
            foreach (var style in styles)
            {
                Add(style);
            }
        }
    }
}
