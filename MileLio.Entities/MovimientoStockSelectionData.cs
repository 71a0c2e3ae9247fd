/*
 * Flat row for the movement listing: it copies movement fields and adds product code, name and
 * IDDeposito, none of which MovimientoStock itself holds.
 */
using System;

namespace MileLio.Entities
{
    /// <summary>
    /// A stock movement as the movement listing shows it.
    /// </summary>
    public class MovimientoStockSelectionData : EntitySelectionData<MovimientoStock>
    {
        public DateTime Fecha { get; set; }
        public long IDSKUEmpresa { get; set; }
        public string CodigoProducto { get; set; }
        public string NombreProducto { get; set; }
        public double Cantidad { get; set; }
        public long IDDeposito { get; set; }
        public long IDUbicacion { get; set; }
        public long? IDDocumento { get; set; }
        public string Observaciones { get; set; }
    }
}
