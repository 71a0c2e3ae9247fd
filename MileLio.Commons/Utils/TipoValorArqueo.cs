using System.Collections.Generic;
using MileLio.Commons.ClassExplorerUtils;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Lo que cuenta una línea de un arqueo: un medio de pago, vales, un movimiento de caja manual o el fondo fijo.
    /// </summary>
    public enum TipoValorArqueo
    {
        MedioPago,
        Vales,
        MovimientoManual,
        FondoFijo
    }

    public class TipoValorArqueoLabelConverter : EnumLabelConverter
    {
        private static readonly IDictionary<object, string> _labels = new Dictionary<object, string>
        {
            { TipoValorArqueo.MedioPago, "Medio de pago" },
            { TipoValorArqueo.Vales, "Vales" },
            { TipoValorArqueo.MovimientoManual, "Movimiento manual" },
            { TipoValorArqueo.FondoFijo, "Fondo fijo" },
        };

        protected override IDictionary<object, string> Labels
        {
            get { return _labels; }
        }
    }
}
