/*
 * Threshold values for condition grades 2 to 5, with validation and change notification inherited
 * from IValidateAndNotify.
 */
namespace ALVERO.SALVO.Common
{
    public interface IConditionGrade : IValidateAndNotify
    {
        double ConditionGrade2Threshold { get; set; }
        double ConditionGrade3Threshold { get; set; }
        double ConditionGrade4Threshold { get; set; }
        double ConditionGrade5Threshold { get; set; }
    }
}
