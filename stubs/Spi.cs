// Stand-in for the SPI settings and the GPIO pin value of System.Device.Gpio, which is served for
// net8.0 only: the members that Form1 sets, nothing more.
namespace System.Device.Spi
{
    using System.Device.Gpio;

    public enum SpiMode { Mode0 }

    public enum DataFlow { MsbFirst }

    public class SpiConnectionSettings
    {
        public SpiConnectionSettings(int busId, int chipSelectLine)
        {
            BusId = busId;
            ChipSelectLine = chipSelectLine;
        }

        public int ClockFrequency { get; set; }
        public SpiMode Mode { get; set; }
        public int BusId { get; set; }
        public int ChipSelectLine { get; set; }
        public int DataBitLength { get; set; }
        public DataFlow DataFlow { get; set; }
        public PinValue ChipSelectLineActiveState { get; set; }
    }
}

namespace System.Device.Gpio
{
    public enum PinValue { Low }
}
