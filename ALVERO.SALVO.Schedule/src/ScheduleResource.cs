using System;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Schedule
{
    /// <summary>
    /// A resource of a schedule (crew, crane ...) and the units of it available in any one period;
    /// tasks name what they need of it through ScheduleTaskResource.
    /// </summary>
    [DeferredDeletion(false)]
    public class ScheduleResource : Model
    {
        private Guid uniqueID = Guid.NewGuid();
        private string resourceName;
        private int numberAvailable;

        public ScheduleResource(Session session) : base(session) { }

        public ScheduleResource(Session session, bool initialise) : base(session)
        {
            IsLoaded = initialise;
        }

        [Association]
        public ScheduleDecision ScheduleDecision;

        public Guid UniqueID
        {
            get { return uniqueID; }
            set { uniqueID = value; OnPropertyChanged(nameof(UniqueID), true, false); }
        }

        [Size(255)]
        public string ResourceName
        {
            get { return resourceName; }
            set
            {
                if (resourceName != value)
                {
                    resourceName = value;
                    OnPropertyChanged(nameof(ResourceName), true, false);
                }
            }
        }

        /// <summary>
        /// Units available in any single period of the schedule.
        /// </summary>
        public int NumberAvailable
        {
            get { return numberAvailable; }
            set
            {
                if (numberAvailable != value)
                {
                    numberAvailable = value;
                    OnPropertyChanged(nameof(NumberAvailable));
                }
            }
        }

        [Association(typeof(ScheduleTaskResource))]
        public XPCollection<ScheduleTaskResource> TaskResources => GetCollection<ScheduleTaskResource>(nameof(TaskResources));
    }
}
