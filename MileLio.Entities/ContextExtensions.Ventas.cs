using System;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public static partial class ContextExtensions
    {
        /// <summary>
        /// Carga, desde la entidad, las propiedades de navegación indicadas que aún no estén cargadas.
        /// </summary>
        public static void LoadPropertiesIfNull<T>(this T entity, ObjectContext context, params Expression<Func<T, object>>[] properties) where T : class
        {
            context.LoadPropertiesIfNull(entity, StringUtils.ParamsAsString(properties));
        }
    }
}
