/*
 * Models one SKU's price in one price list and converts between the stored net price and a
 * VAT-inclusive price using the SKU's tax rate. MONEDA_IVA_NO_INC lists show and edit the net
 * price, and all other list types use the VAT-inclusive one. The container groups one SKU's
 * prices, keyed by price-list ID.
 */
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL.ParamObjects
{
    public class SKUPrecioEdit
    {
        public long IDPrecioSKU { get; set; }
        public long IDListaPrecio { get; set; }
        public decimal Precio { get; set; }
        public bool EsHeredado { get; set; }
        
        public string ListaPrecio { get; set; }
        public string SimboloMoneda { get; set; }
        public TipoListaPrecios TipoListaPrecio { get; set; }

        public long IDSKUEmpresa { get; set; }
        public SKUEmpresaSelectionData SKU { get; set; }

        /// <summary>
        /// Precio holds the price without VAT and ImpuestoTasa is a percentage. With a rate of 22
        /// and Precio 100 the getter gives 122, and setting 122 stores 100. SKU must be set or both
        /// accessors throw.
        /// </summary>
        public decimal PrecioIVAInc
        {
            get
            {
                var tasaIVA = SKU.ImpuestoTasa;
                return Precio * (1 + (decimal)tasaIVA / 100);
            }
            set
            {
                var tasaIVA = SKU.ImpuestoTasa;
                Precio = value / (1 + (decimal)tasaIVA / 100);
            }
        }
        public decimal PrecioIVASegunLista
        {
            get
            {
                return TipoListaPrecio == TipoListaPrecios.MONEDA_IVA_NO_INC
                       ? Precio 
                       : PrecioIVAInc;
            }
            set
            {
                if (TipoListaPrecio == TipoListaPrecios.MONEDA_IVA_NO_INC) Precio = value;
                else PrecioIVAInc = value;
            }
        }

        public string StrIVA
        {
            get
            {
                return TipoListaPrecio == TipoListaPrecios.MONEDA_IVA_NO_INC ? "+ IVA" : "IVA Inc.";
            }
        }
    }

    public class SKUPrecioEditContainer
    {
        /// <summary>
        /// Keyed by price-list ID, so each list holds at most one price.
        /// </summary>
        private Dictionary<long, SKUPrecioEdit> Precios { get; set; }

        public long IDSKUEmpresa { get; set; }

        public SKUPrecioEditContainer(long idSKUEmpresa)
        {
            IDSKUEmpresa = idSKUEmpresa;
            Precios = new Dictionary<long, SKUPrecioEdit>(5);
        }

        public void SetPrecio(long idListaPrecio, SKUPrecioEdit precio)
        {
            // Dictionary.Add throws if a price was already set for this list.
            Precios.Add(idListaPrecio, precio);
        }

        public SKUPrecioEdit GetPrecio(long idListaPrecio)
        {
            if (Precios.ContainsKey(idListaPrecio)) return Precios[idListaPrecio];
            else return null;
        }

        public SKUEmpresaSelectionData GetSKUData()
        {
            // Returns the SKU data of the first stored price, or null when no price has been set.
            if (Precios.Any()) return Precios.First().Value.SKU;
            else return null;
        }
    }
}
