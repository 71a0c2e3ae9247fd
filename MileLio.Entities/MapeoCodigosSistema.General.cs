namespace MileLio.Entities
{
    public partial class MapeoCodigosSistema
    {
        /// <summary>
        /// The kind of entity whose code the row translates (tEntidad), as the lookups compare it.
        /// </summary>
        public long TipoEntidad
        {
            get { return tEntidad; }
        }
    }
}
