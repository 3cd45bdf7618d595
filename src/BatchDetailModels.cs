/*
 * Describes a batch-detail inventory response. The root carries its own success, errorCode and
 * errorMsg fields rather than extending BaseResult, and it wraps a total and a list of
 * per-warehouse ingredient rows.
 */
using System.Collections.Generic;

namespace webapp
{// 对应 batchSummaryList 中的单个对象
    public class BatchSummaryList
    {
        public object inboundTime { get; set; }
        /// <summary>
        /// Counts here are non-nullable ints, so a missing value reads as 0 and cannot be told
        /// apart from a real zero.
        /// </summary>
        public int inboundDuration { get; set; }
        public string inventoryBatchCode { get; set; }
        public int normalPalletNum { get; set; }
        public int normalQuantity { get; set; }
        public int defectQuantity { get; set; }
    }

    // 对应 items 列表中的单个对象
    public class InventoryItem
    {
        public int warehouseId { get; set; }
        public string warehouseName { get; set; }
        public string ingredientId { get; set; }
        public string ingredientName { get; set; }
        public int ingredientUnit { get; set; }
        public string ingredientUnitLabel { get; set; }
        public int supplierId { get; set; }
        public string supplierName { get; set; }
        public int palletSize { get; set; }
        public string palletSizeName { get; set; }
        public int quantity { get; set; }
        public int frozenType { get; set; }
        public string frozenTypeName { get; set; }
    }

    // 对应 result 对象
    public class BatchDetailResult
    {
        /// <summary>
        /// Nothing in this class ties total to items.Count, because the two are set independently.
        /// </summary>
        public int total { get; set; }
        public List<InventoryItem> items { get; set; }
    }

    // 总的返回对象
    public class InventoryResultRoot
    {
        public bool success { get; set; }
        public int errorCode { get; set; }
        /// <summary>
        /// errorMsg is object, so it may hold null or any value shape and should be read with a
        /// type check.
        /// </summary>
        public object errorMsg { get; set; }
        public BatchDetailResult result { get; set; }
    }
}
