/*
 * Maps the stored integer tType onto the DataImportType enum and chooses the matching row-reading
 * strategy.
 */
using System.Collections.Generic;
using MileLio.Commons.Utils;
using MileLio.Entities.Utils.DataImportFormatTypes;

namespace MileLio.Entities
{
    public partial class DataImportFormat
    {
        public DataImportType DataImportType
        {
            // Any int casts, even one with no named enum member. Such a value only surfaces when
            // GetImportData throws.
            get { return (DataImportType)tType; }
            set { tType = (int)value; }
        }

        /// <summary>
        /// La forma de leer las filas de un archivo según lo que importa el formato.
        /// </summary>
        public DataImportFormatType GetImportData(List<CategoriaProducto> allCategoriasProducto)
        {
            DataImportFormatType tipo;
            switch (DataImportType)
            {
                case DataImportType.OrdenCompleta:
                    tipo = new OrdenCompletaDataImportFormatType(allCategoriasProducto);
                    break;
                case DataImportType.ValesClientes:
                    tipo = new ValesClientesDataImportFormatType(allCategoriasProducto);
                    break;
                default:
                    // An unknown kind throws, showing the raw number, rather than falling back; a
                    // chosen object receives the same DataImportType.
                    throw new System.NotSupportedException("Tipo de importación desconocido: " + tType);
            }
            tipo.DataImportType = DataImportType;
            return tipo;
        }
    }
}
