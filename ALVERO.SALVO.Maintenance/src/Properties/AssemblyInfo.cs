using System.Runtime.CompilerServices;

// The schedule calculates a maintenance feeder task on a clone it marks as calculating.
[assembly: InternalsVisibleTo("ALVERO.SALVO.Schedule")]
