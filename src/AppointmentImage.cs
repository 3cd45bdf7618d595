/*
 * Holds one image for an appointment: its order number, image URL and image type.
 */
namespace webapp
{
    public class AppointmentImage
    {
        public string appointmentOrderSn { get; set; }
        public string imageurl { get; set; }
        public string imagetype { get; set; }
    }
}
