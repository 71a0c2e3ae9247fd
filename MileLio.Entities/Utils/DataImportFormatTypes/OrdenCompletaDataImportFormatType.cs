/*
 * Reads a full-order import in which each row carries one order line, and rows with the same
 * Referencia belong to one order. GetData walks the rows in sequence. For each row it either finds
 * an order built from an earlier row or builds a new one from the current row's header columns,
 * then appends a line built from the row's product columns. Any failure is rethrown as an import
 * BusinessException that carries the row number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;

namespace MileLio.Entities.Utils.DataImportFormatTypes
{
    internal class OrdenCompletaDataImportFormatType : DataImportFormatType
    {
        public OrdenCompletaDataImportFormatType(List<CategoriaProducto> allCategoriasProducto)
            : base(allCategoriasProducto)
        {
        }
        /// <summary>
        /// GetData passes these same names to the helpers, and GetField returns null for any other
        /// name, so a rename must be made in both places.
        /// </summary>
        protected override List<DataImportFormatField> GetFieldList(List<CategoriaProducto> allCategoriasProducto)
        {
            return new List<DataImportFormatField>()
            {
                new DataImportFormatField("Referencia","ID",true),
                new DataImportFormatField("Sucursal","Sucursal",true),
                new DataImportFormatField("FechaCreacion","FechaCreacion",true),
                new DataImportFormatField("NroOrdenProveedor","NroOrdenProveedor",true),
                new DataImportFormatField("FechaEntregaComlpetoEstimado","FechaEntregaComlpetoEstimado",false),
                new DataImportFormatField("Finalizado","Finalizado",false),
                new DataImportFormatField("CantidadTotalEnviada","CantidadTotalEnviada",true),
                new DataImportFormatField("ProductoCodigo","ProductoCodigo",false),
                new DataImportFormatField("CodigoInterno","CodigoInterno",false),
                new DataImportFormatField("Talle","Talle",false),
                new DataImportFormatField("Cantidad","Cantidad",false),
            };
        }
        public override List<EntitySelectionData> GetData(List<string> orderedFields, List<string[]> tokenList,
            List<CategoriaProducto> allCategoriasProducto)
        {
            // One-based number of the row being read. It stays at the failing row so the wrapped
            // error can report it; for example, a bad date on the third row gives "Error en línea
            // 3".
            int counter = 0;
            try
            {
                List<EntitySelectionData> retVal = new List<EntitySelectionData>(tokenList.Count);

                foreach (string[] tokens in tokenList)
                {
                    counter++;
                    bool isNewOrden = true;
                    var referencia = GetLongTokenFromOrderedFields(tokens, orderedFields, "Referencia");
                    // Linear search over the orders built so far, so matching rows need not be
                    // adjacent. Rows with Referencia 5, 7, 5 yield two orders, and the first of
                    // them holds two lines.
                    var orden = this.FindOrdenSelectionDataByNumeroDocumento(retVal, Convert.ToInt64(referencia));
                    if (orden == null)
                    {
                        // Header columns are read only from the first row of an order. Later rows
                        // with the same Referencia add only their line, and any different header
                        // values on those rows are ignored.
                        var numeroDocumento = referencia;
                        var sucursalCodigo = GetStringTokenFromOrderedFields(tokens, orderedFields, "Sucursal");
                        var fechaCreacion = DateTimeUtil.ParseDayMonthYear(GetStringTokenFromOrderedFields(tokens, orderedFields, "FechaCreacion"));
                        // A null result from ParseDayMonthYear aborts the whole import through the
                        // catch below.
                        if (!fechaCreacion.HasValue) throw new ArgumentNullException("FechaCreación");
                        var nroSerieInterna = GetStringTokenFromOrderedFields(tokens, orderedFields, "NroOrdenProveedor");
                        var fechaEntrega = DateTimeUtil.ParseDayMonthYear(GetStringTokenFromOrderedFields(tokens, orderedFields, "FechaEntregaComlpetoEstimado"));
                        var finalizado = GetBooleanTokenFromOrderedFields(tokens, orderedFields, "Finalizado");
                        var cantidadTotalEnviada = Convert.ToDouble(GetDecimalTokenFromOrderedFields(tokens, orderedFields, "CantidadTotalEnviada"));

                        orden = new OrdenSelectionData
                        {
                            ID = numeroDocumento.Value,
                            Sucursal = sucursalCodigo,
                            FechaCreacion = fechaCreacion.Value,
                            NroOrdenProveedor = nroSerieInterna,
                            CantidadTotalEnviada = cantidadTotalEnviada,
                            Lineas = new List<OrdenLineaSelectionData>()
                        };

                        if (fechaEntrega.HasValue) orden.FechaEntregaComlpetoEstimado = fechaEntrega;
                        if (finalizado.HasValue) orden.Finalizado = finalizado.Value;
                    }
                    else isNewOrden = false;


                    var productoCodigo = GetStringTokenFromOrderedFields(tokens, orderedFields, "ProductoCodigo");
                    var codigoInterno = GetStringTokenFromOrderedFields(tokens, orderedFields, "CodigoInterno");
                    var talle = GetDecimalTokenFromOrderedFields(tokens, orderedFields, "Talle");
                    var cantidad = GetDecimalTokenFromOrderedFields(tokens, orderedFields, "Cantidad");

                    // Every row, including the first row of an order, adds exactly one line. Talle
                    // is stored as the decimal's string form, or as null when the helper returned
                    // no value.
                    var linea = new OrdenLineaSelectionData
                    {
                        SKUEmpresa = new SKUEmpresaSelectionData()
                        {
                            CodigoBarra = productoCodigo,
                            Codigo_Interno = codigoInterno,
                            Talle = talle.HasValue ? new Talle { Valor1 = talle.Value.ToString() } : null,
                            Stock = cantidad
                        }
                    };
                    (orden.Lineas as List<OrdenLineaSelectionData>).Add(linea);

                    // The order is added only once, on its first row. Later rows reach it through
                    // the lookup above and add to its Lineas in place.
                    if (isNewOrden) retVal.Add(orden);

                }
                return retVal;
            }
            catch (Exception e)
            {
                throw new BusinessException("Error en línea " + counter + "\n" + e.Message, ExceptionType.Importacion);
            }
        }

        /// <summary>
        /// Every element of the list is an OrdenSelectionData in this class, so the as-cast inside
        /// the predicate does not yield null. Returns null when no order has that ID.
        /// </summary>
        private OrdenSelectionData FindOrdenSelectionDataByNumeroDocumento(List<EntitySelectionData> list, long numeroDocumento)
        {
            return (OrdenSelectionData) list.Where(x => (x as OrdenSelectionData).ID.Equals(numeroDocumento)).FirstOrDefault();
        }
    }
}
