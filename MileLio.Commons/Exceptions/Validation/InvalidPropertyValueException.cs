/*
 * Reports a missing or out-of-range property, building the message from the entity's type name, so
 * entity must not be null.
 */
using System;

namespace MileLio.Commons.Exceptions.Validation
{
    /// <summary>
    /// Una propiedad de una entidad sin valor o con un valor fuera de su rango.
    /// </summary>
    public class InvalidPropertyValueException : BusinessException
    {
        public object Entity { get; private set; }

        public string PropertyName { get; private set; }

        public InvalidPropertyValueException(object entity, string propertyName)
            : base(string.Format("{0}: falta {1}", entity.GetType().Name, propertyName), ExceptionType.ObjectValidation)
        {
            Entity = entity;
            PropertyName = propertyName;
        }

        /// <summary>
        /// The value and range go only into the message, e.g. a Producto with Precio -5 and range
        /// "0..999" gives "Producto: Precio = -5 fuera de 0..999"; neither is kept as a property.
        /// </summary>
        public InvalidPropertyValueException(object entity, string propertyName, object value, string rango)
            : base(string.Format("{0}: {1} = {2} fuera de {3}", entity.GetType().Name, propertyName, value, rango), ExceptionType.ObjectValidation)
        {
            Entity = entity;
            PropertyName = propertyName;
        }
    }
}
