/*
 * Defines data shapes for a mall, a user account, a user-to-mall record and a supplier's basic
 * profile. MallInfo, PddUserInfo and SupplierBasicInfo each extend BaseResult with a single typed
 * result property. Whatever BaseResult declares is inherited, while the payload type differs for
 * each. SupplierBasic nests two Mall objects alongside lists of delivery areas and warehouses.
 */
using System.Collections.Generic;

namespace webapp
{
    /// <summary>
    /// Nullable ints such as mallId and status stay null when no value is set, so an absent value
    /// can be told apart from zero.
    /// </summary>
    public class Mall
    {
        public int? mallId { get; set; }
        public string mallName { get; set; }
        public string anti { get; set; }
        public string cookie { get; set; }
        public string modifydate { get; set; }
        public string logo { get; set; }
        public string isOpen { get; set; }
        public int? applyClose { get; set; }
        public int? status { get; set; }
    }

    public class MallInfo : BaseResult
    {
        public Mall result { get; set; }
    }


    public class UserMall
    {
        public string username { get; set; }
        public string mallid { get; set; }
        public string mallName { get; set; }
        public string state { get; set; }
        /// <summary>
        /// The dates in UserMall are plain strings, so any ordering or comparison of enddate and
        /// currentdate is textual unless a caller parses them.
        /// </summary>
        public string enddate { get; set; }
        public string currentdate { get; set; }
        public string guid { get; set; }
    }

    public class PddUser
    {
        public int? id { get; set; }
        public string username { get; set; }
        public string mobile { get; set; }
        public string nickname { get; set; }
        /// <summary>
        /// These bool flags are not nullable, so an unset flag reads as false rather than unknown.
        /// </summary>
        public bool mallOwner { get; set; }
        public int? roleId { get; set; }
        public bool isBindWeChat { get; set; }
        public bool forceMobileVerify { get; set; }
        /// <summary>
        /// mallVerify is typed object and accepts any value, so readers must check its runtime type
        /// before using it.
        /// </summary>
        public object mallVerify { get; set; }
        public bool mallInfoAuthority { get; set; }
        public int? conjoinedUserId { get; set; }
        public int? mall_id { get; set; }
        public int? password_status { get; set; }
        public int? server_time { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
    }

    public class PddUserInfo : BaseResult
    {
        public PddUser result { get; set; }
    }



    

    public class DeliveryAreaList
    {
        public string provinceName { get; set; }
        public string cityName { get; set; }
    }

    public class SupplierBasic
    {
        public Mall supplierCommonInfo { get; set; }
        public Mall mmsMallCommonInfo { get; set; }
        public int? signinStatus { get; set; }
        public int? mcEnterType { get; set; }
        public int? sourceType { get; set; }
        public List<DeliveryAreaList> deliveryAreaList { get; set; }
        public bool hasDeposit { get; set; }
        public bool isSupplier { get; set; }
        public int? closeStatus { get; set; }
        public int? mcType { get; set; }
        public int? sourceId { get; set; }
        public List<WarehouseInfo> warehouseGroupVOList { get; set; }
    }

    public class SupplierBasicInfo : BaseResult
    {
        public SupplierBasic result { get; set; }
    }



}
