using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Schedule;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    /// <summary>
    /// The status and auditing page of a schedule decision: its status and audit history.
    /// </summary>
    public class ScheduleStatusAuditingViewModel : StoryBoardViewModel
    {
        private ScheduleDecision selectedScheduleDecision;

        public ScheduleStatusAuditingViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance,
            ScheduleDecision scheduleDecision, ScheduleEditorViewModel scheduleEditorViewModel) : base(defaults, uow, pageInstance)
        {
            ScheduleEditorVM = scheduleEditorViewModel;
            SelectedScheduleDecision = scheduleDecision;
        }

        public ScheduleEditorViewModel ScheduleEditorVM { get; set; }

        public ScheduleDecision SelectedScheduleDecision
        {
            get { return selectedScheduleDecision; }
            set
            {
                selectedScheduleDecision = value;
                OnPropertyChanged("SelectedScheduleDecision");
            }
        }
    }
}
