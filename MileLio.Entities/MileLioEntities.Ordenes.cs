/*
 * Adds cached object sets for order SKU lines, partial deliveries, their SKU lines and
 * UsuarioMinutiae, plus a raw SQL lookup of a branch property. Each set is built by
 * CreateObjectSet on first read and then returned from its field for the context's life.
 */
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;

namespace MileLio.Entities
{
    public partial class MileLioEntities
    {
        /// <summary>
        /// The set name must match the container's entity set or the first read throws; later reads
        /// reuse the same ObjectSet.
        /// </summary>
        public ObjectSet<OrdenSKU> OrdenSKUSet
        {
            get { return _ordenSKUSet ?? (_ordenSKUSet = CreateObjectSet<OrdenSKU>("OrdenSKUSet")); }
        }
        private ObjectSet<OrdenSKU> _ordenSKUSet;

        public ObjectSet<OrdenEntregaParcial> OrdenEntregaParcialSet
        {
            get { return _ordenEntregaParcialSet ?? (_ordenEntregaParcialSet = CreateObjectSet<OrdenEntregaParcial>("OrdenEntregaParcialSet")); }
        }
        private ObjectSet<OrdenEntregaParcial> _ordenEntregaParcialSet;

        public ObjectSet<OrdenEntregaParcialSKU> OrdenEntregaParcialSKUSet
        {
            get { return _ordenEntregaParcialSKUSet ?? (_ordenEntregaParcialSKUSet = CreateObjectSet<OrdenEntregaParcialSKU>("OrdenEntregaParcialSKUSet")); }
        }
        private ObjectSet<OrdenEntregaParcialSKU> _ordenEntregaParcialSKUSet;

        public ObjectSet<UsuarioMinutiae> UsuarioMinutiaeSet
        {
            get { return _usuarioMinutiaeSet ?? (_usuarioMinutiaeSet = CreateObjectSet<UsuarioMinutiae>("UsuarioMinutiaeSet")); }
        }
        private ObjectSet<UsuarioMinutiae> _usuarioMinutiaeSet;

        /// <summary>
        /// Lee una propiedad de la tabla de propiedades de sucursal: la del POS, si no la de la sucursal y, con
        /// heredar, la general (sin sucursal ni POS).
        /// </summary>
        public string GetPropiedadSucursal(string clave, long? idSucursal, long? idPos, bool heredar)
        {
            // Rows are ranked POS 0, branch 1, general 2, and TOP 1 takes the best. Example:
            // idSucursal 3, idPos 7, heredar true, with rows for POS 7, branch 3 and a general
            // one: the POS 7 value wins. Nulls are sent as DBNull, and comparing a column to NULL
            // with = matches nothing, so a null idPos leaves only branch or general rows. No match
            // returns null.
            return ExecuteStoreQuery<string>(
                "SELECT TOP 1 VALOR FROM PROPIEDAD_SUCURSAL WHERE CLAVE = @CLAVE" +
                " AND ((ID_POS = @ID_POS) OR (ID_POS IS NULL AND ID_SUCURSAL = @ID_SUCURSAL)" +
                " OR (@HEREDAR = 1 AND ID_POS IS NULL AND ID_SUCURSAL IS NULL))" +
                " ORDER BY CASE WHEN ID_POS IS NOT NULL THEN 0 WHEN ID_SUCURSAL IS NOT NULL THEN 1 ELSE 2 END",
                new SqlParameter("CLAVE", clave),
                new SqlParameter("ID_SUCURSAL", (object)idSucursal ?? System.DBNull.Value),
                new SqlParameter("ID_POS", (object)idPos ?? System.DBNull.Value),
                new SqlParameter("HEREDAR", heredar)).FirstOrDefault();
        }
    }
}
