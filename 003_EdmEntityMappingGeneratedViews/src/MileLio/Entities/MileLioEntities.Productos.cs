using System.Data.Entity.Core.Objects;

namespace MileLio.Entities
{
    public partial class MileLioEntities
    {
        /// <summary>
        /// The database view of every company SKU with its product, quality, size, season, tax and barcodes
        /// (one row per barcode).
        /// </summary>
        public ObjectSet<ALL_SKU_INFO> ALL_SKU_INFO
        {
            get { return _allSkuInfo ?? (_allSkuInfo = CreateObjectSet<ALL_SKU_INFO>("ALL_SKU_INFO")); }
        }
        private ObjectSet<ALL_SKU_INFO> _allSkuInfo;
    }
}
