/*
 * Copies the results of validating a model object into a view model's error lists, acting as a WPF
 * ValidationRule. Validate first clears the view model entries for every mapped view model
 * property. It then runs the supplied validation callback and copies the object's errors and
 * warnings for each mapped object field into the view model under the mapped name. When the object
 * is a SimpleModel, its UniqueID is appended to the view model key, so several objects sharing one
 * view model property keep separate entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.Core
{
    public class ViewModelPartialObjectValidation : ValidationRule
    {
        #region Private Fields

        private StoryBoardViewModel viewModel;
        private Action validationMethod;
        /// <summary>
        /// Keys are property names on the validated object; values are the view model property
        /// names their messages are reported under.
        /// </summary>
        private Dictionary<string, string> objectToVMPropertyMap;

        #endregion Private Fields

        #region Public Properties

        public IValidateAndNotify ValidatedObject { get; set; }

        #endregion Public Properties

        #region Public Constructors

        public ViewModelPartialObjectValidation(StoryBoardViewModel viewModel, IValidateAndNotify validatedObject,
            Action validationMethod, Dictionary<string, string> objectToVMPropertyMap)
        {
            this.viewModel = viewModel;
            this.validationMethod = validationMethod;
            this.objectToVMPropertyMap = objectToVMPropertyMap;
            this.ValidatedObject = validatedObject;
        }

        #endregion Public Constructors

        #region Public Methods

        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            //ClearErrors
            foreach (string vmLinkingProperty in objectToVMPropertyMap.Values)
            {
                if (ValidatedObject is SimpleModel)
                {
                    // For the map {Name: ItemName} and a SimpleModel with UniqueID 7, this clears
                    // "ItemName7". The same suffix is used when adding below, so clearing and
                    // adding hit the same key.
                    viewModel.ClearErrors(vmLinkingProperty + ((SimpleModel)ValidatedObject).UniqueID.ToString());
                }
                else
                {
                    viewModel.ClearErrors(vmLinkingProperty);
                }
            }

            // The callback runs before ValidatedObject's ValidationErrors and ValidationWarnings
            // are read below, so their contents after this call are what gets copied.
            validationMethod();

            foreach (string objField in objectToVMPropertyMap.Keys)
            {
                //Define errors/warnings
                IEnumerable<KeyValuePair<string, string>> individualErrors = ValidatedObject.ValidationErrors.Where((ve) => ve.Key.Equals(objField));
                if (individualErrors.Any())
                {
                    foreach (KeyValuePair<string, string> errorInfo in individualErrors)
                    {
                        if (objectToVMPropertyMap.ContainsKey(errorInfo.Key))
                        {
                            if (ValidatedObject is SimpleModel)
                            {
                                viewModel.AddError(objectToVMPropertyMap[errorInfo.Key] + ((SimpleModel)ValidatedObject).UniqueID.ToString(), errorInfo.Value);
                            }
                            else
                            {
                                viewModel.AddError(objectToVMPropertyMap[errorInfo.Key], errorInfo.Value);
                            }
                        }
                    }
                }
                IEnumerable<KeyValuePair<string, string>> individualWarnings = ValidatedObject.ValidationWarnings.Where((ve) => ve.Key.Equals(objField));
                if (individualWarnings.Any())
                {
                    foreach (KeyValuePair<string, string> warningInfo in individualWarnings)
                    {
                        if (objectToVMPropertyMap.ContainsKey(warningInfo.Key))
                        {
                            if (ValidatedObject is SimpleModel)
                            {
                                // Warnings go through AddError with isWarning set, so they land in
                                // the view model's warnings and do not affect its IsValid.
                                viewModel.AddError(objectToVMPropertyMap[warningInfo.Key] + ((SimpleModel)ValidatedObject).UniqueID.ToString(), warningInfo.Value, true);
                            }
                            else
                            {
                                viewModel.AddError(objectToVMPropertyMap[warningInfo.Key], warningInfo.Value, true);
                            }
                        }
                    }
                }
            }
            // Always reports success, so the binding itself never fails; problems surface only
            // through the view model's error lists.
            return new ValidationResult(true, null);
        }

        #endregion Public Methods
    }
}
