/*
 * xUnit tests for the purchasing, cash, stock and document operations of CommonFacade. Each test
 * opens a session under its own code (CMP1 to CMP18), and listings are filtered by that code so
 * rows left by other tests do not interfere. The Datos helpers create branch parameters and stock
 * movement types when missing, read the company's local currency and create retail clients.
 * Agregar, ProductoConStock, CajaYPos and Arqueo are reached unqualified through the static import
 * of PreciosDatos. Several tests configure a parameter after first checking the error raised
 * without it, so the order of calls inside a test matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Geocoding;
using MileLio.Common.BL;
using MileLio.Common.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;
using static MileLio.Tests.PreciosDatos;

namespace MileLio.Tests
{
    /// <summary>
    /// CommonFacade.27: cheques emitidos, tipos de movimiento de caja, cupones, movimientos de stock, facturas de
    /// compra, vales, remitos sin firma, empleados, arqueos y formularios de documentos.
    /// </summary>
    public class ComprasTests
    {
        #region Datos

        /// <summary>
        /// El valor del parámetro para la sucursal (el parámetro se crea la primera vez).
        /// </summary>
        private static void Parametro(string codigo, long idSucursal, string valor)
        {
            // The parameter definition is found by code, and created with the code as its name
            // only when absent. It is saved before the instance is added so that IDParametro is
            // already assigned when the instance refers to it.
            using (var ctx = BaseDeDatos.Contexto())
            {
                var p = ctx.EmptyParametroSet.FirstOrDefault(x => x.Codigo == codigo);
                if (p == null)
                {
                    ctx.AddObject("ParametroSet", p = new Parametro { Codigo = codigo, Nombre = codigo });
                    ctx.SaveChanges();
                }
                // Every call adds a new instance for the branch, scoped by tEntidad = Sucursal and
                // the branch ID, with the value kept as the primitive string.
                ctx.AddObject("ParametroInstSet", new ParametroInst { IDParametro = p.IDParametro, tEntidad = (int)Entidad.Sucursal, IDEntidadSistema = idSucursal, ValorPrimitivo = valor });
                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Get-or-create by code, returning the ID. Tests that ask for the same code share one row.
        /// </summary>
        private static long TipoMovimientoStock(string codigo)
        {
            using (var ctx = BaseDeDatos.Contexto())
            {
                var tipo = ctx.EmptyTipoMovimientoStockSet.FirstOrDefault(x => x.Codigo == codigo);
                if (tipo == null)
                {
                    ctx.AddObject("TipoMovimientoStockSet", tipo = new TipoMovimientoStock { Codigo = codigo, Nombre = codigo });
                    ctx.SaveChanges();
                }
                return tipo.IDTipoMovimientoStock;
            }
        }

        /// <summary>
        /// The session company's local currency. Checks, costs, vouchers and cash-count values use
        /// it so that their currency matches the company.
        /// </summary>
        private static long Moneda(Sesion s)
        {
            using (var ctx = BaseDeDatos.Contexto())
                return ctx.EmpresaSet.Single(x => x.IDEmpresa == s.Empresa).IDMonedaLocal;
        }

        /// <summary>
        /// Each call also creates a new identity document type and a category named after the code.
        /// Email may be null, which CMP5 uses for a client without mail.
        /// </summary>
        private static ClienteFinalRetail Cliente(string codigo, string email)
        {
            return Agregar("ClienteSet", new ClienteFinalRetail
            {
                Nombre = "Eva", Apellido = codigo, Email = email, TipoDocIdentidad = new TipoDocumentoIdentidad { Nombre = "CI" },
                CategoriaCliente = new CategoriaClienteRetail { Nombre = codigo }
            });
        }

        #endregion

        #region Cheques emitidos

        [Fact]
        public void GuardaBuscaMarcaImpresosYBorraChequesEmitidos()
        {
            Sesion s = BaseDeDatos.NuevaSesion("CMP1");
            CommonFacade facade = s.Abrir();
            long moneda = Moneda(s);
            var proveedor = Agregar("ProveedorSet", new Proveedor { Codigo = "CMP1", Nombre = "Proveedor CMP1" });
            var banco = Agregar("BancoSet", new Banco { Codigo = "CMP1", Nombre = "Banco CMP1" });
            // Only the number and amount vary. Series, bank, supplier and the Emitido state are
            // shared, so the series filter below returns exactly these checks.
            Func<long, decimal, ChequeEmitidoSelectionData> cheque = (n, importe) => new ChequeEmitidoSelectionData
            {
                Serie = "CMP1", Numero = n, FechaEmision = DateTime.Today, Importe = importe, IDMoneda = moneda, IDProveedor = proveedor.IDProveedor,
                IDBanco = banco.IDBanco, PagueseA = "Proveedor CMP1", Estado = EstadoChequeEmitido.Emitido
            };

            facade.SaveChequesEmitidos(new List<ChequeEmitidoSelectionData> { cheque(11, 100m), cheque(12, 250m) });
            // Numbers 10 to 20, filtered by currency and supplier, return both checks in number
            // order, with the bank resolved to its name.
            var emitidos = facade.GetChequesEmitidosByFilter("CMP1", 10, 20, new EntityID<Moneda>(moneda), new EntityID<Proveedor>(proveedor.IDProveedor));
            Assert.Equal(new long[] { 11, 12 }, emitidos.Select(x => x.Numero));
            Assert.Equal("Banco CMP1", emitidos[0].Banco);

            // Saving selection data that already carries an ID updates the stored check; the
            // Debitado filter below finds check 12 in that state.
            emitidos[1].Estado = EstadoChequeEmitido.Debitado;
            facade.SaveChequesEmitidos(new List<ChequeEmitidoSelectionData> { emitidos[1] });
            facade.SetFechaImpresionCheques(new List<long> { emitidos[0].ID }, DateTime.Today);
            // Worked case: the importeDesde of 200 drops check 11 (100) and keeps check 12 (250),
            // which is also the Debitado one.
            var debitados = facade.GetChequesEmitidosByFilter("CMP1", null, null, null, importeDesde: 200m, estado: EstadoChequeEmitido.Debitado);
            Assert.Equal(12, debitados.Single().Numero);
            // A range of 11 to 11 selects only the check whose print date was just set.
            Assert.Equal(DateTime.Today, facade.GetChequesEmitidosByFilter("CMP1", 11, 11, null).Single().FechaImpresion);

            facade.DeleteChequeEmitido(new EntityID<ChequeEmitido>(emitidos[0].ID));
            // After the delete, only check 12 is left in the series.
            Assert.Equal(12, facade.GetChequesEmitidosByFilter("CMP1", null, null, null).Single().Numero);
        }

        [Fact]
        public void BorrarUnChequeQueNoExisteOSinIDEsUnError()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("CMP2").Abrir();
            // A missing ID is reported as EntityNotFoundException with its type. A null ID is
            // instead wrapped in a BusinessException around ArgumentNullException.
            Assert.Equal(typeof(ChequeEmitido), Assert.Throws<EntityNotFoundException>(() => facade.DeleteChequeEmitido(new EntityID<ChequeEmitido>(-1))).EntityType);
            Assert.IsType<ArgumentNullException>(Assert.Throws<BusinessException>(() => facade.DeleteChequeEmitido(null)).InnerException);
        }

        #endregion

        [Fact]
        public void ListaLosTiposDeMovimientoDeCajaConLosBorradosSiSePiden()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("CMP3").Abrir();
            Agregar("TipoMovimientoCajaSet", new TipoMovimientoCaja { Codigo = "CMP3-A", Nombre = "CMP3 activo" });
            Agregar("TipoMovimientoCajaSet", new TipoMovimientoCaja { Codigo = "CMP3-B", Nombre = "CMP3 borrado", Borrado = true });

            // Borrado types are left out by default and included when true is passed. The CMP3
            // prefix filter keeps other tests' types out of the comparison.
            Assert.Equal(new[] { "CMP3 activo" }, facade.GetAllTipoMovimientoCaja().Select(x => x.Nombre).Where(x => x.StartsWith("CMP3")));
            Assert.Equal(new[] { "CMP3 activo", "CMP3 borrado" }, facade.GetAllTipoMovimientoCaja(true).Select(x => x.Nombre).Where(x => x.StartsWith("CMP3")));
        }

        #region Cupones

        [Fact]
        public void GeneraElCuponPorActualizarElMailLoBuscaYLoMandaAlCliente()
        {
            Sesion s = BaseDeDatos.NuevaSesion("CMP4");
            CommonFacade facade = s.Abrir();
            // The branch's discount parameter, "15", becomes ValorDto 15 and the "15% de
            // descuento" text of the mail.
            Parametro(ParametrosCodes.CUPON_MAIL_DESCUENTO, s.Sucursal, "15");
            var cliente = Cliente("CMP4", "eva@cmp4.uy");

            // The result pairs the saved coupon with an object whose DataSource holds that same
            // coupon instance and which counts exports.
            var generado = facade.GenerarCuponDescuento(cliente);

            Assert.True(generado.Item1.IDCuponPromo > 0);
            Assert.Equal(15d, generado.Item1.ValorDto);
            // With no days parameter configured, expiry is today plus
            // CuponesMgr.DiasVencimientoPorDefecto.
            Assert.Equal(DateTime.Today.AddDays(CuponesMgr.DiasVencimientoPorDefecto), generado.Item1.Vencimiento);
            Assert.Same(generado.Item1, ((CuponPromo[])generado.Item2.DataSource).Single());
            // The latest coupon is found both by client ID and by email, and the two lookups give
            // the same coupon.
            var porMail = facade.GetUltimoCupon(null, "eva@cmp4.uy");
            Assert.Equal(generado.Item1.IDCuponPromo, facade.GetUltimoCupon(new EntityID<Cliente>(cliente.IDCliente), null).Item1.IDCuponPromo);
            Assert.Equal(generado.Item1.IDCuponPromo, porMail.Item1.IDCuponPromo);

            bool avisado = false;
            // The callback sets avisado only when the event carries no error. Sending records
            // MailEnviado, raises Exportaciones to 1 and adds an entry to MailUtils.Enviados with
            // the recipient at index 2.
            facade.EnviarCuponMail(porMail.Item1, porMail.Item2, new MailConfig { Servidor = "smtp.cmp4.uy" }, e => avisado = e.Error == null);

            Assert.True(avisado);
            Assert.Equal(facade.GetUltimoCupon(null, "eva@cmp4.uy").Item1.MailEnviado, porMail.Item1.MailEnviado);
            Assert.Equal(1, porMail.Item2.Exportaciones);
            Assert.Contains(MailUtils.Enviados.ToList(), m => m.Length == 4 && m[2] == "eva@cmp4.uy" && m[1].StartsWith("15% de descuento"));
        }

        [Fact]
        public void ElCuponPorMailPideElDescuentoConfiguradoYVenceALosDiasDados()
        {
            Sesion s = BaseDeDatos.NuevaSesion("CMP5");
            CommonFacade facade = s.Abrir();
            var sinMail = Cliente("CMP5-1", null);
            var conMail = Cliente("CMP5-2", "ana@cmp5.uy");

            // With no discount parameter, the error is of Configuration type and its message names
            // the missing parameter code.
            var sinParametro = Assert.Throws<BusinessException>(() => facade.GenerarCuponDescuento(conMail));
            Assert.Equal(ExceptionType.Configuration, sinParametro.ExceptionType);
            Assert.Contains(ParametrosCodes.CUPON_MAIL_DESCUENTO, sinParametro.Message);

            Parametro(ParametrosCodes.CUPON_MAIL_DESCUENTO, s.Sucursal, "10");
            // A days parameter of 7 replaces the default, so expiry is today plus 7.
            Parametro(ParametrosCodes.CUPON_MAIL_DIAS_VENCIMIENTO, s.Sucursal, "7");
            Assert.Equal(DateTime.Today.AddDays(7), facade.GenerarCuponDescuento(conMail).Item1.Vencimiento);
            // A client with no coupons gives null rather than an exception.
            Assert.Null(facade.GetUltimoCupon(new EntityID<Cliente>(sinMail.IDCliente), null));
        }

        #endregion

        [Fact]
        public void LoQueCorreSQLLlegaALaBaseYAhiSeDetieneEnElSustituto()
        {
            Sesion s = BaseDeDatos.NuevaSesion("CMP6");
            CommonFacade facade = s.Abrir();

            // The export first demands its query parameter (Configuration). Once the query is set,
            // the error turns to Error, so the call has moved past configuration into running the
            // SQL.
            var sinConsulta = Assert.Throws<BusinessException>(() => facade.ExportProductosSQLDataFromRemito(1));
            Assert.Equal(ExceptionType.Configuration, sinConsulta.ExceptionType);
            Parametro(ParametrosCodes.PRODUCT_DATA_EXPORT_SQL_QUERY, s.Sucursal, "SELECT * FROM Remito_Linea WHERE ID_Remito = @idRemito AND @idEmpresa > 0");
            Assert.Equal(ExceptionType.Error, Assert.Throws<BusinessException>(() => facade.ExportProductosSQLDataFromRemito(1)).ExceptionType);

            var cliente = Cliente("CMP6", null);
            var datos = new ClienteFinalRetailSelectionData { ID = cliente.IDCliente };
            // Client-to-company conversion and the static EsSucursalDB also come back as
            // Error-type BusinessException.
            Assert.Equal(ExceptionType.Error, Assert.Throws<BusinessException>(() => facade.ConvertirCliAEmp(datos, 1, 1, "CMP6", "clave")).ExceptionType);
            Assert.Equal(ExceptionType.Error, Assert.Throws<BusinessException>(() => CommonFacade.EsSucursalDB()).ExceptionType);

            // With the e-invoicing connection string and company ID both set,
            // GetSiguienteNumeroCFE gets past configuration and fails as Error. The one-second
            // Connect Timeout keeps that failure short.
            Parametro(ParametrosCodes.EFACTURA_CONNECTION_STRING, s.Sucursal, "Data Source=127.0.0.1,1;Initial Catalog=Efactura;Connect Timeout=1");
            Parametro(ParametrosCodes.EFACTURA_ID_EMPRESA, s.Sucursal, "6");
            var factura = new Factura { TipoDocumento = new TipoDocumento { Codigo = "CMP6", Nombre = "e-Ticket" } };
            Assert.Equal(ExceptionType.Error, Assert.Throws<BusinessException>(() => facade.GetSiguienteNumeroCFE(factura)).ExceptionType);
        }

        [Fact]
        public void ElSiguienteNumeroCFEPideLaBaseDeFacturacionElectronicaConfigurada()
        {
            Sesion s = BaseDeDatos.NuevaSesion("CMP7");
            var factura = new Factura { TipoDocumento = new TipoDocumento { Codigo = "CMP7", Nombre = "e-Ticket" } };

            // Without the e-invoicing parameters, the same call stops at configuration and names
            // EFACTURA_CONNECTION_STRING.
            var ex = Assert.Throws<BusinessException>(() => s.Abrir().GetSiguienteNumeroCFE(factura));

            Assert.Equal(ExceptionType.Configuration, ex.ExceptionType);
            Assert.Contains(ParametrosCodes.EFACTURA_CONNECTION_STRING, ex.Message);
        }

        #region Geocodificación

        [Fact]
        public void LasCoordenadasDeUnaDireccionSonLasDelPrimerResultadoDelServicio()
        {
            // The test geocoding service is started and given one known address. The query
            // recorded below shows that number, street, city and country are joined with spaces.
            ServicioGeocodificacion.Iniciar();
            ServicioGeocodificacion.Agregar("1234 CMP8 Montevideo Uruguay", -34.9, -56.16);
            CommonFacade facade = BaseDeDatos.NuevaSesion("CMP8").Abrir();

            var punto = facade.GetCoordenadasDireccion("1234", "CMP8", "Montevideo", "Uruguay");

            // The result is the first match's coordinate pair, in the order it was registered.
            Assert.Equal(Tuple.Create(-34.9, -56.16), punto);
            Assert.Contains("1234 CMP8 Montevideo Uruguay", ServicioGeocodificacion.Consultas);
        }

        [Fact]
        public void SinCalleONumeroOSinResultadosLaDireccionNoSeUbica()
        {
            ServicioGeocodificacion.Iniciar();
            CommonFacade facade = BaseDeDatos.NuevaSesion("CMP9").Abrir();

            // A missing number is a Business error. An address with no results is only a Warning.
            Assert.Equal(ExceptionType.Business, Assert.Throws<BusinessException>(() => facade.GetCoordenadasDireccion("", "CMP9", null, null)).ExceptionType);
            Assert.Equal(ExceptionType.Warning, Assert.Throws<BusinessException>(() => facade.GetCoordenadasDireccion("9", "CMP9 inexistente", null, "Uruguay")).ExceptionType);
        }

        #endregion

        #region Stock

        [Fact]
        public void CompensaTransfiereYBorraRemitos()
        {
            RemitosDatos d = RemitosDatos.Nuevos("CMP10");
            CommonFacade facade = d.Abrir();
            // Both movement types must exist under their codes before compensation and transfer
            // run, so they are created when missing.
            TipoMovimientoStock(StockCommonMgr.CodigoTipoMovimientoCompensacion);
            TipoMovimientoStock(StockCommonMgr.CodigoTipoMovimientoTransferencia);
            long remito = d.Remito(EstadoRemito.PendientesDeConfirmar, 1);

            // The asserted figures fit an origin stock of 5 for Sku1 after compensation, then 5 −
            // 2 = 3 once the transfer moves 2 to the destination. Sku2 ends at 0.
            facade.RealizarCompensacionStock(new Dictionary<long, double> { { d.Sku1, 5 }, { d.Sku2, 0 } }, new EntityID<DepositoUbicacion>(d.UbicacionOrigen), "CMP10");
            facade.RealizarTransferenciaEntreDepositos(new Dictionary<long, double> { { d.Sku1, 2 } }, new EntityID<DepositoUbicacion>(d.UbicacionOrigen),
                new EntityID<DepositoUbicacion>(d.UbicacionDestino), "CMP10");
            facade.DeleteRemito(new EntityID<Remito>(remito));

            Assert.Equal(3, RemitosDatos.Stock(d.Sku1, d.UbicacionOrigen));
            Assert.Equal(2, RemitosDatos.Stock(d.Sku1, d.UbicacionDestino));
            Assert.Equal(0, RemitosDatos.Stock(d.Sku2, d.UbicacionOrigen));
            // The deleted remito can still be read back, with Borrado set.
            Assert.True(RemitosDatos.Leer(remito).Borrado);
        }

        [Fact]
        public void ElInventarioDeUnSKUEsElDeLosInventariosDelDepositoDesdeLaFecha()
        {
            Sesion s = BaseDeDatos.NuevaSesion("CMP11");
            Stock st = ProductoConStock(s, "CMP11");
            // Each call creates an inventory for the warehouse with one counted line for SKU A and
            // a theoretical quantity of 4.
            Func<DateTime, double, long> inventario = (fecha, contada) =>
            {
                var inv = Agregar("InventarioSet", new Inventario { IDDeposito = st.IDDeposito, FechaInicio = fecha, IDUsuarioResponsable = s.Usuario });
                return Agregar("InventarioSKUSet", new InventarioSKU { IDInventario = inv.IDInventario, IDSKUempresa = st.A, CantidadContada = contada, CantidadTeorica = 4 }).IDInventarioSKU;
            };
            inventario(DateTime.Today.AddDays(-10), 1);
            long reciente = inventario(DateTime.Today.AddDays(-1), 3);

            // The start date five days back leaves out the inventory from ten days ago, so only
            // the recent line is returned.
            var lineas = s.Abrir().GetInventarioSKU(null, new EntityID<ProductoEmpresa>(st.IDProductoEmpresa), new EntityID<Deposito>(st.IDDeposito), DateTime.Today.AddDays(-5), null);

            Assert.Equal(reciente, lineas.Single().ID);
            // Worked case: counted 3 minus theoretical 4 gives a difference of −1.
            Assert.Equal(-1, lineas.Single().Diferencia);
        }

        #endregion

        #region Facturas de compra, vales y remitos sin firma

        [Fact]
        public void BuscaCreaLineasYEliminaFacturasDeProveedor()
        {
            Sesion s = BaseDeDatos.NuevaSesion("CMP12");
            CommonFacade facade = s.Abrir();
            Stock st = ProductoConStock(s, "CMP12");
            var proveedor = Agregar("ProveedorSet", new Proveedor { Codigo = "CMP12", Nombre = "Proveedor CMP12" });
            var tipo = Agregar("TipoDocumentoSet", new TipoDocumento { Codigo = "CMP12", Nombre = "Factura compra CMP12" });
            using (var ctx = BaseDeDatos.Contexto())
            {
                // SKU A gets a cost of 40 and the supplier gets its own price of 55, so the two
                // price sources in the lines below can be told apart.
                var costo = new Costo { CostoValor = 40, IDMoneda = Moneda(s) };
                ctx.AddObject("CostoSet", costo);
                ctx.SaveChanges();
                var skuA = ctx.EmptySKUEmpresaSet.Single(x => x.IDSKUEmpresa == st.A);
                skuA.IDCosto = costo.IDCosto;
                ctx.AddObject("PrecioProveedorSet", new PrecioProveedor { IDProveedor = proveedor.IDProveedor, IDProductoEmpresa = skuA.IDProductoEmpresa, Costo = 55 });
                ctx.SaveChanges();
            }
            // Both invoices share series and number and total 100 each; only ImportePendiente
            // differs.
            Func<decimal, FacturaCompra> factura = pendiente => Agregar("DocumentoSet", new FacturaCompra
            {
                IDTipoDocumento = tipo.IDTipoDocumento, IDSucursal = s.Sucursal, IDEmpresa = s.Empresa, IDProveedor = proveedor.IDProveedor, SerieInterna = "CMP12",
                NumeroInterno = 1, FechaDocumento = DateTime.Today, TotalFinalIvaIncl = 100, ImportePendiente = pendiente
            });
            var pendiente = factura(100);
            factura(0);

            // Only the invoice with 100 pending passes the pending-payment filter, and the
            // supplier comes back by name.
            var pendientes = facade.GetFacturasCompra(null, null, proveedor: new EntityID<Proveedor>(proveedor.IDProveedor), soloPendendientesDePago: true);
            Assert.Equal("Proveedor CMP12", pendientes.Single().Proveedor);
            Assert.Equal(pendiente.IDDocumento, pendientes.Single().ID);

            long idMoneda = Moneda(s);
            // With a supplier, the unit price is the supplier's 55, and 2 units give 110. Without
            // a supplier it falls back to the SKU cost of 40.
            var linea = facade.CreateLineaFacturaCompra(new SKUEmpresa { IDSKUEmpresa = st.A }, 2, proveedor, new Moneda { IDMoneda = idMoneda }, null, null, null, false);
            Assert.Equal(55m, linea.PrecioUnitario);
            Assert.Equal(110m, linea.TotalLinea);
            Assert.Equal(40m, facade.CreateLineaFacturaCompra(new SKUEmpresa { IDSKUEmpresa = st.A }, 1, null, new Moneda { IDMoneda = idMoneda }, null, null, null, false).PrecioUnitario);

            facade.EliminarFacturaCompra(new EntityID<FacturaCompra>(pendiente.IDDocumento), false);
            // After the pending invoice is deleted, only the paid one remains for the series and
            // date.
            Assert.Single(facade.GetFacturasCompra(null, null, fechaDesde: DateTime.Today, serie: "CMP12"));
        }

        [Fact]
        public void CreaValesSueltosYPorCSVYLosMarcaImpresos()
        {
            Sesion s = BaseDeDatos.NuevaSesion("CMP13");
            CommonFacade facade = s.Abrir();
            var tipo = Agregar("TipoDocumentoSet", new TipoDocumento { Codigo = "CMP13", Nombre = "Vale CMP13", DiasVencimiento = 15 });
            var cliente = Agregar("ClienteSet", new ClienteRetail { Nombre = "Ana", Apellido = "CMP13", DocumentoIdentidad = "CMP13-1" });
            var moneda = new EntityID<Moneda>(Moneda(s));
            var idTipo = new EntityID<TipoDocumento>(tipo.IDTipoDocumento);

            // The single voucher takes its expiry from the type's 15 DiasVencimiento.
            facade.CrearVale(new EntityID<ClienteRetail>(cliente.IDCliente), moneda, 50m, idTipo, "suelto", "CMP13-S", null, null, s.Empresa);
            // The CSV row finds the client by document and the branch by code, and carries its own
            // expiry of 30 days.
            facade.CrearValePorCSV(new List<ValeSelectionData> { new ValeSelectionData { ClienteDocumento = "CMP13-1", MontoIVAInc = 30, SucursalCodigo = "CMP13-S", Vencimiento = DateTime.Today.AddDays(30) } }, moneda, idTipo);
            List<Vale> vales;
            using (var ctx = BaseDeDatos.Contexto())
                vales = ctx.EmptyValeSet.Where(x => x.IDTipoDocumento == tipo.IDTipoDocumento).OrderBy(x => x.IDDocumento).ToList();
            long impreso = vales[1].IDDocumento;
            facade.SetFechaImpresionVales(new List<long> { impreso }, DateTime.Today);

            Assert.Equal(new[] { 50m, 30m }, vales.Select(x => x.MontoIVAInc));
            Assert.Equal(new DateTime?[] { DateTime.Today.AddDays(15), DateTime.Today.AddDays(30) }, vales.Select(x => x.Vencimiento));
            using (var ctx = BaseDeDatos.Contexto())
                Assert.Equal(DateTime.Today, ctx.EmptyValeSet.Single(x => x.IDDocumento == impreso).FechaImpresion);
            // A facade without a company rejects the CSV load even with an empty list.
            var sinEmpresa = new CommonFacade(s.Usuario, null, null);
            Assert.Throws<BusinessException>(() => sinEmpresa.CrearValePorCSV(new List<ValeSelectionData>(), moneda, idTipo));
        }

        [Fact]
        public void LosRemitosSinFirmaSonLosElectronicosDelPeriodoSinCFEFirmado()
        {
            RemitosDatos d = RemitosDatos.Nuevos("CMP14");
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The remito document type is switched to Exportación mode before the two remitos
                // are created.
                ctx.EmptyTipoDocumentoSet.Single(x => x.IDTipoDocumento == d.TipoRemito).tModo = (int)ModoTipoDocumento.Exportación;
                ctx.SaveChanges();
            }
            long sinFirma = d.Remito(EstadoRemito.PendientesDeConfirmar, 1), firmado = d.Remito(EstadoRemito.PendientesDeConfirmar, 1);
            // Only the second remito gets a CFE_DATA row with HoraFirmado. The query for today
            // must return the first remito and not the second.
            Agregar("CFE_DATA", new CFEData { IDDocumento = firmado, HoraFirmado = DateTime.Now });

            var ids = d.Abrir().GetRemitosSinFirma(DateTime.Today, DateTime.Today);

            Assert.Contains(sinFirma, ids);
            Assert.DoesNotContain(firmado, ids);
        }

        #endregion

        #region Empleados, arqueos, formularios y temporadas

        [Fact]
        public void ElUltimoNumeroDeEmpleadoEsElMayorComoNumero()
        {
            Sesion s = BaseDeDatos.NuevaSesion("CMP15");
            // Employees go into ClienteSet. Worked case: as numbers, 900000012 beats 90000007, but
            // as text "90000007" sorts higher, so the expected value shows a numeric comparison.
            Agregar("ClienteSet", new Empleado { Nombre = "Leo", Apellido = "CMP15", NumeroEmpleado = 900000012 });
            Agregar("ClienteSet", new Empleado { Nombre = "Ema", Apellido = "CMP15", NumeroEmpleado = 90000007 });

            Assert.Equal(900000012, s.Abrir().GetLastNumberEmp());
        }

        [Fact]
        public void ActualizaLosMontosDeUnValorDelArqueo()
        {
            Sesion s = BaseDeDatos.NuevaSesion("CMP16");
            CommonFacade facade = s.Abrir();
            POS pos = CajaYPos(s, "CMP16");
            // A closing cash count for today is opened on the POS's accumulating register; the
            // value starts at 100 theoretical and 90 real.
            ArqueoCaja arqueo = Arqueo(pos.IDCajaAcumula.Value, TipoArqueo.Cierre, DateTime.Today);
            var valor = Agregar("ArqueoValorCajaSet", new ArqueoValorCaja { IDArqueoCaja = arqueo.IDArqueoCaja, IDMoneda = Moneda(s), Nombre = "Efectivo", MontoTeorico = 100, MontoReal = 90 });

            // Both amounts are set to 100, and the stored MontoReal is then read through a fresh
            // context.
            facade.ActualizarValorArqueo(new EntityID<ArqueoValorCaja>(valor.IDValorCaja), 100, 100);

            using (var ctx = BaseDeDatos.Contexto())
                Assert.Equal(100m, ctx.EmptyArqueoValorCajaSet.Single(x => x.IDValorCaja == valor.IDValorCaja).MontoReal);
            // An unknown value ID raises EntityNotFoundException.
            Assert.Throws<EntityNotFoundException>(() => facade.ActualizarValorArqueo(new EntityID<ArqueoValorCaja>(-1), 1, 1));
        }

        [Fact]
        public void EliminarLosFormulariosDeUnDocumentoLoDejaSinImprimir()
        {
            RemitosDatos d = RemitosDatos.Nuevos("CMP17");
            CommonFacade facade = d.Abrir();
            long remito = d.Remito(EstadoRemito.PendientesDeConfirmar, 1);
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The remito is marked printed and given a pre-printed form row, so that removing
                // the forms can be seen to clear both.
                ctx._EmptyDocumentoSet.Single(x => x.IDDocumento == remito).FechaImpresion = DateTime.Now;
                ctx.AddObject("DocumentoFormularioSet", new DocumentoFormulario { IDDocumento = remito, SeriePreImp = "A", NumeroPreImp = 17 });
                ctx.SaveChanges();
            }

            facade.EliminarDocumentosFormulariosFactura(new EntityID<Documento>(remito));

            using (var ctx = BaseDeDatos.Contexto())
                Assert.False(ctx.EmptyDocumentoFormularioSet.Any(x => x.IDDocumento == remito));
            Assert.Null(RemitosDatos.Leer(remito).FechaImpresion);
            // A null document ID is wrapped in a BusinessException whose inner exception is
            // ArgumentNullException.
            Assert.IsType<ArgumentNullException>(Assert.Throws<BusinessException>(() => facade.EliminarDocumentosFormulariosFactura(null)).InnerException);
        }

        [Fact]
        public void LeeUnaTemporadaPorSuID()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("CMP18").Abrir();
            var temporada = Agregar("TemporadaSet", new Temporada { Codigo = "CMP18", Nombre = "Verano CMP18", Activo = true });

            // Unlike the generic GetObjectByID, which returns null for a missing ID, this lookup
            // throws EntityNotFoundException for -1.
            Assert.Equal("Verano CMP18", facade.GetTemporadaByID(new EntityID<Temporada>(temporada.IDTemporada)).Nombre);
            Assert.Throws<EntityNotFoundException>(() => facade.GetTemporadaByID(new EntityID<Temporada>(-1)));
        }

        #endregion
    }
}
