/*
 * Finds the FTDI devices attached at startup, lists them in the combo box, and fills the detail
 * labels from the chosen entry. The read button is enabled only when a device described as "FT4222
 * A" is present. Each click opens an SPI connection, reads 500 blocks of 4096 bytes, and appends
 * the first 850 bytes of each block to a binary file.
 */
using System.Diagnostics;
using Iot.Device.Ft4222;
using Iot.Device.FtCommon;
using System.Device.Spi;
using System.Device.Gpio;
using ScottPlot;

namespace ft710interface
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Filled in the same order as the combo box items, so a combo index is also an index into
        /// this list.
        /// </summary>
        List<FtDevice> devices;

        static Ft4222Spi ftSpi;

        /// <summary>
        /// Static and never reset, so it counts blocks written since startup: a second click logs
        /// 501 through 1000.
        /// </summary>
        static int countSamples;

        public Form1()
        {
            InitializeComponent();
            // Sets fixed axis limits, with the Y range 0 to 255 covering every possible byte
            // value.
            formsPlot1.Plot.Axes.SetLimits(0.0, 10.0, 0.0, 255.0);
            EnumDevices();
        }

        void EnumDevices()
        {
            // Clears the combo box first so that item positions keep matching the new device list.
            deviceComboBox.Items.Clear();

            devices = FtCommon.GetDevices();
            if (devices.Count > 0)
            {
                var (chipVersion, dllVersion) = Ft4222Common.GetVersions();
                Debug.WriteLine($"Chip version: {chipVersion}");
                Debug.WriteLine($"Dll version: {dllVersion}");
                foreach (var device in devices)
                {
                    Debug.WriteLine("---------------------------------");
                    Debug.WriteLine("Description: " + device.Description);
                    Debug.WriteLine($"Flags: {device.Flags}");
                    Debug.WriteLine($"Id: {device.Id}");
                    Debug.WriteLine($"Location Id: {device.LocId}");
                    Debug.WriteLine("Serial Number: " + device.SerialNumber);
                    Debug.WriteLine($"Device type: {device.Type}");
                    deviceComboBox.Items.Add(device.Description);
                    // Uses an exact match, so any other description leaves the button disabled.
                    if (device.Description.Equals("FT4222 A"))
                    {
                        testButton.Enabled = true;
                    }
                }
            }
            else
            {
                deviceComboBox.Items.Add("No devices found");
                // Selecting the placeholder fires the selection handler, which resets the labels
                // because the device list is empty.
                deviceComboBox.SelectedIndex = 0;
                testButton.Enabled = false;
            }
        }

        private void DeviceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Makes the placeholder entry shown when no devices are found clear the labels instead
            // of indexing an empty list.
            if (devices is not null && devices.Count > 0)
            {
                var selectedIndex = deviceComboBox.SelectedIndex;
                descriptionLabel.Text = "Description: " + devices[selectedIndex].Description;
                flagsLabel.Text = $"Flags: {devices[selectedIndex].Flags}";
                idLabel.Text = $"Id: {devices[selectedIndex].Id}";
                locationIdLabel.Text = $"Location Id: {devices[selectedIndex].LocId}";
                serialNumberLabel.Text = "Serial Number: " + devices[selectedIndex].SerialNumber;
                deviceTypeLabel.Text = $"Device type: {devices[selectedIndex].Type}";
            }
            else
            {
                descriptionLabel.Text = "Description:";
                flagsLabel.Text = "Flags:";
                idLabel.Text = "Id:";
                locationIdLabel.Text = "Location Id:";
                serialNumberLabel.Text = "Serialnumber:";
                deviceTypeLabel.Text = "Device type:";
            }
        }

        void TestButton_Click(object sender, EventArgs e)
        {
            var settings = new SpiConnectionSettings(0, 1)
            {
                ClockFrequency = 125000,
                Mode = SpiMode.Mode0,
                BusId = 0,
                ChipSelectLine = 1,
                DataBitLength = 8,
                DataFlow = DataFlow.MsbFirst,
                ChipSelectLineActiveState = PinValue.Low
            };
            // Disposing at the end of the block closes the connection after all 500 reads.
            using (ftSpi = new Ft4222Spi(settings))
            {
                for (int i = 0; i < 500; i++)
                {
                    var buffer = new byte[4096];
                    ftSpi.Read(buffer);
                    // Each click appends 500 × 850 = 425,000 bytes to the same file.
                    ProcessBytes("bytes_125Khz_mod_FFT.bin", buffer);
                }
            }
        }

        private void ProcessBytes(String path, byte[] bytes)
        {
            var countedBytes = new byte[850];
            // Copies only the first 850 bytes, so a buffer shorter than that makes Array.Copy
            // throw.
            Array.Copy(bytes, countedBytes, 850);
            // Append mode creates the file if needed; the relative path resolves against the
            // current working directory.
            using (var fs = new FileStream(path, FileMode.Append))
            {
                fs.Write(countedBytes, 0, countedBytes.Length);
                countSamples++;
                Debug.WriteLine("read " + countSamples.ToString());
            }
        }
    }
}
