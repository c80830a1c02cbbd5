/*
 * Declares an empty internal class in the schedule namespace, with no members.
 */
namespace ALVERO.SALVO.Schedule
{
    class APTFragements
    {
    }
}
