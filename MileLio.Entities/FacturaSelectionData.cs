using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class FacturaSelectionData : DocumentoSelectionData<Factura>
    {
        public List<FacturaLineaSelectionData> Lineas { get; set; } = new List<FacturaLineaSelectionData>();

        public List<FacturaMedioPagoSelectionData> MediosPago { get; set; } = new List<FacturaMedioPagoSelectionData>();

        public string NumRegImpositivo { get; set; }

        public string ClienteString { get; set; }

        public string Direccion { get; set; }

        public Direccion ClienteFullDireccion { get; set; }

        public string ExpoClausulaVenta { get; set; }

        public int? ExpoViaTransporte { get; set; }

        public int? ExpoModoVenta { get; set; }

        public decimal Redondeo { get; set; }

        public decimal TotalFinalIVAIncl { get; set; }

        public double DescuentoTotalPorcentajeSinConsiderarVales { get; set; }

        public string MonedaCodigo { get; set; }

        public decimal ValorCotizacion { get; set; }

        public string OrdenCompraCliente { get; set; }

        public string Mensaje { get; set; }

        public string FormaPago { get; set; }

        public int POSNumero { get; set; }

        /// <summary>
        /// El tipo de CFE con que se firmó la factura (0 si no es un CFE).
        /// </summary>
        public short TipoDocCFE { get; set; }

        /// <summary>
        /// La factura que esta devolución anula.
        /// </summary>
        public FacturaSelectionData FacturaAnulacion { get; set; }

        public override int CantLineas
        {
            get { return Lineas.Count; }
        }

        public override string ClienteDireccion
        {
            get { return Direccion; }
        }

        public IEnumerable<FacturaMedioPagoSelectionData> IFacturaMediosPagoSinVales
        {
            get { return MediosPago.Where(x => x.TipoMPago != TipoMPago.Vales); }
        }

        /// <summary>
        /// Las líneas con cantidad.
        /// </summary>
        public List<FacturaLineaSelectionData> LineasReales
        {
            get { return Lineas.Where(x => x.Cantidad != 0).ToList(); }
        }

        /// <summary>
        /// Las líneas reales con igual SKU, texto, precio, impuesto y descuentos en una sola, con la suma de cantidades y totales.
        /// </summary>
        public List<FacturaLineaSelectionData> LineasRealesAgrupadasPorProducto
        {
            get
            {
                return LineasReales
                    .GroupBy(x => new { x.CodigoSKU, x.TextoLinea, x.PrecioUnitarioImpuestoInc, x.Impuesto, x.Descuento, x.DescuentoPromoReglas, x.IsValeAutoGenerado, x.IsValeMedioPago })
                    .Select(g => new FacturaLineaSelectionData
                    {
                        CodigoSKU = g.Key.CodigoSKU,
                        TextoLinea = g.Key.TextoLinea,
                        PrecioUnitarioImpuestoInc = g.Key.PrecioUnitarioImpuestoInc,
                        Impuesto = g.Key.Impuesto,
                        Descuento = g.Key.Descuento,
                        DescuentoPromoReglas = g.Key.DescuentoPromoReglas,
                        IsValeAutoGenerado = g.Key.IsValeAutoGenerado,
                        IsValeMedioPago = g.Key.IsValeMedioPago,
                        Cantidad = g.Sum(x => x.Cantidad),
                        TotalLinea = g.Sum(x => x.TotalLinea)
                    }).ToList();
            }
        }

        /// <summary>
        /// El monto de las líneas con la tasa dada, con el descuento total (salvo en vales) y sin el IVA.
        /// </summary>
        public decimal GetTotalMontoGravado(decimal tasa)
        {
            return LineasReales.Where(x => x.Impuesto == tasa).Sum(x => MontoConDescuentoTotal(x)) / (1 + tasa / 100);
        }

        /// <summary>
        /// El IVA de las líneas con la tasa dada, con el descuento total (salvo en vales).
        /// </summary>
        public decimal GetTotalIVA(decimal tasa)
        {
            return LineasReales.Where(x => x.Impuesto == tasa).Sum(x => MontoConDescuentoTotal(x)) - GetTotalMontoGravado(tasa);
        }

        private decimal MontoConDescuentoTotal(FacturaLineaSelectionData linea)
        {
            if (linea.IsValeAutoGenerado || linea.IsValeMedioPago)
                return linea.TotalLinea;
            return linea.TotalLinea * (1 - (decimal)DescuentoTotalPorcentajeSinConsiderarVales / 100);
        }

        public partial class FacturaLineaSelectionData : IFacturaLinea
        {
            public string CodigoSKU { get; set; }

            public string TextoLinea { get; set; }

            public double Cantidad { get; set; }

            public decimal PrecioUnitarioImpuestoInc { get; set; }

            /// <summary>
            /// La tasa de IVA de la línea (22, 10, 0).
            /// </summary>
            public decimal Impuesto { get; set; }

            /// <summary>
            /// El total de la línea, impuesto incluido, con sus descuentos.
            /// </summary>
            public decimal TotalLinea { get; set; }

            /// <summary>
            /// El descuento (%) que el usuario dio a la línea.
            /// </summary>
            public decimal Descuento { get; set; }

            /// <summary>
            /// El descuento (%) de las reglas de promoción en la línea.
            /// </summary>
            public double DescuentoPromoReglas { get; set; }

            public bool IsValeAutoGenerado { get; set; }

            public bool IsValeMedioPago { get; set; }

            public decimal DescuentoUsuarioYPromoReglas
            {
                get { return Factura.MultipicarDescuentos(Descuento, (decimal)DescuentoPromoReglas); }
            }
        }

        public class FacturaMedioPagoSelectionData
        {
            public TipoMPago TipoMPago { get; set; }

            public decimal Monto { get; set; }
        }
    }
}
