using System.Windows;
using System.Windows.Data;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Helper class that can be dynamically bound to any binding
    /// passed to GetValue().
    /// </summary>
    public class BindingEvaluator : DependencyObject
    {
        /// <summary>
        /// Returns the value from the rebindable target.
        /// </summary>
        public object Target
        {
            get { return GetValue(TargetProperty); }
            set { SetValue(TargetProperty, value); }
        }

        /// <summary>
        /// Binds a new BindingEvaluator to the passed binding object
        /// and returns the resolved value.
        /// </summary>
        /// <param name="binding">The binding to be evaluated.</param>
        /// <returns>The new value of the binding (as it resolves itself).</returns>
        public static object GetValue(Binding binding)
        {
            // A new evaluator is created for each call, so every binding resolves on its own. It
            // has no DataContext, so the binding must name its source.
            BindingEvaluator target = new BindingEvaluator();
            BindingOperations.SetBinding(target, BindingEvaluator.TargetProperty, binding);
            // The value is read straight after SetBinding, so only a binding that resolves at once
            // returns a value here.
            return target.Target;
        }

        /// <summary>
        /// Target property used for getting one value.
        /// </summary>
        public static readonly DependencyProperty TargetProperty =
            DependencyProperty.Register("Target", typeof(object), typeof(BindingEvaluator));
    }
}
