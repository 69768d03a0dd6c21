/*
 * Drives Form1 through its controls, with the FT4222 device list and SPI data supplied from a
 * temporary folder named by FT4222_STUB. Open writes devices.txt, sets the variable before
 * building the form, and shows it. Find and Labels then reach controls by name anywhere in the
 * control tree. The tests cover the title and initial plot limits, the device list and Read bytes
 * button state, the detail labels for a chosen device, and the bytes a click appends to
 * bytes_125Khz_mod_FFT.bin.
 */
using ft710interface;
using Xunit;

// The tests set FT4222_STUB and the current folder, which are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Form1Tests
{
    /// <summary>Plugs in the devices of the given devices.txt lines (none: no FT4222_STUB) and shows Form1.</summary>
    static Form1 Open(params string[] devices)
    {
        // With no lines, no folder is made and the variable is set to null, which removes it, so
        // the device list comes back empty.
        string folder = null;
        if (devices.Length > 0)
        {
            folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            File.WriteAllLines(Path.Combine(folder, "devices.txt"), devices);
        }
        Environment.SetEnvironmentVariable("FT4222_STUB", folder);
        // The variable is set first so that the device list the form shows can be checked straight
        // after Show.
        var form = new Form1();
        form.Show();
        return form;
    }

    /// <summary>
    /// Searches nested controls too, and Single throws unless exactly one control has the name.
    /// </summary>
    static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

    static string[] Labels(Form form) =>
        new[] { "description", "flags", "id", "locationId", "serialNumber", "deviceType" }
            .Select(name => Find<Label>(form, name + "Label").Text).ToArray();

    const string A = "FT4222 A;HighSpeed;0x0403601C;0x1131;FT5V8QJRA;FT4222H_0";
    const string B = "FT4222 B;HighSpeed;0x0403601C;0x1132;FT5V8QJRB;FT4222H_0";

    [Fact]
    public void StartShowsTitleAndPlotLimits()
    {
        using (var form = Open())
        {
            var limits = Find<ScottPlot.WinForms.FormsPlot>(form, "formsPlot1").Plot.Axes.GetLimits();
            Assert.Equal("FT-710 Interface tester", form.Text);
            Assert.Equal((0.0, 10.0, 0.0, 255.0), (limits.Left, limits.Right, limits.Bottom, limits.Top));
        }
    }

    [Fact]
    public void ListsDevicesAndEnablesReadBytesOnlyForFt4222A()
    {
        using (var form = Open(B, A))
        {
            Assert.Equal(new[] { "FT4222 B", "FT4222 A" }, Find<ComboBox>(form, "deviceComboBox").Items.Cast<string>());
            Assert.True(Find<Button>(form, "testButton").Enabled);
        }
        // A lowercase description is still listed but leaves the button disabled, so the check
        // against "FT4222 A" is case-sensitive.
        using (var form = Open(B, "ft4222 a;0;0;0;0;0"))
        {
            Assert.Equal(new[] { "FT4222 B", "ft4222 a" }, Find<ComboBox>(form, "deviceComboBox").Items.Cast<string>());
            Assert.False(Find<Button>(form, "testButton").Enabled);
        }
        using (var form = Open())
        {
            var combo = Find<ComboBox>(form, "deviceComboBox");
            Assert.Equal(new[] { "No devices found" }, combo.Items.Cast<string>());
            Assert.Equal(0, combo.SelectedIndex);
            Assert.Equal(new[] { "Description:", "Flags:", "Id:", "Location Id:", "Serialnumber:", "Device type:" }, Labels(form));
            Assert.False(Find<Button>(form, "testButton").Enabled);
        }
    }

    [Fact]
    public void ChoosingADeviceShowsItsDetails()
    {
        using (var form = Open(A, B))
        {
            Find<ComboBox>(form, "deviceComboBox").SelectedIndex = 1;
            Assert.Equal(new[] { "Description: FT4222 B", "Flags: HighSpeed", "Id: 0x0403601C", "Location Id: 0x1132",
                "Serial Number: FT5V8QJRB", "Device type: FT4222H_0" }, Labels(form));
        }
    }

    [Fact]
    public void ReadBytesAppendsThe850FirstBytesOfEachBlock()
    {
        var spi = Enumerable.Range(0, 5000).Select(i => (byte)(i * 7)).ToArray();
        // Output index i maps to block i / 850 at offset i % 850, with blocks starting 4096 bytes
        // apart in spi.bin and wrapping at 5000: i = 850 gives byte 4096, and i = 1700 gives 8192
        // % 5000 = 3192.
        var oneClick = Enumerable.Range(0, 500 * 850).Select(i => spi[(i / 850 * 4096 + i % 850) % spi.Length]);
        var folder = Environment.CurrentDirectory;
        using (var form = Open(A, B))
        {
            // Relative paths now resolve to the bus folder, so spi.bin is written where the SPI
            // read looks for it and the output file lands there too.
            Environment.CurrentDirectory = Environment.GetEnvironmentVariable("FT4222_STUB");
            try
            {
                // A read that throws must still close the device, or the next click can't open it.
                File.WriteAllBytes("spi.bin", new byte[0]);
                // An empty spi.bin makes the first Read index slaveBytes[0] and throw.
                Assert.Throws<IndexOutOfRangeException>(() => Find<Button>(form, "testButton").PerformClick());
                File.WriteAllBytes("spi.bin", spi);
                Find<Button>(form, "testButton").PerformClick();
                Find<Button>(form, "testButton").PerformClick();
                // Both clicks give the same bytes because each one opens a new Ft4222Spi whose
                // position starts at zero, and the file holds both runs in order.
                Assert.Equal(oneClick.Concat(oneClick), File.ReadAllBytes("bytes_125Khz_mod_FFT.bin"));
            }
            finally
            {
                Environment.CurrentDirectory = folder;
            }
        }
    }
}
