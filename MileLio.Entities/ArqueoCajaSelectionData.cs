/*
 * Flat row type derived from EntitySelectionData<ArqueoCaja>. Unlike the entity, it holds the
 * register and the responsible user as strings (NombreCaja, UsuarioResponsable), adds IDSucursal,
 * and uses the TipoArqueo and EstadoAuditoria enums directly instead of integer columns.
 */
using System;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    /// <summary>
    /// A cash count as the search of cash counts lists it.
    /// </summary>
    public class ArqueoCajaSelectionData : EntitySelectionData<ArqueoCaja>
    {
        public DateTime Fecha { get; set; }
        public TipoArqueo TipoArqueo { get; set; }
        public long IDCaja { get; set; }
        public string NombreCaja { get; set; }
        public long IDSucursal { get; set; }
        public string UsuarioResponsable { get; set; }
        public decimal? MontoDiferencia { get; set; }
        public EstadoAuditoria EstadoAuditoria { get; set; }
        public long? IDAperturaCaja { get; set; }
        public DateTime? FechaEntrega { get; set; }
        public string Comentarios { get; set; }
    }
}
