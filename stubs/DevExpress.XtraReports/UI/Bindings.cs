// Plain stand-in for the report library's data bindings and expression bindings, written for this
// project: what the report designer code adds, read back when a document is created.
using System;
using System.Collections.ObjectModel;
using DevExpress.XtraReports.Expressions;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Binds a control property to a data member path; a null data source means the
    /// report's own.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
            : this(propertyName, dataSource, dataMember, string.Empty)
        {
        }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember ?? string.Empty;
            FormatString = formatString ?? string.Empty;
        }

        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public void AddRange(XRBinding[] bindings)
        {
            foreach (var binding in bindings)
            {
                Add(binding);
            }
        }
    }

    /// <summary>Sets a control property from an expression when the named event is raised.</summary>
    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName;
            PropertyName = propertyName;
            Expression = expression;
        }

        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : ExpressionBindingCollectionBase<ExpressionBinding>
    {
    }

    public delegate void BindingEventHandler(object sender, BindingEventArgs e);

    public class BindingEventArgs : EventArgs
    {
        public BindingEventArgs(XRBinding binding, object value)
        {
            Binding = binding;
            Value = value;
        }

        public XRBinding Binding { get; }
        public object Value { get; set; }
    }
}

namespace DevExpress.XtraReports.Expressions
{
    public class ExpressionBindingCollectionBase<T> : Collection<T>
    {
        public void AddRange(T[] bindings)
        {
            foreach (var binding in bindings)
            {
                Add(binding);
            }
        }
    }
}
