/*
 * Declares three selection-data types, for promotions, business variables and commission
 * recalculations. Each derives from EntitySelectionData for its entity and adds plain
 * auto-properties with no logic of its own.
 */
using System;

namespace MileLio.Entities
{
    public class PromocionSelectionData : EntitySelectionData<Promocion>
    {
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public bool Habilitada { get; set; }
    }

    public class VariableNegocioSelectionData : EntitySelectionData<VariableNegocio>
    {
        public string Nombre { get; set; }
        public string ValorStr { get; set; }
        public double? ValorNum { get; set; }
        public DateTime? ValorFecha { get; set; }
        public DateTime ValidoDesde { get; set; }
        public DateTime? ValidoHasta { get; set; }
    }

    /// <summary>
    /// IDSucursal, IDUsuarioVendedor and IDTipoEmpleado are nullable and can be left null, while
    /// FechaDesde, FechaHasta and FechaCreacion always hold a value.
    /// </summary>
    public class RecalculoComisionSelectionData : EntitySelectionData<RecalculoComision>
    {
        public long? IDSucursal { get; set; }
        public long? IDUsuarioVendedor { get; set; }
        public long? IDTipoEmpleado { get; set; }
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public DateTime FechaCreacion { get; set; }
        public int CantidadFacturas { get; set; }
    }
}
