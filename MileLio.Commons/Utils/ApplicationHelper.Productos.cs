/*
 * Writes one audit row straight through ADO.NET. AuditLog unwraps the store connection, opens it
 * only if it is closed, inserts one Audit_Log row with parameters built by Parametro, and closes
 * it again only when it opened it.
 */
using System.Data;
using System.Data.Common;

namespace MileLio.Commons.Utils
{
    public static partial class ApplicationHelper
    {
        /// <summary>
        /// Writes one entry of the audit log through the given connection (the store connection under an
        /// entity connection).
        /// </summary>
        public static void AuditLog(string tipo, long? idEmpresa, long? idSucursal, long? idPos, string observaciones, DbConnection conexion)
        {
            // Found by reflection, so any connection type with a StoreConnection property, such as
            // an EntityConnection, is unwrapped; others are used as given.
            var store = conexion.GetType().GetProperty("StoreConnection");
            DbConnection db = store == null ? conexion : (DbConnection)store.GetValue(conexion, null);
            // Records whether the connection was closed, so a caller's already open connection
            // stays open afterwards.
            bool abrir = db.State != ConnectionState.Open;
            if (abrir)
                db.Open();
            try
            {
                using (DbCommand cmd = db.CreateCommand())
                {
                    cmd.CommandText = "INSERT INTO Audit_Log (Tipo, ID_Empresa, ID_Sucursal, ID_POS, Observaciones, Fecha) VALUES (@tipo, @empresa, @sucursal, @pos, @obs, GETDATE())";
                    Parametro(cmd, "@tipo", tipo);
                    Parametro(cmd, "@empresa", idEmpresa);
                    Parametro(cmd, "@sucursal", idSucursal);
                    Parametro(cmd, "@pos", idPos);
                    Parametro(cmd, "@obs", observaciones);
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                if (abrir)
                    db.Close();
            }
        }

        private static void Parametro(DbCommand cmd, string nombre, object valor)
        {
            DbParameter p = cmd.CreateParameter();
            p.ParameterName = nombre;
            // A null argument is sent as DBNull, so missing IDs become SQL NULL.
            p.Value = valor ?? System.DBNull.Value;
            cmd.Parameters.Add(p);
        }
    }
}
