/*
 * Builds and runs queries for any entity type T without a typed set for each type. GetAllObject
 * and GetObjectByID go through Query, which finds the entity set that holds T, creates an object
 * set for that set's root type, narrows it to T, drops Borrado rows and adds includes; then
 * through Load, which runs the query and, when the navigations are not includes, has the context
 * load them afterwards. The filter by ID uses the first key member of the set's element type.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Loads of any entity type: the set is found from the type, and rows marked Borrado are
    /// left out where the type has that column.
    /// </summary>
    public partial class GenericCommonMgr : BLManager
    {
        public GenericCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }

        public List<T> GetAllObject<T>(bool propertiesAsIncludes, params Expression<Func<T, object>>[] properties) where T : class, ISTEntity
        {
            return Load(Query<T>(propertiesAsIncludes, properties), propertiesAsIncludes, properties);
        }

        public T GetObjectByID<T>(long id, bool propertiesAsIncludes, params Expression<Func<T, object>>[] properties) where T : class, ISTEntity
        {
            // The key column name goes into the Entity SQL text, while the ID value itself goes in
            // as a parameter.
            ObjectQuery<T> query = Query<T>(propertiesAsIncludes, properties).Where("it." + EntityKeyOf<T>() + " = @id", new ObjectParameter("id", id));
            return Load(query, propertiesAsIncludes, properties).FirstOrDefault();
        }

        private ObjectQuery<T> Query<T>(bool propertiesAsIncludes, Expression<Func<T, object>>[] properties) where T : class
        {
            // As the context's own sets: the set of the root type, narrowed to T when T derives.
            var set = Context.GetEntitySet(typeof(T));
            Type root = typeof(T);
            // Walks up from T until its name matches the set's element type, e.g. for a T derived
            // from that type, root becomes the base type; matching is by Name only.
            while (root.Name != set.ElementType.Name)
                root = root.BaseType;
            // CreateObjectSet is called through reflection because the root type is only known at
            // run time.
            object rootSet = typeof(ObjectContext).GetMethod("CreateObjectSet", new[] { typeof(string) }).MakeGenericMethod(root).Invoke(Context, new object[] { set.Name });
            // OfType narrows the root set to T and yields an ObjectQuery of T; when T is the root
            // type every row stays.
            var query = (ObjectQuery<T>)rootSet.GetType().GetMethod("OfType").MakeGenericMethod(typeof(T)).Invoke(rootSet, null);
            // The Borrado filter depends on T having that property, found by reflection.
            if (typeof(T).GetProperty("Borrado") != null)
                query = query.Where("it.Borrado = false");
            if (propertiesAsIncludes)
            {
                foreach (string path in StringUtils.ParamsAsString(properties))
                    query = query.Include(path);
            }
            return query;
        }

        private List<T> Load<T>(ObjectQuery<T> query, bool propertiesAsIncludes, Expression<Func<T, object>>[] properties) where T : class
        {
            List<T> list = query.ToList();
            // With includes the navigations are already in the query; otherwise the paths are
            // handed to the context after the rows are loaded.
            if (!propertiesAsIncludes && properties != null && properties.Length > 0)
                Context.LoadCollectionPropertiesIfNull(list, StringUtils.ParamsAsString(properties));
            return list;
        }

        private string EntityKeyOf<T>() where T : class
        {
            // Only the first key member is used, so a composite key is filtered on its first
            // column alone.
            return Context.GetEntitySet(typeof(T)).ElementType.KeyMembers[0].Name;
        }
    }
}
