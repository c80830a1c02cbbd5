/*
 * Holds one true/false filter value and calls OnPropertyChanged with the property name on every
 * set.
 */
namespace ALVERO.SALVO.Common
{
    public class BooleanFilter: LibraryManagerFilter
    {
        public bool booleanField;
        public bool BooleanField
        {
            get { return booleanField; }
            set { booleanField = value; OnPropertyChanged("BooleanField"); }
        }
    }
}
