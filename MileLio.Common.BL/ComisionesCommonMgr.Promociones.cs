using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Brilania.PromocionesCommons;
using MileLio.Entities;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL
{
    public partial class ComisionesCommonMgr
    {
        private static readonly RulesParser parser = new RulesParser();

        /// <summary>
        /// El grupo de reglas de comisión vigente en la fecha para la sucursal, con sus reglas.
        /// </summary>
        public PromocionesGrupo GetEffectiveComsGrupoReglas(DateTime fecha, EntityID<Sucursal> sucursal)
        {
            return PromocionesCommonMgr.GetGrupoVigente(Context, TipoPromocionComision.Comision, fecha, sucursal.ID);
        }

        /// <summary>
        /// Completa el árbol del nodo con los miembros públicos de lo que devuelve, hasta la cantidad
        /// de niveles dada.
        /// </summary>
        public CallabeRuleMethod GetArbolFuncionesHijos(CallabeRuleMethod topNode, int cantNiveles)
        {
            if (cantNiveles <= 0 || topNode.TipoRetorno == null || topNode.TipoRetorno == typeof(string) || topNode.TipoRetorno.IsPrimitive)
                return topNode;
            topNode.Hijos.Clear();
            foreach (var p in topNode.TipoRetorno.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(x => x.GetIndexParameters().Length == 0).OrderBy(x => x.Name))
                topNode.Hijos.Add(GetArbolFuncionesHijos(new CallabeRuleMethod(p.Name, topNode.Ruta + "." + p.Name, p.PropertyType), cantNiveles - 1));
            return topNode;
        }

        public Regla CompileComsRegla(Promocion regla, bool chequearFuncionesValidas = true)
        {
            return parser.Compilar(regla.TextoCondicion, regla.TextoAccion, regla.TextoCADA, chequearFuncionesValidas);
        }

        /// <summary>
        /// La comisión del vendedor por la factura: la primera regla del grupo (en su orden, para
        /// el tipo de empleado o para todos) cuya condición cumple la factura, con su porcentaje
        /// sobre el total neto. Fuera de prueba queda en la factura. Null si ninguna cumple.
        /// </summary>
        public PromocionAplicada GenerateComisionVendedor(Factura factura, EntityID<TipoEmpleado> tipoEmpleadoVendedor, PromocionesGrupo grupoReglas,
            List<VariableNegocio> variablesNegocio, bool forTesting)
        {
            if (grupoReglas == null)
                return null;
            long? idTipoEmpleado = tipoEmpleadoVendedor == null ? (long?)null : tipoEmpleadoVendedor.ID;
            var variables = PromocionesCommonMgr.VariablesParaReglas(variablesNegocio);
            foreach (var peg in grupoReglas.Promociones.Where(x => x.IDTipoEmpleado == null || x.IDTipoEmpleado == idTipoEmpleado).OrderBy(x => x.Orden))
            {
                if (!CompileComsRegla(peg.Promocion, false).Evaluar(factura, variables))
                    continue;
                var pa = new PromocionAplicada
                {
                    IDPromocion = peg.IDPromocion,
                    IDPromocionesGrupo = peg.IDPromocionesGrupo,
                    IDTipoEmpleado = idTipoEmpleado,
                    IDFactura = factura.IDDocumento,
                    DescuentoAplicado = Math.Round(factura.TotalNeto * (decimal)(peg.PtajeComision ?? 0) / 100m, 2)
                };
                if (!forTesting)
                    factura.PromocionesAplicadas.Add(pa);
                return pa;
            }
            return null;
        }

        /// <summary>
        /// Vuelve a calcular las comisiones del vendedor en las facturas de la sucursal entre las
        /// fechas, con el tipo de empleado nuevo: borra las que tenían, genera las de las reglas
        /// vigentes en la fecha de cada factura y deja constancia del recálculo.
        /// </summary>
        public List<PromocionAplicada> ReGenerateComisiones(DateTime fechaDesde, DateTime fechaHasta, EntityID<Usuario> idUsuarioVendedor, EntityID<Sucursal> sucursal,
            EntityID<TipoEmpleado> nuevoTipoEmpleadoVendedor)
        {
            long idVendedor = idUsuarioVendedor.ID, idSucursal = sucursal.ID;
            int tComision = (int)TipoPromocionComision.Comision;
            var facturas = Context.EmptyFacturaSet.Where(x => x.IDVendedor == idVendedor && x.IDSucursal == idSucursal
                && x.FechaDocumento >= fechaDesde && x.FechaDocumento <= fechaHasta).ToList();
            var recalculo = new RecalculoComision
            {
                IDSucursal = idSucursal,
                IDUsuarioVendedor = idVendedor,
                IDTipoEmpleado = nuevoTipoEmpleadoVendedor == null ? (long?)null : nuevoTipoEmpleadoVendedor.ID,
                FechaDesde = fechaDesde,
                FechaHasta = fechaHasta
            };
            Context.AddObject("RecalculoComisionSet", recalculo);
            var res = new List<PromocionAplicada>();
            foreach (var factura in facturas)
            {
                long idFactura = factura.IDDocumento;
                foreach (var anterior in Context.EmptyPromocionAplicadaSet.Where(x => x.IDFactura == idFactura && x.Promocion.tTipoPromocionComision == tComision).ToList())
                    Context.DeleteObject(anterior);
                factura.IDTipoEmpleadoVendedor = recalculo.IDTipoEmpleado;
                factura.RecalculoComision = recalculo;
                var grupo = GetEffectiveComsGrupoReglas(factura.FechaDocumento, sucursal);
                var pa = GenerateComisionVendedor(factura, nuevoTipoEmpleadoVendedor, grupo, GetAllEffectiveVariablesNegocioForDate(factura.FechaDocumento), false);
                if (pa != null)
                    res.Add(pa);
            }
            return res;
        }

        /// <summary>
        /// Las variables de negocio válidas en la fecha, de la empresa de la sesión o de todas.
        /// </summary>
        public List<VariableNegocio> GetAllEffectiveVariablesNegocioForDate(DateTime fecha)
        {
            long? idEmpresa = Empresa == null ? (long?)null : Empresa.IDEmpresa;
            return Context.EmptyVariableNegocioSet.Where(x => x.ValidoDesde <= fecha && (x.ValidoHasta == null || x.ValidoHasta >= fecha)
                && (idEmpresa == null || x.IDEmpresa == null || x.IDEmpresa == idEmpresa)).OrderBy(x => x.Nombre).ToList();
        }

        /// <summary>
        /// Los recálculos hechos, el más reciente primero, o el dado.
        /// </summary>
        public List<RecalculoComisionSelectionData> GetRecalculoComisiones(long? idRecalculoComision)
        {
            IQueryable<RecalculoComision> query = Context.EmptyRecalculoComisionSet;
            if (idRecalculoComision.HasValue)
                query = query.Where(x => x.IDRecalculoComision == idRecalculoComision.Value);
            return query.OrderByDescending(x => x.FechaCreacion)
                .Select(x => new RecalculoComisionSelectionData
                {
                    ID = x.IDRecalculoComision,
                    IDSucursal = x.IDSucursal,
                    IDUsuarioVendedor = x.IDUsuarioVendedor,
                    IDTipoEmpleado = x.IDTipoEmpleado,
                    FechaDesde = x.FechaDesde,
                    FechaHasta = x.FechaHasta,
                    FechaCreacion = x.FechaCreacion,
                    CantidadFacturas = x.Facturas.Count()
                }).ToList();
        }
    }
}
