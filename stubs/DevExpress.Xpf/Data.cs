// Plain stand-in for DevExpress.Data (DevExpress's shared data library), written for this project:
// the summary kinds a grid summary describes.
namespace DevExpress.Data
{
    public enum SummaryItemType
    {
        None,
        Sum,
        Min,
        Max,
        Count,
        Average,
        Custom
    }
}
