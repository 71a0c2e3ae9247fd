/*
 * Provides the promotion entry points of the shared business facade. The two lookups of promotions
 * assigned to groups run on a context obtained from the optional query helper and hand it back for
 * disposal in finally. Every other method opens its own context, passes it with the caller user,
 * company and branch to a manager object, and lets that manager do the work. Saving a rule
 * compiles it first, so a rule that does not parse is never written. Every method catches all
 * exceptions and throws whatever BLExceptionHandler.HandleException returns, so callers see one
 * exception style.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using MileLio.Commons.Utils;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Exceptions;
using Brilania.PromocionesCommons.Exceptions;
using MileLio.Common.BL.ParamObjects;
using Brilania.PromocionesCommons;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        /// <summary>
        /// Returns group assignments with their promotion and the three disable collections eagerly
        /// loaded, so those navigation properties are already filled when the entities reach the
        /// caller.
        /// </summary>
        public List<PromocionEnGrupo> GetPromocionesEnGrupo(QueryHelper qHelper = null)
        {
            // The context comes from the helper, and the same helper goes back to DisposeIfNeeded
            // in finally, so the helper decides the context's lifetime for this call.
            MileLioEntities context = this.GetContext(qHelper);

            try
            {

                // With a company set, only assignments whose promotion belongs to that company are
                // returned. With Empresa null, no filter is applied and rows of every company come
                // back.
                if (this.Empresa != null)
                    return context.EmptyPromocionEnGrupoSet.Include(x => x.Promocion).Include(x => x.PlanesPagosDeshabilita).Include(x => x.PromocionesDeshabilita).Include(x => x.PromocionesFinancieraDeshabilita).Where(x => x.Promocion.IDEmpresa == this.Empresa.ID).ToList();
                else
                    return context.EmptyPromocionEnGrupoSet.Include(x => x.Promocion).Include(x => x.PlanesPagosDeshabilita).Include(x => x.PromocionesDeshabilita).Include(x => x.PromocionesFinancieraDeshabilita).ToList();



            }
            catch (Exception ex)
            {
                // HandleException returns an exception rather than throwing one, so the throw here
                // is what actually leaves the method.
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, context);
            }
        }
        /// <summary>
        /// Unlike the overload above, this one does not filter by Empresa. It narrows only by group
        /// and by the given promotion IDs.
        /// </summary>
        public List<PromocionEnGrupo> GetPromocionesEnGrupo(EntityID<PromocionesGrupo> promoGrupo, List<EntityID<Promocion>> promociones, QueryHelper qHelper)
        {

            // The context is taken before the guard below, so even the early empty return passes
            // through finally and DisposeIfNeeded.
            MileLioEntities context = this.GetContext(qHelper);
            try
            {
                // A null group, a null list or an empty list returns an empty list without
                // querying. For example, promociones = [] yields [] and never reaches the
                // database.
                if (promoGrupo == null || promociones == null || !promociones.Any())
                    return new List<PromocionEnGrupo>();

                // The IDs are reduced to a plain list so that Contains in the query below compares
                // against simple key values instead of EntityID objects.
                var listPromociones = promociones.Select(x => x.ID).ToList();


                // A row matches only when both conditions hold. For example, group 7 with IDs [3,
                // 5] returns the assignments of promotions 3 and 5 in group 7 and ignores
                // promotion 3 in any other group.
                return context.EmptyPromocionEnGrupoSet.Include(x => x.Promocion).Include(x => x.PlanesPagosDeshabilita).Include(x => x.PromocionesDeshabilita).Include(x => x.PromocionesFinancieraDeshabilita).Where(x => listPromociones.Contains(x.IDPromocion) && x.IDPromocionesGrupo == promoGrupo.ID).ToList();



            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, context);
            }

        }
        /// <summary>
        /// Applying promotions is done entirely by PromocionesCommonMgr on a fresh context that is
        /// disposed when the using block exits, after the result has been obtained.
        /// </summary>
        public EjecucionPromosResult EjecutarPromociones(Factura factura, List<PromocionEnGrupo> promociones, List<VariableNegocio> variablesNegocio)
        {

            try
            {
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // The manager receives the caller user, company and branch of this facade, so
                    // the same call can behave differently for another company or branch.
                    PromocionesCommonMgr mgr = new PromocionesCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);

                    EjecucionPromosResult res = mgr.EjecutarPromociones(factura, promociones, variablesNegocio);
                    return res;

                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }

        }
        /// <summary>
        /// Compiles the rule with function checking on, then persists the promotion through
        /// ApplyChanges and SaveChanges on a new context. A rule that fails to compile stops the
        /// method before anything is saved.
        /// </summary>
        public void SaveReglaPromocion(Promocion e)
        {

            try
            {
                using (MileLioEntities context = this.CreateNewContext(null ))
                {
                    PromocionesCommonMgr mgr = new PromocionesCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    try
                    {

                        // The true argument asks for function checking. CompilarPromocion below
                        // lets the caller choose, but saving always checks.
                        mgr.CompilarPromocion(e, true);
                    }
                    catch (RulesParserMainException ex)
                    {

                        // A parser failure becomes a Warning BusinessException carrying the parser
                        // message. Because it is thrown inside the outer try, it still goes
                        // through the handler in the outer catch.
                        throw new BusinessException(ex.Message, ex,ExceptionType.Warning);
                    }

                    // The company navigation is cleared before ApplyChanges, so only the
                    // promotion's own graph is applied to the context and not the attached company
                    // entity.
                    e.Empresa = null;
                    context.ApplyChanges(e);
                    context.SaveChanges();
                    // AcceptChanges runs only after SaveChanges succeeds, marking the entity's
                    // tracked changes as applied. If the save throws, the entity keeps its pending
                    // state.
                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {

                // The entity is passed to the handler along with the exception, unlike the query
                // methods, which pass only the exception.
                throw BLExceptionHandler.HandleException(ex, e);
            }



        }
        /// <summary>
        /// Runs the same compilation as SaveReglaPromocion with a caller-chosen check flag, but
        /// never calls SaveChanges, so the database is not changed. The only visible outcome is
        /// success or an exception.
        /// </summary>
        public void CompilarPromocion(Promocion e, bool chequearFuncionesValidas)
        {

            try
            {
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    PromocionesCommonMgr mgr = new PromocionesCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    try
                    {

                        var rule = mgr.CompilarPromocion(e, chequearFuncionesValidas);
                    }
                    catch (RulesParserMainException ex)
                    {

                        // Parse errors are converted exactly as in SaveReglaPromocion, so the
                        // validation path and the save path report a bad rule the same way.
                        throw new BusinessException(ex.Message, ex, ExceptionType.Warning);
                    }

                }
            }
            catch (Exception ex)
            {

                throw BLExceptionHandler.HandleException(ex, e);
            }



        }
        /// <summary>
        /// The manager records the group's changes in the context, and only the SaveChanges call
        /// here commits them, so the manager call must come first.
        /// </summary>
        public void SaveGrupoPromociones(PromocionesGrupo e)
        {

            try
            {
                using (MileLioEntities context = this.CreateNewContext(null ))
                {
                    PromocionesCommonMgr mgr = new PromocionesCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);

                    mgr.SaveGrupoPromociones(e);

                    context.SaveChanges();
                    // Tracked changes are marked as applied only after the commit succeeds, the
                    // same order as in SaveReglaPromocion.
                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {

                throw BLExceptionHandler.HandleException(ex, e);
            }



        }



        /// <summary>
        /// The promotion search by name and type is done entirely by the manager. This method only
        /// supplies a fresh context and converts exceptions.
        /// </summary>
        public List<PromocionSelectionData> GetPromocionesByFilters(string nombre, TipoPromocionComision tipo)
        {

            try
            {
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    PromocionesCommonMgr mgr = new PromocionesCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    return mgr.GetPromocionesByFilters(nombre, tipo);

                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }

        }



        /// <summary>
        /// Business variables are searched through ConfiguracionCommonMgr rather than the
        /// promotions manager, though the context and exception handling are the same.
        /// </summary>
        public List<VariableNegocioSelectionData> GetVariablesNegocioByFilters(string nombre)
        {

            try
            {
                using (MileLioEntities context = this.CreateNewContext(null ))
                {
                    ConfiguracionCommonMgr mgr = new ConfiguracionCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    return mgr.GetVariablesNegocioByFilters(nombre);

                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }

        }





        /// <summary>
        /// Needs no context or try block. It returns whatever the facade's parser field reports as
        /// valid operations, and any exception from it reaches the caller unconverted.
        /// </summary>
        public string[] GetPromocionesOperacionesValidas()
        {

            return parser.GetOperacionesValidas();

        }
        /// <summary>
        /// Builds a new tree of the invoice expressions that promotion rules can reference, with a
        /// single Factura root. Each node holds the full dotted path, a display label, and a flag
        /// that is true for the expressions themselves and false for most grouping nodes that only
        /// hold Hijos.
        /// </summary>
        public ReglaPropiedad GetPromocionesPorpiedadesFactura()
        {
            // Paths keep their placeholders in angle brackets, such as <Sistema> or <Condicion>,
            // as literal text, and descriptions add usage hints. Because the tree is rebuilt on
            // every call, a caller can change the returned nodes without affecting later calls.
            return

            new ReglaPropiedad("Factura", "Factura", false) { Hijos = new List<ReglaPropiedad>() { new ReglaPropiedad("Factura.ValorPropiedadExterna(<Sistema>,<Propiedad>)", "Tarjetas externas de descuento", false) { Hijos = new List<ReglaPropiedad>() { new ReglaPropiedad("Factura.ValorPropiedadExterna(<Sistema>,<Propiedad>).Autorizado", "Autorizado", true), new ReglaPropiedad("Factura.ValorPropiedadExterna(<Sistema>,<Propiedad>).Resultado", "Resultado", true)}},
                    new ReglaPropiedad("Factura.SumaLineas( [ <Propiedad_Suma> ] , [ <Condicion_Suma> ] )", "Suma de una propiedad de todas las lineas de la factura que cumplen la condición", true),
                    new ReglaPropiedad("Factura.ExisteArticulo( [ <Condicion> ] )", "Retorna VERDADERO si existe una línea que cumpla la condición en la factura", true),
                    new ReglaPropiedad("Factura.CantLineas", "Cantidad de Líneas", true),
                    new ReglaPropiedad("Factura.CodigoDescuento", "Código de Descuento", true),
                    new ReglaPropiedad("Factura.CantArticulos", "Total de Artículos", true),
                    new ReglaPropiedad("Factura.SumaPreciosLineasConDtoIvaInc", "Suma de líneas con descuentos e impuestos incluidos.", true),
                    new ReglaPropiedad("Factura.SumaImporteLineasSinDtoSinIVA", "Suma de líneas sin descuentos ni impuestos.", true),
                    new ReglaPropiedad("Factura.FechaDocumento", "Fecha Documento", true),
                    new ReglaPropiedad("Factura.Cajero", "Cajero", false) { Hijos = new List<ReglaPropiedad>() { new ReglaPropiedad("Factura.Cajero.CodigoBarras", "Código Barras", true), new ReglaPropiedad("Factura.Cajero.NombreUsuario", "Nombre Usuario", true), new ReglaPropiedad("Factura.Cajero.Empleado.NumeroEmpleado", "Número Empleado", true),
                        new ReglaPropiedad("Factura.Cajero.Empleado.DiasParaCumpleanos", "Días prox cumpleaños (si el cumpleaños ya pasó este año retorna un valor negativo)", true) }},
                    new ReglaPropiedad("Factura.Cliente", "Cliente", false) { Hijos = new List<ReglaPropiedad>() {  new ReglaPropiedad("Factura.Cliente.ValorPropiedadExterna(<Sistema>,<Propiedad>)", "Redes Sociales", false) { Hijos = new List<ReglaPropiedad>() { new ReglaPropiedad("Factura.Cliente.ValorPropiedadExterna(<Sistema>,<Propiedad>).Resultado", "Resultado.\nPropiedades: {fan_page,like_comment_ID,like_photo_id}", true) , new ReglaPropiedad("Factura.Cliente.ValorPropiedadExterna(<Sistema>,<Propiedad>).Autorizado", "Autorizado", true) }},
                        new ReglaPropiedad("Factura.Cliente.ConectadoSistema(<sistema>)", "Existe Conexión con Sistema Externo (SI/NO)", true),
                        new ReglaPropiedad("Factura.Cliente.CategoriaClienteReal", "Clasificación de Clientes", false) { Hijos = new List<ReglaPropiedad>() { new ReglaPropiedad("Factura.Cliente.CategoriaClienteReal.Nombre", "Nombre", true), new ReglaPropiedad("Factura.Cliente.CategoriaClienteReal.Descuento", "Descuento", true) } },
                        new ReglaPropiedad("Factura.Cliente.Direccion", "Dirección", false) { Hijos = new List<ReglaPropiedad>() { new ReglaPropiedad("Factura.Cliente.Direccion.Calle", "Calle", true), new ReglaPropiedad("Factura.Cliente.Direccion.Numero", "Número", true), new ReglaPropiedad("Factura.Cliente.Direccion.CodigoPostal", "Código Postal", true), new ReglaPropiedad("Factura.Cliente.Direccion.Ciudad", "Ciudad", true), new ReglaPropiedad("Factura.Cliente.Direccion.Localidad", "Localidad", true), new ReglaPropiedad("Factura.Cliente.Direccion.Estado", "Estado", true), new ReglaPropiedad("Factura.Cliente.Direccion.Pais", "País", true) } },
                        new ReglaPropiedad("Factura.Cliente.EstadoCivil", "Estado Civil", true),
                        new ReglaPropiedad("Factura.Cliente.FechaNacimiento", "Fecha Nacimiento", true),
                        new ReglaPropiedad("Factura.Cliente.DiasParaCumpleanos", "Días prox cumpleaños (si el cumpleaños ya pasó este año retorna un valor negativo)", true),
                        new ReglaPropiedad("Factura.Cliente.Nombre", "Nombre", true),
                        new ReglaPropiedad("Factura.Cliente.Apellido", "Apellido", true),
                        new ReglaPropiedad("Factura.Cliente.Sexo", "Sexo", true),
                        new ReglaPropiedad("Factura.Cliente.TipoDocIdentidad", "TipoDocIdentidad", false) { Hijos = new List<ReglaPropiedad>() { new ReglaPropiedad("Factura.Cliente.TipoDocIdentidad.Nombre", "Nombre", true) } }

                    }},

                    new ReglaPropiedad("Factura.Descuento", "Descuento", true),
                    new ReglaPropiedad("Factura.Direccion", "Dirección", false) { Hijos = new List<ReglaPropiedad>() { new ReglaPropiedad("Factura.Direccion.Calle", "Calle", true), new ReglaPropiedad("Factura.Direccion.Numero", "Número", true), new ReglaPropiedad("Factura.Direccion.CodigoPostal", "Código Postal", true), new ReglaPropiedad("Factura.Direccion.Ciudad", "Ciudad", true), new ReglaPropiedad("Factura.Direccion.Localidad", "Localidad", true), new ReglaPropiedad("Factura.Direccion.Estado", "Estado", true), new ReglaPropiedad("Factura.Direccion.Pais", "País", true) } },
                    new ReglaPropiedad("Factura.ListaPrecio","Lista de Precio",false){Hijos = new List<ReglaPropiedad>(){
                        new ReglaPropiedad("Factura.ListaPrecio.Moneda","Moneda",false){Hijos = new List<ReglaPropiedad>(){new ReglaPropiedad("Factura.ListaPrecio.Moneda.Codigo","Código",true),
                            new ReglaPropiedad("Factura.ListaPrecio.Moneda.Nombre","Nombre",true),new ReglaPropiedad("Factura.ListaPrecio.Moneda.Simbolo","Símbolo",true)}},
                        new ReglaPropiedad("Factura.ListaPrecio.Nombre","Nombre",true)}},
                    new ReglaPropiedad("Factura.Mensaje","Mensaje",true),
                    new ReglaPropiedad("Factura.Moneda","Moneda",false){Hijos = new List<ReglaPropiedad>(){new ReglaPropiedad("Factura.Moneda.Codigo","Código",true),
                        new ReglaPropiedad("Factura.Moneda.Nombre","Nombre",true),new ReglaPropiedad("Factura.Moneda.Simbolo","Símbolo",true)}},
                    new ReglaPropiedad("Factura.Pos", "Pos", false) { Hijos = new List<ReglaPropiedad>() { new ReglaPropiedad("Factura.Pos.Descripcion", "    Descripción", true), new ReglaPropiedad("Factura.Pos.EsFijo", "    Es Fijo", true), new ReglaPropiedad("Factura.Pos.Numero", "    Número", true), new ReglaPropiedad("Factura.Pos.PuedeCerrarVta", "    Puede Cerrar Venta", true) } },
                    new ReglaPropiedad("Factura.Recargo", "Recargo IVA Incluido", true),
                    new ReglaPropiedad("Factura.Redondeo", "Redondeo", true),
                    new ReglaPropiedad("Factura.SerieInterna", "Serie Interna", true),
                    new ReglaPropiedad("Factura.SerieYNroInterno", "Serie - Número Interno", true),
                    new ReglaPropiedad("Factura.TotalNeto", "Total Neto", true),
                    new ReglaPropiedad("Factura.TotalFinalIVAIncl", "Total Final IVA Inc", true),
                    new ReglaPropiedad("Factura.TotalImpuestos", "Total Impuestos (IVA)", true),
                    new ReglaPropiedad("Factura.ValorCotizacion", "Cotización", true),
                    new ReglaPropiedad("Factura.Monto", "SubTotal", true),
                    new ReglaPropiedad("Factura.NumeroInterno", "Número Interno", true),
                    new ReglaPropiedad("Factura.NumRegImpositivo", "R.U.T.", true),
                    new ReglaPropiedad("Factura.Observaciones", "Observaciones", true),
                    new ReglaPropiedad("Factura.Sucursal", "Sucursal", false) { Hijos = new List<ReglaPropiedad>() { new ReglaPropiedad("Factura.Sucursal.Codigo", "Código", true), new ReglaPropiedad("Factura.Sucursal.Direccion", "Dirección", false) { Hijos = new List<ReglaPropiedad>() { new ReglaPropiedad("Factura.Sucursal.Direccion.Calle", "Calle", true), new ReglaPropiedad("Factura.Sucursal.Direccion.Numero", "Número", true), new ReglaPropiedad("Factura.Sucursal.Direccion.CodigoPostal", "Código Postal", true), new ReglaPropiedad("Factura.Sucursal.Direccion.Ciudad", "Ciudad", true), new ReglaPropiedad("Factura.Sucursal.Direccion.Localidad", "Localidad", true), new ReglaPropiedad("Factura.Sucursal.Direccion.Estado", "Estado", true), new ReglaPropiedad("Factura.Sucursal.Direccion.Pais", "País", true)}},
                        new ReglaPropiedad("Factura.Sucursal.EsShopping", "Es Shopping", true),
                        new ReglaPropiedad("Factura.Sucursal.Nombre", "Nombre", true),
                        new ReglaPropiedad("Factura.Sucursal.Telefono1", "Teléfono 1", true),
                        new ReglaPropiedad("Factura.Sucursal.Telefono2", "Teléfono 2", true)}},
                    new ReglaPropiedad("Factura.TipoDocumento", "Tipo de Documento", false) { Hijos = new List<ReglaPropiedad>() { new ReglaPropiedad("Factura.TipoDocumento.AdmiteCancelacion", "Admite Cancelación", true), new ReglaPropiedad("Factura.TipoDocumento.CalculaImpuestos", "Calcula Impuestos", true), new ReglaPropiedad("Factura.TipoDocumento.Codigo", "Código", true), new ReglaPropiedad("Factura.TipoDocumento.EsContado", "Es Contado", true), new ReglaPropiedad("Factura.TipoDocumento.EsDevolucion", "Es Devolución", true), new ReglaPropiedad("Factura.TipoDocumento.Fiscal", "Fiscal", true), new ReglaPropiedad("Factura.TipoDocumento.GeneraAsiento", "Genera Asiento", true), new ReglaPropiedad("Factura.TipoDocumento.Manual", "Manual", true), new ReglaPropiedad("Factura.TipoDocumento.MueveStock", "Mueve Stock", true), new ReglaPropiedad("Factura.TipoDocumento.Nombre", "Nombre", true)}},
                    new ReglaPropiedad("Factura.Vendedor", "Vendedor", false) { Hijos = new List<ReglaPropiedad>() { new ReglaPropiedad("Factura.Vendedor.CodigoBarras", "Código Barras", true), new ReglaPropiedad("Factura.Vendedor.NombreUsuario", "Nombre Usuario", true),
                        new ReglaPropiedad("Factura.Vendedor.Empleado", "Empleado", true){Hijos = new List<ReglaPropiedad>(){new ReglaPropiedad("Factura.Vendedor.Empleado.NumeroEmpleado","Número Empleado",true)}}
                    }},

            }};

        }




    }
}
