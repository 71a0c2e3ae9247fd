/*
 * Returns the shared context cast to a derived type; a mismatch throws InvalidCastException.
 */
using MileLio.Entities;

namespace MileLio.Common.BL.Utils
{
    public partial class QueryHelper
    {
        public T GetContext<T>() where T : MileLioEntities
        {
            return (T)GetContext();
        }
    }
}
