using System;
using System.Linq.Expressions;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Las propiedades de una entidad cuyos valores juntos no se repiten, con el mensaje que lo dice.
    /// </summary>
    public class UniqueConstraint
    {
        public string Mensaje { get; private set; }

        public UniqueConstraint(string mensaje)
        {
            Mensaje = mensaje;
        }
    }

    public class UniqueConstraint<T> : UniqueConstraint
    {
        public Expression<Func<T, object>>[] Propiedades { get; private set; }

        public UniqueConstraint(string mensaje, Expression<Func<T, object>>[] propiedades)
            : base(mensaje)
        {
            Propiedades = propiedades;
        }
    }
}
