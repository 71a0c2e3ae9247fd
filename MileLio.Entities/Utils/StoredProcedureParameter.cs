/*
 * Carries one parameter's name, value, DbType, nullability and ParameterDirection as read-only
 * data that only the constructor sets, since every setter is private.
 */
using System.Data;

namespace MileLio.Entities.Utils
{
    /// <summary>
    /// A parameter of a stored procedure or a raw SQL text.
    /// </summary>
    public class StoredProcedureParameter
    {
        /// <summary>
        /// isNullable defaults to false and direction to Input, so a plain input parameter needs
        /// only name, value and type.
        /// </summary>
        public StoredProcedureParameter(string name, object value, DbType type, bool isNullable = false, ParameterDirection direction = ParameterDirection.Input)
        {
            Name = name;
            Value = value;
            Type = type;
            IsNullable = isNullable;
            Direction = direction;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }

        public DbType Type { get; private set; }

        public bool IsNullable { get; private set; }

        public ParameterDirection Direction { get; private set; }
    }
}
