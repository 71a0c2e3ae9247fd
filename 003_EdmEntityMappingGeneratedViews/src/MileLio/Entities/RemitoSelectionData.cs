using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Interfaces;

namespace MileLio.Entities
{
    /// <summary>
    /// Los datos planos de un remito (búsquedas, importación, firma): sucursales y depósitos por código.
    /// </summary>
    public class RemitoSelectionData : DocumentoSelectionData<Remito>
    {
        public RemitoSelectionData()
        {
            Lineas = new List<RemitoLineaSelectionData>();
        }

        public string SucursalOrigen { get; set; }

        /// <summary>
        /// La sucursal a la que va un traslado interno (vacía si el remito va a un cliente).
        /// </summary>
        public string SucursalDestino { get; set; }
        public string DepositoOrigen { get; set; }
        public string DepositoDestino { get; set; }
        public Nullable<DateTime> FechaEnviar { get; set; }
        public Nullable<DateTime> FechaEstimadaArribo { get; set; }
        public string DireccionCalle { get; set; }
        public string DireccionNumero { get; set; }
        public string Descripcion { get; set; }
        public string ClienteEmpresa { get; set; }
        public string ClienteNombre { get; set; }
        public string ClienteApellido { get; set; }

        /// <summary>
        /// La dirección de entrega.
        /// </summary>
        public string Direccion { get; set; }
        public string DireccionCiudad { get; set; }
        public string DireccionEstado { get; set; }
        public string DireccionCP { get; set; }
        public string DireccionPais { get; set; }

        /// <summary>
        /// El total de unidades que dice el archivo importado; 0 si no lo dice.
        /// </summary>
        public double CantidadTotalEnviadaParaValidacionImport { get; set; }

        public IEnumerable<RemitoLineaSelectionData> Lineas { get; set; }

        public double TotalArticulos
        {
            get { return Lineas.Sum(x => x.Cantidad); }
        }

        public override int CantLineas
        {
            get { return Lineas.Count(); }
        }

        public override string ClienteDireccion
        {
            get { return DireccionCalle == null ? Direccion : (DireccionCalle + " " + DireccionNumero).Trim(); }
        }

        /// <summary>
        /// Las líneas de un mismo producto y SKU en una sola, con la suma de las cantidades.
        /// </summary>
        public IEnumerable<RemitoLineaSelectionData> LineasRealesAgrupadasPorProducto
        {
            get
            {
                return Lineas.Where(x => x.Cantidad != 0)
                    .GroupBy(x => new { x.CodigoProducto, x.CodigoSKU })
                    .Select(g => new RemitoLineaSelectionData { CodigoProducto = g.Key.CodigoProducto, CodigoSKU = g.Key.CodigoSKU, Cantidad = g.Sum(x => x.Cantidad) })
                    .ToList();
            }
        }

        public class RemitoLineaSelectionData : IRemitoLinea
        {
            public long ID { get; set; }

            public long IDSKUEmpresa { get; set; }

            public string CodigoProducto { get; set; }

            public string CodigoSKU { get; set; }

            public double Cantidad { get; set; }
        }
    }
}
