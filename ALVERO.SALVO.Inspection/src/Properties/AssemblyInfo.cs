using System.Runtime.CompilerServices;

// The calculation structures (InspectionStudyS, FailurePredictionS, InspectionCalc,
// InspectionResultsEntryS, GetCalcStructure) are internal; the schedule feeder and the scenario
// charts build and run them, and the tests reach the curves through them.
[assembly: InternalsVisibleTo("ALVERO.SALVO.Schedule")]
[assembly: InternalsVisibleTo("ALVERO.SALVO.APT.UI")]
[assembly: InternalsVisibleTo("SALVO.Tests")]
