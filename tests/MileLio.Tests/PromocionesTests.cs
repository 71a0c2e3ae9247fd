/*
 * Integration tests for the promotion, commission and query parts of CommonFacade, run against the
 * test database. The helpers Regla and Grupo build enabled rules and a group that has been valid
 * since yesterday in the session's branch. Most tests also save extra rows directly through
 * BaseDeDatos.Contexto before opening the facade, so the facade reads them back from the database.
 * Further tests cover the rule editor trees, business variables, grid and query views, the
 * shopping interface hook, inventories, accounting entries for a cash closing and payment-means
 * queries. Each test uses its own session code so that rows from different tests can be told
 * apart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brilania.PromocionesCommons;
using MileLio.Common.BL;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Entities;
using Xunit;
using System.IO;
using System.Reflection;
using MileLio.Commons.Enums;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;

namespace MileLio.Tests
{
    public class PromocionesTests
    {
        /// <summary>
        /// Builds an unsaved, enabled rule for the session's company. Its screen message is "Msj "
        /// plus the name, which the execution test expects back in Mensajes, and the action
        /// defaults to "10".
        /// </summary>
        private static Promocion Regla(Sesion s, string nombre, string condicion, string accion = "10", TipoPromocionComision tipo = TipoPromocionComision.Promocion)
        {
            return new Promocion { Nombre = nombre, TextoCondicion = condicion, TextoAccion = accion, IDEmpresa = s.Empresa, Habilitada = true, MensajePantalla = "Msj " + nombre, TipoPromocionComision = tipo };
        }

        /// <summary>
        /// Un grupo del tipo dado, vigente desde ayer en la sucursal de la sesión, con las reglas en ese orden.
        /// </summary>
        private static PromocionesGrupo Grupo(Sesion s, string nombre, TipoPromocionComision tipo, params Promocion[] reglas)
        {
            // The rules are saved together with the group in this one SaveChanges. Afterwards the
            // group and each Promocion passed in carry database IDs, which later tests read from
            // the returned objects.
            using (var ctx = BaseDeDatos.Contexto())
            {
                var grupo = new PromocionesGrupo { Nombre = nombre, VigenciaDesde = DateTime.Today.AddDays(-1), IDEmpresa = s.Empresa, TipoPromocionComision = tipo };
                grupo.Sucursales.Add(ctx.SucursalSet.Single(x => x.IDSucursal == s.Sucursal));
                // Orden is pre-incremented from 0, so the rules get 1, 2, 3 in argument order.
                // Tests pick rules by Orden == 1 or by index into a list sorted on Orden. Each
                // link carries a PtajeComision of 5.
                int orden = 0;
                foreach (var r in reglas)
                    grupo.Promociones.Add(new PromocionEnGrupo { Promocion = r, Orden = ++orden, PtajeComision = 5 });
                ctx.AddObject("PromocionesGrupoSet", grupo);
                ctx.SaveChanges();
                return grupo;
            }
        }

        [Fact]
        public void LasPromocionesEnGrupoVienenConSusDeshabilitadasYSoloLasDeLaEmpresa()
        {
            Sesion s = BaseDeDatos.NuevaSesion("PR10A");
            // The second session gets its own group and rule, and PR10A2-1 must not appear in the
            // first session's results.
            Sesion otra = BaseDeDatos.NuevaSesion("PR10A2");
            var a = Regla(s, "PR10A-1", "VERDADERO");
            var b = Regla(s, "PR10A-2", "VERDADERO");
            var grupo = Grupo(s, "PR10A", TipoPromocionComision.Promocion, a, b);
            Grupo(otra, "PR10A2", TipoPromocionComision.Promocion, Regla(otra, "PR10A2-1", "VERDADERO"));
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The links are reloaded in Orden order, so pegs[0] is PR10A-1. It is made to
                // disable PR10A-2 and a new payment plan, and the facade must return both with the
                // link.
                var pegs = ctx.EmptyPromocionEnGrupoSet.Where(x => x.IDPromocionesGrupo == grupo.IDPromocionesGrupo).OrderBy(x => x.Orden).ToList();
                pegs[0].PromocionesDeshabilita.Add(pegs[1]);
                pegs[0].PlanesPagosDeshabilita.Add(new PlanPagos { Nombre = "PR10A-PP", Cuotas = 3 });
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();

            var todas = facade.GetPromocionesEnGrupo();
            Assert.Equal(new[] { "PR10A-1", "PR10A-2" }, todas.Select(x => x.Promocion.Nombre).OrderBy(x => x));
            var primera = todas.Single(x => x.Promocion.Nombre == "PR10A-1");
            Assert.Equal("PR10A-2", primera.PromocionesDeshabilita.Single().Promocion.Nombre);
            Assert.Equal("PR10A-PP", primera.PlanesPagosDeshabilita.Single().Nombre);

            // Filtering by group and a list of promotion IDs returns only the listed promotions.
            // An empty list is expected to yield no links at all, rather than acting as no filter.
            var enGrupo = facade.GetPromocionesEnGrupo(grupo.GetEntityID(), new List<EntityID<Promocion>> { b.GetEntityID() }, null);
            Assert.Equal("PR10A-2", enGrupo.Single().Promocion.Nombre);
            Assert.Empty(facade.GetPromocionesEnGrupo(grupo.GetEntityID(), new List<EntityID<Promocion>>(), null));
        }

        [Fact]
        public void ElGrupoDeLaSucursalEsElVigenteDeSuTipo()
        {
            Sesion s = BaseDeDatos.NuevaSesion("PR10B");
            Grupo(s, "PR10B-C", TipoPromocionComision.Comision, Regla(s, "PR10B-C1", "VERDADERO", tipo: TipoPromocionComision.Comision));
            Grupo(s, "PR10B-P", TipoPromocionComision.Promocion, Regla(s, "PR10B-P1", "VERDADERO"));
            using (var ctx = BaseDeDatos.Contexto())
            {
                // This expired group for the same branch, valid from ten to five days ago, must
                // never be picked as the current promotion group.
                var vencido = new PromocionesGrupo { Nombre = "PR10B-V", VigenciaDesde = DateTime.Today.AddDays(-10), VigenciaHasta = DateTime.Today.AddDays(-5), TipoPromocionComision = TipoPromocionComision.Promocion };
                vencido.Sucursales.Add(ctx.SucursalSet.Single(x => x.IDSucursal == s.Sucursal));
                ctx.AddObject("PromocionesGrupoSet", vencido);
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();

            // Both saved groups start yesterday. The current date therefore picks the promotion
            // group here and the commission group in GetGrupoComisionesSucursal. Three days ago no
            // commission group is in force, so null comes back.
            var promo = facade.GetGrupoPromocionesSucursal(facade.Sucursal);
            Assert.Equal("PR10B-P", promo.Nombre);
            Assert.Equal("PR10B-P1", promo.Promociones.Single().Promocion.Nombre);
            Assert.Equal("PR10B-C", facade.GetGrupoComisionesSucursal(DateTime.Now).Nombre);
            Assert.Null(facade.GetGrupoComisionesSucursal(DateTime.Today.AddDays(-3)));
        }

        [Fact]
        public void LasPromocionesCorrenEnSuOrdenYLaAplicadaDeshabilitaLasQueNombra()
        {
            Sesion s = BaseDeDatos.NuevaSesion("PR10C");
            // Worked case: rule 1 has condition FALSO and is skipped. Rule 2 applies with 15 and
            // disables rule 3, which is then skipped even though its condition holds. Rule 4
            // applies with 5. The expected result is PR10C-2 then PR10C-4, in Orden order.
            var grupo = Grupo(s, "PR10C", TipoPromocionComision.Promocion, Regla(s, "PR10C-1", "FALSO"), Regla(s, "PR10C-2", "VERDADERO", "15"), Regla(s, "PR10C-3", "VERDADERO"), Regla(s, "PR10C-4", "VERDADERO", "5"));
            using (var ctx = BaseDeDatos.Contexto())
            {
                var pegs = ctx.EmptyPromocionEnGrupoSet.Where(x => x.IDPromocionesGrupo == grupo.IDPromocionesGrupo).OrderBy(x => x.Orden).ToList();
                // pegs[1] is PR10C-2 and pegs[2] is PR10C-3, because the list is sorted by Orden.
                pegs[1].PromocionesDeshabilita.Add(pegs[2]);
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();
            var promociones = facade.GetPromocionesEnGrupo();
            var factura = new Factura();

            // The factura starts with no applied promotions. The returned PromocionesAplicadas are
            // expected to equal the list that ends up on the factura, and Mensajes follow the same
            // order.
            var res = facade.EjecutarPromociones(factura, promociones, facade.GetEffectiveVariablesNegocio(DateTime.Now));

            // An applied entry holds only IDPromocion, so the name is found through the group link
            // list.
            var nombres = res.PromocionesAplicadas.Select(x => promociones.Single(p => p.IDPromocion == x.IDPromocion).Promocion.Nombre);
            Assert.Equal(new[] { "PR10C-2", "PR10C-4" }, nombres);
            Assert.Equal(new[] { 15m, 5m }, res.PromocionesAplicadas.Select(x => x.DescuentoAplicado));
            Assert.Equal(new[] { "Msj PR10C-2", "Msj PR10C-4" }, res.Mensajes);
            Assert.Equal(res.PromocionesAplicadas, factura.PromocionesAplicadas);
        }

        [Fact]
        public void UnaReglaQueNoCompilaNoSeGuardaYSeAvisaSegunSuTipo()
        {
            Sesion s = BaseDeDatos.NuevaSesion("PR10D");
            CommonFacade facade = s.Abrir();

            // A rule whose condition and action compile is saved: it gets an ID, and its change
            // tracker returns to Unchanged.
            var buena = Regla(s, "PR10D-1", "Factura.SumaLineas( [ Linea.Descuento ] , [ ] ) > 10", "DescuentoFactura(5)");
            facade.SaveReglaPromocion(buena);
            Assert.True(buena.IDPromocion > 0);
            Assert.Equal(ObjectState.Unchanged, buena.ChangeTracker.State);

            // A missing closing bracket is reported as a Warning. An unknown function in a
            // commission rule is reported as ObjectValidation. The name searches at the end show
            // that neither rule is saved.
            var sinCerrar = Regla(s, "PR10D-2", "Factura.SumaLineas( [ Linea.Descuento ] > 10");
            Assert.Equal(ExceptionType.Warning, Assert.Throws<BusinessException>(() => facade.SaveReglaPromocion(sinCerrar)).ExceptionType);
            var desconocida = Regla(s, "PR10D-3", "Inventada(1)", tipo: TipoPromocionComision.Comision);
            Assert.Equal(ExceptionType.ObjectValidation, Assert.Throws<BusinessException>(() => facade.SaveReglaComsion(desconocida)).ExceptionType);
            // Compiling the same unknown-function rule with false is expected to finish without
            // throwing, whereas a blank promotion condition still throws a BusinessException.
            facade.CompilarComision(desconocida, false);
            Assert.Throws<BusinessException>(() => facade.CompilarPromocion(Regla(s, "PR10D-4", " "), false));

            facade.SaveReglaComsion(Regla(s, "PR10D-5", "VERDADERO", tipo: TipoPromocionComision.Comision));
            // GetPromocionesByFilters matches on the name text and on the type. PR10D-1 is the
            // only saved promotion and PR10D-5 the only saved commission.
            Assert.Equal(new[] { "PR10D-1" }, facade.GetPromocionesByFilters("PR10D", TipoPromocionComision.Promocion).Select(x => x.Nombre));
            Assert.Equal(new[] { "PR10D-5" }, facade.GetPromocionesByFilters("PR10D", TipoPromocionComision.Comision).Select(x => x.Nombre));
        }

        [Fact]
        public void ElGrupoSeGuardaConSusSucursales()
        {
            Sesion s = BaseDeDatos.NuevaSesion("PR10E");
            CommonFacade facade = s.Abrir();
            // The group uses the facade's own Sucursal object and a new, unsaved rule.
            // SaveGrupoPromociones must store the group, its branch link and the nested rule in
            // one call.
            var grupo = new PromocionesGrupo { Nombre = "PR10E", VigenciaDesde = DateTime.Today, TipoPromocionComision = TipoPromocionComision.Promocion };
            grupo.Sucursales.Add(facade.Sucursal);
            grupo.Promociones.Add(new PromocionEnGrupo { Orden = 1, Promocion = Regla(s, "PR10E-1", "VERDADERO") });

            facade.SaveGrupoPromociones(grupo);

            Assert.Equal(ObjectState.Unchanged, grupo.ChangeTracker.State);
            Assert.Equal("PR10E-1", facade.GetPromocionesEnGrupo().Single(x => x.IDPromocionesGrupo == grupo.IDPromocionesGrupo).Promocion.Nombre);
        }

        [Fact]
        public void LasVariablesDeNegocioSeBuscanPorNombreYRigenEnSuFecha()
        {
            Sesion s = BaseDeDatos.NuevaSesion("PR10F");
            using (var ctx = BaseDeDatos.Contexto())
            {
                // There are three rows. The PR10FDOLAR row with no company, worth 40, ran until
                // yesterday. The company's PR10FDOLAR, worth 42, starts today. PR10FOTRA belongs
                // to company -1.
                ctx.AddObject("VariableNegocioSet", new VariableNegocio { Nombre = "PR10FDOLAR", ValorNum = 40, ValidoDesde = DateTime.Today.AddDays(-30), ValidoHasta = DateTime.Today.AddDays(-1) });
                ctx.AddObject("VariableNegocioSet", new VariableNegocio { Nombre = "PR10FDOLAR", ValorNum = 42, ValidoDesde = DateTime.Today, IDEmpresa = s.Empresa });
                ctx.AddObject("VariableNegocioSet", new VariableNegocio { Nombre = "PR10FOTRA", ValorStr = "x", ValidoDesde = DateTime.Today, IDEmpresa = -1 });
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();

            // Searching by name returns both dollar rows, 40 before 42.
            Assert.Equal(new double?[] { 40, 42 }, facade.GetVariablesNegocioByFilters("PR10FDOLAR").Select(x => x.ValorNum));
            // The effective set for a date holds one PR10F variable: 42 now and 40 two days ago.
            // PR10FOTRA never shows because of its company.
            Assert.Equal(42, facade.GetEffectiveVariablesNegocio(DateTime.Now).Single(x => x.Nombre.StartsWith("PR10F")).ValorNum);
            Assert.Equal(40, facade.GetEffectiveVariablesNegocio(DateTime.Today.AddDays(-2)).Single(x => x.Nombre.StartsWith("PR10F")).ValorNum);
        }

        [Fact]
        public void LaComisionEsLaDeLaPrimeraReglaDelTipoDeEmpleadoQueCumple()
        {
            Sesion s = BaseDeDatos.NuevaSesion("PR10G");
            long vendedor, cajero;
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Two employee types are created so that one can be bound to a rule and the other
                // left unmatched.
                var tv = new TipoEmpleado { Nombre = "PR10G-V" };
                var tc = new TipoEmpleado { Nombre = "PR10G-C" };
                ctx.AddObject("TipoEmpleadoSet", tv);
                ctx.AddObject("TipoEmpleadoSet", tc);
                ctx.SaveChanges();
                vendedor = tv.IDTipoEmpleado;
                cajero = tc.IDTipoEmpleado;
            }
            var grupo = Grupo(s, "PR10G", TipoPromocionComision.Comision, Regla(s, "PR10G-1", "VERDADERO", tipo: TipoPromocionComision.Comision), Regla(s, "PR10G-2", "VERDADERO", tipo: TipoPromocionComision.Comision));
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Only the first rule is bound to the cajero type. The vendedor, which matches no
                // bound rule, is expected to get the second rule.
                var primera = ctx.EmptyPromocionEnGrupoSet.Single(x => x.IDPromocionesGrupo == grupo.IDPromocionesGrupo && x.Orden == 1);
                primera.IDTipoEmpleado = cajero;
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();
            var vigente = facade.GetGrupoComisionesSucursal(DateTime.Now);
            var factura = new Factura { TotalNeto = 1000 };

            // The vendedor call passes true and the cajero call passes false. Afterwards only the
            // cajero result is expected in factura.PromocionesAplicadas.
            var paVendedor = facade.GenerateComisionVendedor(factura, new EntityID<TipoEmpleado>(vendedor), vigente, new List<VariableNegocio>(), true);
            var paCajero = facade.GenerateComisionVendedor(factura, new EntityID<TipoEmpleado>(cajero), vigente, new List<VariableNegocio>(), false);

            Assert.Equal(vigente.Promociones.Single(x => x.Orden == 2).IDPromocion, paVendedor.IDPromocion);
            // 50 is 5 percent of the TotalNeto of 1000, consistent with the PtajeComision of 5
            // that Grupo puts on each link.
            Assert.Equal(50m, paVendedor.DescuentoAplicado);
            Assert.Equal(vigente.Promociones.Single(x => x.Orden == 1).IDPromocion, paCajero.IDPromocion);
            Assert.Equal(new[] { paCajero }, factura.PromocionesAplicadas);
            // With no employee type, group or variables, the call returns null.
            Assert.Null(facade.GenerateComisionVendedor(factura, null, null, null, true));
        }

        [Fact]
        public void RegenerarComisionesCambiaElTipoDeEmpleadoReemplazaLasComisionesYQuedaElRecalculo()
        {
            Sesion s = BaseDeDatos.NuevaSesion("PR10H");
            var regla = Regla(s, "PR10H-1", "VERDADERO", tipo: TipoPromocionComision.Comision);
            Grupo(s, "PR10H", TipoPromocionComision.Comision, regla);
            long idFactura, idFueraDeRango, tipo;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var te = new TipoEmpleado { Nombre = "PR10H" };
                ctx.AddObject("TipoEmpleadoSet", te);
                // The factura inside the date range starts with a commission of 99 from the same
                // rule. The second factura, dated 20 days back, lies outside the range used below.
                var f = new Factura { FechaDocumento = DateTime.Now, IDSucursal = s.Sucursal, IDVendedor = s.Usuario, TotalNeto = 200 };
                var fuera = new Factura { FechaDocumento = DateTime.Now.AddDays(-20), IDSucursal = s.Sucursal, IDVendedor = s.Usuario, TotalNeto = 300 };
                f.PromocionesAplicadas.Add(new PromocionAplicada { IDPromocion = regla.IDPromocion, DescuentoAplicado = 99 });
                ctx.AddObject("DocumentoSet", f);
                ctx.AddObject("DocumentoSet", fuera);
                ctx.SaveChanges();
                idFactura = f.IDDocumento;
                idFueraDeRango = fuera.IDDocumento;
                tipo = te.IDTipoEmpleado;
            }
            CommonFacade facade = s.Abrir();

            // Regenerates commissions between yesterday and tomorrow for the session's user and
            // branch, passing the employee type that the facturas inside that range are expected
            // to be stamped with.
            var res = facade.ReGenerateComisionVendedor(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), new EntityID<Usuario>(s.Usuario), new EntityID<Sucursal>(s.Sucursal), new EntityID<TipoEmpleado>(tipo));

            // The old 99 is replaced by 10, which also equals 5 percent of the TotalNeto of 200.
            Assert.Equal(10m, res.Single().DescuentoAplicado);
            using (var ctx = BaseDeDatos.Contexto())
            {
                Assert.Equal(10m, ctx.EmptyPromocionAplicadaSet.Single(x => x.IDFactura == idFactura).DescuentoAplicado);
                var f = ctx.EmptyFacturaSet.Single(x => x.IDDocumento == idFactura);
                Assert.Equal(tipo, f.IDTipoEmpleadoVendedor);
                // The out-of-range factura keeps a null employee type.
                Assert.Null(ctx.EmptyFacturaSet.Single(x => x.IDDocumento == idFueraDeRango).IDTipoEmpleadoVendedor);
                // The factura points to a recalculation record that counts only the one factura in
                // range. Querying with null lists all records, including this one.
                var recalculo = facade.GetRecalculoComisiones(f.IDRecalculoComision).Single();
                Assert.Equal(1, recalculo.CantidadFacturas);
                Assert.Equal(tipo, recalculo.IDTipoEmpleado);
                Assert.Contains(facade.GetRecalculoComisiones(null), x => x.ID == recalculo.ID);
            }
        }

        [Fact]
        public void ElEditorDeReglasOfreceOperacionesFuncionesAccionesYSistemasExternos()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("PR10I").Abrir();
            // The editor lists must expose the comparison operator, the SumaLineas function and
            // the DescuentoFactura action used by the compile test.
            Assert.Contains(">=", facade.GetPromocionesOperacionesValidas());
            Assert.Contains(facade.GetPromocionesFunciones(), x => x.Nombre == "SumaLineas");
            Assert.Contains(facade.GetPromocionesAcciones(), x => x.Nombre == "DescuentoFactura");
            var sistemas = facade.GetPromocionesPropiedadesSistemasExternos();
            // The path of the first system's first grandchild is expected to be two quoted names
            // joined by a comma.
            Assert.Equal("\"Facebook\",\"Page_Fan\"", sistemas[0].Hijos[0].Hijos[0].Path);

            // Depth 2 from the Factura root: level one reaches RecalculoComision and level two
            // reaches FechaDesde. FechaDesde's Ruta is the dotted chain from the root, and it is
            // expected to have no children at that depth.
            var nodo = facade.GetArbolFuncionesHijos(new CallabeRuleMethod("Factura", "Factura", typeof(Factura)), 2);
            var cliente = nodo.Hijos.Single(x => x.Nombre == "RecalculoComision");
            Assert.Equal("Factura.RecalculoComision.FechaDesde", cliente.Hijos.Single(x => x.Nombre == "FechaDesde").Ruta);
            Assert.Empty(cliente.Hijos.Single(x => x.Nombre == "FechaDesde").Hijos);
        }

        [Fact]
        public void ElArbolDePropiedadesDelArticuloLlevaLasCategoriasYLasPropiedades()
        {
            Sesion s = BaseDeDatos.NuevaSesion("PR10J");
            using (var ctx = BaseDeDatos.Contexto())
            {
                // One category and two values of the same property are added, so the article tree
                // gets a category code node and a property node holding both values.
                ctx.AddObject("CategoriaProductoSet", new CategoriaProducto { Codigo = "PR10J", Nombre = "PR10J Color-Base" });
                ctx.AddObject("PropiedadProductoSet", new PropiedadProducto { Nombre = "PR10J Tela", Valor = "Lino" });
                ctx.AddObject("PropiedadProductoSet", new PropiedadProducto { Nombre = "PR10J Tela", Valor = "Algodón" });
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();

            var articulo = facade.GetPromocionesPorpiedadesArticulo();

            // The tree is flattened and keyed by Path. ToDictionary throws if two nodes share a
            // path.
            var nodosArticulo = Nodos(articulo).ToDictionary(x => x.Path);
            // Temporalidad lists its options one per line in the label.
            Assert.Equal("PERMANENTE\nTemporada (De temporada)\nSALDO", nodosArticulo["Linea.SKUEmpresa.ProductoEmpresa.Producto.Temporalidad"].Label);
            // The category node's path is the category name with its space and hyphen dropped,
            // plus _Codigo. Its label is the name followed by código.
            Assert.Equal("PR10J Color-Base código", nodosArticulo["Linea.PR10JColorBase_Codigo"].Label);
            // The two property values are expected to be joined by a comma in alphabetical order,
            // Algodón before Lino.
            Assert.Equal("Algodón,Lino", nodosArticulo["Linea.PR10JTela"].Label);
        }

        /// <summary>
        /// Walks the tree depth-first, yielding each node before recursing through its Hijos. A
        /// node with no children yields only itself.
        /// </summary>
        private static IEnumerable<ReglaPropiedad> Nodos(ReglaPropiedad raiz)
        {
            yield return raiz;
            foreach (var h in raiz.Hijos)
                foreach (var n in Nodos(h))
                    yield return n;
        }

        [Fact]
        public void CalidadesYUnidadesDeGestionHabilitadas()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("PR10K").Abrir();
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The Orden values are added out of order and one quality is flagged Borrado, so
                // the result must be sorted by Orden and skip the deleted quality.
                ctx.AddObject("CalidadSet", new Calidad { Codigo = "PR10K2", Nombre = "Segunda", Orden = 2 });
                ctx.AddObject("CalidadSet", new Calidad { Codigo = "PR10K1", Nombre = "Primera", Orden = 1 });
                ctx.AddObject("CalidadSet", new Calidad { Codigo = "PR10K3", Nombre = "Borrada", Orden = 0, Borrado = true });
                // Both units share the code PR10K so the asserts can filter on it. Only Ropa is
                // abstract.
                ctx.AddObject("UnidadGestionSet", new UnidadGestion { Codigo = "PR10K", Nombre = "PR10K Ropa", EsAbstracta = true });
                ctx.AddObject("UnidadGestionSet", new UnidadGestion { Codigo = "PR10K", Nombre = "PR10K Camisas" });
                ctx.SaveChanges();
            }
            Assert.Equal(new[] { "PR10K1", "PR10K2" }, facade.GetAllCalidadesHabilitadas().Where(x => x.Codigo.StartsWith("PR10K")).Select(x => x.Codigo));
            // Item1 is expected to hold every unit sorted by name, and Item2 only the non-abstract
            // ones.
            var ug = facade.GetAllUnidadGestionYHabilitadas();
            Assert.Equal(new[] { "PR10K Camisas", "PR10K Ropa" }, ug.Item1.Where(x => x.Codigo == "PR10K").Select(x => x.Nombre));
            Assert.Equal(new[] { "PR10K Camisas" }, ug.Item2.Where(x => x.Codigo == "PR10K").Select(x => x.Nombre));
        }
    }

    /// <summary>
    /// Lo de CommonFacade.23: vistas de consultas SQL, grillas, interfaz de shopping, inventarios,
    /// asientos y consultas de pagos.
    /// </summary>
    public class PromocionesConsultasTests
    {
        [Fact]
        public void LasVistasDeUnaConsultaSeGuardanSeCambianYSeBorran()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("PR10L").Abrir();
            ConsultaSQL consulta;
            // The query is inserted in one context and read back in another, so the facade
            // receives an entity whose loading context is already disposed.
            using (var ctx = BaseDeDatos.Contexto())
            {
                ctx.AddObject("ConsultaSQLSet", new ConsultaSQL { Nombre = "PR10L", Query = "SELECT 1" });
                ctx.SaveChanges();
            }
            using (var ctx = BaseDeDatos.Contexto())
                consulta = ctx.EmptyConsultaSQLSet.Single(x => x.Nombre == "PR10L");

            // A null view means create: the view gets an ID, and both it and the query end
            // Unchanged. Passing the view back with new values updates that same row.
            var vista = facade.SaveConsultaSQLView(consulta, null, "<layout/>", "PR10L-V", TipoViewConsultaSQL.Pivot);
            Assert.True(vista.IDConsultaSQLView > 0);
            Assert.Equal(ObjectState.Unchanged, vista.ChangeTracker.State);
            Assert.Equal(ObjectState.Unchanged, consulta.ChangeTracker.State);
            facade.SaveConsultaSQLView(consulta, vista, "<otro/>", "PR10L-V2", TipoViewConsultaSQL.Grafico);
            using (var ctx = BaseDeDatos.Contexto())
            {
                var guardada = ctx.EmptyConsultaSQLViewSet.Single(x => x.IDConsultaSQL == consulta.IDConsultaSQL);
                Assert.Equal(new object[] { "PR10L-V2", "<otro/>", TipoViewConsultaSQL.Grafico }, new object[] { guardada.Nombre, guardada.Layout, guardada.TipoView });
            }

            // Deleting the view and the query a second time is expected not to throw. Afterwards
            // the query row is gone.
            facade.DeleteConsultaSQLView(vista.GetEntityID());
            facade.DeleteConsultaSQLView(vista.GetEntityID());
            facade.DeleteConsultaSQL(consulta);
            facade.DeleteConsultaSQL(consulta);
            using (var ctx = BaseDeDatos.Contexto())
                Assert.False(ctx.EmptyConsultaSQLSet.Any(x => x.Nombre == "PR10L"));
            // Saving a view with no query throws a BusinessException.
            Assert.Throws<BusinessException>(() => facade.SaveConsultaSQLView(null, null, "", "", TipoViewConsultaSQL.Grilla));
        }

        [Fact]
        public void LasColumnasDeCodigosDeCategoriaNoDejanComaFinalNiFallanSinCategorias()
        {
            BaseDeDatos.Contexto().Dispose();
            // The cached column string lives in a private static field. It is cleared before each
            // call so the method rebuilds it from the database, and cleared again at the end so
            // other tests start without the value built here.
            var campo = typeof(CommonFacade).GetField("_CodigosColumnsStringForConsultaSQL", BindingFlags.NonPublic | BindingFlags.Static);
            var metodo = typeof(CommonFacade).GetMethod("GetCategoriaCodigosColumnsStringForConsultaSQL", BindingFlags.NonPublic | BindingFlags.Static);
            using (var ctx = BaseDeDatos.Contexto())
            {
                campo.SetValue(null, null);
                // The empty-string result is checked only when no category in the database has a
                // management-unit structure yet.
                bool sinEstructura = !ctx.EmptyCategoriaProductoSet.Any(x => x.EstructurasUnidadGestion.Any());
                if (sinEstructura)
                    Assert.Equal("", metodo.Invoke(null, new object[] { ctx }));

                // PR10M has a structure and PR10M2 has none. The result must end with the PR10M
                // column, named COD_CAT_ plus its ID with the alias PR10M_cod, and leave PR10M2
                // out.
                var cat = new CategoriaProducto { Codigo = "PR10M", Nombre = "PR10M" };
                cat.EstructurasUnidadGestion.Add(new EstructuraUnidadGestion { IDUnidadGestion = 1 });
                ctx.AddObject("CategoriaProductoSet", cat);
                ctx.AddObject("CategoriaProductoSet", new CategoriaProducto { Codigo = "PR10M2", Nombre = "PR10M2" });
                ctx.SaveChanges();
                campo.SetValue(null, null);
                string columnas = (string)metodo.Invoke(null, new object[] { ctx });
                Assert.EndsWith("COD_CAT_" + cat.IDCategoriaProducto + " [PR10M_cod]", columnas);
                Assert.DoesNotContain("PR10M2", columnas);
                campo.SetValue(null, null);
            }
        }

        [Fact]
        public void LasGrillasDelUsuarioYLasPublicasSeGuardanCambianYBorran()
        {
            Sesion s = BaseDeDatos.NuevaSesion("PR10N");
            Sesion otro = BaseDeDatos.NuevaSesion("PR10N2");
            CommonFacade facade = s.Abrir();
            CommonFacade facadeOtro = otro.Abrir();
            // The case names differ only in letter case, and the lookup below uses yet another
            // casing, so matching on the case name ignores case. Each save takes the owning user
            // as its last argument.
            facade.SaveCasoUsoGridView(null, "pr10n-clientes", "Mia", false, "L1", s.Usuario);
            facadeOtro.SaveCasoUsoGridView(null, "PR10N-Clientes", "Privada", false, "L2", otro.Usuario);
            facadeOtro.SaveCasoUsoGridView(null, "PR10N-Clientes", "Publica", true, "L3", otro.Usuario);

            // The first user sees their own view and the other user's public one, but not the
            // other user's private view.
            var vistas = facade.GetAllCasosDeUsoGridView(s.Usuario, "pr10N-CLIENTES");
            Assert.Equal(new[] { "Mia", "Publica" }, vistas.Select(x => x.NombreVista).OrderBy(x => x));

            var mia = vistas.Single(x => x.NombreVista == "Mia");
            // Saving with an existing ID changes the layout to L1b and records the saving user.
            // The case and view names passed as ignorado are not applied, since the view is still
            // found as Mia under PR10N-CLIENTES.
            facade.SaveCasoUsoGridView(mia.GetEntityID(), "ignorado", "ignorado", true, "L1b", s.Usuario);
            // Making Mia visible is what lets the other user's facade find it.
            facade.UpdateCasoUsoGridViewVisibilidad(mia.IDCasoUsoGridView, true);
            var cambiada = facadeOtro.GetAllCasosDeUsoGridView(otro.Usuario, "PR10N-CLIENTES").Single(x => x.NombreVista == "Mia");
            Assert.Equal("L1b", cambiada.Layout);
            Assert.Equal(s.Usuario, cambiada.UsrModificacion);

            // The owner comes from the last argument, not from the facade's session. A private
            // view saved through the first facade for the other user is visible only to that user.
            facade.SaveCasoUsoGridView(null, "PR10N-Clientes", "Para otro", false, "L4", otro.Usuario);
            Assert.Contains("Para otro", facadeOtro.GetAllCasosDeUsoGridView(otro.Usuario, "PR10N-CLIENTES").Select(x => x.NombreVista));
            Assert.DoesNotContain("Para otro", facade.GetAllCasosDeUsoGridView(s.Usuario, "PR10N-CLIENTES").Select(x => x.NombreVista));
            // The other user saving Mia becomes its UsrModificacion.
            facade.SaveCasoUsoGridView(cambiada.GetEntityID(), "ignorado", "ignorado", true, "L1c", otro.Usuario);
            Assert.Equal(otro.Usuario, facade.GetAllCasosDeUsoGridView(s.Usuario, "PR10N-CLIENTES").Single(x => x.NombreVista == "Mia").UsrModificacion);

            facade.DeleteCasoUsoGridView(mia);
            facade.DeleteCasoUsoGridView(mia);
            Assert.Equal(new[] { "Publica" }, facade.GetAllCasosDeUsoGridView(s.Usuario, "PR10N-CLIENTES").Select(x => x.NombreVista));
        }

        /// <summary>
        /// Test IShopping implementation, found by its CodeName. Invoice and cash-closing calls
        /// append F or C plus the ID to Recibido, while cancellations only return ANULADO.
        /// </summary>
        public class ShoppingDePrueba : IShopping
        {
            /// <summary>
            /// This list is static and shared by every test in the process, so any call that
            /// reaches this implementation stays recorded for later asserts.
            /// </summary>
            public static readonly List<string> Recibido = new List<string>();

            public string CodeName
            {
                get { return "PR10-MALL"; }
            }

            public string ProcesarFactura(IDocumentoSelectionData factura, bool esRollback)
            {
                Recibido.Add("F" + factura.ID);
                return "OK";
            }

            public string ProcesarAnulacion(long idDocumento, string serieInterna, long numeroInterno)
            {
                return "ANULADO";
            }

            public void ProcesarCierreCaja(long idArqueoCaja)
            {
                Recibido.Add("C" + idArqueoCaja);
            }
        }

        [Fact]
        public void LaInterfazDeShoppingSeBuscaPorSuCodigoYSoloLaUsaUnaSucursalDeShopping()
        {
            Sesion s = BaseDeDatos.NuevaSesion("PR10O");
            CommonFacade facade = s.Abrir();
            // The lowercase code finds the test implementation, so the lookup ignores case. An
            // unknown code gives null.
            Assert.IsType<ShoppingDePrueba>(facade.GetInterfazShopping("pr10-mall"));
            Assert.Null(facade.GetInterfazShopping("PR10-OTRO"));

            // While the session's branch is not a shopping branch, the after-invoice and
            // after-cancellation hooks return null and the closing hook records nothing, so
            // Recibido stays empty.
            Assert.Null(facade.ExecuteAfterFactura(new FacturaSelectionData()));
            Assert.Null(facade.ExecuteAfterAnulacionFormulario(new AnulacionFormularioSelectionData()));
            facade.ExecuteAfterCierreCaja(new EntityID<ArqueoCaja>(1));
            Assert.Empty(ShoppingDePrueba.Recibido);

            // En un shopping, el nombre de su interfaz sale de la configuración de la base (SQL directo).
            facade.Sucursal.EsShopping = true;
            var ex = Assert.Throws<BusinessException>(() => facade.ExecuteAfterFactura(new FacturaSelectionData()));
            Assert.Equal(ExceptionType.Error, ex.ExceptionType);
        }

        /// <summary>
        /// Adds a location in the session branch's deposit and returns its ID, giving the deposit
        /// ID through out. Single throws unless the branch has exactly one deposit. The
        /// regularization movement type is added only when no row with that code exists, so
        /// repeated calls do not duplicate it.
        /// </summary>
        private static long Ubicacion(Sesion s, out long deposito)
        {
            using (var ctx = BaseDeDatos.Contexto())
            {
                deposito = ctx.EmptyDepositoSet.Single(x => x.IDSucursal == s.Sucursal).IDDeposito;
                var u = new DepositoUbicacion { IDDeposito = deposito, CodigoBarras = "U" + s.Sucursal };
                ctx.AddObject("DepositoUbicacionSet", u);
                if (!ctx.EmptyTipoMovimientoStockSet.Any(x => x.Codigo == StockCommonMgr.CodigoTipoMovimientoRegularizacion))
                    ctx.AddObject("TipoMovimientoStockSet", new TipoMovimientoStock { Codigo = StockCommonMgr.CodigoTipoMovimientoRegularizacion, Nombre = "Regularización" });
                ctx.SaveChanges();
                return u.IDDepositoUbicacion;
            }
        }

        [Fact]
        public void UnInventarioSeCuentaSeBuscaYAlRegularizarMueveElStockDeLasDiferenciasYSeFinaliza()
        {
            Sesion s = BaseDeDatos.NuevaSesion("PR10P");
            long deposito;
            long ubicacion = Ubicacion(s, out deposito);
            CommonFacade facade = s.Abrir();
            var inventario = new Inventario { IDDeposito = deposito };

            // The first save counts 3 of 5 for SKU 7. The inventory ends Unchanged and counts as
            // not finalized for its deposit.
            facade.SaveInventarioNoFinalizado(inventario, new List<InventarioSKUSelectionData> { new InventarioSKUSelectionData { IDSKUEmpresa = 7, CantidadContada = 3, CantidadTeorica = 5 } });
            Assert.Equal(ObjectState.Unchanged, inventario.ChangeTracker.State);
            Assert.True(facade.ExisteInventarioNoFinalizado(new EntityID<Deposito>(deposito)));
            // Saving again with new lines replaces the earlier ones: SKU 7 is now 4 of 5, and SKU
            // 8 is 2 of 2.
            facade.SaveInventarioNoFinalizado(inventario, new List<InventarioSKUSelectionData>
            {
                new InventarioSKUSelectionData { IDSKUEmpresa = 7, CantidadContada = 4, CantidadTeorica = 5 },
                new InventarioSKUSelectionData { IDSKUEmpresa = 8, CantidadContada = 2, CantidadTeorica = 2 }
            });
            var lineas = facade.GetInvetarioSKUs(inventario.GetEntityID());
            // Diferencia is the counted quantity minus the theoretical one: 4 - 5 = -1 and 2 - 2 =
            // 0.
            Assert.Equal(new[] { -1.0, 0.0 }, lineas.Select(x => x.Diferencia));
            // With the true flag, filtering by text and branch finds this open inventory with its
            // 2 lines and its deposit's name.
            var encontrado = facade.GetInventariosByFilter("PR10P", new EntityID<Sucursal>(s.Sucursal), null, true).Single();
            Assert.Equal(new object[] { inventario.IDInventario, 2, "Depósito PR10P" }, new object[] { encontrado.ID, encontrado.CantidadLineas, encontrado.Deposito });

            // Regularizing is expected to write stock movements carrying the given observation
            // text and then finalize the inventory.
            facade.RegularizarInventario(inventario.GetEntityID(), lineas, "PR10P conteo");

            using (var ctx = BaseDeDatos.Contexto())
            {
                // Single on the observation shows that only SKU 7, with its difference of -1, got
                // a movement, and that the zero difference of SKU 8 produced none. The movement
                // uses the location made by Ubicacion.
                var mov = ctx.EmptyMovimientoStockSet.Single(x => x.Observaciones == "PR10P conteo");
                Assert.Equal(new object[] { 7L, -1.0, ubicacion, s.Sucursal }, new object[] { mov.IDSKUEmpresa, mov.Cantidad, mov.IDUbicacion, mov.IDSucursal.Value });
            }
            Assert.False(facade.ExisteInventarioNoFinalizado(new EntityID<Deposito>(deposito)));
            Assert.Empty(facade.GetInventariosByFilter("PR10P", null, null, true));
            // Once finalized, the inventory shows up only with the false flag, filtered by
            // deposit, in state Finalizado.
            Assert.Equal(EstadoInventario.Finalizado, facade.GetInventariosByFilter(null, null, new EntityID<Deposito>(deposito), false).Single().Estado);
            Assert.Throws<EntityNotFoundException>(() => facade.RegularizarInventario(new EntityID<Inventario>(-1), lineas, ""));
        }

        [Fact]
        public void BorrarUnInventarioQueNoEstaEsUnError()
        {
            Sesion s = BaseDeDatos.NuevaSesion("PR10Q");
            long deposito;
            Ubicacion(s, out deposito);
            CommonFacade facade = s.Abrir();
            var inventario = new Inventario { IDDeposito = deposito };
            // The lines may be null when saving an inventory.
            facade.SaveInventarioNoFinalizado(inventario, null);

            facade.DeleteInventario(inventario.GetEntityID());

            Assert.False(facade.ExisteInventarioNoFinalizado(new EntityID<Deposito>(deposito)));
            // A second delete of the same inventory throws EntityNotFoundException, naming
            // Inventario as the missing type.
            Assert.Equal(typeof(Inventario), Assert.Throws<EntityNotFoundException>(() => facade.DeleteInventario(inventario.GetEntityID())).EntityType);
        }

        /// <summary>
        /// Una caja de la sucursal abierta y cerrada hoy, con una factura pagada en efectivo, con
        /// tarjeta en promoción y con cheque.
        /// </summary>
        private static ArqueoCaja CierreConVentas(Sesion s, string codigo, out long caja)
        {
            // The opening is saved first so its generated ID can be set on the closing and on the
            // factura. The three payment means add up to 30.009 against a TotalNeto of 30: cash
            // 10.005, card 20.004 with a plan and a financial promotion, and a cheque of 0
            // numbered 123.
            using (var ctx = BaseDeDatos.Contexto())
            {
                var c = new Caja { NombreCaja = codigo, IDSucursal = s.Sucursal };
                var apertura = new ArqueoCaja { Fecha = DateTime.Now, Caja = c };
                ctx.AddObject("ArqueoCajaSet", apertura);
                ctx.SaveChanges();
                var cierre = new ArqueoCaja { Fecha = DateTime.Now, Caja = c, IDAperturaCaja = apertura.IDArqueoCaja };
                ctx.AddObject("ArqueoCajaSet", cierre);
                var factura = new Factura { FechaDocumento = DateTime.Now, IDSucursal = s.Sucursal, IDArqueoApertura = apertura.IDArqueoCaja, TotalNeto = 30 };
                var plan = new PlanPagos { Nombre = codigo, TarjetaCredito = new TarjetaCredito { Nombre = codigo + " Visa" } };
                factura.MediosPago.Add(new FacturaMedioPago { Monto = 10.005m, TipoMedioPago = new TipoMedioPago { Nombre = codigo + " Efectivo", tMedioPago = (int)TipoMPago.Efectivo } });
                factura.MediosPago.Add(new FacturaMedioPago { Monto = 20.004m, PlanPagos = plan, PromocionFinanciera = new PromocionFinanciera { Nombre = codigo + " Promo" },
                    TipoMedioPago = new TipoMedioPago { Nombre = codigo + " Tarjeta", tMedioPago = (int)TipoMPago.Plastico } });
                factura.MediosPago.Add(new FacturaMedioPago { Monto = 0, ChequeNumero = "123", TipoMedioPago = new TipoMedioPago { Nombre = codigo + " Cheque", tMedioPago = (int)TipoMPago.Cheques } });
                ctx.AddObject("DocumentoSet", factura);
                ctx.SaveChanges();
                caja = c.IDCaja;
                return cierre;
            }
        }

        [Fact]
        public void LosAsientosDeUnCierreLlevanCadaMedioDePagoAlDebeYLasVentasAlHaberConSuRedondeo()
        {
            Sesion s = BaseDeDatos.NuevaSesion("PR10R");
            long caja;
            var cierre = CierreConVentas(s, "PR10R", out caja);
            CommonFacade facade = s.Abrir();
            // A fresh temporary folder per run keeps the entry file and log apart from earlier
            // runs. It is deleted at the end.
            string dir = Path.Combine(Path.GetTempPath(), "PR10R" + Guid.NewGuid().ToString("N"));
            string log = Path.Combine(dir, "asientos.log");
            Directory.CreateDirectory(dir);

            // With 0 as the last argument, generation reports ERROR. With 1 it succeeds.
            Assert.Equal(AsientosMgrCodigos.ERROR, facade.GenerarAsientos(cierre.GetEntityID(), false, dir, log, true, ';', true, 0).Item1);
            var res = facade.GenerarAsientos(cierre.GetEntityID(), false, dir, log, true, ';', true, 1);

            // Worked rows: the debits round 10.005 to 10.00 and 20.004 to 20.00. VENTAS credits
            // 30.01, which is the 30.009 total rounded to cents. A REDONDEO debit of 0.01 brings
            // both sides to 30.01. Item2 counts the 5 rows after the header.
            string fecha = cierre.Fecha.ToString("yyyyMMdd"), concepto = "Cierre de caja " + cierre.IDArqueoCaja;
            Assert.Equal(AsientosMgrCodigos.OK, res.Item1);
            Assert.Equal(5, res.Item2);
            Assert.Equal(new[] { "FECHA;CUENTA;DEBE;HABER;CONCEPTO",
                fecha + ";PR10R Cheque;0.00;0.00;" + concepto, fecha + ";PR10R Efectivo;10.00;0.00;" + concepto, fecha + ";PR10R Tarjeta;20.00;0.00;" + concepto,
                fecha + ";VENTAS;0.00;30.01;" + concepto, fecha + ";REDONDEO;0.01;0.00;" + concepto }, res.Item3.Split(new[] { Environment.NewLine }, StringSplitOptions.None));
            // The same text is written to ASIENTOS_ plus the closing ID inside the folder, and the
            // log must contain the text no cuadra.
            Assert.Equal(res.Item3, File.ReadAllText(Path.Combine(dir, "ASIENTOS_" + cierre.IDArqueoCaja + ".txt")));
            Assert.Contains("no cuadra", File.ReadAllText(log));

            // Once generated, the closing has nothing left to generate, either on its own or for
            // its company, while GenerarAsiento still returns true.
            Assert.Equal(AsientosMgrCodigos.NADA_QUE_GENERAR, facade.GenerarAsientos(cierre.GetEntityID(), false, dir, log, true, ';', false, 1).Item1);
            Assert.True(facade.GenerarAsiento(cierre.GetEntityID(), dir, log, true, ';', false, 1));
            Assert.Equal(AsientosMgrCodigos.NADA_QUE_GENERAR, facade.GenerarAsientos(new EntityID<Empresa>(s.Empresa), null, false, dir, log, false, ';', false, 1).Item1);
            // Marking the closing pending makes the company-wide run produce its 5 rows again.
            // Another company finds nothing, and an unknown closing ID throws
            // EntityNotFoundException.
            facade.MarcarAsientoPendienteGeneracion(cierre.GetEntityID());
            Assert.Equal(AsientosMgrCodigos.NADA_QUE_GENERAR, facade.GenerarAsientos(new EntityID<Empresa>(BaseDeDatos.NuevaSesion("PR10R2").Empresa), null, false, dir, log, false, ',', false, 1).Item1);
            Assert.Equal(5, facade.GenerarAsientos(new EntityID<Empresa>(s.Empresa), null, false, dir, log, false, ',', false, 1).Item2);
            // A further company run limited to today's date is expected to yield the same 5 rows.
            Assert.Equal(5, facade.GenerarAsientos(new EntityID<Empresa>(s.Empresa), DateTime.Today, false, dir, log, true, ',', false, 1).Item2);
            Assert.Throws<EntityNotFoundException>(() => facade.MarcarAsientoPendienteGeneracion(new EntityID<ArqueoCaja>(-1)));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void LaConsultaDeMediosDePagoFiltraPorCajaTarjetaPromocionYTipoYLosChequesAparte()
        {
            Sesion s = BaseDeDatos.NuevaSesion("PR10S");
            long caja;
            CierreConVentas(s, "PR10S", out caja);
            CommonFacade facade = s.Abrir();
            var suc = new EntityID<Sucursal>(s.Sucursal);
            DateTime desde = DateTime.Today, hasta = DateTime.Today.AddDays(1);

            // The closing's caja has three payment rows. An unknown caja ID gives none.
            Assert.Equal(3, facade.ConsultaMediosPago(desde, hasta, suc, new EntityID<Caja>(caja), null, null, null, false, null, null).Count);
            Assert.Empty(facade.ConsultaMediosPago(desde, hasta, suc, new EntityID<Caja>(-1), null, null, null, false, null, null));
            // Filtering by the promotion name leaves only the card payment, whose amount keeps its
            // unrounded 20.004.
            var conTarjeta = facade.ConsultaMediosPago(desde, hasta, suc, null, null, null, null, false, new List<string> { "PR10S Promo" }, null).Single();
            Assert.Equal(new object[] { "PR10S Tarjeta", "PR10S Visa", 20.004m }, new object[] { conTarjeta.TipoMedioPago, conTarjeta.TarjetaCredito, conTarjeta.Monto });
            Assert.Equal("PR10S Promo", facade.ConsultaMediosPagoPromociones(desde, hasta, suc, null, null, null, null, true).Single().PromocionFinanciera);
            // Cheques come from a separate query. The same query over a range ending yesterday
            // finds none.
            Assert.Equal("123", facade.GetChequesRecibidos(desde, hasta, suc, null).Single().ChequeNumero);
            Assert.Empty(facade.GetChequesRecibidos(desde.AddDays(-3), desde.AddDays(-1), suc, null));
        }
    }

    /// <summary>
    /// Short aliases for the AsientosMgr result constants used in the accounting asserts.
    /// </summary>
    internal static class AsientosMgrCodigos
    {
        public const int OK = MileLio.Common.BL.Asientos.Contables.AsientosMgr.OK;
        public const int ERROR = MileLio.Common.BL.Asientos.Contables.AsientosMgr.ERROR;
        public const int NADA_QUE_GENERAR = MileLio.Common.BL.Asientos.Contables.AsientosMgr.NADA_QUE_GENERAR;
    }
}
