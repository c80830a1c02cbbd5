/*
 * Curve shapes, with NotEntered at zero as the default value.
 */
namespace ALVERO.SALVO.Common
{
    public enum CurveType
    {
        NotEntered = 0,

        Curve,

        StraightLine,

        CurveStr,

        StrCurve,

        Triangular,

        PowerLaw
    }
}
