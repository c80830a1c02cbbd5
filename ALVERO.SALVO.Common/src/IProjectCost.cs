/*
 * An ICost whose GetRange method returns a SampleRange.
 */
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.Common
{
    public interface IProjectCost : ICost
    {
        SampleRange GetRange();
    }
}
