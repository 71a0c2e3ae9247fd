/*
 * Extends the invoice selection data with one settable Factura reference, stored and returned
 * unchanged.
 */
using MileLio.Commons.Interfaces;

namespace MileLio.Entities
{
    public class FacturaSimulacionSelectionData : EntitySelectionData<Factura>
    {
        private Factura _factura;
        public Factura Factura
        {
            get { return _factura; }
            set { _factura = value; }
        }
    }
}
