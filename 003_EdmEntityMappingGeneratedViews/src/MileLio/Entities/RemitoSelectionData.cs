using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Interfaces;

namespace MileLio.Entities
{
    public class RemitoSelectionData : DocumentoSelectionData<Remito>
    {
        public List<RemitoLineaSelectionData> Lineas { get; set; } = new List<RemitoLineaSelectionData>();

        /// <summary>
        /// La sucursal a la que va un traslado interno (vacía si el remito va a un cliente).
        /// </summary>
        public string SucursalDestino { get; set; }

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

        public override int CantLineas
        {
            get { return Lineas.Count; }
        }

        public override string ClienteDireccion
        {
            get { return Direccion; }
        }

        /// <summary>
        /// Las líneas de un mismo producto y SKU en una sola, con la suma de las cantidades.
        /// </summary>
        public List<RemitoLineaSelectionData> LineasRealesAgrupadasPorProducto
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
