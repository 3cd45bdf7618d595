/*
 * Models a goods schedule list, in which GoodsScheduleInfoResult extends BaseResult with a
 * GoodsScheduleInfo holding totalCount, extraParams and a data list of GoodsSchedule rows. Each
 * row nests optional sub-objects for schedule attributes, SKU price attributes, quarantine audit,
 * sale attributes, bidding state and fee settings. Many fields are typed object, so they accept
 * any value shape and must be type-checked when read.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace webapp
{
    public class GoodsSchedule
    {
        public int? id { get; set; }
        public object goodsId { get; set; }
        public string goodsName { get; set; }
        public string hdThumbUrl { get; set; }
        public string bizDate { get; set; }
        public int? quantity { get; set; }
        /// <summary>
        /// supplierPrice and the price fields in SkuVegetableExtraAttrVO are nullable ints, so they
        /// hold whole numbers only and stay null when unset.
        /// </summary>
        public int? supplierPrice { get; set; }
        public object firstTimeInWarehouse { get; set; }
        public int? updatedAt { get; set; }
        public string specName { get; set; }
        public string submitStatus { get; set; }
        public int? mmsSkuId { get; set; }
        public int? areaId { get; set; }
        public string areaName { get; set; }
        public object warehouseGroupName { get; set; }
        public object warehouseGroupId { get; set; }
        public object warehouseGroupAddresses { get; set; }
        public object startTimeInWarehouse { get; set; }
        public object endTimeInWarehouse { get; set; }
        public int? activitySkuId { get; set; }
        /// <summary>
        /// Invite status appears in two forms: inviteStatus and inviteStatusNew as numbers, and
        /// inviteStatusEnum and inviteStatusEnumNew as strings. Nothing here keeps the numeric and
        /// string forms in step.
        /// </summary>
        public int? inviteStatus { get; set; }
        public int? inviteStatusNew { get; set; }
        public string expiration { get; set; }
        public string realShotUrl { get; set; }
        /// <summary>
        /// These List&lt;object&gt; fields have no initialiser and may be null, so check them
        /// before iterating.
        /// </summary>
        public List<object> commonRealShotUrls { get; set; }
        public List<object> pdDateRealShotUrls { get; set; }
        public List<WarehouseInfo> warehouseGroupVOList { get; set; }
        public int? totalQuantity { get; set; }
        /// <summary>
        /// The nested attribute objects are reference types with no initialiser, so each may be
        /// null and needs a null check before member access.
        /// </summary>
        public VegetableScheduleExtraAttrVO vegetableScheduleExtraAttrVO { get; set; }
        public SkuVegetableExtraAttrVO skuVegetableExtraAttrVO { get; set; }
        public VegetableQuarantineAuditResult vegetableQuarantineAuditResult { get; set; }
        public SaleExtraAttr saleExtraAttr { get; set; }
        public string inviteStatusEnum { get; set; }
        public string inviteStatusEnumNew { get; set; }
        public object sourceId { get; set; }
        public object subSourceId { get; set; }
        public object cargoLossSuggestSupplierPrice { get; set; }
        public object warehouseGroupCargoLossList { get; set; }
        public MmsBiddingVO mmsBiddingVO { get; set; }
        public int? scheduleApplyType { get; set; }
        public object askDeadline { get; set; }
        public object couldModify { get; set; }
        public object forbiddenDecrease { get; set; }
        public List<object> activityIntents { get; set; }
        public AdditionTechFee additionTechFee { get; set; }
        public CateTechFee cateTechFee { get; set; }
        public GrayVO grayVO { get; set; }
        public object supplierProductIdV2 { get; set; }
    }
    /// <summary>
    /// Holds bidding state for a schedule. Only scheduleBiddingStatus and biddingId are typed ints,
    /// while the lowest price and the counts are object.
    /// </summary>
    public class MmsBiddingVO
    {
        public int? scheduleBiddingStatus { get; set; }
        public int? biddingId { get; set; }
        public object biddingLowestPrice { get; set; }
        public object totalApplyNum { get; set; }
        public object totalSupplierNum { get; set; }
        public object supplierApplyNum { get; set; }
        public object minSupplierNum { get; set; }

    }
    public class GoodsScheduleInfo
    {
        public int? totalCount { get; set; }
        /// <summary>
        /// extraParams sits beside the page of data rather than on each row.
        /// </summary>
        public ExtraParams extraParams { get; set; }
        public List<GoodsSchedule> data { get; set; }
    }

    public class GoodsScheduleInfoResult : BaseResult
    {
        public GoodsScheduleInfo result { get; set; }
    }

    public class SaleExtraAttr
    {
        public string vegetableQuarantine { get; set; }
        public string vegetableFreshMeat { get; set; }
    }

    /// <summary>
    /// needCateTechFee and needAdditionTechFee are bool? and so can be null, while newOrderSwitch
    /// is a plain bool that reads false when unset.
    /// </summary>
    public class SkuVegetableExtraAttrVO
    {
        public int? productionTime { get; set; }
        public string safePeriod { get; set; }
        public int? storeLimitQuantity { get; set; }
        public object storeSaleTagAllowList { get; set; }
        public object storeSaleTagDisallowList { get; set; }
        public int? goodsRealSupplierPrice { get; set; }
        public int? shareWarehousePrice { get; set; }
        public int? goodsDamagePrice { get; set; }
        public int? goodsTransportPrice { get; set; }
        public bool newOrderSwitch { get; set; }
        public int? goodsSupplierPrice { get; set; }
        public List<object> warehouseQuantity { get; set; }
        public bool? needCateTechFee { get; set; }
        public bool? needAdditionTechFee { get; set; }
    }

    /// <summary>
    /// auditStatus is numeric and nullable, and rejectReason is object, so it may hold null or any
    /// value.
    /// </summary>
    public class VegetableQuarantineAuditResult
    {
        public int? auditStatus { get; set; }
        public object rejectReason { get; set; }
    }

    public class VegetableScheduleExtraAttrVO
    {
        public object draftStatus { get; set; }
        public int? supplierPriceTrend { get; set; }
        /// <summary>
        /// actualPricetTrend is spelled this way, so any name-based mapping must use the same
        /// spelling.
        /// </summary>
        public int? actualPricetTrend { get; set; }
        public List<AreaChannelList> areaChannelList { get; set; }
        public object enterProcess { get; set; }
        public object priceIncreaseReason { get; set; }
        public List<object> priceIncreaseImgs { get; set; }
        public object askSendEndTimeMs { get; set; }
        public object askSendCouldModify { get; set; }
    }
}
