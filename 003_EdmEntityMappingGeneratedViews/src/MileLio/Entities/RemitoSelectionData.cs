using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    /// <summary>
    /// A delivery note as the searches show it: its header, where it goes from and to, its customer,
    /// invoice, address and lines.
    /// </summary>
    public class RemitoSelectionData : DocumentoSelectionData<Remito>
    {
        public string Descripcion { get; set; }
        public EstadoRemito EstadoRemito { get; set; }
        public DateTime? FechaEnviar { get; set; }
        public DateTime? FechaConfirmado { get; set; }
        public DateTime? FechaEntregado { get; set; }
        public DateTime? FechaRecibido { get; set; }
        public DateTime? FechaEstimadaArribo { get; set; }
        public bool? CreadoEnDestino { get; set; }
        public string PedidoSerie { get; set; }
        public long? PedidoNumero { get; set; }
        public CFEDataSelectionData CFEData { get; set; }

        public long IDSucursalOrigen { get; set; }
        public string SucursalOrigen { get; set; }
        public long? IDSucursalDestino { get; set; }
        public string SucursalDestino { get; set; }
        public string SucursalDestinoRUT { get; set; }
        public long IDDepositoOrigen { get; set; }
        public string DepositoOrigen { get; set; }
        public long? IDDepositoDestino { get; set; }
        public string DepositoDestino { get; set; }

        public long? IDFactura { get; set; }
        public string FacturaSerieInterna { get; set; }
        public long? FacturaNumeroInterno { get; set; }
        public DateTime? FechaFacturado { get; set; }

        public long? IDCliente { get; set; }
        public string ClienteNombre { get; set; }
        public string ClienteApellido { get; set; }
        public string ClienteEmpresa { get; set; }
        public string ListaPrecioCliente { get; set; }
        public string TerminoPagoCliente { get; set; }
        public long? IDCategoriaCliente { get; set; }
        public string CatogiraCliente { get; set; }
        public long? IDListaPreciosCategoriaCliente { get; set; }
        public string ListaPreciosCategoriaClienteNombre { get; set; }

        public long? IDDireccion { get; set; }
        public string DireccionCalle { get; set; }
        public string DireccionNumero { get; set; }
        public string DireccionApto { get; set; }
        public string DireccionCiudad { get; set; }
        public string DireccionCP { get; set; }
        public string DireccionEstado { get; set; }
        public string DireccionLocalidad { get; set; }
        public string DireccionPais { get; set; }

        public IEnumerable<RemitoLineaSelectionData> Lineas { get; set; }

        public override int CantLineas
        {
            get { return Lineas == null ? 0 : Lineas.Count(); }
        }

        public override string ClienteDireccion
        {
            get { return string.Join(" ", new[] { DireccionCalle, DireccionNumero, DireccionApto, DireccionLocalidad, DireccionCiudad }.Where(x => !StringUtils.IsNullOrWhiteSpace(x))); }
        }

        /// <summary>
        /// One line of the note, with its SKU's codes, product, tax and size.
        /// </summary>
        public class RemitoLineaSelectionData
        {
            public long ID { get; set; }
            public double Cantidad { get; set; }
            public long IDSKUEmpresa { get; set; }
            public decimal? PrecioUnitario { get; set; }
            public decimal? PrecioUnitarioLista { get; set; }
            public bool PrecioManual { get; set; }
            public decimal Descuento1 { get; set; }
            public decimal Descuento2 { get; set; }
            public string TextoLote { get; set; }
            public string CodigoSKU { get; set; }
            public string CodigoProducto { get; set; }
            public string Producto { get; set; }
            public decimal ImpuestoTasa { get; set; }
            public string TalleValor1 { get; set; }
            public string TalleValor2 { get; set; }
            public string TalleValor3 { get; set; }
        }
    }
}
