/*
 * Holds identification data read from a fiscal printer; the setters are internal, so only code in
 * the same assembly can fill it.
 */
namespace Hasar
{
    public class InitDataResponse
    {
        public string CUIT { get; internal set; }
        public string Razon_Social { get; internal set; }
        public string NumeroSerie { get; internal set; }
        public string FechaInicialización { get; internal set; }
        public int PuntoVenta { get; internal set; }
        public string NumIngresosBrutos { get; internal set; }
        public string FechaInicioActividades { get; internal set; }
        public string ResponsabilidadIVA { get; internal set; }

        /// <summary>
        /// Builds a one-line summary, e.g. PuntoVenta 3, NumeroSerie "X1", Razon_Social "Shop" and
        /// CUIT "20" give "PV: 3 Serie: X1 - Shop CUIT: 20".
        /// </summary>
        public override string ToString()
        {
            return string.Format("PV: {0} Serie: {1} - {2} CUIT: {3}", PuntoVenta, NumeroSerie, Razon_Social, CUIT);
        }
    }
}
