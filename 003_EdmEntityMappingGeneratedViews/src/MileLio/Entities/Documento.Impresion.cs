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
}
