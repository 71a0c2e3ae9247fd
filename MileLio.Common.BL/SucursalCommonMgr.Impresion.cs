using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class SucursalCommonMgr
    {
        /// <summary>
        /// Las ubicaciones no borradas del depósito; con SKUs dados, sólo las que tienen ubicado alguno de ellos.
        /// </summary>
        public List<DepositoUbicacion> GetAllDepositoUbicacionesActivas(long idDeposito, List<long> idsSKusToInclude)
        {
            IQueryable<DepositoUbicacion> query = Context.EmptyDepositoUbicacionSet.Where(x => x.IDDeposito == idDeposito);
            if (idsSKusToInclude != null && idsSKusToInclude.Any())
            {
                var conSKUs = Context.EmptySKUEmpresaUbicacionSet.Where(x => idsSKusToInclude.Contains(x.IDSKUEmpresa)).Select(x => x.IDUbicacion);
                query = query.Where(x => conSKUs.Contains(x.IDDepositoUbicacion));
            }
            return query.OrderBy(x => x.CodigoBarras).ToList();
        }
    }
}
