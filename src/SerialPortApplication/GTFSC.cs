/*
 * Declares the GTFSC page, with count 5, built by CommandPage.
 */
namespace MiroTor.SerialPortApplication
{
    public class GTFSC : CommandPage
    {
        public GTFSC() : base("GTFSC", "Fuel Sensor Calibration Table", 5) { }
    }
}
