/*
 * Wraps one editor view model as a document tab and shows that content's caption and save icon as
 * its own. The Content setter moves the PropertyChanged subscription from the old content to the
 * new one. The handler re-raises only HeaderCaption and SaveIcon changes, under the same names, so
 * bindings on the pane refresh. Dispose detaches the content before it disposes it.
 */
using System.ComponentModel;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// A document of the docking host: wraps the editor view model it shows. Its caption is the
    /// content's caption.
    /// </summary>
    public class DocumentPaneViewModel : ViewModelBase
    {
        private ViewModelBase content;

        public DocumentPaneViewModel(ViewModelBase content)
        {
            Content = content;
        }

        public ViewModelBase Content
        {
            get { return content; }
            set
            {
                // Unsubscribing from the old content stops a replaced editor from still raising
                // this pane's notifications and from holding the pane through the handler.
                if (content != null)
                {
                    content.PropertyChanged -= Content_PropertyChanged;
                }
                content = value;
                if (content != null)
                {
                    content.PropertyChanged += Content_PropertyChanged;
                }
                OnPropertyChanged(nameof(Content));
                // HeaderCaption is read through Content, so it changes whenever Content does,
                // including to null when Content is cleared.
                OnPropertyChanged(nameof(HeaderCaption));
            }
        }

        public override string HeaderCaption
        {
            get { return Content?.HeaderCaption; }
            set
            {
                if (Content != null)
                {
                    Content.HeaderCaption = value;
                }
            }
        }

        public override string SaveIcon => Content?.SaveIcon;

        private void Content_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(HeaderCaption) || e.PropertyName == nameof(SaveIcon))
            {
                OnPropertyChanged(e.PropertyName);
            }
        }

        /// <summary>
        /// Closing the document disposes the editor it shows.
        /// </summary>
        public override void Dispose()
        {
            ViewModelBase closing = Content;
            // Setting Content to null first removes the handler, so notifications the editor
            // raises while it disposes no longer reach this pane.
            Content = null;
            closing?.Dispose();
            base.Dispose();
        }
    }
}
