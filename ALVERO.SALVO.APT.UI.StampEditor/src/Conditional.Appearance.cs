/*
 * Declares two enums with fixed integer values: conditional format kinds and dynamic grid column
 * kinds.
 */
namespace ALVERO.SALVO.APT.UI.StampEditor
{
    public enum ConditionalFormatTypeEnum
    {
        Default = 0,
        TopBottom = 1,
    }

    public enum DynamicGridColumnTypeEnum
    {
        Default = 0,
        Combo = 1,
        Image = 2,
        CheckBox = 3,
        Number = 4,
    }
}
