using System.Data;
using System.Data.Common;
using MileLio.Entities.Utils;

namespace MileLio.Entities
{
    public partial class MileLioEntities
    {
        /// <summary>
        /// Runs a stored procedure of the database, with its timeout in seconds.
        /// </summary>
        public int ExecuteStoreProcedure(string name, int timeoutSec, params StoredProcedureParameter[] parameters)
        {
            using (DbCommand command = CreateStoreCommand(name, CommandType.StoredProcedure, parameters))
            {
                command.CommandTimeout = timeoutSec;
                return command.ExecuteNonQuery();
            }
        }
    }
}
