/*
 * Carries the fields shown for an inventory and for one of its SKU lines, on top of
 * EntitySelectionData for Inventario and InventarioSKU. The line type works out its own
 * difference.
 */
using System;

namespace MileLio.Entities
{
    public class InventarioSelectionData : EntitySelectionData<Inventario>
    {
        public EstadoInventario Estado { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public long IDDeposito { get; set; }
        public string Deposito { get; set; }
        public string UsuarioResponsable { get; set; }
        public int CantidadLineas { get; set; }
    }

    public class InventarioSKUSelectionData : EntitySelectionData<InventarioSKU>
    {
        public long IDSKUEmpresa { get; set; }
        public double CantidadContada { get; set; }
        public double CantidadTeorica { get; set; }

        public double Diferencia
        {
            // Counted minus theoretical, worked out again on each read. For example, counted 8 and
            // theoretical 10 give -2, so a negative value means fewer were counted.
            get { return CantidadContada - CantidadTeorica; }
        }
    }
}
