/*
 * Describes one asset event: its kind, the inventory asset it concerns and a delegate that yields
 * its time. A static helper turns a kind into display text.
 */
namespace ALVERO.SALVO.InventoryOptimiser.Calc
{
    public class AssetEvent
    {
        /// <summary>
        /// The kinds cover failure, ordering, cold or hot operation, empty bays, robbing between
        /// blocks, and moves between spares and PM.
        /// </summary>
        public enum EAssetEvent { EFailure, EOnOrder, EOperationalCold, EOperationalHot, EEmpty, ERobbedFrom, ERobbedTo, ESpareToPM, EPMToSpare };
        /// <summary>
        /// Supplies an event time on demand; this class only stores the delegate and never calls
        /// it.
        /// </summary>
        public delegate double DEventTime();

        /// <summary>
        /// Maps each kind to a label. A value outside the enum, such as one cast from an
        /// out-of-range integer, falls to the default label.
        /// </summary>
        public static string EventToString(EAssetEvent eEvent)
        {
            string strEvent;
            switch (eEvent)
            {
                case EAssetEvent.EFailure:
                    strEvent = "Failure";
                    break;
                case EAssetEvent.EOperationalCold:
                    strEvent = "Operational Cold";
                    break;
                case EAssetEvent.EOperationalHot:
                    strEvent = "Operational Hot";
                    break;
                case EAssetEvent.EOnOrder:
                    strEvent = "OnOrder";
                    break;
                case EAssetEvent.ERobbedFrom:
                    strEvent = "Robbed From";
                    break;
                case EAssetEvent.ERobbedTo:
                    strEvent = "Robbed To";
                    break;
                case EAssetEvent.EEmpty:
                    strEvent = "Empty";
                    break;
                case EAssetEvent.ESpareToPM:
                    strEvent = "Spare -> PM";
                    break;
                case EAssetEvent.EPMToSpare:
                    strEvent = "PM -> Spare";
                    break;
                default:
                    strEvent = "Que?";
                    break;
            }
            return (strEvent);
        }

        /// <summary>
        /// A new event defaults to EFailure, with EventTime and Underlying returning null until
        /// they are set.
        /// </summary>
        public AssetEvent()
        {
            m_eventTime = null;
            m_eAssetEvent = EAssetEvent.EFailure;
            m_asset = null;
        }

        public DEventTime EventTime
        {
            set { m_eventTime = value; }
            get { return m_eventTime; }
        }

        public EAssetEvent Event
        {
            set { m_eAssetEvent = value; }
            get { return m_eAssetEvent; }
        }
        public InventoryAsset Underlying
        {
            set { m_asset = value; }
            get { return m_asset; }
        }

        private DEventTime m_eventTime;
        private EAssetEvent m_eAssetEvent;
        private InventoryAsset m_asset;
    }
}
