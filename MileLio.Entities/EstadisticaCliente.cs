using System;

namespace MileLio.Entities
{
    /// <summary>
    /// Las compras de un cliente: cuántas facturas, su total y la fecha de la última.
    /// </summary>
    public class EstadisticaCliente
    {
        public int CantidadCompras { get; set; }

        public decimal MontoCompras { get; set; }

        public DateTime? UltimaCompra { get; set; }
    }
}
