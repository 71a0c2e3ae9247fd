using System.Reflection;
using MileLio.Commons.Properties;

namespace MileLio.Common.BL.BLMgrs
{
    /// <summary>
    /// Textos de los recursos por su clave.
    /// </summary>
    public static class ResourceHelper
    {
        /// <summary>
        /// El texto de ExceptionsMsgs con esa clave; la clave misma si no hay texto.
        /// </summary>
        public static string GetExceptionMsg(string key)
        {
            FieldInfo field = typeof(ExceptionsMsgs).GetField(key, BindingFlags.Public | BindingFlags.Static);
            return field == null ? key : (string)field.GetValue(null);
        }
    }
}
