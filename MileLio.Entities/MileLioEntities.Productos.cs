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

        /// <summary>
        /// The electronic-document data of the documents.
        /// </summary>
        public ObjectSet<CFEData> EmptyCFE_DATA
        {
            get { return _emptyCfeData ?? (_emptyCfeData = CreateObjectSet<CFEData>("CFE_DATA")); }
        }
        private ObjectSet<CFEData> _emptyCfeData;
    }
}
