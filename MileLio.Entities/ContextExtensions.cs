/*
 * Loads navigation properties of Entity Framework ObjectContext entities along dotted paths. Each
 * path is split and walked by Load, one property per step. The public entry points differ in two
 * ways: whether values already present are skipped or reloaded, and whether one entity or a
 * sequence is given. Before a step is loaded, a detached entity is attached to the entity set that
 * matches its type in the conceptual model.
 */
using System;
using System.Collections;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    /// <summary>
    /// Includes and loads of navigation properties named by expressions or dotted paths; a path
    /// through a collection ("SKUs.Valores") reaches every item of it.
    /// </summary>
    public static partial class ContextExtensions
    {
        /// <summary>
        /// Only the first string ParamsAsString yields for the expression is used as the Include
        /// path.
        /// </summary>
        public static ObjectQuery<T> Include<T>(this ObjectQuery<T> query, Expression<Func<T, object>> property)
        {
            return query.Include(StringUtils.ParamsAsString(property)[0]);
        }

        /// <summary>
        /// Steps that already hold a value are not reloaded, but the walk still goes through them
        /// to reach the deeper steps.
        /// </summary>
        public static void LoadPropertiesIfNull<T>(this ObjectContext context, T entity, params string[] paths) where T : class
        {
            foreach (string path in paths)
                Load(context, entity, path.Split('.'), 0, false);
        }

        /// <summary>
        /// Every step is reloaded, even when the step already holds a value.
        /// </summary>
        public static void LoadPropertiesForced<T>(this ObjectContext context, T entity, params string[] paths) where T : class
        {
            foreach (string path in paths)
                Load(context, entity, path.Split('.'), 0, true);
        }

        public static void LoadCollectionPropertiesIfNull(this ObjectContext context, IEnumerable entities, params string[] paths)
        {
            foreach (object entity in entities)
                LoadPropertiesIfNull(context, entity, paths);
        }

        public static void LoadCollectionPropertiesForced(this ObjectContext context, IEnumerable entities, params string[] paths)
        {
            foreach (object entity in entities)
                LoadPropertiesForced(context, entity, paths);
        }

        /// <summary>
        /// Loads one step of the path, unless it is already there and not forced, then goes on
        /// from what it reached.
        /// </summary>
        private static void Load(ObjectContext context, object entity, string[] path, int step, bool forced)
        {
            // Recursion stops at a null value, such as an unset reference, or once every segment
            // of the path has been handled.
            if (entity == null || step == path.Length)
                return;
            // If the runtime type has no public property with that name, property is null and the
            // GetValue call throws NullReferenceException.
            PropertyInfo property = entity.GetType().GetProperty(path[step]);
            object value = property.GetValue(entity, null);
            // An empty collection counts as not loaded, so a non-forced call loads it again every
            // time.
            bool loaded = value != null && !(value is ICollection && ((ICollection)value).Count == 0);
            if (forced || !loaded)
            {
                Attach(context, entity);
                // A forced load overwrites tracked values with store values. Otherwise AppendOnly
                // leaves entities the context already holds as they are.
                context.LoadProperty(entity, path[step], forced ? MergeOption.OverwriteChanges : MergeOption.AppendOnly);
                value = property.GetValue(entity, null);
            }
            // Strings are left out here because they are IEnumerable and would otherwise be walked
            // character by character.
            if (value is IEnumerable && !(value is string))
            {
                // ToList takes a snapshot of the items, so the recursive loads run over a fixed
                // list. For "SKUs.Valores", step 0 loads SKUs, then each SKU continues with
                // Valores.
                foreach (object item in ((IEnumerable)value).Cast<object>().ToList())
                    Load(context, item, path, step + 1, forced);
            }
            else
            {
                Load(context, value, path, step + 1, forced);
            }
        }

        private static void Attach(ObjectContext context, object entity)
        {
            ObjectStateEntry entry;
            // LoadProperty works on entities the context tracks, so an entity is attached only
            // when the state manager has no entry for it.
            if (!context.ObjectStateManager.TryGetObjectStateEntry(entity, out entry))
                context.AttachTo(GetEntitySet(context, entity.GetType()).Name, entity);
        }

        /// <summary>
        /// The entity set of the model that holds the given type or one of its bases.
        /// </summary>
        public static EntitySet GetEntitySet(this ObjectContext context, Type type)
        {
            EntityContainer container = context.MetadataWorkspace.GetEntityContainer(context.DefaultContainerName, DataSpace.CSpace);
            // First throws InvalidOperationException when no set in the default container matches
            // the type.
            return container.BaseEntitySets.OfType<EntitySet>().First(set => IsOfSet(type, set));
        }

        private static bool IsOfSet(Type type, EntitySet set)
        {
            // Walks up the base types comparing simple names, so a derived class maps to its base
            // type's set. Namespaces play no part in the match.
            for (Type t = type; t != null; t = t.BaseType)
                if (t.Name == set.ElementType.Name)
                    return true;
            return false;
        }
    }
}
