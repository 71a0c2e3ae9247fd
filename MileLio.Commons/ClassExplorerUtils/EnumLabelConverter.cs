/*
 * Turns an enum value into display text: each subclass supplies a dictionary of labels, and
 * Convert looks the value up there, falling back to its ToString.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using MileLio.Commons.Utils;

namespace MileLio.Commons.ClassExplorerUtils
{
    /// <summary>
    /// El texto que se muestra por cada valor de un enum; el valor sin texto se muestra por su nombre.
    /// </summary>
    public abstract class EnumLabelConverter
    {
        protected abstract IDictionary<object, string> Labels { get; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string label;
            // Boxed keys compare by Equals, so TemporalidadProducto.Temporada finds "De
            // temporada", while the same number passed as an int, or a value of another enum,
            // misses and falls through.
            if (value != null && Labels.TryGetValue(value, out label))
                return label;
            return value == null ? null : value.ToString();
        }
    }

    public class TemporalidadProductoLabelConverter : EnumLabelConverter
    {
        /// <summary>
        /// Static, so every instance shares one table.
        /// </summary>
        private static readonly IDictionary<object, string> _labels = new Dictionary<object, string>
        {
            { TemporalidadProducto.Permanente, "Permanente" },
            { TemporalidadProducto.Temporada, "De temporada" },
            { TemporalidadProducto.Saldo, "Saldo" },
        };

        protected override IDictionary<object, string> Labels
        {
            get { return _labels; }
        }
    }
}
