/*
 * Base view model for the stamp editor's work bank pages. It holds the selected decision, the
 * editor view model and the storyboard adaptor. Scenario data, work bank items, attribute headers
 * and the grid layout stream are read through the adaptor on each access. Derived view models
 * override the virtual hooks for decision and scenario changes, and a command created on first use
 * copies a chart to the clipboard as a PNG image.
 */
using DevExpress.Xpf.Charts;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ALVERO.SALVO.APT.UI.Core;
namespace ALVERO.SALVO.APT.UI.StampEditor
{
    public class StampWorkBankVM : StoryBoardViewModel
    {
        #region Private fields
        protected StampEditorViewModel stampEditorVM;
        protected StampStoryboardAdaptor stampStoryboardAdaptor;
        protected bool isScenarioLevel;
        /// <summary>
        /// Kept in step with its PropertyChanged subscription by the SelectedStampDecision setter,
        /// so it should be assigned through that property.
        /// </summary>
        protected StampDecision selectedStampDecision;

        protected DelegateCommand<ChartControl> copyChartCommand;

        #endregion
        #region Construction and Disposal

        public override void Dispose()
        {
            // Going through the setter detaches the handler from the decision before the other
            // references are dropped.
            SelectedStampDecision = null; // this may invoke Undo methods
            stampEditorVM = null;
            stampStoryboardAdaptor = null;

            base.Dispose();
        }

        public StampWorkBankVM(ViewModelDefaults defaults, UnitOfWork uow, 
                                                     StoryboardPageInstance pageInstance,
                                                     StampDecision decision,
                                                     StampEditorViewModel stampEditorVM,
                                                     StampStoryboardAdaptor adaptor,
                                                     bool isScenarioLevel = false) : base(defaults, uow, pageInstance)
        {
            this.stampEditorVM = stampEditorVM;

            stampStoryboardAdaptor = adaptor;
            this.isScenarioLevel = isScenarioLevel;
            // Assigned last, after the adaptor and flags are set, so the setter and any override
            // of it see a complete view model.
            SelectedStampDecision = decision;
        }

        public virtual StampDecision SelectedStampDecision
        {
            get { return selectedStampDecision; }
            set
            {
               
                // Detaches from the old decision before attaching to the new one, so repeated
                // assignment never stacks handlers; a notification named "SelectedStamp" is raised
                // on every set, including null.
                if (selectedStampDecision != null)
                {
                    selectedStampDecision.PropertyChanged -= selectedStamp_PropertyChanged;
                   
                }
                selectedStampDecision = value;
                if (value != null)
                    selectedStampDecision.PropertyChanged += selectedStamp_PropertyChanged;
                OnPropertyChanged("SelectedStamp");
            }
        }
        #endregion

        #region atttrbutes

        public List<string> AttributeHeaders
        {
            get { return stampStoryboardAdaptor?.AttributeHeaders; }
        }
        public List<bool> ShowAttributeColumns
        {
            // Gives one flag per header, true where the header has text: headers "Size", "" and
            // null give true, false, false. It requires an adaptor with non-null headers.
            get { return AttributeHeaders.Select(h => !string.IsNullOrEmpty(h)).ToList(); } 
        }
        #endregion
        /// <summary>
        /// The stream for the Workbank Grid layout
        /// </summary>
        public virtual Stream WbGridStream 
        {
            get { return stampStoryboardAdaptor?.WbGridStream; }
            // Without an adaptor the setter does nothing and the getter returns null.
            set { if (stampStoryboardAdaptor != null) stampStoryboardAdaptor.WbGridStream = value; }
        }

        public string PrimaryDriverName
        {
            get
            {
                // Joins the translated "Primary" fragment and the investment driver name with a
                // single space.
                return TranslationManager.GetTranslation("General.Misc.Fragments.Primary") + " " + DefaultManager.InvestmentDriverDefaults.InvestmentDriverName;
            }
        }

        #region protected methods
        protected virtual void selectedStamp_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

        }

        public virtual void ScenarioPropertyChanged(object sender, PropertyChangedEventArgs e)
        {

        }

        #endregion

        #region Independant methods 

        //for deciding when to show the performance warning
        public bool IsSmallStampScenario
        {
            // True only when a selected scenario holds fewer than 3000 work bank items: 2999 gives
            // true, 3000 gives false, and no scenario gives false.
            get { return SelectedScenario != null && SelectedScenario.WorkBankItems.Count < 3000; }
        }

        #region Scenario Handling

        public StampScenario SelectedScenario
        {
            get
            {
                return stampStoryboardAdaptor?.SelectedScenario;
            }
        }


        public virtual StampWorkBankItem SelectedWorkBankItem { get; set; }

        public virtual IEnumerable<StampWorkBankItem> WorkBankItems
        {
            get
            {
                // Null when no scenario is selected; unlike SelectedScenario, this getter and
                // WorkBankItemsActive need a non-null adaptor.
                return stampStoryboardAdaptor.SelectedScenario?.WorkbankItemsNotHidden;
            }
        }

        public virtual IEnumerable<StampWorkBankItem> WorkBankItemsActive
        {
            get
            {
                return stampStoryboardAdaptor.SelectedScenario?.WorkbankItemsActive;
            }
        }

        /// <summary>
        /// Clears the selection so no item from the previous scenario stays selected, then notifies
        /// the scenario and item bindings; oldScenario is not used here.
        /// </summary>
        public virtual void ScenarioChanged(StampScenario oldScenario)
        {
            // clear selection
            SelectedWorkBankItem = null;

            OnPropertyChanged("SelectedScenario");
            OnPropertyChanged("WorkBankItems");
        }


        #endregion

        #region Copy Chart

        public ICommand CopyChartCommand
        {
            get
            {
                // Created once and reused on every later access.
                if (copyChartCommand == null)
                {

                    copyChartCommand = new DelegateCommand<ChartControl>(
                        CopyChartCommandExecute,
                        CopyChartCommandCanExecute);

                }
                return copyChartCommand;
            }
        }



        public bool CopyChartCommandCanExecute(ChartControl chart)
        {
            // The command is always enabled.
            return true;
        }

        private void CopyChartCommandExecute(ChartControl chart)
        {
            // Exports the chart into a memory stream and places the stream on the clipboard under
            // the "PNG" format without conversion; passing false to SetDataObject means the data
            // is not kept once the application exits.
            MemoryStream imageStream = new MemoryStream();
            chart.ExportToImage(imageStream);
            System.Windows.DataObject o = new System.Windows.DataObject();
            o.SetData("PNG", imageStream, false);
            System.Windows.Clipboard.SetDataObject(o, false);
        }
        #endregion
        #endregion
    }
}
