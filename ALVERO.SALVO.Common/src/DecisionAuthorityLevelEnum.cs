/*
 * Three authority levels; Major comes first, so it is the zero default.
 */
namespace ALVERO.SALVO.Common
{
    public enum DecisionAuthorityLevelEnum
    {
        Major,
        Normal,
        Minor
    }
}
