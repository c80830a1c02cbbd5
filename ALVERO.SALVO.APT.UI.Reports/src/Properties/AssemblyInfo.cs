using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("SALVO.Tests")]
