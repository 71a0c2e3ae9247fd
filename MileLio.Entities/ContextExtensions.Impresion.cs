/*
 * Typed overloads that convert property lambdas with StringUtils.ParamsAsString and forward the
 * result to the matching load overloads.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public static partial class ContextExtensions
    {
        /// <summary>
        /// Delegates to the LoadPropertiesIfNull overload that takes the converted properties.
        /// </summary>
        public static void LoadPropertiesIfNull<T>(this ObjectContext context, T entity, params Expression<Func<T, object>>[] properties) where T : class
        {
            LoadPropertiesIfNull(context, entity, StringUtils.ParamsAsString(properties));
        }

        /// <summary>
        /// Same conversion, forwarded to the other LoadPropertiesForced overload.
        /// </summary>
        public static void LoadPropertiesForced<T>(this ObjectContext context, T entity, params Expression<Func<T, object>>[] properties) where T : class
        {
            LoadPropertiesForced(context, entity, StringUtils.ParamsAsString(properties));
        }
    }
}
