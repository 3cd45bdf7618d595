/*
 * A data record for one delivery appointment with no behavior of its own: order, supplier, goods,
 * area, warehouse, driver and vehicle details, plus status and time fields. Dates and times are
 * kept as strings, so this class does no parsing and no time zone handling. Numeric ids are
 * nullable ints that stay null when a value is absent.
 */
using System;
using System.Drawing;

namespace webapp
{
    public class DeliveryAppointmentInfoVOListAuse
    {
        public string bizDate { set; get; }
        public int? areaId { set; get; }
        public int? warehouseGroupId { set; get; }
        public string appointmentOrderSn { set; get; }
        public string supplierName { set; get; }
        /// <summary>
        /// goodsId is typed Object, so callers must check its runtime type before they use it as a
        /// number or a string.
        /// </summary>
        public Object goodsId { set; get; }
        public string goodsName { set; get; }
        public Image theimage { set; get; }
        public string imgurl { set; get; }
        public string hdThumbUrl { set; get; }


        public string areaName { set; get; }
        public string warehouseGroupName { set; get; }
        public string warehouseName { set; get; }
        public int? quantityDelivered { set; get; }
        public string deliveryTimeBegin { set; get; }
        public string deliveryTimeEnd { set; get; }
        public string driverName { set; get; }
        public string driverPhoneNumber { set; get; }
        public string plateNumber { set; get; }
        /// <summary>
        /// isLastAppointment is an int? rather than a bool, so it can also hold values other than 0
        /// and 1.
        /// </summary>
        public int? isLastAppointment { set; get; }
        public string status { set; get; }
        public string arriveTime { set; get; }
        public string goodsUnloadTime { set; get; }
        public string receiptUrls { set; get; }
        public int? warehouseId { set; get; }
        public string needReceiveReturnProduct { set; get; }
        public int? deliveryType { set; get; }
        public string createdAt { set; get; }
        public int? createType { set; get; }
        public string warehouseAddress { set; get; }
        public string showCancelButton { set; get; }

    }

}
