/*
 * Declares one parameterless Cleanup method for implementers to run on demand.
 */
namespace ALVERO.SALVO.Common
{
    public interface ICleanup
    {
        void Cleanup();
    }
}
