/*
 * Combines property change notification and IDataErrorInfo with separate lists of errors and
 * warnings, each kept as string key-value pairs. Every add method takes an isWarning flag that
 * defaults to false, so a call without it records an error. AddErrorRange adds a whole list under
 * one property with an optional intro. ClearErrorsAndWarnings empties both lists, while
 * ClearErrors targets a single property.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.Serialization;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Implements <inheritdoc cref=" INotifyPropertyChanged" /> and <inheritdoc cref="IDataErrorInfo" />
    /// </summary>
    public interface IValidateAndNotify : INotifyPropertyChanged, IDataErrorInfo
    {
        ObservableCollection<KeyValuePair<string, string>> ValidationErrors { get; }

        ObservableCollection<KeyValuePair<string, string>> ValidationWarnings { get; }

        string ValidationErrorsString { get; }

        void AddError(string propertyName, string error, bool isWarning = false);

        void AddErrorNeedsTranslation(string propertyName, string error, bool isWarning = false);

        void AddErrorRange(IList<KeyValuePair<string, string>> validationErrors, string propertyName, string messageIntro = "", bool isWarning = false);

        void ClearErrorsAndWarnings();

        void ClearErrors(string propertyName);

        bool IsValid { get; }

        bool HasWarnings { get; }
    }
}
