using System.Runtime.CompilerServices;

// The managers' internal jobs whose facade piece is not in the build yet are run by the tests.
[assembly: InternalsVisibleTo("MileLio.Tests")]
