/*
 * Holds one integer filter value and calls OnPropertyChanged with the property name on every set.
 */
namespace ALVERO.SALVO.Common
{
    public class IntegerFilter : LibraryManagerFilter
    {
        public int intField;
        public int IntField
        {
            get { return intField; }
            set { intField = value; OnPropertyChanged("IntField"); }
        }
    }
}
