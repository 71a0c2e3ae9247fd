namespace MileLio.Entities
{
    public partial class Documento
    {
        /// <summary>
        /// The lines the document prints, which decide how many form sheets it takes; each kind of
        /// document counts its own.
        /// </summary>
        public virtual int CantLineas
        {
            get { return 0; }
        }
    }

    public partial class Recibo
    {
        public override int CantLineas
        {
            get { return DocumentosPagos.Count; }
        }
    }

    public partial class Pedido
    {
        public override int CantLineas
        {
            get { return SKUs.Count; }
        }
    }

    public partial class Vale
    {
        /// <summary>
        /// Set before printing: a voucher sold on an invoice, or one an invoice generated.
        /// </summary>
        public bool IsValeVendido { get; set; }

        public bool IsValeAutoGenerado { get; set; }

        public override int CantLineas
        {
            get { return 1; }
        }
    }
}
