/*
 * Supplies a DevExpress criteria custom function that reports whether a DecisionVersion is the
 * latest version. It also supplies a serializable ObservableCollection subclass that
 * XmlSerializerExtension writes as the stored type of XPO collections, so they can be rebuilt on
 * reading.
 */
namespace ALVERO.SALVO.Common
{
    using DevExpress.Data.Filtering;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    public class IsLatestDecisionVersion : ICustomFunctionOperatorFormattable, ICustomFunctionOperator
    {

        #region ICustomFunctionOperatorFormattable Members

        public string Format(Type providerType, params string[] operands)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region ICustomFunctionOperator Members

        /// <summary>
        /// Only the first operand is inspected. An empty operand list, a null, or an object that is
        /// not a DecisionVersion yields false rather than throwing.
        /// </summary>
        public object Evaluate(params object[] operands)
        {
            if (operands.Any())
            {
                var decisionVersion = operands[0] as DecisionVersion;
                if (decisionVersion != null)
                {
                    return decisionVersion.IsLatestVersion;
                }
            }

            return false;
        }

        public string Name
        {
            get { return "IsLatestDecisionVersion"; }
        }
        /// <summary>
        /// Always Boolean, whatever operand types are passed, matching what Evaluate returns.
        /// </summary>
        public Type ResultType(params Type[] operands)
        {
            return typeof(Boolean);
        }
        #endregion
    }

    [Serializable]
    public class XPCollectionSerialised<T> : ObservableCollection<T>
    {

        /// <summary>
        /// ReadICollection creates the collection through this parameterless constructor when a
        /// type attribute names this class.
        /// </summary>
        public XPCollectionSerialised() : base() { }

        public XPCollectionSerialised(IEnumerable<T> list) : base(list) { }

    }
}
