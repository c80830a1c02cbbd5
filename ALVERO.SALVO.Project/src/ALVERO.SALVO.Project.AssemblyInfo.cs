using System.Runtime.CompilerServices;

// The schedule builds a change evaluator study's calculation structure (GetCalcStructure) to
// feed its tasks; the tests read the calculation's results.
[assembly: InternalsVisibleTo("ALVERO.SALVO.Schedule")]
[assembly: InternalsVisibleTo("SALVO.Tests")]

namespace ALVERO.SALVO.Project
{
}
