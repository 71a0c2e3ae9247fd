/*
 * Carries one Pedido row for selection lists: state, dates, external number, branch, client and
 * season names, line count and shipping address. Lineas and DireccionEnvio back the CantLineas and
 * ClienteDireccion overrides of DocumentoSelectionData<Pedido>.
 */
using MileLio.Commons.Utils;
using System;

namespace MileLio.Entities
{
    public class PedidoSelectionData : DocumentoSelectionData<Pedido>
    {
        public EstadoPedido Estado { get; set; }
        public DateTime? FechaPedido { get; set; }
        public DateTime? FechaLimite { get; set; }
        public string NroPedidoExterno { get; set; }
        public string SucursalOrigenNombre { get; set; }
        public string SucursalDestinoNombre { get; set; }
        public string ClienteNombre { get; set; }
        public string TemporadaNombre { get; set; }
        public int Lineas { get; set; }

        public override int CantLineas
        {
            get { return Lineas; }
        }

        public string DireccionEnvio { get; set; }

        public override string ClienteDireccion
        {
            get { return DireccionEnvio; }
        }
    }
}
