/*
 * Adds a settable byte array, LogoSucursal, to RemitoSelectionData.
 */
namespace MileLio.Entities
{
    public partial class RemitoSelectionData
    {
        public byte[] LogoSucursal { get; set; }
    }
}
