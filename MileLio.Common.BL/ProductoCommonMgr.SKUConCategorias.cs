/*
 * Loads one company SKU with its sizes and quality details as a single selection record, and
 * expands an organisational unit into its own ID plus every descendant ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using MileLio.Commons.Utils;
using System.Transactions;
using System.Data.SqlClient;
using System.Data;

namespace MileLio.Common.BL
{
    public partial class ProductoCommonMgr : BLManager
    {
        internal SKUEmpresaSelectionData GetSKUsEmpresaSelectionByIDConCategorias(EntityID<SKUEmpresa> idSkuEmpresa)
        {
            if (idSkuEmpresa == null)
                throw new ArgumentNullException("idSkuEmpresa");

            // Only rows for this company SKU are queried; the projection below runs once, on
            // ToList.
            var innerQuery = Context.ALL_SKU_INFO.Where(p => p.ID_SKU_Empresa == idSkuEmpresa.ID);

            // Inicio selección flat de los items 
            var allTalles = Context._EmptyTalleSet.ToDictionary(p => p.IDTalle);

            // ToDictionary throws if two talles share an IDTalle.
            var lstProd = innerQuery.Select(p => new
            {
                p.ID_SKU,
                p.ID_Calidad,
                p.ID_Producto,
                p.ID_Producto_Empresa,
                p.ID_SKU_Empresa,
                p.Nombre_Producto,
                p.ID_Unidad_Gestion,
                p.Codigo_Interno,
                p.CALIDAD_COD,
                p.Calidad_Nombre,
                p.ID_Talle,
                p.Es_Saldo,
                p.A_Liquidar,
                p.Saldo_Nivel_Producto,
                p.Codigo_Barras,
                p.ID_Codigo_Barra,
                p.COD_BARRA_ES_INTERNO,
                p.TEMPORADA_NOMBRE,
                p.ID_Temporada,
                p.Impuesto_Tasa,
                p.ID_Imagen_Principal,
                p.TAG_ON,
                p.Estado,
                p.Importado,
                p.Fecha_Inicio_Venta
            }).ToList();

            // The key leaves out the three barcode columns, so rows that differ only by barcode
            // fall into the same group.
            var agrupadoX = lstProd.GroupBy(p => new
            {
                p.ID_SKU,
                p.ID_Calidad,
                p.ID_SKU_Empresa,
                p.ID_Producto,
                p.ID_Producto_Empresa,
                p.Nombre_Producto,
                p.ID_Unidad_Gestion,
                p.Codigo_Interno,
                p.CALIDAD_COD,
                p.Calidad_Nombre,
                p.ID_Talle,
                p.Es_Saldo,
                p.A_Liquidar,
                p.Saldo_Nivel_Producto,
                p.TEMPORADA_NOMBRE,
                p.ID_Temporada,
                p.Impuesto_Tasa,
                p.ID_Imagen_Principal,
                p.TAG_ON,
                p.Estado,
                p.Importado,
                p.Fecha_Inicio_Venta

            }).Select(Prod => Prod).ToList();

            // Select is lazy, so only the first group is converted; with no matching rows the
            // result is null.
            var list = agrupadoX.Select(Prod => ToSKUEmpresaSelectionData(Prod, allTalles))
                                            .FirstOrDefault();
            return list;
        }

        public static List<long> GetDescendingIDsUnidadGestionArray(UnidadGestion unidadGestion, List<UnidadGestion> allUG)
        {
            // A null list yields an empty result instead of an exception.
            if (allUG == null)
                return new List<long>();

            List<UnidadGestion> sourceList;

            // With no unit given, every unit's ID is returned.
            if (unidadGestion == null)
                sourceList = allUG;
            else
            {
                // La unidad y todas las que cuelgan de ella, a cualquier nivel
                var ids = new List<long> { unidadGestion.IDUnidadGestion };
                // Breadth-first walk: ids grows while it is scanned, so children found for ids[i]
                // are themselves scanned later; with root 1, unit 2 under 1 and unit 3 under 2,
                // the result is [1, 2, 3]. The Contains check skips IDs already collected.
                for (int i = 0; i < ids.Count; i++)
                    ids.AddRange(allUG.Where(x => x.IDJerarquia == ids[i] && !ids.Contains(x.ID)).Select(x => x.ID).ToList());
                return ids;
            }

            return sourceList.Select(x => x.ID).ToList();
        }
    }
}
