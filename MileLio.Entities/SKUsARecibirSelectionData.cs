using System;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    /// <summary>
    /// A line of a delivery note on its way to a branch, not received yet.
    /// </summary>
    public class SKUsARecibirSelectionData : EntitySelectionData<RemitoLinea>
    {
        public long IDRemito { get; set; }
        public string SerieYNroInterno { get; set; }
        public DateTime? FechaEnviar { get; set; }
        public EstadoRemito Estado { get; set; }
        public long IDSKUEmpresa { get; set; }
        public double Cantidad { get; set; }
        public long? IDDepositoOrigen { get; set; }
        public long? IDDepositoDestino { get; set; }
    }
}
