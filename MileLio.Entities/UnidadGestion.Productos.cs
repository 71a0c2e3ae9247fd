namespace MileLio.Entities
{
    public partial class UnidadGestion
    {
        /// <summary>
        /// The unit above this one in the management tree.
        /// </summary>
        public long? IDJerarquia
        {
            get { return IDUnidadGestionPadre; }
        }
    }
}
