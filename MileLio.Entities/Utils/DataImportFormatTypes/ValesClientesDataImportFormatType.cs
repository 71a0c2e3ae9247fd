/*
 * Reads a customer-voucher import in which each row becomes one ValeSelectionData, with no
 * grouping between rows. GetData pulls each column through the base helpers by field name and
 * converts the amount and the expiry date. It wraps any failure in an import BusinessException
 * that names the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;

namespace MileLio.Entities.Utils.DataImportFormatTypes
{
    internal class ValesClientesDataImportFormatType : DataImportFormatType
    {
        public ValesClientesDataImportFormatType(List<CategoriaProducto> allCategoriasProducto)
            : base(allCategoriasProducto)
        {
        }
        /// <summary>
        /// GetData looks up these entries by the first name given in each one, so renaming an entry
        /// requires changing both places.
        /// </summary>
        protected override List<DataImportFormatField> GetFieldList(List<CategoriaProducto> allCategoriasProducto)
        {
            return new List<DataImportFormatField>()
            {
                new DataImportFormatField("DocIdentidad","Doc Identidad",true),
                new DataImportFormatField("SucursalCodigo","Cod Sucursal",true),
                new DataImportFormatField("Monto","Monto",true),
                new DataImportFormatField("FechaVencimiento","FechaVencimiento",true),
                new DataImportFormatField("Comentarios","Comentarios",true)
            };
        }
        /// <summary>
        /// valeFields is the header list in column order, which the helpers use to locate each
        /// token. counter holds the one-based row number reported on failure.
        /// </summary>
        public override List<EntitySelectionData> GetData(List<string> valeFields, List<string[]> tokenList,
            List<CategoriaProducto> allCategoriasProducto)
        {
            int counter = 0;
            try
            {
                List<EntitySelectionData> retVal = new List<EntitySelectionData>(tokenList.Count);
                foreach (string[] tokens in tokenList)
                {
                    counter++;
                    var docIdentidad = GetStringTokenFromOrderedFields(tokens, valeFields, "DocIdentidad");
                    var sucursalCodigo = GetStringTokenFromOrderedFields(tokens, valeFields, "SucursalCodigo");
                    var monto = GetDecimalTokenFromOrderedFields(tokens, valeFields, "Monto");
                    var fechaVencimiento = GetStringTokenFromOrderedFields(tokens, valeFields, "FechaVencimiento");
                    var comentarios = GetStringTokenFromOrderedFields(tokens, valeFields, "Comentarios");

                    // Convert.ToDecimal on the boxed nullable turns a missing amount into 0. Dato4
                    // joins that amount, a space and today's date in the current culture's short
                    // format. The same file imported on different days therefore yields different
                    // Dato4 values.
                    ValeSelectionData vale = new ValeSelectionData
                    {
                        ClienteDocumento = docIdentidad,
                        MontoIVAInc = Convert.ToDecimal(monto),
                        Vencimiento = DateTimeUtil.ParseDayMonthYear(fechaVencimiento),
                        Comentarios = comentarios,
                        Dato4 = Convert.ToDecimal(monto) + " " + DateTime.Today.ToShortDateString(),
                        SucursalCodigo = sucursalCodigo
                    };
                    retVal.Add(vale);
                }
                return retVal;
            }
            catch (Exception e)
            {
                throw new BusinessException("Error en línea " + counter + "\n" + e.Message, ExceptionType.Importacion);
            }
        }

        private OrdenSelectionData FindOrdenSelectionDataByNumeroDocumento(List<EntitySelectionData> list, long numeroDocumento)
        {
            return (OrdenSelectionData)list.Where(x => (x as OrdenSelectionData).ID.Equals(numeroDocumento)).FirstOrDefault();
        }
    }
}
