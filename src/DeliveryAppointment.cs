/*
 * Models delivery appointments as a container that holds a total and a list of appointment rows,
 * wrapped by a BaseResult subclass. There are two parallel variants, DeliveryAppointmentResult and
 * DeliveryAppointmentResultA. The A row type drops appointmentDTOList and goodsUnloadUrls, and it
 * types createdAt as string instead of object. Goods and DeliveryAppointment are small standalone
 * shapes, and DeliveryAppointment carries only a date, a goods id and a status.
 */
using System.Collections.Generic;

namespace webapp
{
    public class Goods
    {
        public string goodsId { get; set; }
        public string goodsName { get; set; }
        public string hdThumbUrl { get; set; }
        public int? mallId { get; set; }
    }

    /// <summary>
    /// Holds line-level detail nested in DeliveryAppointmentInfoVOList.appointmentDTOList.
    /// sellSpecCount and sellUnit are object-typed and take any value shape.
    /// </summary>
    public class AppointmentDTO
    {

        public string appointSpec { get; set; }
        public int? quantityDelivered { get; set; }
        public object sellSpecCount { get; set; }
        public object sellUnit { get; set; }

        public string appointmentOrderSn { get; set; }

    }


    public class DeliveryAppointmentInfoVOList
    {
        public string bizDate { get; set; }
        public int? areaId { get; set; }
        public int? warehouseGroupId { get; set; }
        public string appointmentOrderSn { get; set; }
        public string supplierName { get; set; }
        /// <summary>
        /// goodsId is object here but string in DeliveryAppointment and Goods, so copying a value
        /// between them needs an explicit conversion such as ToString.
        /// </summary>
        public object goodsId { get; set; }
        public string goodsName { get; set; }
        public string hdThumbUrl { get; set; }
        public string areaName { get; set; }
        public string warehouseGroupName { get; set; }
        public string warehouseName { get; set; }
        public int? quantityDelivered { get; set; }
        public string deliveryTimeBegin { get; set; }
        public string deliveryTimeEnd { get; set; }
        public string driverName { get; set; }
        public string driverPhoneNumber { get; set; }
        public string plateNumber { get; set; }
        /// <summary>
        /// isLastAppointment is a nullable int, not a bool, and it stays null when no value is set.
        /// </summary>
        public int? isLastAppointment { get; set; }
        public string status { get; set; }
        /// <summary>
        /// Only this row type has appointmentDTOList and goodsUnloadUrls. The A variant has
        /// neither, so code that uses these members will not compile against the A type.
        /// </summary>
        public List<AppointmentDTO> appointmentDTOList { get; set; }
        public string arriveTime { get; set; }
        public string goodsUnloadTime { get; set; }
        public List<string> goodsUnloadUrls { get; set; }
        public object receiptUrls { get; set; }
        public int? warehouseId { get; set; }
        public bool needReceiveReturnProduct { get; set; }
        public int? deliveryType { get; set; }
        /// <summary>
        /// createdAt is object here but string in DeliveryAppointmentInfoVOListA.
        /// </summary>
        public object createdAt { get; set; }
        public int? createType { get; set; }
        public string warehouseAddress { get; set; }
        /// <summary>
        /// Non-nullable bools such as needReceiveReturnProduct and showCancelButton default to
        /// false when unset.
        /// </summary>
        public bool showCancelButton { get; set; }
    }

    /// <summary>
    /// All three fields are strings, which matches the row classes except for goodsId, which the
    /// rows type as object.
    /// </summary>
    public class DeliveryAppointment
    {
        public string bizDate { get; set; }
        public string goodsId { get; set; }
        public string status { get; set; }
    }

    public class DeliveryAppointmentInfoVOListA
    {
        public string bizDate { get; set; }
        public int? areaId { get; set; }
        public int? warehouseGroupId { get; set; }
        public string appointmentOrderSn { get; set; }
        public string supplierName { get; set; }
        public object goodsId { get; set; }
        public string goodsName { get; set; }
        public string hdThumbUrl { get; set; }
        public string areaName { get; set; }
        public string warehouseGroupName { get; set; }
        public string warehouseName { get; set; }
        public int? quantityDelivered { get; set; }
        public string deliveryTimeBegin { get; set; }
        public string deliveryTimeEnd { get; set; }
        public string driverName { get; set; }
        public string driverPhoneNumber { get; set; }
        public string plateNumber { get; set; }
        public int? isLastAppointment { get; set; }
        public string status { get; set; }
        public string arriveTime { get; set; }
        public string goodsUnloadTime { get; set; }

        public object receiptUrls { get; set; }
        public int? warehouseId { get; set; }
        public bool needReceiveReturnProduct { get; set; }
        public int? deliveryType { get; set; }
        public string createdAt { get; set; }
        public int? createType { get; set; }
        public string warehouseAddress { get; set; }
        public bool showCancelButton { get; set; }
    }

    public class DeliveryAppointmentInfo
    {
        /// <summary>
        /// total is nullable and set separately from the list, so it can be null even when rows are
        /// present.
        /// </summary>
        public int? total { get; set; }

        public List<DeliveryAppointmentInfoVOList> deliveryAppointmentInfoVOList { get; set; }
    }

    public class DeliveryAppointmentInfoA
    {
        public int? total { get; set; }

        public List<DeliveryAppointmentInfoVOListA> deliveryAppointmentInfoVOList { get; set; }
    }

    /// <summary>
    /// Inherits BaseResult's members and adds the typed payload. DeliveryAppointmentResultA does
    /// the same for the A variant.
    /// </summary>
    public class DeliveryAppointmentResult : BaseResult
    {
        public DeliveryAppointmentInfo result { get; set; }
    }
    public class DeliveryAppointmentResultA : BaseResult
    {
        public DeliveryAppointmentInfoA result { get; set; }
    }
}
