/*
 * Supplies the current time through an interface, so each implementation chooses the clock it
 * reads.
 */
using System;

namespace ALVERO.SALVO.Common
{
    public interface ITimeProvider
    {
        DateTime GetCurrentTime();
    }
}
