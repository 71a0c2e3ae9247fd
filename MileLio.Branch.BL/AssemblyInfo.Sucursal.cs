using System.Runtime.CompilerServices;

// Los trabajos internal de la sucursal los corren las pruebas.
[assembly: InternalsVisibleTo("MileLio.Tests")]
