using MileLio.Commons.Interfaces;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class GenericCommonMgr
    {
        /// <summary>
        /// Removes the row of the entity from its table, Borrado or not. The caller saves.
        /// </summary>
        public void RealDeleteEntity(ISTEntity obj)
        {
            object fila = Context.GetObjectByKey(new System.Data.Entity.Core.EntityKey(Context.DefaultContainerName + "." + Context.GetEntitySet(obj.GetType()).Name, obj.IDPropertyName, obj.ID));
            Context.DeleteObject(fila);
        }
    }
}
