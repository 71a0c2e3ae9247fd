/*
 * Server-side business operations that each open their own data context, do one piece of work, and
 * pass any exception through BLExceptionHandler.HandleException before rethrowing its result. The
 * work covers mapping a local VAT rate to a numeric code, deleting a reconciliation file through
 * ConfiguracionMgr, finding promotions whose rule texts mention a business variable, and managing
 * sync alerts. For those alerts, one method reads merge-subscription sync status joined with the
 * Config_Alertas_Sync settings table, and another writes edited rows of such a table back into
 * Config_Alertas_Sync. The methods share no state beyond the inherited CallerUser, Empresa and
 * Sucursal values and need no call order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Common.BL;
using MileLio.Common.BL.Utils;
using MileLio.Entities;
using MileLio.Entities.Utils;


namespace MileLio.Server.BL
{
    public partial class ServerFacade : CommonFacade
    {
        #region Utility Methods

        /// <summary>
        /// Maps a rate percentage to its code by exact decimal equality, which ignores scale, so
        /// 21, 21.0M and 21.00M all give 5 and 10.5M gives 4; any rate not in the list, such as 19,
        /// throws ErrorDeProgramacionException with the rate in the message.
        /// </summary>
        private static int ConvertCodAlicuotaAFIP(decimal alicuotaLocal)
        {
            if (alicuotaLocal == 0) return 3;
            if (alicuotaLocal == 10.50M) return 4;
            if (alicuotaLocal == 21.00M) return 5;
            if (alicuotaLocal == 27.00M) return 6;
            if (alicuotaLocal == 5.00M) return 8;
            if (alicuotaLocal == 2.50M) return 9;
            throw new ErrorDeProgramacionException("No se definió la transformación para la alicuota {0}".FormatString(alicuotaLocal));
        }

        #endregion Utility Methods

        /// <summary>
        /// Returns the count reported by ConfiguracionMgr for the given path; SaveChanges runs
        /// before the return so the deletion is persisted inside the same context.
        /// </summary>
        public int EliminarArchivoConciliacion(string path)
        {
            try
            {
                using (var ctx = CreateNewContext(null))
                {
                    // The manager is built on this method's own context with the caller, company
                    // and branch, so its changes are only tracked here until SaveChanges below
                    // commits them.
                    var total = new ConfiguracionMgr(ctx, CallerUser, Empresa, Sucursal).EliminarArchivoConciliacion(path);
                    ctx.SaveChanges();

                    return total;
                }
            }
            catch (Exception ex)
            {
                // The handler's return value is what gets thrown, so callers see the translated
                // exception rather than the raw one.
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Returns the Nombre of every promotion whose condition, CADA or action text contains the
        /// variable, ignoring case; duplicate names are not removed.
        /// </summary>
        public List<string> GetPromocionesQueUilizanVariableNegocio(string variable)
        {
            List<string> promociones;
            try
            {
                // Upper-casing both the argument and each column makes the substring match
                // case-insensitive, so "saldo" finds "...SALDO...". A null variable throws here
                // and is translated by the handler.
                var variableUpper = variable.ToUpper();
                using (var ctx = CreateNewContext(null))
                {
                    // ToList runs the query while the context is still open; a deferred query
                    // would fail once the using block disposes the context.
                    promociones = ctx.EmptyPromocionSet.Where(x => x.TextoCondicion.ToUpper().Contains(variableUpper) || x.TextoCADA.ToUpper().Contains(variableUpper) || x.TextoAccion.ToUpper().Contains(variableUpper)).Select(x => x.Nombre).ToList();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }

            return promociones;
        }

        /// <summary>
        /// Returns one row per subscription with its sync summary, alert settings, minutes and
        /// hours since last sync, and an open/closed label for the branch at the current moment.
        /// </summary>
        public DataTable GetAlertasSincronizacion()
        {
            try
            {
                using (var ctx = CreateNewContext(null))
                {
                    // Used below as a day count: in T-SQL, getdate() - 30 on a datetime subtracts
                    // 30 days, so only subscriptions that synced within the last 30 days are
                    // returned.
                    int minTiempo = 30;  // default
                    // The left outer join keeps subscriptions that have no Config_Alertas_Sync
                    // row, with their schedule and alert columns null; subscriber_type=2 limits
                    // the list to that subscription type, and the schedule columns are passed to
                    // dbo.Get_Sucursal_Abierta_AHORA to build the label.
                    string sql = @"select s.subscriber_server,
 s.db_name,
s.description , SchemaVersion , Last_sync_summary ,last_sync_date,  
Horario_Completo_Apertura,  
Horario_Completo_Cierre	,  
Horario_Parcial_Apertura	,  
Horario_Parcial_Cierre		,  
Tipo_Horario_Domingo		,  
Tipo_Horario_Lunes			,  
Tipo_Horario_Martes		,  
Tipo_Horario_Miercoles		,  
Tipo_Horario_Jueves		,  
Tipo_Horario_Viernes		,  
Tipo_Horario_Sabado		,  
Tiempo_Sin_Sincronizar_Envio_Alerta,  
Ultimo_Aviso,  
DateDiff(minute,last_sync_date,getdate()) Minutos_Sin_Sync, 
 DateDiff(hour,last_sync_date,getdate())  Horas_Sin_Sync,
CASE WHEN dbo.Get_Sucursal_Abierta_AHORA(Horario_Completo_Apertura	,Horario_Completo_Cierre	,  Horario_Parcial_Apertura	,  Horario_Parcial_Cierre		,  Tipo_Horario_Domingo		,  Tipo_Horario_Lunes			,  Tipo_Horario_Martes		,  Tipo_Horario_Miercoles		,  Tipo_Horario_Jueves		,  Tipo_Horario_Viernes		,  Tipo_Horario_Sabado		) =1 THEN 'Abierta Ahora' else 'Cerrada Ahora' end Sucursal_Abierta_Ahora
from sysmergesubscriptions 
s left outer join 
Config_Alertas_Sync config on 
s.subscriber_server= config.subscriber_server and s.db_name=config.db_name " +
                                                                        "where subscriber_type=2 and last_sync_Date > getdate() - {0}".FormatString(minTiempo);

                    return ctx.ExecuteQuery(sql);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        /// <summary>
        /// Writes back only the rows the table reports as changed, one upsert command per row on a
        /// single open connection; a table with no changes returns before any command runs.
        /// </summary>
        public void SaveConfiguracionAlertasSincronizacion(DataTable dataTable)
        {
            try
            {
                using (var context = CreateNewContext(null))
                {
                    // One statement covers both cases: it updates the row matching subscriber and
                    // database when one exists, otherwise it inserts one. The insert column list
                    // does not include Ultimo_Aviso, so a newly inserted row gets no value for it
                    // from this statement.
                    string sql = "IF EXISTS(select * from Config_Alertas_Sync where subscriber_server = @subscriber and db_name = @db_name) " +
                                  "update Config_Alertas_Sync " +
                                        "set  Horario_Completo_Apertura=@Horario_Completo_Apertura,   " +
                                            "Horario_Completo_Cierre=@Horario_Completo_Cierre, " +
                                            "Horario_Parcial_Apertura=@Horario_Parcial_Apertura,  " +
                                            "Horario_Parcial_Cierre=@Horario_Parcial_Cierre, " +
                                            "Tipo_Horario_Domingo=@Tipo_Horario_Domingo, " +
                                            "Tipo_Horario_Lunes=@Tipo_Horario_Lunes, " +
                                            "Tipo_Horario_Martes=@Tipo_Horario_Martes, " +
                                            "Tipo_Horario_Miercoles=@Tipo_Horario_Miercoles, " +
                                            "Tipo_Horario_Jueves=@Tipo_Horario_Jueves, " +
                                            "Tipo_Horario_Viernes=@Tipo_Horario_Viernes, " +
                                            "Tipo_Horario_Sabado=@Tipo_Horario_Sabado, " +
                                            "Ultimo_Aviso=@Ultimo_Aviso, " +
                                            "Tiempo_Sin_Sincronizar_Envio_Alerta=@Tiempo_Sin_Sincronizar_Envio_Alerta " +
                                  "where subscriber_server = @subscriber and db_name = @db_name ELSE " +
                                  "insert into Config_Alertas_Sync " +
                                      "(subscriber_server, db_name,  " +
                                            "Horario_Completo_Apertura,  " +
                                            "Horario_Completo_Cierre,  " +
                                            "Horario_Parcial_Apertura,  " +
                                            "Horario_Parcial_Cierre,  " +
                                            "Tipo_Horario_Domingo,  " +
                                            "Tipo_Horario_Lunes,  " +
                                            "Tipo_Horario_Martes,  " +
                                            "Tipo_Horario_Miercoles,  " +
                                            "Tipo_Horario_Jueves,  " +
                                            "Tipo_Horario_Viernes,  " +
                                            "Tipo_Horario_Sabado,  " +
                                            "Tiempo_Sin_Sincronizar_Envio_Alerta) " +
                                  "VALUES (@subscriber, @db_name, @Horario_Completo_Apertura, @Horario_Completo_Cierre, @Horario_Parcial_Apertura, @Horario_Parcial_Cierre, @Tipo_Horario_Domingo, @Tipo_Horario_Lunes, @Tipo_Horario_Martes, @Tipo_Horario_Miercoles, @Tipo_Horario_Jueves, @Tipo_Horario_Viernes, @Tipo_Horario_Sabado, @Tiempo_Sin_Sincronizar_Envio_Alerta )";


                    // The raw SqlConnection is opened here; the commands below need it open before
                    // ExecuteNonQuery.
                    SqlConnection cnn = context.GetSqlConnection();
                    cnn.Open();

                    // GetChanges returns null, not an empty table, when nothing was modified,
                    // hence the null check.
                    DataTable dataTableChanged = dataTable.GetChanges();
                    if (dataTableChanged == null)
                        return;
                    foreach (DataRow row in dataTableChanged.Rows)
                    {
                        string subscriber_server = Convert.ToString(row["subscriber_server"]);
                        string db_name = Convert.ToString(row["db_name"]);
                        DateTime horarioCompletoApertura;
                        TimeSpan temp;
                        // Each schedule cell is first parsed as a DateTime; if that fails it is
                        // parsed as a TimeSpan and added to midnight of DateTime's default date.
                        // If both parses fail, temp is zero and the value is that midnight, but a
                        // blank cell is sent as NULL anyway when the parameters are built.
                        if (!DateTime.TryParse(row["Horario_Completo_Apertura"].ToString(), out horarioCompletoApertura))
                        {
                            TimeSpan.TryParse(row["Horario_Completo_Apertura"].ToString(), out temp);
                            horarioCompletoApertura = new DateTime().Date + temp;
                        }
                        DateTime horarioCompletoCierre;
                        if (!DateTime.TryParse(row["Horario_Completo_Cierre"].ToString(), out horarioCompletoCierre))
                        {
                            TimeSpan.TryParse(row["Horario_Completo_Cierre"].ToString(), out temp);
                            horarioCompletoCierre = new DateTime().Date + temp;
                        }
                        DateTime horarioParcialApertura;
                        if (!DateTime.TryParse(row["Horario_Parcial_Apertura"].ToString(), out horarioParcialApertura))
                        {
                            TimeSpan.TryParse(row["Horario_Parcial_Apertura"].ToString(), out temp);
                            horarioParcialApertura = new DateTime().Date + temp;
                        }
                        DateTime horarioParcialCierre;
                        if (!DateTime.TryParse(row["Horario_Parcial_Cierre"].ToString(), out horarioParcialCierre))
                        {
                            TimeSpan.TryParse(row["Horario_Parcial_Cierre"].ToString(), out temp);
                            horarioParcialCierre = new DateTime().Date + temp;
                        }

                        // The as cast yields null for DBNull or any non-bool value, and that null
                        // is then sent to the database as NULL.
                        bool? tipoHorarioDomingo = row["Tipo_Horario_Domingo"] as bool?;
                        bool? tipoHorarioLunes = row["Tipo_Horario_Lunes"] as bool?;
                        bool? tipoHorarioMartes = row["Tipo_Horario_Martes"] as bool?;
                        bool? tipoHorarioMiercoles = row["Tipo_Horario_Miercoles"] as bool?;
                        bool? tipoHorarioJueves = row["Tipo_Horario_Jueves"] as bool?;
                        bool? tipoHorarioViernes = row["Tipo_Horario_Viernes"] as bool?;
                        bool? tipoHorarioSabado = row["Tipo_Horario_Sabado"] as bool?;
                        DateTime? ultimoAviso = row["Ultimo_Aviso"] as DateTime?;
                        // The explicit unboxing to decimal needs the cell to hold a decimal;
                        // another numeric type throws InvalidCastException, which the catch block
                        // translates.
                        decimal? tiempoSinSincronizarEnvioAlerta = row.IsNull("Tiempo_Sin_Sincronizar_Envio_Alerta") ? (decimal?)null : (decimal?)row["Tiempo_Sin_Sincronizar_Envio_Alerta"];

                        // A new command is created per row so each one gets its own parameter set;
                        // reusing one command would make AddWithValue fail with duplicate
                        // parameter names.
                        SqlCommand cmd = cnn.CreateCommand();
                        cmd.CommandText = sql;

                        cmd.Parameters.AddWithValue("@subscriber", subscriber_server);
                        cmd.Parameters.AddWithValue("@db_name", db_name);
                        // Blank text becomes DBNull; otherwise the parsed DateTime, or its
                        // TimeSpan fallback, is sent.
                        cmd.Parameters.AddWithValue("@Horario_Completo_Apertura", string.IsNullOrWhiteSpace(row["Horario_Completo_Apertura"].ToString()) ? DBNull.Value : (object)horarioCompletoApertura);
                        cmd.Parameters.AddWithValue("@Horario_Completo_Cierre", string.IsNullOrWhiteSpace(row["Horario_Completo_Cierre"].ToString()) ? DBNull.Value : (object)horarioCompletoCierre);
                        cmd.Parameters.AddWithValue("@Horario_Parcial_Apertura", string.IsNullOrWhiteSpace(row["Horario_Parcial_Apertura"].ToString()) ? DBNull.Value : (object)horarioParcialApertura);
                        cmd.Parameters.AddWithValue("@Horario_Parcial_Cierre", string.IsNullOrWhiteSpace(row["Horario_Parcial_Cierre"].ToString()) ? DBNull.Value : (object)horarioParcialCierre);
                        cmd.Parameters.AddWithValue("@Tipo_Horario_Domingo", (object)tipoHorarioDomingo ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@Tipo_Horario_Lunes", (object)tipoHorarioLunes ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@Tipo_Horario_Martes", (object)tipoHorarioMartes ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@Tipo_Horario_Miercoles", (object)tipoHorarioMiercoles ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@Tipo_Horario_Jueves", (object)tipoHorarioJueves ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@Tipo_Horario_Viernes", (object)tipoHorarioViernes ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@Tipo_Horario_Sabado", (object)tipoHorarioSabado ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@Ultimo_Aviso", (object)ultimoAviso ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@Tiempo_Sin_Sincronizar_Envio_Alerta", (object)tiempoSinSincronizarEnvioAlerta ?? DBNull.Value);

                        // Each row is executed as soon as its parameters are set, so rows before a
                        // failing one stay written.
                        cmd.ExecuteNonQuery();
                    }
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
   } // ServerFacade
}
