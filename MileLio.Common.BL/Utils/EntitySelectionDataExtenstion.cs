using MileLio.Commons.Interfaces;
using MileLio.Entities;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL.Utils
{
    public static class EntitySelectionDataExtenstion
    {
        /// <summary>
        /// El ID de la entidad que muestran los datos de selección, como ID de tipo T.
        /// </summary>
        public static EntityID<T> GetSelectionEntityID<T>(this EntitySelectionData data) where T : ISTEntity
        {
            return data == null ? null : new EntityID<T>(data.ID);
        }
    }
}
