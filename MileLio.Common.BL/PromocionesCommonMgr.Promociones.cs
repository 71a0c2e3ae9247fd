/*
 * Picks the promotion group in force for a branch and runs a list of promotions over an invoice. A
 * single parser compiles each promotion's condition, action and CADA texts, and the compiled rule
 * is evaluated against the invoice using the business variables as a name-keyed dictionary. A
 * promotion whose condition holds is recorded on the invoice and in the result, and it can switch
 * off promotions later in the order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brilania.PromocionesCommons;
using MileLio.Common.BL.ParamObjects;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class PromocionesCommonMgr
    {
        /// <summary>
        /// Static, so one parser serves every instance of the manager.
        /// </summary>
        private static readonly RulesParser parser = new RulesParser();

        /// <summary>
        /// El grupo de promociones vigente hoy en la sucursal, con sus promociones; el más reciente
        /// si hay varios, null si no hay.
        /// </summary>
        public PromocionesGrupo GetGrupoPromocionesSucursal(Sucursal sucursal)
        {
            return GetGrupoVigente(Context, TipoPromocionComision.Promocion, DateTime.Now, sucursal.IDSucursal);
        }

        /// <summary>
        /// Keeps groups of the given type whose validity covers fecha (a null VigenciaHasta means
        /// no end) and that include the branch, and returns the one with the latest VigenciaDesde.
        /// For example, with one group open from day 1 and another from day 60 to day 180, a fecha
        /// of day 100 matches both and returns the day-60 group. The Include loads the promotions
        /// and their rules along with the group.
        /// </summary>
        internal static PromocionesGrupo GetGrupoVigente(MileLioEntities context, TipoPromocionComision tipo, DateTime fecha, long idSucursal)
        {
            int tTipo = (int)tipo;
            return context.EmptyPromocionesGrupoSet.Include("Promociones.Promocion")
                .Where(x => x.tTipoPromocionComision == tTipo && x.VigenciaDesde <= fecha && (x.VigenciaHasta == null || x.VigenciaHasta >= fecha)
                    && x.Sucursales.Any(s => s.IDSucursal == idSucursal))
                .OrderByDescending(x => x.VigenciaDesde).FirstOrDefault();
        }

        /// <summary>
        /// Corre las promociones en su orden sobre la factura: la que cumple su condición queda
        /// aplicada en la factura y deja sin efecto las que deshabilita.
        /// </summary>
        public EjecucionPromosResult EjecutarPromociones(Factura factura, List<PromocionEnGrupo> promociones, List<VariableNegocio> variablesNegocio)
        {
            var res = new EjecucionPromosResult();
            var variables = VariablesParaReglas(variablesNegocio);
            // Holds the IDs switched off by promotions already applied. Because the loop runs by
            // Orden, a promotion can only skip ones after it. If Orden 1 disables Orden 3 and
            // applies, Orden 3 is skipped even when its condition holds; if Orden 1 fails, Orden 3
            // still runs.
            var deshabilitadas = new HashSet<long>();
            foreach (var peg in (promociones ?? new List<PromocionEnGrupo>()).OrderBy(x => x.Orden))
            {
                if (deshabilitadas.Contains(peg.IDPromocionEnGrupo))
                    continue;
                // The rule is recompiled on every call, without the valid-function check.
                var regla = CompilarPromocion(peg.Promocion, false);
                // A false condition records nothing, and that promotion's disable list is not
                // used.
                if (!regla.Evaluar(factura, variables))
                    continue;
                var aplicada = new PromocionAplicada
                {
                    IDPromocion = peg.IDPromocion,
                    IDPromocionesGrupo = peg.IDPromocionesGrupo,
                    DescuentoAplicado = regla.ValorAccion(factura, variables)
                };
                // Later promotions are evaluated against the invoice with this one already in its
                // collection.
                factura.PromocionesAplicadas.Add(aplicada);
                res.PromocionesAplicadas.Add(aplicada);
                if (!peg.Promocion.MensajePantalla.IsNullOrWhiteSpace())
                    res.Mensajes.Add(peg.Promocion.MensajePantalla);
                foreach (var d in peg.PromocionesDeshabilita)
                    deshabilitadas.Add(d.IDPromocionEnGrupo);
            }
            return res;
        }

        internal static Dictionary<string, object> VariablesParaReglas(List<VariableNegocio> variablesNegocio)
        {
            var res = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            // Lookups ignore case, and a repeated name keeps the last value. Each variable
            // supplies its number if set, otherwise its date, otherwise its string, which may be
            // null.
            foreach (var v in variablesNegocio ?? new List<VariableNegocio>())
                res[v.Nombre] = v.ValorNum.HasValue ? (object)v.ValorNum.Value : v.ValorFecha.HasValue ? (object)v.ValorFecha.Value : v.ValorStr;
            return res;
        }

        public Regla CompilarPromocion(Promocion promocion, bool chequearFuncionesValidas)
        {
            return parser.Compilar(promocion.TextoCondicion, promocion.TextoAccion, promocion.TextoCADA, chequearFuncionesValidas);
        }

        /// <summary>
        /// Only passes the group to the context's ApplyChanges; nothing here saves.
        /// </summary>
        public void SaveGrupoPromociones(PromocionesGrupo grupo)
        {
            Context.ApplyChanges(grupo);
        }

        /// <summary>
        /// Las reglas del tipo dado cuyo nombre contiene el texto (todas si no se da), de la empresa
        /// de la sesión si la hay.
        /// </summary>
        public List<PromocionSelectionData> GetPromocionesByFilters(string nombre, TipoPromocionComision tipo)
        {
            int tTipo = (int)tipo;
            var query = Context.EmptyPromocionSet.Where(x => x.tTipoPromocionComision == tTipo);
            if (!nombre.IsNullOrWhiteSpace())
                query = query.Where(x => x.Nombre.Contains(nombre));
            // Without a session company, rules from every company are returned.
            if (Empresa != null)
            {
                long idEmpresa = Empresa.IDEmpresa;
                query = query.Where(x => x.IDEmpresa == idEmpresa);
            }
            return query.OrderBy(x => x.Nombre)
                .Select(x => new PromocionSelectionData { ID = x.IDPromocion, Nombre = x.Nombre, Descripcion = x.Descripcion, Habilitada = x.Habilitada }).ToList();
        }
    }
}
