using System.Linq;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ConfiguracionCommonMgr
    {
        /// <summary>
        /// El valor del parámetro para la entidad (Sucursal, Empresa, GrupoComercial o null = global);
        /// recursivo sube por la jerarquía Sucursal → Empresa → GrupoComercial → global hasta hallar uno.
        /// </summary>
        public ParametroInst GetValorParametro(ISTEntity entity, string codParametro, bool recursivo)
        {
            var param = Context.EmptyParametroSet.Where(x => x.Codigo == codParametro).FirstOrDefault();
            if (param == null)
                return null;

            ISTEntity actual = entity;
            while (true)
            {
                ParametroInst valor;
                if (actual == null)
                    valor = Context.EmptyParametroInstSet.Where(x => x.IDParametro == param.IDParametro && x.tEntidad == (int)Entidad.Global).FirstOrDefault();
                else
                {
                    int tipo = (int)EntidadDe(actual);
                    long id = actual.ID;
                    valor = Context.EmptyParametroInstSet.Where(x => x.IDParametro == param.IDParametro && x.tEntidad == tipo && x.IDEntidadSistema == id).FirstOrDefault();
                }
                if (valor != null || !recursivo || actual == null)
                    return valor;
                actual = Superior(actual);
            }
        }

        private static Entidad EntidadDe(ISTEntity entity)
        {
            if (entity is Sucursal)
                return Entidad.Sucursal;
            if (entity is Empresa)
                return Entidad.Empresa;
            return Entidad.GrupoComercial;
        }

        private ISTEntity Superior(ISTEntity entity)
        {
            var sucursal = entity as Sucursal;
            if (sucursal != null)
                return Context.EmptyEmpresaSet.Where(x => x.IDEmpresa == sucursal.IDEmpresa).FirstOrDefault();
            var empresa = entity as Empresa;
            if (empresa != null && empresa.IDGrupoComercial.HasValue)
                return Context.EmptyGrupoComercialSet.Where(x => x.IDGrupoComercial == empresa.IDGrupoComercial.Value).FirstOrDefault();
            return null;
        }
    }
}
