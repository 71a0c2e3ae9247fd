using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ConfiguracionCommonMgr
    {
        /// <summary>
        /// Las variables de negocio cuyo nombre contiene el texto (todas si no se da).
        /// </summary>
        public List<VariableNegocioSelectionData> GetVariablesNegocioByFilters(string nombre)
        {
            IQueryable<VariableNegocio> query = Context.EmptyVariableNegocioSet;
            if (!nombre.IsNullOrWhiteSpace())
                query = query.Where(x => x.Nombre.Contains(nombre));
            return query.OrderBy(x => x.Nombre).ThenBy(x => x.ValidoDesde)
                .Select(x => new VariableNegocioSelectionData
                {
                    ID = x.IDVariableNegocio,
                    Nombre = x.Nombre,
                    ValorStr = x.ValorStr,
                    ValorNum = x.ValorNum,
                    ValorFecha = x.ValorFecha,
                    ValidoDesde = x.ValidoDesde,
                    ValidoHasta = x.ValidoHasta
                }).ToList();
        }
    }
}
