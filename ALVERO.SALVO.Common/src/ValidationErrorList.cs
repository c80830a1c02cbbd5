using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// The error and warning lists behind IValidateAndNotify, shared by the notify objects and the
    /// persistent models. Entries are property name / message pairs.
    /// </summary>
    internal class ValidationErrorList
    {
        public ObservableCollection<KeyValuePair<string, string>> Errors { get; } = new ObservableCollection<KeyValuePair<string, string>>();

        public ObservableCollection<KeyValuePair<string, string>> Warnings { get; } = new ObservableCollection<KeyValuePair<string, string>>();

        public void Add(string propertyName, string error, bool isWarning)
        {
            var list = isWarning ? Warnings : Errors;
            var entry = new KeyValuePair<string, string>(propertyName, error);
            // The same message for the same property is kept once.
            if (!list.Contains(entry))
            {
                list.Add(entry);
            }
        }

        public void AddRange(IList<KeyValuePair<string, string>> validationErrors, string propertyName, string messageIntro, bool isWarning)
        {
            if (validationErrors == null)
            {
                return;
            }
            foreach (var error in validationErrors.ToList())
            {
                Add(propertyName, string.IsNullOrEmpty(messageIntro) ? error.Value : messageIntro + " " + error.Value, isWarning);
            }
        }

        public void Clear(string propertyName)
        {
            foreach (var e in Errors.Where(e => e.Key == propertyName).ToList())
            {
                Errors.Remove(e);
            }
            foreach (var w in Warnings.Where(w => w.Key == propertyName).ToList())
            {
                Warnings.Remove(w);
            }
        }

        public void ClearAll()
        {
            Errors.Clear();
            Warnings.Clear();
        }

        /// <summary>
        /// IDataErrorInfo: the errors of one property, or of all when the name is empty, one a line.
        /// </summary>
        public string ErrorsFor(string propertyName)
        {
            var errors = string.IsNullOrEmpty(propertyName) ? Errors : Errors.Where(e => e.Key == propertyName);
            return string.Join("\r\n", errors.Select(e => e.Value));
        }

        public string ErrorsString => string.Join("\r\n", Errors.Select(e => e.Value));
    }
}
