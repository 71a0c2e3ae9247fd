/*
 * Loads the Context.ALL_SKU_INFO rows for one SKU-empresa id and folds them into a single
 * SKUEmpresaSelectionData. The matching rows are projected and copied into memory, then grouped on
 * every projected column except the three barcode columns. Rows that differ only by barcode
 * therefore merge into one group. Each group becomes one result whose barcode fields are arrays,
 * and only the first group is returned.
 */
using MileLio.Commons.Utils;
using MileLio.Entities;
using System;
using System.Linq;

namespace MileLio.Common.BL
{
    public partial class ProductoCommonMgr : BLManager
    {
        /// <summary>
        /// Returns null when no row matches the id. Throws ArgumentNullException when the id itself
        /// is null.
        /// </summary>
        internal SKUEmpresaSelectionData GetSKUsEmpresaSelectionByIDSinCategorias(EntityID<SKUEmpresa> idSkuEmpresa)
        {
            // Checked before any query runs, so a null id fails here instead of when
            // idSkuEmpresa.ID is read for the filter.
            if (idSkuEmpresa == null)
                throw new ArgumentNullException(nameof(idSkuEmpresa));

            var allTalles = Context._EmptyTalleSet.ToDictionary(x => x.IDTalle);

            // ToList materializes the projection, so the grouping below runs in memory over these
            // rows. The query has no ordering, so row order is whatever the source yields, and
            // that order decides which group ends up first.
            var skuInfos = (from p in Context.ALL_SKU_INFO
                            where p.ID_SKU_Empresa == idSkuEmpresa.ID
                            select new
                            {
                                // The projection carries the three barcode columns that the
                                // grouping key below leaves out, so they can be collected per
                                // group.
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

            // The key is every projected column except Codigo_Barras, ID_Codigo_Barra and
            // COD_BARRA_ES_INTERNO. For example, three rows identical but for their barcodes form
            // one group of three. If one of them also had a different Estado, there would be two
            // groups, one of two rows and one of one.
            var grouped = (from p in skuInfos
                           group p by new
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
                           } into Prod
                           select Prod).ToList();

            // Each group maps to one object whose three barcode arrays are built from the group's
            // rows in the same order, so index i of each array comes from the same row.
            // FirstOrDefault keeps only the first group, taken in order of first appearance, so in
            // the two-group example the other group is dropped. With no rows, the result is null.
            return grouped.Select(dun => new SKUEmpresaSelectionData
            {
                ID_SKU = dun.Key.ID_SKU,
                ID_Calidad = dun.Key.ID_Calidad,
                ID_Producto = dun.Key.ID_Producto,
                ID_Producto_Empresa = dun.Key.ID_Producto_Empresa,
                ID_SKU_Empresa = dun.Key.ID_SKU_Empresa,
                Nombre_Producto = dun.Key.Nombre_Producto,
                ID_Unidad_Gestion = dun.Key.ID_Unidad_Gestion,
                Codigo_Interno = dun.Key.Codigo_Interno,
                CALIDAD_COD = dun.Key.CALIDAD_COD,
                Calidad_Nombre = dun.Key.Calidad_Nombre,
                ID_Talle = dun.Key.ID_Talle,
                Es_Saldo = dun.Key.Es_Saldo,
                A_Liquidar = dun.Key.A_Liquidar,
                Saldo_Nivel_Producto = dun.Key.Saldo_Nivel_Producto,
                Codigo_Barras = dun.Select(x => x.Codigo_Barras).ToArray(),
                ID_Codigo_Barra = dun.Select(x => x.ID_Codigo_Barra).ToArray(),
                COD_BARRA_ES_INTERNO = dun.Select(x => x.COD_BARRA_ES_INTERNO).ToArray(),
                TEMPORADA_NOMBRE = dun.Key.TEMPORADA_NOMBRE,
                ID_Temporada = dun.Key.ID_Temporada,
                Impuesto_Tasa = dun.Key.Impuesto_Tasa,
                ID_Imagen_Principal = dun.Key.ID_Imagen_Principal,
                TAG_ON = dun.Key.TAG_ON,
                Estado = dun.Key.Estado,
                Importado = dun.Key.Importado,
                Fecha_Inicio_Venta = dun.Key.Fecha_Inicio_Venta
            }).FirstOrDefault();
        }
    }
}
