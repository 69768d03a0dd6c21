// Stand-in for the FTDI bus and the FT4222 chip of Iot.Device.Bindings, which is served for net8.0
// only and drives hardware this machine lacks. The folder that the environment variable FT4222_STUB
// names plays the USB bus: devices.txt lists the device interfaces plugged in, one a line, as
// Description;Flags;Id;LocId;SerialNumber;Type, and spi.bin holds the bytes the SPI slave sends.
namespace Iot.Device.FtCommon
{
    public class FtDevice
    {
        public string Description { get; set; }
        public string Flags { get; set; }
        public string Id { get; set; }
        public string LocId { get; set; }
        public string SerialNumber { get; set; }
        public string Type { get; set; }
    }

    public static class FtCommon
    {
        /// <summary>The devices of devices.txt in file order; none without the variable, folder or file.</summary>
        public static List<FtDevice> GetDevices()
        {
            var file = BusFile("devices.txt");
            if (file is null || !File.Exists(file))
                return new List<FtDevice>();
            return File.ReadAllLines(file)
                .Where(line => line.Trim().Length > 0)
                .Select(line => line.Split(';'))
                .Select(fields => new FtDevice
                {
                    Description = fields[0],
                    Flags = fields[1],
                    Id = fields[2],
                    LocId = fields[3],
                    SerialNumber = fields[4],
                    Type = fields[5]
                })
                .ToList();
        }

        internal static string BusFile(string name)
        {
            var folder = Environment.GetEnvironmentVariable("FT4222_STUB");
            return string.IsNullOrEmpty(folder) ? null : Path.Combine(folder, name);
        }
    }
}

namespace Iot.Device.Ft4222
{
    using System.Device.Spi;
    using Iot.Device.FtCommon;

    public static class Ft4222Common
    {
        public static (Version chip, Version dll) GetVersions()
        {
            var version = typeof(Ft4222Common).Assembly.GetName().Version;
            return (version, version);
        }
    }

    /// <summary>Opens the device at index BusId until Dispose; a device that is open can't be opened again.</summary>
    public class Ft4222Spi : IDisposable
    {
        static readonly HashSet<int> openBuses = new HashSet<int>();
        readonly int busId;
        readonly byte[] slaveBytes;
        int position;

        public Ft4222Spi(SpiConnectionSettings settings)
        {
            if (settings.BusId < 0 || settings.BusId >= FtCommon.GetDevices().Count)
                throw new IOException($"No FTDI device at index {settings.BusId}.");
            slaveBytes = File.ReadAllBytes(FtCommon.BusFile("spi.bin"));
            if (!openBuses.Add(settings.BusId))
                throw new IOException($"The FTDI device at index {settings.BusId} is already open.");
            busId = settings.BusId;
        }

        public void Dispose() => openBuses.Remove(busId);

        /// <summary>Fills the buffer with the next bytes of spi.bin, from its start again after its end.</summary>
        public void Read(byte[] buffer)
        {
            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = slaveBytes[position];
                position = (position + 1) % slaveBytes.Length;
            }
        }
    }
}
