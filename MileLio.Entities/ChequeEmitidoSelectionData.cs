/*
 * Holds a flat copy of an issued cheque's fields for listing and editing, made of plain
 * auto-properties with no change tracking. Moneda, Proveedor and Banco are strings beside their
 * numeric IDs, not entity references.
 */
using System;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    /// <summary>
    /// Un cheque emitido tal como lo muestra y lo edita la búsqueda de cheques.
    /// </summary>
    public class ChequeEmitidoSelectionData : EntitySelectionData<ChequeEmitido>
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime? FechaPagoDiferido { get; set; }
        public DateTime? FechaImpresion { get; set; }
        public decimal Importe { get; set; }
        public long IDMoneda { get; set; }
        public string Moneda { get; set; }
        public long? IDProveedor { get; set; }
        public string Proveedor { get; set; }
        public long? IDBanco { get; set; }
        public string Banco { get; set; }
        public string PagueseA { get; set; }
        /// <summary>
        /// Holds the enum directly, where ChequeEmitido stores the integer tEstado.
        /// </summary>
        public EstadoChequeEmitido Estado { get; set; }
    }
}
