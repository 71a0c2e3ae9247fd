/*
 * Lists the employee types enabled for time control, and rebuilds a flat table that pairs each SKU
 * row with its product's category values and its own.
 */
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ConfiguracionCommonMgr
    {
        public List<TipoEmpleado> GetAllTipoEmpleadosHabilitadosParaControlHorario()
        {
            // The filter and the ordering by Nombre both run in the query, so only enabled types
            // are loaded.
            return Context.EmptyTipoEmpleadoSet.Where(x => x.HabilitadoControlHorario).OrderBy(x => x.Nombre).ToList();
        }

        /// <summary>
        /// Vuelve a crear en la base la tabla ALL_SKU_INFO_CON_CATEGORIAS: cada SKU de ALL_SKU_INFO con los
        /// valores de categoría de su producto y los suyos.
        /// </summary>
        public void CreateCategoriasTables()
        {
            // The table is dropped first when it exists, because SELECT INTO fails on an existing
            // table. The LEFT JOINs keep SKUs that have no category values, with null category
            // columns. A SKU whose product has 2 values and which has 3 values of its own yields
            // 2×3 = 6 rows. Deleted values are excluded in the join condition, so they leave nulls
            // rather than removing the row.
            Context.ExecuteStoreCommand(@"
                IF OBJECT_ID('ALL_SKU_INFO_CON_CATEGORIAS', 'U') IS NOT NULL DROP TABLE ALL_SKU_INFO_CON_CATEGORIAS;
                SELECT i.*,
                    vp.Codigo AS Val_Cat_PRD_COD, vp.COLOR_RGB AS Val_Cat_PRD_COL_RGB, vp.ID_Categoria_Producto AS Val_Cat_PRD_ID_CAT_PROD,
                    vp.ID_Valor_Categoria AS Val_Cat_PRD_ID_VAL_CAT, vp.Valor AS Val_Cat_PRD_VALOR,
                    vs.Codigo AS Val_Cat_SKU_COD, vs.COLOR_RGB AS Val_Cat_SKU_COL_RGB, vs.ID_Categoria_Producto AS Val_Cat_SKU_ID_CAT_PROD,
                    vs.ID_Valor_Categoria AS Val_Cat_SKU_ID_VAL_CAT, vs.Valor AS Val_Cat_SKU_VALOR
                INTO ALL_SKU_INFO_CON_CATEGORIAS
                FROM ALL_SKU_INFO i
                LEFT JOIN Producto_Valores_Asignados pva ON pva.ID_Producto = i.ID_Producto
                LEFT JOIN Valor_Categoria vp ON vp.ID_Valor_Categoria = pva.ID_Valor_Categoria AND vp.Borrado = 0
                LEFT JOIN SKU_Valores_Asignados sva ON sva.ID_SKU = i.ID_SKU
                LEFT JOIN Valor_Categoria vs ON vs.ID_Valor_Categoria = sva.ID_Valor_Categoria AND vs.Borrado = 0");
        }
    }
}
