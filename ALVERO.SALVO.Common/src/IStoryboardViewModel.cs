/*
 * View model for a storyboard item. It raises property changes, reports validity, warnings and the
 * error and warning lists as string pairs, and exposes visibility, enabled state and display text.
 * It declares its own Dispose without extending IDisposable, so a using statement cannot take it
 * through this interface.
 */
namespace ALVERO.SALVO.Common
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;

    public interface IStoryboardViewModel : INotifyPropertyChanged
    {
        bool HandlesOwnEnabledFields { get; set; }

        bool IsValid { get; }

        bool HasWarnings { get; }

        bool IsVisible { get; }

        bool IsEnabled { get; }

        string AssetTypeString { get; set; }

        string ToolTip { get; set; }

        string HeaderCaption { get; set; }

        string InternalRef { get; }

        ObservableCollection<KeyValuePair<string, string>> ValidationErrors { get; }

        ObservableCollection<KeyValuePair<string, string>> ValidationWarnings { get; }

        void Dispose();
    }
}
