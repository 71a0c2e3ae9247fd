using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Hasar.Tests")]
