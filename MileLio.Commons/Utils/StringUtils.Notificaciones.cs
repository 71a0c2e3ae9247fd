/*
 * Reads typed fields from a split file row, where a list of field names gives each field's column
 * position. The string reader does the lookup, trimming and required check, and the decimal, long
 * and boolean readers build on it. All of them return null for a missing or blank optional field
 * and throw a BusinessException of type Importacion for a required one.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using MileLio.Commons.Exceptions;

namespace MileLio.Commons.Utils
{
    public static partial class StringUtils
    {
        /// <summary>
        /// El valor de un campo en una fila de un archivo, por la posición del campo en la lista de campos;
        /// null si el campo no está o viene vacío, salvo que sea requerido.
        /// </summary>
        public static string GetStringTokenFromOrderedFields(string[] tokens, List<string> orderedFields, string fieldName, bool requerido)
        {
            int i = orderedFields.IndexOf(fieldName);
            // A name not in the list, or a row shorter than the list, counts as empty: a field at
            // position 5 in a 4-token row gives null.
            string token = i < 0 || i >= tokens.Length ? null : tokens[i].Trim();
            if (string.IsNullOrEmpty(token))
            {
                if (requerido)
                    throw new BusinessException(string.Format("Falta el campo requerido {0}", fieldName), ExceptionType.Importacion);
                return null;
            }
            return token;
        }

        public static decimal? GetDecimalTokenFromOrderedFields(string[] tokens, List<string> orderedFields, string fieldName, bool requerido)
        {
            string token = GetStringTokenFromOrderedFields(tokens, orderedFields, fieldName, requerido);
            // Parses with the current culture, so the decimal and group separators depend on the
            // machine's settings; unreadable text throws FormatException.
            return token == null ? (decimal?)null : decimal.Parse(token, NumberStyles.Number, CultureInfo.CurrentCulture);
        }

        public static long? GetLongTokenFromOrderedFields(string[] tokens, List<string> orderedFields, string fieldName, bool requerido)
        {
            string token = GetStringTokenFromOrderedFields(tokens, orderedFields, fieldName, requerido);
            return token == null ? (long?)null : long.Parse(token, NumberStyles.Integer, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Sí/no: "1", "S", "SI", "Y", "YES", "TRUE" o "0", "N", "NO", "FALSE".
        /// </summary>
        public static bool? GetBooleanTokenFromOrderedFields(string[] tokens, List<string> orderedFields, string fieldName, bool requerido)
        {
            string token = GetStringTokenFromOrderedFields(tokens, orderedFields, fieldName, requerido);
            if (token == null)
                return null;
            // Upper-cased with invariant rules, so "si" and "Sí" both match; any other text throws
            // FormatException.
            switch (token.ToUpperInvariant())
            {
                case "1": case "S": case "SI": case "SÍ": case "Y": case "YES": case "TRUE":
                    return true;
                case "0": case "N": case "NO": case "FALSE":
                    return false;
                default:
                    throw new FormatException(string.Format("{0}: '{1}' no es sí o no", fieldName, token));
            }
        }
    }
}
