namespace MileLio.Entities
{
    public partial class RemitoLinea
    {
        /// <summary>
        /// Lo enviado que no se recibió (negativo si se recibió de más); 0 mientras no se recibió nada.
        /// </summary>
        public double Diferencia
        {
            get { return CantidadRecibida.HasValue ? CantidadEnviar - CantidadRecibida.Value : 0; }
        }
    }
}
