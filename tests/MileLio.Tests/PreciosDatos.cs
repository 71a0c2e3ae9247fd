/*
 * Seeding helpers for the Precios tests. Each writes rows through a short-lived BaseDeDatos
 * context and returns the saved entity with its generated key, so tests can pass ids from one
 * helper to the next. Agregar is the building block the others call. ProductoConStock builds a
 * product, its two qualities, and locations in two branches in one context, then returns the keys
 * in a Stock holder.
 */
using System;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Tests
{
    /// <summary>
    /// Rows the Precios tests put in through the program's context (codes start with L7).
    /// </summary>
    public static class PreciosDatos
    {
        /// <summary>
        /// Adds the entity to the named set and saves at once, returning the same instance; new
        /// objects reachable from it, such as child collections, are inserted with it.
        /// </summary>
        public static T Agregar<T>(string set, T entidad) where T : class
        {
            using (var ctx = BaseDeDatos.Contexto())
            {
                ctx.AddObject(set, entidad);
                ctx.SaveChanges();
                return entidad;
            }
        }

        /// <summary>
        /// A register of the session's branch and a terminal that adds to it.
        /// </summary>
        public static POS CajaYPos(Sesion s, string nombre)
        {
            // The register is saved first so that its id can become the terminal's IDCajaAcumula.
            Caja caja = Agregar("CajaSet", new Caja { NombreCaja = nombre, IDSucursal = s.Sucursal });
            return Agregar("POSSet", new POS { IDSucursal = s.Sucursal, IDCajaAcumula = caja.IDCaja });
        }

        /// <summary>
        /// When an opening is given, the count is linked to it as its IDAperturaCaja, which is how
        /// a closing ends an opening; the difference is always set to 0.
        /// </summary>
        public static ArqueoCaja Arqueo(long idCaja, TipoArqueo tipo, DateTime fecha, ArqueoCaja apertura = null, long? idResponsable = null)
        {
            return Agregar("ArqueoCajaSet", new ArqueoCaja
            {
                IDCaja = idCaja,
                TipoArqueo = tipo,
                Fecha = fecha,
                IDAperturaCaja = apertura == null ? (long?)null : apertura.IDArqueoCaja,
                IDUsuarioResponsable = idResponsable,
                MontoDiferencia = 0
            });
        }

        /// <summary>
        /// A product of the session's company with two SKUs (qualities A and B), a location in the
        /// session's depot, and another branch of the company with a depot and a location.
        /// </summary>
        public static Stock ProductoConStock(Sesion s, string codigo)
        {
            using (var ctx = BaseDeDatos.Contexto())
            {
                var producto = new Producto { CodigoInterno = codigo, Nombre = "Remera " + codigo };
                ctx.AddObject("ProductoSet", producto);
                // The product is saved on its own before the company product and SKUs that refer
                // to it.
                ctx.SaveChanges();
                var pe = new ProductoEmpresa { Producto = producto, IDEmpresa = s.Empresa };
                // Two SKUs of the same product, told apart by the quality codes codigo+A and
                // codigo+B; the quality code also serves as the barcode in ALL_SKU_INFO.
                var a = new SKUEmpresa { ProductoEmpresa = pe, SKU = new SKU { Producto = producto }, IDEmpresa = s.Empresa, Calidad = new Calidad { Codigo = codigo + "A", Nombre = "A" } };
                var b = new SKUEmpresa { ProductoEmpresa = pe, SKU = new SKU { Producto = producto }, IDEmpresa = s.Empresa, Calidad = new Calidad { Codigo = codigo + "B", Nombre = "B" } };
                ctx.AddObject("SKUEmpresaSet", a);
                ctx.AddObject("SKUEmpresaSet", b);
                // The session branch must already have a depot; First throws if it has none.
                var deposito = ctx.EmptyDepositoSet.First(x => x.IDSucursal == s.Sucursal);
                var ubicacion = new DepositoUbicacion { IDDeposito = deposito.IDDeposito, CodigoBarras = codigo + "-U1" };
                // A second branch of the same company with its own depot and location, inserted
                // through the location's object graph.
                var otra = new Sucursal { Codigo = codigo + "-S2", Nombre = "Otra " + codigo, IDEmpresa = s.Empresa };
                var otroDeposito = new Deposito { Codigo = codigo + "-D2", Nombre = "Otro", Sucursal = otra };
                var otraUbicacion = new DepositoUbicacion { Deposito = otroDeposito, CodigoBarras = codigo + "-U2" };
                ctx.AddObject("DepositoUbicacionSet", ubicacion);
                ctx.AddObject("DepositoUbicacionSet", otraUbicacion);
                // This save assigns the SKU, company product and location ids that the
                // ALL_SKU_INFO rows and the returned Stock need.
                ctx.SaveChanges();
                // One ALL_SKU_INFO row per SKU is written directly, with both rows marked active.
                foreach (var sku in new[] { a, b })
                    ctx.AddObject("ALL_SKU_INFO", new ALL_SKU_INFO
                    {
                        ID_SKU_Empresa = sku.IDSKUEmpresa, ID_SKU = sku.IDSKU, ID_Producto = producto.IDProducto, ID_Producto_Empresa = pe.IDProductoEmpresa,
                        ID_Empresa = s.Empresa, ID_Calidad = sku.IDCalidad, CALIDAD_COD = sku.Calidad.Codigo, Calidad_Nombre = sku.Calidad.Nombre,
                        Nombre_Producto = producto.Nombre, Codigo_Interno = producto.CodigoInterno, Codigo_Barras = sku.Calidad.Codigo, Activo = true
                    });
                ctx.SaveChanges();
                return new Stock
                {
                    IDProducto = producto.IDProducto, IDProductoEmpresa = pe.IDProductoEmpresa, A = a.IDSKUEmpresa, B = b.IDSKUEmpresa,
                    IDDeposito = deposito.IDDeposito, IDUbicacion = ubicacion.IDDepositoUbicacion,
                    IDOtraSucursal = otra.IDSucursal, IDOtroDeposito = otroDeposito.IDDeposito, IDOtraUbicacion = otraUbicacion.IDDepositoUbicacion
                };
            }
        }

        /// <summary>
        /// Positive amounts add stock and negative ones remove it; the stock tests add them up, for
        /// example 10 and -3 giving 7.
        /// </summary>
        public static void Mover(long idSKUEmpresa, long idUbicacion, double cantidad, DateTime fecha)
        {
            Agregar("MovimientoStockSet", new MovimientoStock { IDSKUEmpresa = idSKUEmpresa, IDUbicacion = idUbicacion, Cantidad = cantidad, Fecha = fecha, Observaciones = "L7" });
        }

        public static Remito RemitoCon(long idSKUEmpresa, double cantidad, long? origen, long? destino, EstadoRemito estado, DateTime fechaEnviar)
        {
            // origen.Value throws when the origin is null, so callers always pass an origin depot;
            // every remito gets series L7 and number 1 and has one line.
            var remito = Agregar("DocumentoSet", new Remito { SerieInterna = "L7", NumeroInterno = 1, IDDepositoOrigen = origen.Value, IDDepositoDestino = destino, EstadoRemito = estado, FechaEnviar = fechaEnviar });
            Agregar("RemitoLineaSet", new RemitoLinea { IDRemito = remito.IDDocumento, IDSKUEmpresa = idSKUEmpresa, CantidadEnviar = cantidad });
            return remito;
        }
    }

    /// <summary>
    /// Keys of the layout that ProductoConStock builds: A and B are the SKUEmpresa ids of the two
    /// qualities, and the Otra and Otro fields belong to the second branch.
    /// </summary>
    public class Stock
    {
        public long IDProducto, IDProductoEmpresa, A, B, IDDeposito, IDUbicacion, IDOtraSucursal, IDOtroDeposito, IDOtraUbicacion;
    }
}
