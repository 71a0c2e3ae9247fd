using MileLio.Entities;

namespace MileLio.Common.BL.Model
{
    /// <summary>
    /// Una línea de remito con la ubicación del depósito de donde sale (o a donde entra), y qué se hace con
    /// su diferencia.
    /// </summary>
    public class ArticuloRemito
    {
        public DepositoUbicacion Ubicacion { get; set; }
        public RemitoLinea Linea { get; set; }
        public AccionDiferenciaRemito? AccionDiferencia { get; set; }
    }
}
