/*
 * Holds one row of the results detail grid: a name, a unit label on each side, and one
 * preformatted text value per named result.
 */
using System;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class DetailResultRow
    {
        public String Name
        {
            get;
            set;
        }

        public String LeftLabel
        {
            get;
            set;
        }

        public String RightLabel
        {
            get;
            set;
        }

        public String Current
        {
            get;
            set;
        }

        public String Optimum
        {
            get;
            set;
        }

        public String Constrained
        {
            get;
            set;
        }

        public String Preferred
        {
            get;
            set;
        }

        public String Recommended
        {
            get;
            set;
        }


        public String Selected
        {
            get;
            set;
        }

        /// <summary>
        /// When true the row is a section title; the manager sets only Name, leaving the value and
        /// unit texts null.
        /// </summary>
        public Boolean IsHeaderRow
        {
            get;
            set;
        }

        public String Predicted
        {
            get;
            set;
        }
    }
}
