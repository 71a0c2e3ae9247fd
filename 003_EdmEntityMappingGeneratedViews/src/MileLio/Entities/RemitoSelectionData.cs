using System;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Entities
{
    /// <summary>
    /// Los datos planos de un remito (búsquedas e importación): sucursales y depósitos por código.
    /// </summary>
    public class RemitoSelectionData : DocumentoSelectionData<Remito>
    {
        public RemitoSelectionData()
        {
            Lineas = new List<RemitoLineaSelectionData>();
        }

        public string SucursalOrigen { get; set; }
        public string SucursalDestino { get; set; }
        public string DepositoOrigen { get; set; }
        public string DepositoDestino { get; set; }
        public Nullable<DateTime> FechaEnviar { get; set; }
        public Nullable<DateTime> FechaEstimadaArribo { get; set; }
        public string DireccionCalle { get; set; }
        public string DireccionNumero { get; set; }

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
            get { return DireccionCalle == null ? null : (DireccionCalle + " " + DireccionNumero).Trim(); }
        }

        public class RemitoLineaSelectionData
        {
            public string CodigoSKU { get; set; }
            public double Cantidad { get; set; }
        }
    }
}
