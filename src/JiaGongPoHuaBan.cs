/*
 * Describes a warehouse list response that has its own success, errorCode and errorMsg fields
 * instead of extending BaseResult. Each WarehouseVOList entry is a single warehouse, not a list.
 */
using System.Collections.Generic;

namespace webapp
{
    public class WarehouseJiaGongResult
    {
        public bool success { get; set; }
        public int? errorCode { get; set; }
        public object errorMsg { get; set; }
        public Result result { get; set; }
    }

    public class Result
    {
        public List<WarehouseVOList> warehouseVOList { get; set; }
    }

    public class WarehouseVOList
    {
        public int warehouseId { get; set; }
        public string warehouseName { get; set; }
        public int warehouseType { get; set; }
    }
}
