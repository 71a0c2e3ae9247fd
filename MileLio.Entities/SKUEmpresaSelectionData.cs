/*
 * Carries one company SKU's search row as plain auto-properties with no logic, so whichever query
 * fills it decides which properties hold values. ID_SKU_Empresa is the only member with a body: it
 * forwards to the inherited ID, so setting either name changes both.
 */
using System;
using System.Collections.Generic;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    /// <summary>
    /// The flat data of a company SKU that searches show: product, quality, size, season, tax and one barcode.
    /// </summary>
    public partial class SKUEmpresaSelectionData : EntitySelectionData<SKUEmpresa>
    {
        public long ID_SKU_Empresa
        {
            get { return ID; }
            set { ID = value; }
        }

        public long ID_SKU { get; set; }
        public long ID_Producto { get; set; }
        public long ID_Producto_Empresa { get; set; }
        public long ID_Unidad_Gestion { get; set; }
        public long IDCalidad { get; set; }
        public string CalidadAbreviado { get; set; }
        public string CalidadNombre { get; set; }
        public string ObtenerProductoEmpresa { get; set; }
        public long? ID_Talle { get; set; }
        public Talle Talle { get; set; }
        public bool Importado { get; set; }
        public bool TAG_ON { get; set; }
        public bool Es_Saldo { get; set; }
        public bool ALiquidar { get; set; }
        public bool IDNivelDeProducto { get; set; }
        public long? IDImagenPrincipal { get; set; }
        public long? IDTemporada { get; set; }
        public string NombreTemporada { get; set; }
        public int Estado { get; set; }
        public TemporalidadTipo TemporalidadTipo { get; set; }
        public DateTime FechaInicioVenta { get; set; }
        /// <summary>
        /// Single-barcode pair. The array properties further down carry several barcodes instead.
        /// </summary>
        public long? IDCodigoBarra { get; set; }
        public long IDAlicuotaIVA { get; set; }
        public decimal Tasa { get; set; }
        public string CodigoBarra { get; set; }
        // A bool (the first barcode's, ProductoCommonMgr.cs) or a bool[] (one per barcode, beside
        // Codigo_Barras, ProductoCommonMgr.SKUSinCategorias.cs): each search gives it as it writes it.
        public object COD_BARRA_ES_INTERNO { get; set; }

        /// <summary>
        /// A second group of names covering much of the same data as the block above: quality,
        /// season, tax rate, main image and sale start. Barcodes here come as arrays rather than
        /// the single CodigoBarra/IDCodigoBarra pair.
        /// </summary>
        public long ID_Calidad { get; set; }
        public string Nombre_Producto { get; set; }
        public string Codigo_Interno { get; set; }
        public string CALIDAD_COD { get; set; }
        public string Calidad_Nombre { get; set; }
        public bool A_Liquidar { get; set; }
        public bool Saldo_Nivel_Producto { get; set; }
        public string[] Codigo_Barras { get; set; }
        public long[] ID_Codigo_Barra { get; set; }
        public string TEMPORADA_NOMBRE { get; set; }
        public long? ID_Temporada { get; set; }
        public decimal Impuesto_Tasa { get; set; }
        public long? ID_Imagen_Principal { get; set; }
        /// <summary>
        /// Nullable, unlike FechaInicioVenta, which reads DateTime.MinValue when left unset.
        /// </summary>
        public DateTime? Fecha_Inicio_Venta { get; set; }

        /// <summary>
        /// A double, while Tasa and Impuesto_Tasa are decimal, so copying a rate between them needs
        /// an explicit cast either way.
        /// </summary>
        public double ImpuestoTasa { get; set; }

        /// <summary>
        /// Has no initializer, so it stays null until a search assigns a list; check for null
        /// before iterating.
        /// </summary>
        public List<ValorCategoria> Valores { get; set; }
        /// <summary>
        /// Nullable, so a row can carry no price or stock at all, which reads differently from
        /// zero.
        /// </summary>
        public decimal? Precio { get; set; }
        public decimal? Stock { get; set; }
    }
}
