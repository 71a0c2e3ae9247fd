/*
 * Finds rows of any entity type by their Codigo, deletes rows either by marking them Borrado or by
 * removing them, and refreshes a tracked entity from the copy the context holds. The lookups go
 * through Query and Load from the main part of this class, so rows marked Borrado are left out and
 * the named navigations are either included or loaded after the query runs. DeleteObjectByID loads
 * the row through GetObjectByID and hands it to DeleteObject, which finds it again by its entity
 * key in the context. Nothing here saves: the caller saves the context for a delete to reach the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class GenericCommonMgr
    {
        /// <summary>
        /// The row of type T whose Codigo is the given one; null when there is none.
        /// </summary>
        public T GetObjectByCode<T>(string code, bool propertiesAsIncludes, params Expression<Func<T, object>>[] properties) where T : class, ISTEntity
        {
            // Entity SQL filter on the row alias "it", with the code sent as a parameter rather
            // than joined into the query text.
            ObjectQuery<T> query = Query<T>(propertiesAsIncludes, properties).Where("it.Codigo = @codigo", new ObjectParameter("codigo", code));
            return Load(query, propertiesAsIncludes, properties).FirstOrDefault();
        }

        /// <summary>
        /// The Empty variants forward unchanged to the plain lookups, so they also leave out rows
        /// marked Borrado.
        /// </summary>
        public List<T> GetAllEmptyObject<T>(bool propertiesAsIncludes, params Expression<Func<T, object>>[] properties) where T : class, ISTEntity
        {
            return GetAllObject<T>(propertiesAsIncludes, properties);
        }

        public T GetEmptyObjectByID<T>(long id, bool propertiesAsIncludes, params Expression<Func<T, object>>[] properties) where T : class, ISTEntity
        {
            return GetObjectByID<T>(id, propertiesAsIncludes, properties);
        }

        public T GetEmptyObjectByCode<T>(string code, bool propertiesAsIncludes, params Expression<Func<T, object>>[] properties) where T : class, ISTEntity
        {
            return GetObjectByCode<T>(code, propertiesAsIncludes, properties);
        }

        /// <summary>
        /// Deletes the row of the entity: marked Borrado (by the caller's user) where the type has that
        /// column, removed otherwise. The caller saves.
        /// </summary>
        public void DeleteObject(ISTEntity obj)
        {
            object fila = Context.GetObjectByKey(new System.Data.Entity.Core.EntityKey(Context.DefaultContainerName + "." + Context.GetEntitySet(obj.GetType()).Name, obj.IDPropertyName, obj.ID));
            // The Borrado column is looked up on the row's runtime type, so a derived type decides
            // for itself whether it is marked or removed.
            var borrado = fila.GetType().GetProperty("Borrado");
            if (borrado != null)
            {
                borrado.SetValue(fila, true, null);
                // UsrModificacion is only touched when the row is auditable and a caller is known;
                // without a caller the row is still marked Borrado.
                if (fila is ISTAuditableEntity && CallerUser != null)
                    ((ISTAuditableEntity)fila).UsrModificacion = CallerUser.IDUsuario;
            }
            else
                Context.DeleteObject(fila);
        }

        public void DeleteObjectByID<T>(long id) where T : class, ISTEntity
        {
            // Because Query leaves out Borrado rows, deleting a row that is already marked Borrado
            // ends in EntityNotFoundException rather than a second mark.
            T fila = GetObjectByID<T>(id, false);
            if (fila == null)
                throw new EntityNotFoundException(typeof(T), id);
            DeleteObject(fila);
        }

        /// <summary>
        /// Puts the stored values back into the entity, and reloads the navigations named.
        /// </summary>
        public void Refresh<T>(T entity, params Expression<Func<T, object>>[] propertiesToRefresh) where T : ISTEntity, IObjectWithChangeTracker
        {
            // GetObjectByKey gives the instance the context tracks for this key, loading it only
            // when the context does not have it yet.
            object fila = Context.GetObjectByKey(new System.Data.Entity.Core.EntityKey(Context.DefaultContainerName + "." + Context.GetEntitySet(entity.GetType()).Name, entity.IDPropertyName, entity.ID));
            ((T)fila).CopyTo(entity);
            // Accepting here makes the copied values count as unchanged before any navigation is
            // reassigned.
            entity.AcceptChanges();
            foreach (string path in StringUtils.ParamsAsString(propertiesToRefresh))
            {
                Context.LoadPropertiesForced(fila, path);
                // Only the first segment of each path is copied back: for "Lineas.Producto" the
                // whole Lineas property is taken from the context's row.
                var propiedad = typeof(T).GetProperty(path.Split('.')[0]);
                object valor = propiedad.GetValue(fila, null);
                var coleccion = propiedad.GetValue(entity, null) as System.Collections.IList;
                // A collection is refilled in place, so the entity keeps its own list instance;
                // any other property is reassigned.
                if (coleccion != null)
                {
                    coleccion.Clear();
                    foreach (object item in ((System.Collections.IEnumerable)valor).Cast<object>().ToList())
                        coleccion.Add(item);
                }
                else
                    propiedad.SetValue(entity, valor, null);
            }
            // Accepting again keeps the reassigned navigations from showing up as pending changes.
            entity.AcceptChanges();
        }
    }
}
