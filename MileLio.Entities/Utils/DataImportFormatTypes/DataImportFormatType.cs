/*
 * Base for import layouts that turn tokenized rows into EntitySelectionData. The constructor asks
 * the subclass for its field list once and indexes it by each field's Nombre. Subclasses then call
 * the typed helpers inside GetData. Each helper looks its field up by name and passes the field's
 * Nombre and Requerido flag to StringUtils, together with the row tokens and the ordered header
 * list.
 */
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;

namespace MileLio.Entities.Utils.DataImportFormatTypes
{
    public abstract class DataImportFormatType
    {
        private Dictionary<string, DataImportFormatField> FieldMap;
        public DataImportType DataImportType { get; set; }
        /// <summary>
        /// GetFieldList is abstract and runs from here, before the subclass constructor body, so
        /// implementations must not rely on state that constructor sets. Two fields with the same
        /// Nombre make Dictionary.Add throw, so each name must be unique.
        /// </summary>
        public DataImportFormatType(List<CategoriaProducto> allCategoriasProducto)
        {
            FieldMap = new Dictionary<string, DataImportFormatField>();
            foreach (DataImportFormatField field in GetFieldList(allCategoriasProducto))
            {
                FieldMap.Add(field.Nombre, field);
            }
        }
        protected abstract List<DataImportFormatField> GetFieldList(List<CategoriaProducto> allCategoriasProducto);
        public abstract List<EntitySelectionData> GetData(List<string> orderedFields, List<string[]> tokenList,
            List<CategoriaProducto> allCategoriasProducto);

        /// <summary>
        /// Returns null for an unknown name, after breaking into an attached debugger. The helpers
        /// below read members of the result, so they need names that the subclass's GetFieldList
        /// defines.
        /// </summary>
        public DataImportFormatField GetField(string fieldName)
        {
            if (FieldMap.ContainsKey(fieldName))
                return FieldMap[fieldName];
            else
            {
                if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
                return null;
            }
        }

        /// <summary>
        /// Dictionary gives no ordering guarantee, so callers should not rely on this matching the
        /// order of GetFieldList.
        /// </summary>
        public List<DataImportFormatField> GetFields()
        {
            return FieldMap.Values.ToList();
        }
        #region Helper

        protected decimal? GetDecimalTokenFromOrderedFields(string[] tokens, List<string> orderedFields, string fieldName)
        {
            var field = GetField(fieldName);
            return StringUtils.GetDecimalTokenFromOrderedFields(tokens, orderedFields, field.Nombre, field.Requerido);
        }

        protected string GetStringTokenFromOrderedFields(string[] tokens, List<string> orderedFields, string fieldName)
        {
            var field = GetField(fieldName);
            return StringUtils.GetStringTokenFromOrderedFields(tokens, orderedFields, field.Nombre, field.Requerido);
        }

        protected bool? GetBooleanTokenFromOrderedFields(string[] tokens, List<string> orderedFields, string fieldName)
        {
            var field = GetField(fieldName);
            return StringUtils.GetBooleanTokenFromOrderedFields(tokens, orderedFields, field.Nombre, field.Requerido);
        }
        
        protected long? GetLongTokenFromOrderedFields(string[] tokens, List<string> orderedFields, string fieldName)
        {
            var field = GetField(fieldName);
            return StringUtils.GetLongTokenFromOrderedFields(tokens, orderedFields, field.Nombre, field.Requerido);
        }
        #endregion
    }
}
