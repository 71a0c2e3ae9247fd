/*
 * Exposes the stored integer tTipoPromocionComision as a TipoPromocionComision value on both
 * Promocion and PromocionesGrupo.
 */
namespace MileLio.Entities
{
    public partial class Promocion
    {
        public TipoPromocionComision TipoPromocionComision
        {
            // The enum cast does not check the number, so a value with no named member passes
            // through unchanged.
            get { return (TipoPromocionComision)tTipoPromocionComision; }
            set { tTipoPromocionComision = (int)value; }
        }
    }

    public partial class PromocionesGrupo
    {
        public TipoPromocionComision TipoPromocionComision
        {
            get { return (TipoPromocionComision)tTipoPromocionComision; }
            set { tTipoPromocionComision = (int)value; }
        }
    }
}
