namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// La interfaz con el sistema de un shopping, donde la sucursal informa sus ventas. Cada
    /// implementación se reconoce por su nombre de código.
    /// </summary>
    public interface IShopping
    {
        string CodeName { get; }

        /// <summary>
        /// Informa una factura emitida, o su vuelta atrás; lo que devuelve queda en sus observaciones.
        /// </summary>
        string ProcesarFactura(IDocumentoSelectionData factura, bool esRollback);

        string ProcesarAnulacion(long idDocumento, string serieInterna, long numeroInterno);

        void ProcesarCierreCaja(long idArqueoCaja);
    }
}
