using System.Runtime.CompilerServices;

// The schedule editor scores results through the objective function (ScheduleResultHelper).
[assembly: InternalsVisibleTo("ALVERO.SALVO.APT.UI.ScheduleEditor")]
[assembly: InternalsVisibleTo("SALVO.Tests")]
