using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// A cell of a data matrix that edits one end of a range: the cell's Value is the range's
    /// minimum or maximum. ColId is the cell's column in its row.
    /// </summary>
    public abstract class DataMatrixSampleRangeCell
    {
        public SampleRange Range { get; set; }

        public int ColId { get; set; }

        public abstract double Value { get; set; }
    }

    public class DataMatrixSampleRangeMin : DataMatrixSampleRangeCell
    {
        public override double Value
        {
            get { return Range.Min; }
            set { Range.Min = value; }
        }
    }

    public class DataMatrixSampleRangeMax : DataMatrixSampleRangeCell
    {
        public override double Value
        {
            get { return Range.Max; }
            set { Range.Max = value; }
        }
    }
}
