using System;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Entities;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL
{
    public partial class StockCommonMgr
    {
        public const string CodigoTipoMovimientoPack = "PACK";

        /// <summary>
        /// Abre packs (sale el compuesto, entran sus componentes) o los arma (al revés), en la ubicación
        /// por defecto del depósito: cada componente mueve su cantidad por pack. Los movimientos son del tipo PACK.
        /// </summary>
        public void Abrir_CrearPack(EntityID<SKUEmpresa> skuEmpresa, decimal CantidadAMover, bool abrirPack, EntityID<Deposito> deposito, string observaciones)
        {
            var componentes = Context.EmptySKUComponenteSet.Where(x => x.IDCompuesto == skuEmpresa.ID).ToList();
            if (!componentes.Any())
                throw new BusinessException("El artículo no es un pack: no tiene componentes", ExceptionType.Warning);
            long idUbicacion = UbicacionDefault(deposito.ID);
            long? idSucursal = Context.EmptyDepositoSet.Where(x => x.IDDeposito == deposito.ID).Select(x => x.IDSucursal).Single();
            double packs = abrirPack ? (double)CantidadAMover : -(double)CantidadAMover;
            MoverPack(skuEmpresa.ID, -packs, idUbicacion, idSucursal, observaciones);
            foreach (var componente in componentes)
                MoverPack(componente.IDComponente, packs * componente.Cantidad, idUbicacion, idSucursal, observaciones);
        }

        private void MoverPack(long idSKUEmpresa, double cantidad, long idUbicacion, long? idSucursal, string observaciones)
        {
            Context.AddObject("MovimientoStockSet", new MovimientoStock
            {
                Fecha = DateTime.Now,
                IDSKUEmpresa = idSKUEmpresa,
                Cantidad = cantidad,
                IDUbicacion = idUbicacion,
                IDTipoMovimiento = GetTipoMovimientoStock(CodigoTipoMovimientoPack).IDTipoMovimientoStock,
                IDUsrResponsable = IDUsuario(),
                IDSucursal = idSucursal,
                Observaciones = observaciones
            });
        }

        /// <summary>
        /// Una línea nueva del remito con el artículo, la cantidad y los precios dados; no se guarda.
        /// </summary>
        public RemitoLinea CreateRemitoLinea(EntityID<Sucursal> sucursal, SKUEmpresa skuEmp, Remito remitoActual, double cant, decimal precio, decimal precioLista)
        {
            return new RemitoLinea
            {
                IDRemito = remitoActual.IDDocumento,
                IDSKUEmpresa = skuEmp.IDSKUEmpresa,
                CantidadEnviar = cant,
                PrecioUnitario = precio,
                PrecioUnitarioLista = precioLista
            };
        }

        /// <summary>
        /// Vuelve a poner el precio de venta en la sucursal a las líneas, salvo las de precio manual.
        /// </summary>
        public void ActualizarPreciosRemitoLinea(TrackableCollection<RemitoLinea> remitoLineas, Sucursal sucursal)
        {
            var productoMgr = new ProductoCommonMgr(Context, CallerUser, Empresa, sucursal);
            Moneda moneda = Empresa == null ? null : Empresa.Moneda;
            foreach (var linea in remitoLineas.Where(x => !x.PrecioManual))
            {
                long? idCliente = linea.Remito == null ? null : linea.Remito.IDCliente;
                linea.PrecioUnitario = linea.PrecioUnitarioLista = productoMgr.GetPrecioSKUEmpresaForFacturacion(linea.IDSKUEmpresa, idCliente, moneda, null, sucursal);
            }
        }
    }
}
