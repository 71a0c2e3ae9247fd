using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Linq;
using MileLio.Entities.Utils;

namespace MileLio.Entities
{
    public partial class MileLioEntities
    {
        public ObjectSet<RemitoLinea> RemitoLineaSet
        {
            get { return _remitoLineaObjectSet ?? (_remitoLineaObjectSet = CreateObjectSet<RemitoLinea>("RemitoLineaSet")); }
        }
        private ObjectSet<RemitoLinea> _remitoLineaObjectSet;

        public void AddToRemitoLineaSet(RemitoLinea linea)
        {
            RemitoLineaSet.AddObject(linea);
        }

        /// <summary>
        /// La entidad toma en el contexto el estado que su propio seguimiento indica, sin recorrer sus
        /// relaciones; una que el contexto no tiene se adjunta antes.
        /// </summary>
        public void ApplyReferenceChanges(IObjectWithChangeTracker entity)
        {
            ObjectStateEntry entry;
            if (!ObjectStateManager.TryGetObjectStateEntry(entity, out entry))
            {
                AttachTo(this.GetEntitySet(entity.GetType()).Name, entity);
                entry = ObjectStateManager.GetObjectStateEntry(entity);
            }
            if (entity.ChangeTracker.State == ObjectState.Modified)
                entry.ChangeState(System.Data.Entity.EntityState.Modified);
            else if (entity.ChangeTracker.State == ObjectState.Deleted)
                DeleteObject(entity);
        }

        /// <summary>
        /// Ejecuta el procedimiento almacenado en la base, dentro de la transacción abierta en la conexión del
        /// contexto si la hay; timeout en segundos.
        /// </summary>
        public int ExecuteStoreProcedure(string nombre, int timeout, params StoredProcedureParameter[] parameters)
        {
            using (DbCommand command = CreateStoreCommand(nombre, CommandType.StoredProcedure, parameters))
            {
                command.CommandTimeout = timeout;
                var transaccion = ((EntityConnection)Connection).CurrentTransaction;
                if (transaccion != null)
                    command.Transaction = transaccion.StoreTransaction;
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// La entidad pasa a agregarse a su conjunto si el contexto aún no la tiene.
        /// </summary>
        public void ToAddObjectSet(IObjectWithChangeTracker entity)
        {
            ObjectStateEntry entry;
            if (!ObjectStateManager.TryGetObjectStateEntry(entity, out entry))
                AddObject(this.GetEntitySet(entity.GetType()).Name, entity);
        }

        /// <summary>
        /// La entidad se borra de su conjunto; una que el contexto no tiene se adjunta antes, salvo que sea
        /// nueva (nada que borrar).
        /// </summary>
        public void ToDeleteObjectSet(IObjectWithChangeTracker entity)
        {
            ObjectStateEntry entry;
            if (!ObjectStateManager.TryGetObjectStateEntry(entity, out entry))
            {
                var conId = entity as MileLio.Commons.Interfaces.ISTEntity;
                if (conId != null && conId.ID <= 0)
                    return;
                AttachTo(this.GetEntitySet(entity.GetType()).Name, entity);
            }
            DeleteObject(entity);
        }
    }
}
