/*
 * Supports rule-editing and commission screens. It builds the tree of sale-line fields and
 * outside-scheme keys that promotion and commission rules can test. It also hands rule
 * compilation, commission generation, recalculation queries, business variables and product-grade
 * lookups to ProductoCommonMgr and ComisionesCommonMgr. Every public method builds its manager on
 * an Entity Framework context tied to the facade's CallerUser, Empresa and Sucursal, and sends any
 * exception through BLExceptionHandler.HandleException. Methods that take a QueryHelper may work
 * on a context from GetContext and pass it to DisposeIfNeeded; the rest open and dispose their
 * own. A private helper lazily builds one FacebookClient, kept in instance fields and reused
 * across calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MileLio.Entities;
using MileLio.Common.BL.Utils;
using MileLio.Common;
using MileLio.Common.BL.ParamObjects;
using System.Data.Entity.Core.Objects;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Commons.ClassExplorerUtils;
using Brilania.PromocionesCommons;
using Brilania.PromocionesCommons.Exceptions;
using System.Web.Script.Serialization;
using Facebook;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {		
        /// <summary>
        /// Obtener las propiedades de los articulos (productos) para las promocioens
        /// </summary>
        /// <returns></returns>
        public ReglaPropiedad GetPromocionesPorpiedadesArticulo()
        {
            // The whole tree is built inside one context, so the category names and product
            // properties are read while it is open. Any failure along the way, including in
            // building the tooltip, is rethrown through HandleException.
            try
            {
                using (var context = CreateNewContext())
                {
                    var productoMgr = new ProductoCommonMgr(context, CallerUser, Empresa, Sucursal);
                    // Each product property returned here becomes one dynamic leaf, appended after
                    // the fixed tree.
                    var propiedades = productoMgr.GetPropiedadesProductos();

                    // Only the names are projected, so the query returns strings rather than
                    // entities. ToList runs it now, before the context is disposed.
                    var categoriasNombres = context.EmptyCategoriaProductoSet.Select(x => x.Nombre).ToList();

                    // Each node takes a dotted path, a label and a flag. Here the flag is true on
                    // leaves a rule can test and false on grouping nodes that only hold Hijos. The
                    // Temporalidad leaf takes its label from GetEnumToolTipForRules, so it lists
                    // every value of that enum. Because the fixed children are listed first, the
                    // dynamic leaves added below always come after Linea.TotalLinea in the root's
                    // list.
                    var res = new ReglaPropiedad("Linea", "Linea", false)
                    {
                        Hijos = new List<ReglaPropiedad> { 				
								new ReglaPropiedad("Linea.CodigoProducto",          "Código Producto",              true),
								new ReglaPropiedad("Linea.CodigoSKU",               "Código SKU",                   true),
								new ReglaPropiedad("Linea.Descuento",               "Descuento",                    true),
								new ReglaPropiedad("Linea.ImporteLinea",            "Importe de Línea",             true),
								new ReglaPropiedad("Linea.Impuesto",                "Impuesto",                     true),
								new ReglaPropiedad("Linea.NombreProducto",          "Nombre Producto",              true),
								new ReglaPropiedad("Linea.PrecioLineaImpuestoInc",  "Precio Línea IVA Inc",         true),
								new ReglaPropiedad("Linea.PrecioUnitario",          "Precio Unitario",              true),
								new ReglaPropiedad("Linea.PrecioUnitarioImpuestoInc","Precio Unitario IVA Inc",      true),
								new ReglaPropiedad("Linea.PrecioUnitarioLista",     "Precio Unitario Lista",        true),
								new ReglaPropiedad("Linea.PrecioUnitarioMasDescuentos","Precio Unitario más Descuentos",true),
								new ReglaPropiedad("Linea.SKUEmpresa", "Artículo", false) 
								{
									 Hijos =  new List<ReglaPropiedad> 
									 {
										 new ReglaPropiedad("Linea.SKUEmpresa.Calidad", "Calidad", false)
										 {
											 // Calidad is itself a group, so its fields sit one
											 // level below the article node and are not leaves of
											 // it.
											 Hijos =  new List<ReglaPropiedad> 
											 {
												new ReglaPropiedad("Linea.SKUEmpresa.Calidad.Codigo", "Código", true),
												new ReglaPropiedad("Linea.SKUEmpresa.Calidad.Descuento", "Descuento", true),
												new ReglaPropiedad("Linea.SKUEmpresa.Calidad.EsVendible", "Es Vendible", true),
												new ReglaPropiedad("Linea.SKUEmpresa.Calidad.Nombre", "Nombre", true),
												new ReglaPropiedad("Linea.SKUEmpresa.Calidad.Orden", "Orden", true),
											 }
										 },
									new ReglaPropiedad("Linea.SKUEmpresa.CodigoInterno", "Código Interno", true),
									new ReglaPropiedad("Linea.SKUEmpresa.EsSaldo", "Es Saldo", true),	

									new ReglaPropiedad("Linea.SKUEmpresa.ProductoEmpresa", "Prodcuto", false)
									{
											Hijos =  new List<ReglaPropiedad> 
											 {

												new ReglaPropiedad("Linea.SKUEmpresa.ProductoEmpresa.Activo", "Activo", true),
												new ReglaPropiedad("Linea.SKUEmpresa.ProductoEmpresa.ALiquidar", "A Liquidar", true),
												new ReglaPropiedad("Linea.SKUEmpresa.ProductoEmpresa.EdadRequeridaVTA", "Edad Requerida Venta", true),
												new ReglaPropiedad("Linea.SKUEmpresa.ProductoEmpresa.GarantiaDias", "Garantía Días", true),
												new ReglaPropiedad("Linea.SKUEmpresa.ProductoEmpresa.HabilitadoVenta", "Habilitado Venta", true),
												new ReglaPropiedad("Linea.SKUEmpresa.ProductoEmpresa.Importado", "Importado", true),
												new ReglaPropiedad("Linea.SKUEmpresa.ProductoEmpresa.Producto", "Producto", false)
												{
														Hijos =  new List<ReglaPropiedad> 
														 {
															new ReglaPropiedad("Linea.SKUEmpresa.ProductoEmpresa.Producto.CodigoInterno", "Código Interno", true),
															new ReglaPropiedad("Linea.SKUEmpresa.ProductoEmpresa.Producto.Nombre", "Nombre", true),
															new ReglaPropiedad("Linea.SKUEmpresa.ProductoEmpresa.Producto.Temporalidad", GetEnumToolTipForRules<TemporalidadProducto, TemporalidadProductoLabelConverter>(), true),
															new ReglaPropiedad("Linea.SKUEmpresa.ProductoEmpresa.Producto.Temporada", "Temporada", false) 
															{
																Hijos =  new List<ReglaPropiedad> 
																 {
																   new ReglaPropiedad("Linea.SKUEmpresa.ProductoEmpresa.Producto.Temporada.Activo", "Activa", true),
																   new ReglaPropiedad("Linea.SKUEmpresa.ProductoEmpresa.Producto.Temporada.Codigo", "Código", true),
																   new ReglaPropiedad("Linea.SKUEmpresa.ProductoEmpresa.Producto.Temporada.Nombre", "Nombre", true),
																 }
															},
															new ReglaPropiedad("Linea.SKUEmpresa.ProductoEmpresa.Producto.UnidadGestion", "Unidad de Gestión", false) 
															{
																Hijos =  new List<ReglaPropiedad> 
																 {
																	 new ReglaPropiedad("Linea.SKUEmpresa.ProductoEmpresa.Producto.UnidadGestion.Codigo", "Código", true),
																	 new ReglaPropiedad("Linea.SKUEmpresa.ProductoEmpresa.Producto.UnidadGestion.Nombre", "Nombre", true),
																	
															   },
															},
														 }
												}
										 }
									}
									 }
									 },
									 
									new ReglaPropiedad("Linea.SKUEmpresa.SKU", "Artículo", false) 
									{
											Hijos =  new List<ReglaPropiedad> 
											 {
												new ReglaPropiedad("Linea.SKUEmpresa.SKU.ContabilizaStock", "Contabiliza Stock", true),
												new ReglaPropiedad("Linea.SKUEmpresa.SKU.Talle", "Talle", false)
												{
													 Hijos =  new List<ReglaPropiedad> 
													 {
														 new ReglaPropiedad("Linea.SKUEmpresa.SKU.Talle.CantValores", "Cantidad Valores", true),
														 new ReglaPropiedad("Linea.SKUEmpresa.SKU.Talle.Codigo", "Código", true),
														 new ReglaPropiedad("Linea.SKUEmpresa.SKU.Talle.Nombre", "Nombre", true),
														 new ReglaPropiedad("Linea.SKUEmpresa.SKU.Talle.Orden", "Orden", true),
														 new ReglaPropiedad("Linea.SKUEmpresa.SKU.Talle.Valor1", "Valor 1", true),
														 new ReglaPropiedad("Linea.SKUEmpresa.SKU.Talle.Valor2", "Valor 2", true),
														 new ReglaPropiedad("Linea.SKUEmpresa.SKU.Talle.Valor3", "Valor 3", true),
													 }
												},
												new ReglaPropiedad("Linea.SKUEmpresa.SKU.Temporada", "Temporada", false)
												{
													Hijos =  new List<ReglaPropiedad> { 
														new ReglaPropiedad("Linea.SKUEmpresa.SKU.Temporada.Activo", "Activa", true), 
														new ReglaPropiedad("Linea.SKUEmpresa.SKU.Temporada.Codigo", "Código", true), 
														new ReglaPropiedad("Linea.SKUEmpresa.SKU.Temporada.Nombre", "Nombre", true), 
														
													   }
												}
												
										  }
									 },
									new ReglaPropiedad("Linea.TotalImpuesto", "Total Impuestos",   true),
									new ReglaPropiedad("Linea.TotalLinea", "Total Línea",         true),

								}
                    };

                    // Each category adds two root leaves whose path is the name passed through
                    // QuitSpaces_Dots_Dash plus a suffix. For example, a category named X gives
                    // Linea.X_Codigo labelled "X código" and Linea.X_Valor labelled "X valor".
                    foreach (var cat in categoriasNombres)
                    {
                        res.Hijos.Add(new ReglaPropiedad("Linea." + cat.QuitSpaces_Dots_Dash() + "_Codigo", cat + " código",      true));
                        res.Hijos.Add(new ReglaPropiedad("Linea." + cat.QuitSpaces_Dots_Dash() + "_Valor",  cat + " valor",         true));
                        
                    }

                    // Property leaves also hang directly under the root. Their label is the
                    // property's ValoresActuales flattened with a comma separator rather than its
                    // name, so the label lists the current values.
                    foreach (var p in propiedades)
                    {
                        res.Hijos.Add(new ReglaPropiedad("Linea." + p.Nombre.QuitSpaces_Dots_Dash(), p.ValoresActuales.Flatten(","), true));
                    }
                    

                    // The tree holds only strings and child nodes, no entities, so it stays usable
                    // after the using block disposes the context.
                    return res;
                  
                }
            }
            catch (Exception ex)
            {
                // Every error, whether from the managers, the queries or tree building, leaves
                // through the same handler.
                throw BLExceptionHandler.HandleException(ex);
            }
        }        

        /// <summary>
        /// Obtener las propiedades de los sistemas externos
        /// </summary>
        /// <returns></returns>
        public List<ReglaPropiedad> GetPromocionesPropiedadesSistemasExternos()
        {

            // Built entirely in memory with no context, so the schemes offered are exactly the
            // ones written here. Leaf paths hold a system name and a code separated by a comma,
            // while group nodes carry a plain name.
            var res = new List<ReglaPropiedad>{ 
				//Redes Sociales
				new ReglaPropiedad("Redes Sociales", "Redes Sociales", false) 
				{
					 Hijos =  new List<ReglaPropiedad> { 
							    new ReglaPropiedad("Facebook", "Facebook", false) {
							    // The escaped quotes become part of the stored path, so this
							    // leaf's path is the text "Facebook","Page_Fan" with the quote
							    // characters included.
							    Hijos = new List<ReglaPropiedad> {  new ReglaPropiedad("\"Facebook\",\"Page_Fan\"", "Like en Página", true) }
							}
					}
				},

				//Convenios
				new ReglaPropiedad("Convenios", "", false) 
				{
					 Hijos =  new List<ReglaPropiedad> { 
						 new ReglaPropiedad("Groupon", "Groupon", false) {
							    Hijos = new List<ReglaPropiedad> {  new ReglaPropiedad("Groupon,PROMO_LV_65", "Promoción PROMO_LV_65", true) }
							},
						 
						 new ReglaPropiedad("ElPais", "El País", false) {
							    Hijos = new List<ReglaPropiedad> {  new ReglaPropiedad("\"ElPais\",\"TarjetaValida\"", "Tarjeta Válida", true) }
							},
						 new ReglaPropiedad("LaNacion", "La Nación", false) {
							    Hijos = new List<ReglaPropiedad> {  
							     new ReglaPropiedad("\"LaNacion\", \"Tarj_Celeste\"", "Tarjeta Celeste", true),
								 new ReglaPropiedad("\"LaNacion\", \"Tarj_Azul\"", "Tarjeta Azul", true)
								}
							}
							,
						 new ReglaPropiedad("mileLio", "mileLio", false) {
							    Hijos = new List<ReglaPropiedad> {  new ReglaPropiedad("\"mileLio\", \"CUPON_DTO\"", "Cupón de Descuento", true) }
							}
							

					  }   
				}

			};

            return res;
        }

        /// <summary>
        /// Builds a multi-line label with one line for each value of enum E, as named by converter
        /// C. Lines follow the order Enum.GetValues returns, which is sorted by underlying value.
        /// </summary>
        private string GetEnumToolTipForRules<E, C>() 
            where E : struct, IConvertible
            where C :  EnumLabelConverter
        {
            // The struct and IConvertible constraints still admit non-enum types such as int, so
            // the enum check has to be made at run time.
            if (!typeof(E).IsEnum)
            {
                throw new ArgumentException("E debe ser un Enum. Es un " + typeof(E).Name);
            }

            var res = "";
            // Activator needs C to have a public parameterless constructor. The as cast cannot
            // yield a different type, because C is constrained to EnumLabelConverter.
            var conv = Activator.CreateInstance(typeof(C))  as C;
            foreach (var val in Enum.GetValues(typeof(E)))
            {
                var enumVal = ((E)val).ToString();
                // Only the value is passed; target type, parameter and culture go in as null. C's
                // Convert therefore has to produce the label from the value alone.
                var converted = conv.Convert(val, null, null, null) as string;
                var part = "";
                // When the label only repeats the enum name (ignoring case and outer spaces), the
                // line shows just the upper-cased label; otherwise it shows both. For example, a
                // value A labelled "a " gives "A", and a value B labelled "Bee" gives "B (Bee)".
                // Together they return "A\nB (Bee)".
                if(enumVal.EqualsIgnoreCaseTrimmed(converted))
                { 
                    part = converted.ToUpper().TrimOrEmpty();
                }
                else
                {
                    part = string.Format("{0} ({1})", enumVal, converted);
                }

                // Every line ends in '\n', which leaves exactly one surplus trailing character for
                // the Substring below to cut.
                res += part + '\n';
            }

            var resSinUltimoCaracter = res.Substring(0, res.Length - 1);
            
            return resSinUltimoCaracter;
        }

        /// <summary>
        /// Obtener las funciones de las promociones
        /// </summary>
        /// <returns></returns>
        public List<ReglaFuncion> GetPromocionesFunciones()
        {
            // The call passes no context, caller, company or branch from this facade.
            var res = ReglasUtil.GetPromocionesFunciones();
            return res;
        }


        /// <summary>
        /// Obtener las acciones de las promociones
        /// </summary>
        /// <returns></returns>
        public List<ReglaFuncion> GetPromocionesAcciones()
        {

            // Like the function list, this passes no caller data and needs no context.
            var res = ReglasUtil.GetPromocionesAcciones();
            return res;
        }


        
        /// <summary>
        /// Resolves the commission rule group in force on fecha for the facade's own branch. The
        /// branch id comes from Sucursal, not from an argument.
        /// </summary>
        public PromocionesGrupo GetGrupoComisionesSucursal(DateTime fecha, QueryHelper qHelper = null)
        {
            // The context may come from qHelper instead of being new. The finally block hands it
            // to DisposeIfNeeded whether the lookup succeeds or throws.
            var context = GetContext(qHelper);

            try
            {
                var comisionesMgr = new ComisionesCommonMgr(context, CallerUser, Empresa, Sucursal);
                var grupo = comisionesMgr.GetEffectiveComsGrupoReglas(fecha, Sucursal.GetEntityID());
                return grupo;
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, context);
            }
        }
        

        /// <summary>
        /// Funcion para constrir el arbor a partir de un nodo
        /// </summary>
        /// <param name="topNode"></param>
        /// <param name="cantNiveles"></param>
        public CallabeRuleMethod GetArbolFuncionesHijos(CallabeRuleMethod topNode, int cantNiveles)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    var comisionesMgr = new ComisionesCommonMgr(context, CallerUser, Empresa, Sucursal);
                    // The manager expands topNode down cantNiveles levels using this context. The
                    // result is returned as the using block disposes the context.
                    var res = comisionesMgr.GetArbolFuncionesHijos(topNode, cantNiveles);
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }


        /// <summary>
        /// Compila y guarda una regla de comisiones
        /// </summary>
        public void SaveReglaComsion(Promocion e)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    try
                    {
                        var comisionesMgr = new ComisionesCommonMgr(context, CallerUser, Empresa, Sucursal);
                        // Compiling first means a rule that fails to parse never reaches
                        // ApplyChanges. This call omits the chequearFuncionesValidas argument that
                        // CompilarComision lets its caller choose.
                        comisionesMgr.CompileComsRegla(e);
                    }
                    catch (RulesParserMainException ex)
                    {
                        // Parser errors become a validation BusinessException carrying the
                        // parser's message. The outer catch then passes it to HandleException
                        // together with e.
                        throw new BusinessException(ex.Message, ex, ExceptionType.ObjectValidation);
                    }

                    // Clearing the Empresa reference keeps that related object out of the graph
                    // handed to ApplyChanges. The caller's e is left without it afterwards.
                    e.Empresa = null;

                    context.ApplyChanges(e);

                    context.SaveChanges();
                    // Runs only after SaveChanges succeeds, marking e's tracked changes as
                    // accepted so e reads as unchanged.
                    e.AcceptChanges();
                }
                
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, e);
            }

        }



        /// <summary>
        /// Compila una regla de comisiones
        /// </summary>
        public void CompilarComision(Promocion e, bool chequearFuncionesValidas)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    try
                    {
                        var comisionesMgr = new ComisionesCommonMgr(context, CallerUser, Empresa, Sucursal);
                        // Only compiles. No SaveChanges is called, so nothing the compilation does
                        // to e or the context is stored by this method.
                        comisionesMgr.CompileComsRegla(e, chequearFuncionesValidas);
                    }
                    catch (RulesParserMainException ex)
                    {
                        // Same mapping as in SaveReglaComsion: parse failures reach the caller as
                        // validation errors.
                        throw new BusinessException(ex.Message, ex, ExceptionType.ObjectValidation);
                    }
                }

            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }


        /// <summary>
        /// Genera la comision para un vendedor en base a una factura y una regla de comisiones y si corresponde le aplica la percepcion
        /// </summary>
        public PromocionAplicada GenerateComisionVendedor(Factura factura, EntityID<TipoEmpleado> tipoEmpleadoVendedor, PromocionesGrupo grupoReglas, List<VariableNegocio> variablesNegocio, bool forTesting)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    var comisionesMgr = new ComisionesCommonMgr(context, CallerUser, Empresa, Sucursal);
                    // No SaveChanges follows, so this method does not store the PromocionAplicada
                    // it returns. forTesting is passed to the manager unchanged.
                    var pa = comisionesMgr.GenerateComisionVendedor(factura, tipoEmpleadoVendedor, grupoReglas, variablesNegocio, forTesting);
                    return pa;
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }


        /// <summary>
        /// Regenera las comisiones de un vendedor para un rango de fechas
        /// </summary>
        public List<PromocionAplicada> ReGenerateComisionVendedor(DateTime fechaDesde, DateTime fechaHasta, EntityID<Usuario> idUsuarioVendedor, EntityID<Sucursal> sucursal, EntityID<TipoEmpleado> nuevoTipoEmpleadoVendedor)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    var comisionesMgr = new ComisionesCommonMgr(context, CallerUser, Empresa, Sucursal);
                    // The manager works on this context, and the single SaveChanges below stores
                    // all of its changes together. If the manager throws, this method saves
                    // nothing.
                    var res = comisionesMgr.ReGenerateComisiones(fechaDesde, fechaHasta, idUsuarioVendedor, sucursal, nuevoTipoEmpleadoVendedor);
                    
                    context.SaveChanges();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Obtiene todas las variables de negocio para una fecha
        /// </summary>
        /// <param name="fecha">Fecha de la que se quiere obtener las variables de negocio</param>
        /// <param name="qHelper">Objeto helper para hacer una consulta</param>
        /// <returns></returns>
        public List<VariableNegocio> GetEffectiveVariablesNegocio(DateTime fecha, QueryHelper qHelper = null)
        {
            // As in GetGrupoComisionesSucursal, the context may come from qHelper, and the finally
            // block hands it to DisposeIfNeeded on both success and failure.
            var context = GetContext(qHelper);
            try
            {
                var comisionesMgr = new ComisionesCommonMgr(context, CallerUser, Empresa, Sucursal);
                var vars = comisionesMgr.GetAllEffectiveVariablesNegocioForDate(fecha);
                return vars;
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, context);
            }
        }

        /// <summary>
        /// Obtener los datos de recalculo de comisiones
        /// </summary>
        /// <param name="idRecalculoComision">Id del recalculo de comisiones</param>
        /// <param name="qHelper">Objeto helper para hacer una consulta</param>
        /// <returns></returns>
        public List<RecalculoComisionSelectionData> GetRecalculoComisiones(long? idRecalculoComision, QueryHelper qHelper = null)
        {
            // Same context handling as the other QueryHelper methods; the finally block releases
            // it through DisposeIfNeeded.
            var context = GetContext(qHelper);
            try
            {
                var comisionesMgr = new ComisionesCommonMgr(context, CallerUser, Empresa, Sucursal);
                // idRecalculoComision is nullable and is passed to the manager as given, null
                // included.
                var vars = comisionesMgr.GetRecalculoComisiones(idRecalculoComision);
                return vars;
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, context);
            }
        }



         /// <summary>
        /// Obtener Calidades habilitadas ordenadas por el campo orden
        /// </summary>
        public List<MileLio.Entities.Calidad> GetAllCalidadesHabilitadas(QueryHelper qHelper = null)
        {
            try
            {
                // Opens its own context; the manager's list is returned as the using block
                // disposes it.
                using (var context = CreateNewContext())
                {
                    var productoMgr = new ProductoCommonMgr(context, CallerUser, Empresa, Sucursal);
                    return productoMgr.GetAllCalidadesHabilitadas();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Obtener Unidades de Gestion ordenadas por el campo nombre
        /// </summary>
        public Tuple<List<MileLio.Entities.UnidadGestion>, List<MileLio.Entities.UnidadGestion>> GetAllUnidadGestionYHabilitadas(QueryHelper qHelper = null)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    var productoMgr = new ProductoCommonMgr(context, CallerUser, Empresa, Sucursal);
                    // Both Item1 and Item2 are lists of UnidadGestion; what each one holds is
                    // decided by the manager.
                    return productoMgr.GetAllUnidadGestionHabilitadas();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }



        #region Non public

        /// <summary>
        /// Lazily builds one FacebookClient held in facebookClientInstance. The first call gets an
        /// app access token from appID and appSecret and resolves the configured page's id into
        /// pageID. It then switches the client to the user token stored in configuration.
        /// </summary>
        private FacebookClient GetFacebookClient()
        {
            try
            {
                // A non-null instance is returned as is, so the stored configuration is reread
                // only after an error has cleared the field.
                if (facebookClientInstance == null)
                {
                    facebookClientInstance = new FacebookClient();
                    // The client_credentials grant exchanges appID and appSecret for an app token,
                    // and a new client is created carrying it.
                    dynamic result = facebookClientInstance.Get("oauth/access_token", new { client_id = appID, client_secret = appSecret, grant_type = "client_credentials" });
                    var accessToken = result.access_token;
                    facebookClientInstance = new FacebookClient(accessToken);

                    using (var context = CreateNewContext())
                    {
                        
                        // The first external system whose Implementacion starts with FACEBOOK, in
                        // any case, supplies the settings. With no ordering, FirstOrDefault picks
                        // one if several match.
                        var request = context.SistemaExternoSet.Where(x => x.Implementacion.ToUpper().StartsWith("FACEBOOK")).FirstOrDefault();
                        if (request == null) throw new BusinessException("No está configurado el acceso a Facebook", ExceptionType.ObjectValidation);
                        
                   
                        // ConexionDatos holds comma-separated key=value entries, and keys are
                        // matched by prefix in any case. For example, "PAGE_ID=123,USR_TK=abc"
                        // yields "USR_TK=abc" here and "PAGE_ID=123" on the next line.
                        var atokenStr = request.ConexionDatos.Split(',').Where(x => x.ToUpper().StartsWith("USR_TK")).FirstOrDefault();
                        var pageIDStr = request.ConexionDatos.Split(',').Where(x => x.ToUpper().StartsWith("PAGE_ID")).FirstOrDefault();

                        if(atokenStr == null) throw new BusinessException("Conexión a facebook mal configurada. Falta el Token", ExceptionType.Configuration);
                        if (pageIDStr == null) throw new BusinessException("Conexión a facebook mal configurada. Falta el PAGE_ID", ExceptionType.Configuration);

                        // Index 1 is the text after the first '=' up to any second '='. An entry
                        // with no '=' throws IndexOutOfRangeException, which the general catch
                        // sends through HandleException.
                        string aToken = atokenStr.Split('=')[1];
                        string pageIdRaw = pageIDStr.Split('=')[1];
                        
                   
                        // The page lookup runs while the client still holds the app token, and the
                        // id that Facebook returns is stored in pageID.
                        dynamic requestResult = facebookClientInstance.Get(pageIdRaw + "?fields=id");
                        pageID = requestResult.id;

                       
                   
                        // The token is swapped to the user token only after the page lookup, so
                        // later calls through this client use it.
                        facebookClientInstance.AccessToken = aToken;
                    }
                                        
                }

                return facebookClientInstance;
            }
            catch (FacebookOAuthException fex)
            {
                // facebookClientInstance was assigned before setup finished, so every failure
                // clears it. The next call then starts over instead of reusing a half-configured
                // client.
                facebookClientInstance = null;
                // OAuth error code 803 is reported as a user-not-found BusinessException; other
                // OAuth errors go through HandleException.
                if(fex.ErrorCode == 803) throw new BusinessException("Usuario no encontrado en Facebook", ExceptionType.Duplicado); 
                throw BLExceptionHandler.HandleException(fex); 
            }
            catch (Exception ex)
            {
                facebookClientInstance = null;
                throw BLExceptionHandler.HandleException(ex);
            }
        }



        #endregion Non public
    }
}
