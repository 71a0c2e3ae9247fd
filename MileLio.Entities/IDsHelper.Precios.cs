/*
 * Extension returning any ISTEntity's ID value.
 */
using MileLio.Commons.Interfaces;

namespace MileLio.Entities
{
    public static partial class IDsHelper
    {
        public static long GetID(this ISTEntity entity)
        {
            return entity.ID;
        }
    }
}
