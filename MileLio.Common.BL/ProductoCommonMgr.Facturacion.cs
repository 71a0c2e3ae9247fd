using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ProductoCommonMgr
    {
        /// <summary>
        /// Los precios de venta sin impuestos de los SKUs, de la lista dada o si no de la lista vigente de la
        /// sucursal (la de menor orden de búsqueda), en la moneda dada (o la de la lista). Los SKUs sin precio
        /// no están en el resultado.
        /// </summary>
        public List<KeyValuePair<long, decimal>> GetPreciosSKUsEmpresaForSales(List<long> skusEmpresa, long? idClienteRetail, Moneda moneda, ListaPrecio listaOverride, Sucursal sucursalAConsultar)
        {
            long? idLista = listaOverride != null ? listaOverride.IDListaPrecio : GetIDListaVigenteSucursal((sucursalAConsultar ?? Sucursal).IDSucursal);
            if (idLista == null)
                return new List<KeyValuePair<long, decimal>>();
            ListaPrecioSelectionData lista = GetListaPrecios(idLista.Value, true);
            var tasas = Context.EmptySKUEmpresaSet.Where(x => skusEmpresa.Contains(x.IDSKUEmpresa))
                .Select(x => new { x.IDSKUEmpresa, Tasa = x.ProductoEmpresa.Impuesto == null ? 0 : x.ProductoEmpresa.Impuesto.Tasa })
                .ToDictionary(x => x.IDSKUEmpresa, x => (decimal)x.Tasa);
            var retVal = new List<KeyValuePair<long, decimal>>();
            foreach (long sku in skusEmpresa.Distinct())
            {
                decimal? precio = GetPrecioRealSKUEmpresa(lista, sku);
                if (precio == null)
                    continue;
                decimal valor = precio.Value;
                decimal tasa;
                if (lista.TipoPrecios == TipoListaPrecios.MONEDA_IVA_INC && tasas.TryGetValue(sku, out tasa))
                    valor = valor / (1 + tasa / 100);
                if (moneda != null && moneda.IDMoneda != lista.IDMoneda)
                    valor = ConvertPrecio(valor, new EntityID<Moneda>(lista.IDMoneda), new EntityID<Moneda>(moneda.IDMoneda));
                retVal.Add(new KeyValuePair<long, decimal>(sku, valor));
            }
            return retVal;
        }

        private long? GetIDListaVigenteSucursal(long idSucursal)
        {
            DateTime hoy = DateTime.Today;
            return Context.EmptyListaPrecioSucursalSet
                .Where(x => x.IDSucursal == idSucursal && (x.VigenciaDesde == null || x.VigenciaDesde <= hoy) && (x.VigenciaHasta == null || x.VigenciaHasta >= hoy)
                    && x.ListaPrecio.Activa && !x.ListaPrecio.Borrado)
                .OrderBy(x => x.Ordenbusqueda).Select(x => (long?)x.IDListaPrecio).FirstOrDefault();
        }

        /// <summary>
        /// El precio pasado de una moneda a otra por la moneda local de la empresa, con las cotizaciones vigentes
        /// de la sucursal: la de compra de la moneda origen y la de venta de la destino (al revés si se pide).
        /// </summary>
        public decimal ConvertPrecio(decimal precio, EntityID<Moneda> monedaOrigen, EntityID<Moneda> monedaDestino, bool invertirValoresCompraVentaAUtilizar = false)
        {
            if (monedaOrigen == null || monedaDestino == null || monedaOrigen.ID == monedaDestino.ID)
                return precio;
            long idMonedaLocal = Empresa.IDMonedaLocal;
            decimal enMonedaLocal = monedaOrigen.ID == idMonedaLocal ? precio : precio * Cotizacion(monedaOrigen, !invertirValoresCompraVentaAUtilizar);
            return monedaDestino.ID == idMonedaLocal ? enMonedaLocal : enMonedaLocal / Cotizacion(monedaDestino, invertirValoresCompraVentaAUtilizar);
        }

        private decimal Cotizacion(EntityID<Moneda> moneda, bool compra)
        {
            var cotizacion = new FacturacionCommonMgr(Context, CallerUser, Empresa, Sucursal).GetCotizacionMoneda(Sucursal == null ? 0 : Sucursal.IDSucursal, moneda, DateTime.Now);
            if (cotizacion == null || (compra ? cotizacion.Compra : cotizacion.Venta) == 0)
                throw new BusinessException("No hay cotización vigente para la moneda " + moneda.ID, ExceptionType.Configuration);
            return compra ? cotizacion.Compra : cotizacion.Venta;
        }

        public List<ListaPrecioSelectionData> GetListasPreciosByFilters(string nombre, string descripcion, bool soloActivas = false)
        {
            var query = ContextExtensions.Include(Context.EmptyListaPrecioSet, x => x.Moneda).Where(x => x.IDEmpresa == Empresa.IDEmpresa);
            if (!string.IsNullOrEmpty(nombre))
                query = query.Where(x => x.Nombre != null && x.Nombre.Contains(nombre));
            if (!string.IsNullOrEmpty(descripcion))
                query = query.Where(x => x.Descripcion != null && x.Descripcion.Contains(descripcion));
            if (soloActivas)
                query = query.Where(x => x.Activa);
            return query.OrderBy(x => x.Nombre).ToList().Select(x => ToSelectionData(x)).ToList();
        }

        public ListaPrecio GetListaPreciosByID(long id)
        {
            var lista = ContextExtensions.Include(Context.EmptyListaPrecioSet, x => x.Moneda).Where(x => x.IDListaPrecio == id).FirstOrDefault();
            if (lista == null)
                throw new EntityNotFoundException(typeof(ListaPrecio), id);
            return lista;
        }

        /// <summary>
        /// La lista con sus precios (con un SKU dado, sólo el suyo); con recursivo, también su lista base y las bases de ésta.
        /// </summary>
        public ListaPrecioSelectionData GetListaPrecios(long idListaPrecios, bool recursivo, long? idSKUEmpresa = null)
        {
            var retVal = ToSelectionData(GetListaPreciosByID(idListaPrecios));
            var precios = Context.EmptyPrecioSKUSet.Where(x => x.IDListaPrecio == idListaPrecios);
            if (idSKUEmpresa.HasValue)
                precios = precios.Where(x => x.IDSKUEmpresa == idSKUEmpresa.Value);
            foreach (var precio in precios.ToList())
            {
                if (precio.Porcentaje.HasValue && retVal.IDListaBase.HasValue)
                    retVal.Porcentajes[precio.IDSKUEmpresa] = precio.Porcentaje.Value;
                else
                    retVal.Precios[precio.IDSKUEmpresa] = precio.Precio;
            }
            if (recursivo && retVal.IDListaBase.HasValue)
                retVal.ListaBase = GetListaPrecios(retVal.IDListaBase.Value, true, idSKUEmpresa);
            return retVal;
        }

        private static ListaPrecioSelectionData ToSelectionData(ListaPrecio x)
        {
            return new ListaPrecioSelectionData
            {
                ID = x.IDListaPrecio, Nombre = x.Nombre, Descripcion = x.Descripcion, Activa = x.Activa, IDMoneda = x.IDMoneda,
                MonedaCodigo = x.Moneda == null ? null : x.Moneda.Codigo, TipoPrecios = x.TipoPrecios, IDListaBase = x.IDListaBase
            };
        }

        /// <summary>
        /// Borra la lista (queda marcada).
        /// </summary>
        public void DeleteListaPrecio(EntityID<ListaPrecio> entityId)
        {
            var lista = GetListaPreciosByID(entityId.ID);
            lista.Borrado = true;
        }

        /// <summary>
        /// El precio del SKU en la lista: el suyo, o el porcentaje sobre el de la base, o el de la base; null si ninguna lo tiene.
        /// </summary>
        public static decimal? GetPrecioRealSKUEmpresa(ListaPrecioSelectionData listaPrecio, long idSKUEmpresa)
        {
            decimal valor;
            if (listaPrecio.Precios.TryGetValue(idSKUEmpresa, out valor))
                return valor;
            decimal? precioBase = listaPrecio.ListaBase == null ? null : GetPrecioRealSKUEmpresa(listaPrecio.ListaBase, idSKUEmpresa);
            if (precioBase.HasValue && listaPrecio.Porcentajes.TryGetValue(idSKUEmpresa, out valor))
                return precioBase.Value * (1 + valor / 100);
            return precioBase;
        }

        /// <summary>
        /// La lista con el precio real de cada SKU que ella o sus bases tienen, sin base.
        /// </summary>
        public static ListaPrecioSelectionData GetPreciosListaCompleta(ListaPrecioSelectionData listaPrecio)
        {
            var retVal = new ListaPrecioSelectionData
            {
                ID = listaPrecio.ID, Nombre = listaPrecio.Nombre, Descripcion = listaPrecio.Descripcion, Activa = listaPrecio.Activa,
                IDMoneda = listaPrecio.IDMoneda, MonedaCodigo = listaPrecio.MonedaCodigo, TipoPrecios = listaPrecio.TipoPrecios
            };
            foreach (long sku in listaPrecio.SKUs.ToList())
            {
                decimal? precio = GetPrecioRealSKUEmpresa(listaPrecio, sku);
                if (precio.HasValue)
                    retVal.Precios[sku] = precio.Value;
            }
            return retVal;
        }

        public ListaPrecioSucursal GetListaPrecioSucursal(long idSucursal, long idListaPrecio)
        {
            return Context.EmptyListaPrecioSucursalSet.Where(x => x.IDSucursal == idSucursal && x.IDListaPrecio == idListaPrecio).FirstOrDefault();
        }

        public List<ListaPrecioSucursal> GetListasPreciosSucursal(long idSucursal)
        {
            return Context.EmptyListaPrecioSucursalSet.Where(x => x.IDSucursal == idSucursal).OrderBy(x => x.Ordenbusqueda).ToList();
        }

        /// <summary>
        /// El costo de cada SKU que lo tiene, con el código de su moneda; en la moneda local de la empresa si se pide.
        /// </summary>
        public Dictionary<long, Tuple<EntityID<SKUEmpresa>, decimal, string>> GetCostosSKUs(IEnumerable<long> skus, bool enMonedaLocal)
        {
            var ids = skus.ToList();
            var costos = Context.EmptySKUEmpresaSet.Where(x => ids.Contains(x.IDSKUEmpresa) && x.Costo != null)
                .Select(x => new { x.IDSKUEmpresa, x.Costo.CostoValor, x.Costo.IDMoneda, Codigo = x.Costo.Moneda.Codigo }).ToList();
            string codigoLocal = enMonedaLocal ? Context.EmptyMonedaSet.Where(x => x.IDMoneda == Empresa.IDMonedaLocal).Select(x => x.Codigo).FirstOrDefault() : null;
            var retVal = new Dictionary<long, Tuple<EntityID<SKUEmpresa>, decimal, string>>();
            foreach (var c in costos)
            {
                if (enMonedaLocal)
                    retVal[c.IDSKUEmpresa] = Tuple.Create(new EntityID<SKUEmpresa>(c.IDSKUEmpresa), ConvertPrecio(c.CostoValor, new EntityID<Moneda>(c.IDMoneda), new EntityID<Moneda>(Empresa.IDMonedaLocal)), codigoLocal);
                else
                    retVal[c.IDSKUEmpresa] = Tuple.Create(new EntityID<SKUEmpresa>(c.IDSKUEmpresa), c.CostoValor, c.Codigo);
            }
            return retVal;
        }
    }
}
