/*
 * Holds flat header, origin and destination, invoice, customer and address fields plus a sequence
 * of lines, and derives totals, grouped lines and a single address text from them. Lineas starts
 * as an empty list. TotalArticulos, LineasRealesAgrupadasPorProducto and CantLineas recompute from
 * Lineas on every read, so nothing is cached. ClienteDireccion builds its text from the separate
 * address parts and falls back to the free-text Direccion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    /// <summary>
    /// A delivery note as the searches show it: its header, where it goes from and to, its customer,
    /// invoice, address and lines.
    /// </summary>
    public partial class RemitoSelectionData : DocumentoSelectionData<Remito>
    {
        /// <summary>
        /// Starting with an empty list lets TotalArticulos return 0 and the grouping return an
        /// empty list on a new instance, instead of failing on a null Lineas.
        /// </summary>
        public RemitoSelectionData()
        {
            Lineas = new List<RemitoLineaSelectionData>();
        }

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

        /// <summary>
        /// La dirección de entrega.
        /// </summary>
        public string Direccion { get; set; }

        /// <summary>
        /// El total de unidades que dice el archivo importado; 0 si no lo dice.
        /// </summary>
        public double CantidadTotalEnviadaParaValidacionImport { get; set; }

        /// <summary>
        /// Sums Cantidad over every line, zero and negative amounts included, each time it is read.
        /// A Lineas set to null makes the LINQ Sum throw, whereas CantLineas returns 0 in that
        /// case.
        /// </summary>
        public double TotalArticulos
        {
            get { return Lineas.Sum(x => x.Cantidad); }
        }

        /// <summary>
        /// Las líneas de un mismo producto y SKU en una sola, con la suma de las cantidades.
        /// </summary>
        public IEnumerable<RemitoLineaSelectionData> LineasRealesAgrupadasPorProducto
        {
            get
            {
                // Zero-quantity lines are dropped first and negative ones are kept. Groups use
                // both codes, so the same product in two SKUs stays as two lines. Each result
                // carries only CodigoProducto, CodigoSKU and Cantidad, and other fields keep their
                // defaults. Example: (P1,S1,2), (P1,S1,3) and (P1,S2,0) give one line (P1,S1,5).
                // ToList builds a new list on every read.
                return Lineas.Where(x => x.Cantidad != 0)
                    .GroupBy(x => new { x.CodigoProducto, x.CodigoSKU })
                    .Select(g => new RemitoLineaSelectionData { CodigoProducto = g.Key.CodigoProducto, CodigoSKU = g.Key.CodigoSKU, Cantidad = g.Sum(x => x.Cantidad) })
                    .ToList();
            }
        }

        public IEnumerable<RemitoLineaSelectionData> Lineas { get; set; }

        /// <summary>
        /// Counts the lines, returning 0 when Lineas is null.
        /// </summary>
        public override int CantLineas
        {
            get { return Lineas == null ? 0 : Lineas.Count(); }
        }

        public override string ClienteDireccion
        {
            get
            {
                // Joins street, number, apartment, locality and city with single spaces, leaving
                // out parts that StringUtils.IsNullOrWhiteSpace flags; postcode, state and country
                // are not used. Example: with Calle "Calle A", Numero "12" and the other three
                // parts flagged, the result is "Calle A 12".
                string direccion = string.Join(" ", new[] { DireccionCalle, DireccionNumero, DireccionApto, DireccionLocalidad, DireccionCiudad }.Where(x => !StringUtils.IsNullOrWhiteSpace(x)));
                // When every part is left out, the join yields an empty string and Direccion is
                // returned instead, which may itself be null.
                return direccion == "" ? Direccion : direccion;
            }
        }

        /// <summary>
        /// One line of the note, with its SKU's codes, product, tax and size.
        /// </summary>
        public class RemitoLineaSelectionData : IRemitoLinea
        {
            public long ID { get; set; }
            public double Cantidad { get; set; }
            public long IDSKUEmpresa { get; set; }
            public decimal? PrecioUnitario { get; set; }
            public decimal? PrecioUnitarioLista { get; set; }
            public bool PrecioManual { get; set; }
            public decimal Descuento1 { get; set; }
            public double Descuento2 { get; set; }
            public string TextoLote { get; set; }
            public string CodigoSKU { get; set; }
            public string CodigoProducto { get; set; }
            public string Producto { get; set; }
            public double ImpuestoTasa { get; set; }
            public string TalleValor1 { get; set; }
            public string TalleValor2 { get; set; }
            public string TalleValor3 { get; set; }
        }
    }
}
