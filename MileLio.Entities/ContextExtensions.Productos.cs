using System;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public static partial class ContextExtensions
    {
        /// <summary>
        /// Rows whose property starts with the value, without regard to case (LIKE 'value%'); a blank
        /// value leaves the query as it is.
        /// </summary>
        public static ObjectQuery<T> PropertyStartsWithUsingLikeIgnoreCase<T>(this ObjectQuery<T> query, string propiedad, string valor)
        {
            if (StringUtils.IsNullOrWhiteSpace(valor))
                return query;
            string parametro = "p" + propiedad;
            return query.Where("ToUpper(it." + propiedad + ") LIKE @" + parametro, new ObjectParameter(parametro, ComienzaCon(valor)));
        }

        /// <summary>
        /// Rows where any of the properties starts with the value, without regard to case.
        /// </summary>
        public static ObjectQuery<T> PropertiesWithORStartsWithUsingLikeIgnoreCase<T>(this ObjectQuery<T> query, string valor, string[] propiedades)
        {
            if (StringUtils.IsNullOrWhiteSpace(valor) || propiedades.Length == 0)
                return query;
            string condicion = string.Join(" OR ", propiedades.Select(p => "ToUpper(it." + p + ") LIKE @pOR"));
            return query.Where(condicion, new ObjectParameter("pOR", ComienzaCon(valor)));
        }

        /// <summary>
        /// The documents of the company (all companies when none is given) that are not deleted.
        /// </summary>
        public static IQueryable<T> FilterEmpresaAndBorrados<T>(this IQueryable<T> query, Empresa empresa) where T : Documento
        {
            query = query.Where(x => !x.Borrado);
            if (empresa == null)
                return query;
            long idEmpresa = empresa.IDEmpresa;
            return query.Where(x => x.IDEmpresa == idEmpresa);
        }

        private static string ComienzaCon(string valor)
        {
            return valor.ToUpper().Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]") + "%";
        }
    }
}
