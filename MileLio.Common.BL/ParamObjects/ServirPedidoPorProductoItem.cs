/*
 * Builds rows for serving pending order quantities product by product. Each
 * ServirPedidoPorProductoItemAux carries one SKU's pending quantity and stock for one destination.
 * AddSubItem folds these entries into a ServirPedidoPorProductoItem, whose per-size dictionaries
 * are keyed by size ID. Cantidades starts equal to CantidadesOriginales, can be edited, and can be
 * restored per size with ResetCantidad. Setting Remitido raises PropertyChanged so listeners see
 * the change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using MileLio.Entities;

namespace MileLio.Common.BL.ParamObjects
{
    /// <summary>
    /// Holds per-SKU input before grouping. The constructor starts with an empty category list, so
    /// callers can add to it directly.
    /// </summary>
    public class ServirPedidoPorProductoItemAux
    {
        #region Properties

        public SKUEmpresaSelectionData SKUEmpresa { get; set; }
        public Entities.Sucursal SucursalDestino { get; set; }
        public Entities.ClienteMayorista ClienteDestino { get; set; }
        public Entities.Pedido Pedido { get; set; }
        public string Item { get; set; }
        public double Stock { get; set; }
        public double CantidadPendiente { get; set; }
        public long IDPedidoSKU { get; set; }
        public List<TuplaCategoriaValor> ValoresCategoria { get; set; }

        public ServirPedidoPorProductoItemAux()
        {
            ValoresCategoria = new List<TuplaCategoriaValor>();
        }
        #endregion

        public string ClienteSucursal { get; set; }
        public string DepositoDestino { get; set; }
    }

    public class ServirPedidoPorProductoItem: INotifyPropertyChanged
    {
        #region Properties

        private bool _Remitido;
        public long? SucursalDestinoID { get; set; }
        public string SucursalDestinoNombre { get; set; }
        public string DepositoDestinoNombre { get; set; }
        public int? SucursalDestinoPrioridad { get; set; }

        public long? ClienteDestinoID { get; set; }
        public string ClienteDestinoNombre { get; set; }
        public int? ClienteDestinoPrioridad { get; set; }
        public bool ClienteDestinoSuspendido { get; set; }

        public string ClienteSucursal { get; set; }

        public long? TipoDocumentoRemitoClienteID { get; set; }

        public long IDPedido { get; set; }
        public DateTime? FechaPedido { get; set; }
        public DateTime? FechaLimitePedido { get; set; }

        public long IDProducto { get; set; }
        public string Item { get; set; }
        public long IDCalidad { get; set; }
        public string SuPedido { get; set; }

        /// <summary>
        /// Uses the client name when ClienteDestinoID has a value and otherwise the branch name. It
        /// then appends a non-blank ClienteSucursal and DepositoDestinoNombre, each after " | ".
        /// For example, client X with deposit D gives "X | D".
        /// </summary>
        public string Destino {
            get
            {
                var res = ClienteDestinoID.HasValue ? ClienteDestinoNombre : SucursalDestinoNombre;
                if (!string.IsNullOrWhiteSpace(ClienteSucursal)) res += " | " + ClienteSucursal;
                if (!string.IsNullOrWhiteSpace(DepositoDestinoNombre)) res += " | " + DepositoDestinoNombre;
                return res;
            }
        }

        /// <summary>
        /// The branch priority takes precedence over the client priority. When neither is set, the
        /// row gets 0.
        /// </summary>
        public int Prioridad
        {
            get
            {
                if (SucursalDestinoPrioridad.HasValue) return SucursalDestinoPrioridad.Value;
                else if (ClienteDestinoPrioridad.HasValue) return ClienteDestinoPrioridad.Value;
                else return 0;
            }
        }

        public List<TuplaCategoriaValor> ValoresCategoria { get; set; }

        public List<ServirPedidoPorProductoItem> Group { get; set; }

        /// <summary>
        /// Merges stock per size ID across the rows in Group; when several rows share a size, the
        /// first row's value is kept. Group must be set, and each row's Stock must contain every
        /// key in its Talles, or this throws.
        /// </summary>
        public Dictionary<long, double> GroupStock
        {
            get
            {
                var dict = new Dictionary<long, double>();
                foreach (var x in Group)
                {
                    foreach (var k in x.Talles)
                    {
                        if (!dict.ContainsKey(k.Key)) dict.Add(k.Key, x.Stock[k.Key]);
                    }
                }
                return dict;
            }
        }

        public Dictionary<long, Talle> Talles { get; set; }

        /// <summary>
        /// Talles, Stock, Cantidades and CantidadesOriginales are keyed by size ID. IDsPedidoSKU is
        /// keyed by SKU ID and holds the order-line ID.
        /// </summary>
        public Dictionary<long, double> CantidadesOriginales { get; set; }
        public Dictionary<long, double> Cantidades { get; set; }
        public Dictionary<long, double> Stock { get; set; }
        public Dictionary<long, long> IDsPedidoSKU { get; set; }

        #endregion

        public ServirPedidoPorProductoItem()
        {
            CantidadesOriginales = new Dictionary<long, double>();
            Cantidades = new Dictionary<long, double>();
            Talles = new Dictionary<long, Talle>();
            Stock = new Dictionary<long, double>();
            IDsPedidoSKU = new Dictionary<long, long>();
        }

        /// <summary>
        /// Records one SKU entry under its size. The size object is added only once, while stock,
        /// both quantities and the order-line ID are overwritten by any later entry with the same
        /// key, so the last call wins. This also discards any edit already made in Cantidades for
        /// that size.
        /// </summary>
        internal void AddSubItem(ServirPedidoPorProductoItemAux sku)
        {
            var idtalle = sku.SKUEmpresa.Talle.ID;
            var stock = sku.Stock;
            var cantidad = sku.CantidadPendiente;

            if (!Talles.ContainsKey(idtalle)) Talles.Add(idtalle, sku.SKUEmpresa.Talle);
            if (!Stock.ContainsKey(idtalle)) Stock.Add(idtalle, stock);
            else Stock[idtalle] = stock;

            if (!CantidadesOriginales.ContainsKey(idtalle)) CantidadesOriginales.Add(idtalle, cantidad);
            else CantidadesOriginales[idtalle] = cantidad;
            if (!Cantidades.ContainsKey(idtalle)) Cantidades.Add(idtalle, cantidad);
            else Cantidades[idtalle] = cantidad;

            if (!IDsPedidoSKU.ContainsKey(sku.SKUEmpresa.ID)) IDsPedidoSKU.Add(sku.SKUEmpresa.ID, sku.IDPedidoSKU);
            else IDsPedidoSKU[sku.SKUEmpresa.ID] = sku.IDPedidoSKU;
        }

        public void ResetCantidad(long idTalle)
        {
            // Does nothing unless the size has both an edited and an original quantity.
            if (Cantidades.ContainsKey(idTalle) && CantidadesOriginales.ContainsKey(idTalle)) Cantidades[idTalle] = CantidadesOriginales[idTalle];
        }

        public bool Remitido
        {
            get
            {
                return _Remitido;
            }
            set
            {
                // PropertyChanged is raised even when the value is unchanged.
                _Remitido = value;
                RaisePropertyChanged("Remitido");
            }
        }

        #region INotifyPropertyChange stuff
        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string property)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(property));
        }
        #endregion

        public bool SucursalDestinoEsConsignacion { get; set; }
    }
}
