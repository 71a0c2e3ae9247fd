using System;
using System.Linq;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr
    {
        /// <summary>
        /// Las ventas de cada vendedor desde la fecha: facturas no borradas ni suspendidas de la
        /// sucursal de la sesión (de todas si no hay), contadas y sumadas por vendedor.
        /// </summary>
        public object GetVentasEmpleados(DateTime filtroDesde)
        {
            long? idSucursal = Sucursal == null ? (long?)null : Sucursal.ID;
            var ventas = Context.CreateObjectSet<Documento>("DocumentoSet").OfType<Factura>()
                .Where(x => !x.Borrado && !x.Suspendida && x.IDVendedor != null && x.FechaDocumento >= filtroDesde
                    && (idSucursal == null || x.IDSucursal == idSucursal))
                .GroupBy(x => x.IDVendedor.Value)
                .Select(g => new { IDVendedor = g.Key, Cantidad = g.Count(), Total = g.Sum(x => x.TotalFinalIVAIncl) })
                .ToList();
            return ventas
                .Select(x => new VentaEmpleadoSelectionData
                {
                    ID = x.IDVendedor,
                    NombreUsuario = Context.EmptyUsuarioSet.Where(u => u.IDUsuario == x.IDVendedor).Select(u => u.NombreUsuario).FirstOrDefault(),
                    CantidadFacturas = x.Cantidad,
                    Total = x.Total
                })
                .OrderByDescending(x => x.Total)
                .ToList();
        }
    }
}
