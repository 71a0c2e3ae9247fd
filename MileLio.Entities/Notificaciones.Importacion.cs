/*
 * Declares flat selection-data classes for Vale, Orden and OrdenEntregaParcial, each tied to its
 * entity type through a generic base, plus the TipoOrden enum. The classes carry only settable
 * values. The only logic is in ValeSelectionData, which answers CantLineas with 1 and
 * ClienteDireccion with null. OrdenSelectionData holds its lines as a sequence of
 * OrdenLineaSelectionData, each wrapping a SKUEmpresaSelectionData.
 */
using System;
using System.Collections.Generic;

namespace MileLio.Entities
{
    public class ValeSelectionData : DocumentoSelectionData<Vale>
    {
        public string ClienteDocumento { get; set; }
        public decimal MontoIVAInc { get; set; }
        public DateTime? Vencimiento { get; set; }
        public string Comentarios { get; set; }
        public string Dato4 { get; set; }
        public string SucursalCodigo { get; set; }

        /// <summary>
        /// A Vale always counts as a single line.
        /// </summary>
        public override int CantLineas
        {
            get { return 1; }
        }

        /// <summary>
        /// No address is returned for a Vale; callers always get null.
        /// </summary>
        public override string ClienteDireccion
        {
            get { return null; }
        }
    }

    /// <summary>
    /// Una orden de compra a un proveedor o de un cliente (Orden.tTipoOrden).
    /// </summary>
    public enum TipoOrden
    {
        /// <summary>
        /// Numbered from 1, so a TipoOrden left at its default is 0, which is not a named member.
        /// </summary>
        Compra = 1,
        Cliente = 2
    }

    public class OrdenSelectionData : EntitySelectionData<Orden>
    {
        public TipoOrden TipoOrden { get; set; }
        public string Proveedor { get; set; }
        public string Cliente { get; set; }
        public string Sucursal { get; set; }
        public DateTime FechaCreacion { get; set; }
        public string NroOrdenProveedor { get; set; }
        public DateTime? FechaEntregaComlpetoEstimado { get; set; }
        public bool Finalizado { get; set; }
        public double CantidadTotalEnviada { get; set; }
        /// <summary>
        /// Null until assigned; nothing in this class fills it.
        /// </summary>
        public IEnumerable<OrdenLineaSelectionData> Lineas { get; set; }
    }

    public class OrdenEntregaParcialSelectionData : EntitySelectionData<OrdenEntregaParcial>
    {
        public long IDOrden { get; set; }
        public string NroOrdenProveedor { get; set; }
        public string Proveedor { get; set; }
        public DateTime? FechaEstimadaEntrega { get; set; }
        public DateTime? FechaRecepcionReal { get; set; }
        public string Comentarios { get; set; }
    }

    public class OrdenLineaSelectionData
    {
        public SKUEmpresaSelectionData SKUEmpresa { get; set; }
    }
}
