/*
 * Builds isolated fixture data for the remito and pedido tests and reads results back from the
 * database. Nuevos creates a session and then, in one context, adds the destination branch,
 * deposits, locations, document type, SKUs and the REMITO movement type, keeping only their IDs.
 * Remito, RemitoDePedido and Pedido use those IDs to write documents straight through a context,
 * without the facade. Stock, Leer and LeerPedido each open their own short-lived context. Every
 * code is prefixed with the caller's code, so fixtures built with different codes never share a
 * code.
 */
using System;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Tests
{
    /// <summary>
    /// Una sesión con su depósito origen y un depósito destino en otra sucursal, cada uno con su ubicación por
    /// defecto (y el origen con una segunda), un tipo de remito que mueve stock, el tipo de movimiento REMITO y dos SKUs con código de barras.
    /// </summary>
    public class RemitosDatos
    {
        public Sesion Sesion;
        /// <summary>
        /// Database IDs filled in by Nuevos. Origen is the existing deposit found by code, while
        /// SucursalDestino is the branch created to hold Destino.
        /// </summary>
        public long SucursalDestino, Origen, Destino, UbicacionOrigen, UbicacionOrigen2, UbicacionDestino;
        public long TipoRemito, Sku1, Sku2;
        /// <summary>
        /// The prefix given to Nuevos. It is also the SerieInterna of every document written here
        /// and the prefix of the pedido type code.
        /// </summary>
        public string Codigo;

        public CommonFacade Abrir()
        {
            return Sesion.Abrir();
        }

        public static RemitosDatos Nuevos(string codigo)
        {
            var d = new RemitosDatos { Codigo = codigo, Sesion = BaseDeDatos.NuevaSesion(codigo) };
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Single throws unless exactly one deposit carries this code, so the session must
                // already have created it.
                var origen = ctx.EmptyDepositoSet.Single(x => x.Codigo == codigo + "-D");
                var sucursalDestino = new Sucursal { Codigo = codigo + "-S2", Nombre = "Destino " + codigo, IDEmpresa = d.Sesion.Empresa };
                var destino = new Deposito { Codigo = codigo + "-D2", Nombre = "Depósito destino " + codigo };
                // The deposit joins through the branch's collection, so adding the branch to the
                // context adds the deposit with it.
                sucursalDestino.Depositos.Add(destino);
                ctx.AddObject("SucursalSet", sucursalDestino);
                var u1 = new DepositoUbicacion { CodigoBarras = codigo + "-U1", Deposito = origen };
                var u2 = new DepositoUbicacion { CodigoBarras = codigo + "-U2", Deposito = origen };
                var u3 = new DepositoUbicacion { CodigoBarras = codigo + "-U3", Deposito = destino };
                ctx.AddObject("DepositoUbicacionSet", u1);
                ctx.AddObject("DepositoUbicacionSet", u2);
                ctx.AddObject("DepositoUbicacionSet", u3);
                var tipo = new TipoDocumento { Codigo = codigo + "-REM", Nombre = "Remito " + codigo, MueveStock = true, Tipo = TipoDoc.Remito };
                ctx.AddObject("TipoDocumentoSet", tipo);
                var sku1 = NuevoSku(codigo + "-1", d.Sesion.Empresa);
                var sku2 = NuevoSku(codigo + "-2", d.Sesion.Empresa);
                ctx.AddObject("SKUEmpresaSet", sku1);
                ctx.AddObject("SKUEmpresaSet", sku2);
                // The movement type has a fixed code rather than the prefix, so it is added only
                // when an earlier fixture has not created it yet.
                if (!ctx.EmptyTipoMovimientoStockSet.Any(x => x.Codigo == StockCommonMgr.CodigoTipoMovimientoRemito))
                    ctx.AddObject("TipoMovimientoStockSet", new TipoMovimientoStock { Codigo = StockCommonMgr.CodigoTipoMovimientoRemito, Nombre = "Remito" });
                // This first save assigns the location IDs. The default locations below can only
                // be set after it, which is why there is a second save.
                ctx.SaveChanges();
                origen.IDUbicacionDefault = u1.IDDepositoUbicacion;
                destino.IDUbicacionDefault = u3.IDDepositoUbicacion;
                ctx.SaveChanges();
                d.SucursalDestino = sucursalDestino.IDSucursal;
                d.Origen = origen.IDDeposito;
                d.Destino = destino.IDDeposito;
                d.UbicacionOrigen = u1.IDDepositoUbicacion;
                d.UbicacionOrigen2 = u2.IDDepositoUbicacion;
                d.UbicacionDestino = u3.IDDepositoUbicacion;
                d.TipoRemito = tipo.IDTipoDocumento;
                d.Sku1 = sku1.IDSKUEmpresa;
                d.Sku2 = sku2.IDSKUEmpresa;
            }
            return d;
        }

        private static SKUEmpresa NuevoSku(string codigo, long empresa)
        {
            // The talle code, its Valor1 and the barcode all equal the given code. For example,
            // prefix "R5F1" gives "R5F1-1" for the first SKU.
            var sku = new SKUEmpresa { IDEmpresa = empresa, SKU = new SKU { Talle = new Talle { Codigo = codigo, Valor1 = codigo } } };
            sku.CodigosBarras.Add(new CodigoBarra { CodigoBarras = codigo, EsInterno = true });
            return sku;
        }

        /// <summary>
        /// Un remito guardado por el contexto del programa, del depósito origen al destino, con una línea por
        /// cantidad (SKU 1, SKU 2...); las de un pedido abastecen su línea del mismo SKU.
        /// </summary>
        public long Remito(EstadoRemito estado, params double[] cantidades)
        {
            // The same as RemitoDePedido with no pedido, so no line supplies anything.
            return RemitoDePedido(estado, null, cantidades);
        }

        public long RemitoDePedido(EstadoRemito estado, long? pedido, params double[] cantidades)
        {
            using (var ctx = BaseDeDatos.Contexto())
            {
                // NumeroInterno is always 1, so every remito written by one fixture shares the
                // same serie and number.
                var remito = new Remito
                {
                    IDTipoDocumento = TipoRemito, IDEmpresa = Sesion.Empresa, IDSucursal = Sesion.Sucursal, SerieInterna = Codigo,
                    NumeroInterno = 1, FechaDocumento = DateTime.Today, IDDepositoOrigen = Origen, IDDepositoDestino = Destino,
                    EstadoRemito = estado, IDPedido = pedido
                };
                for (int i = 0; i < cantidades.Length; i++)
                {
                    // Only index 0 uses Sku1 and every later index uses Sku2. Quantities (3, 2)
                    // give 3 of Sku1 and 2 of Sku2, and a third quantity would add another Sku2
                    // line.
                    long sku = i == 0 ? Sku1 : Sku2;
                    // When no line of the pedido has this SKU, FirstOrDefault gives null and the
                    // remito line supplies nothing.
                    var abastece = ctx.EmptyPedidoSKUSet.Where(x => x.IDPedido == pedido && x.IDSKUEmpresa == sku).Select(x => (long?)x.IDPedidoProducto).FirstOrDefault();
                    remito.Lineas.Add(new RemitoLinea { IDSKUEmpresa = sku, CantidadEnviar = cantidades[i], IDPedidoSKUAbastece = abastece });
                }
                ctx.AddObject("DocumentoSet", remito);
                ctx.SaveChanges();
                return remito.IDDocumento;
            }
        }

        /// <summary>
        /// Un pedido de la sucursal de la sesión a la sucursal destino, con una línea por cantidad pedida.
        /// </summary>
        public long Pedido(EstadoPedido estado, long? cliente, params double[] cantidades)
        {
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The pedido type is looked up by code, so repeated calls on one fixture reuse it
                // instead of creating another with the same code.
                var tipo = ctx.EmptyTipoDocumentoSet.FirstOrDefault(x => x.Codigo == Codigo + "-PED")
                    ?? new TipoDocumento { Codigo = Codigo + "-PED", Nombre = "Pedido " + Codigo, Tipo = TipoDoc.Pedido };
                var pedido = new Pedido
                {
                    TipoDocumento = tipo, IDEmpresa = Sesion.Empresa, IDSucursal = Sesion.Sucursal, IDSucursalOrigen = Sesion.Sucursal,
                    IDSucursalDestino = SucursalDestino, SerieInterna = Codigo, FechaDocumento = DateTime.Today, EstadoPedido = estado, IDCliente = cliente
                };
                for (int i = 0; i < cantidades.Length; i++)
                    pedido.SKUs.Add(new PedidoSKU { IDSKUEmpresa = i == 0 ? Sku1 : Sku2, CantidadPedida = cantidades[i], Vigente = true });
                ctx.ApplyChanges(pedido);
                ctx.SaveChanges();
                return pedido.IDDocumento;
            }
        }

        /// <summary>
        /// El stock de un SKU en una ubicación: la suma de sus movimientos.
        /// </summary>
        public static double Stock(long sku, long ubicacion)
        {
            using (var ctx = BaseDeDatos.Contexto())
                return ctx.EmptyMovimientoStockSet.Where(x => x.IDSKUEmpresa == sku && x.IDUbicacion == ubicacion).Select(x => (double?)x.Cantidad).Sum() ?? 0;
        }

        public static Remito Leer(long id)
        {
            using (var ctx = BaseDeDatos.Contexto())
                return ctx._EmptyDocumentoSet.OfType<Remito>().Include("Lineas").Single(x => x.IDDocumento == id);
        }

        public static Pedido LeerPedido(long id)
        {
            using (var ctx = BaseDeDatos.Contexto())
                return ctx._EmptyDocumentoSet.OfType<Pedido>().Include("SKUs").Single(x => x.IDDocumento == id);
        }
    }
}
