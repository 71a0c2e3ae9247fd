/*
 * Typed overload that converts property lambdas with StringUtils.ParamsAsString and passes the
 * result to the other LoadCollectionPropertiesIfNull overload.
 */
using System;
using System.Collections;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public static partial class ContextExtensions
    {
        public static void LoadCollectionPropertiesIfNull<T>(this ObjectContext context, IEnumerable entities, params Expression<Func<T, object>>[] properties) where T : class
        {
            LoadCollectionPropertiesIfNull(context, entities, StringUtils.ParamsAsString(properties));
        }
    }
}
