/*
 * Declares private ObjectQuery fields of the MileLioEntities context, four per document type,
 * named empty, set, deleted and empty-deleted in a fixed pattern. No member here assigns them, so
 * each stays null until other code in the class sets it.
 */
using System.Data.Entity.Core.Objects;

namespace MileLio.Entities
{
    /// <summary>
    /// The cached queries behind the document and employee sets of Entities.Context.cs.
    /// </summary>
    public partial class MileLioEntities
    {
        /// <summary>
        /// Only one query field is declared for Empleado, against four for each document type
        /// below.
        /// </summary>
        private ObjectQuery<Empleado> _EmptyBorradosEmpleado;
        private ObjectQuery<Factura> _emptyFactura, _FacturaSet, _BorradosFactura, _EmptyBorradosFactura;
        private ObjectQuery<FacturaCompra> _emptyFacturaCompra, _FacturaCompraSet, _BorradosFacturaCompra, _EmptyBorradosFacturaCompra;
        private ObjectQuery<HojaRuta> _emptyHojaRuta, _HojaRutaSet, _BorradosHojaRuta, _EmptyBorradosHojaRuta;
        private ObjectQuery<Pedido> _emptyPedido, _PedidoSet, _BorradosPedido, _EmptyBorradosPedido;
        private ObjectQuery<Recibo> _emptyRecibo, _ReciboSet, _BorradosRecibo, _EmptyBorradosRecibo;
        private ObjectQuery<Remito> _emptyRemito, _RemitoSet, _BorradosRemito, _EmptyBorradosRemito;
        private ObjectQuery<Vale> _emptyVale, _ValeSet, _BorradosVale, _EmptyBorradosVale;
    }
}
