/*
 * Drives the route tab. OpenRoute builds and opens an image holding one route record, ChooseMap
 * picks a background picture and waits for it, and LoadRoute does both and then reads route 1. The
 * tests check the shown header and point list, the bytes the apply handlers write, and red pixels
 * of the drawn path. One test catches the help menu's call to xdg-open through PATH.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SDK2WorldMapEdit.Tests
{
/// <summary>
/// The route tab on an image with a route pointer table at 0x3000 and its records in bank 3.
/// Route 1 points at 0x9000, file offset 0x39000: two via points, so four points in all.
/// </summary>
public class RouteTests
{
    /// <summary>
    /// Bank 3 times 0x10000, plus pointer 0x9000.
    /// </summary>
    private const int Record = 0x39000;
    /// <summary>
    /// The pairs (20,100), (200,100), (-3,50), (30,240), each stored as x then y.
    /// </summary>
    private static readonly short[] Points = {20, 100, 200, 100, -3, 50, 30, 240};

    private static EditorDriver OpenRoute()
    {
        // Route 1's pointer is the second 16-bit entry, at 0x3000 + 1*2 = 0x3002.
        EditorDriver.SetConfig(0, 0, 0x3000, 3);
        var image = new byte[EditorDriver.ImageSize];
        EditorDriver.Put16(image, 0x3002, 0x9000);
        // Header layout: via count, three parameter bytes, then the layer byte; the points follow
        // from Record + 5.
        image[Record] = 2;
        image[Record + 1] = 0xA1;
        image[Record + 2] = 0xA2;
        image[Record + 3] = 0xA3;
        image[Record + 4] = 0x01;
        for (var i = 0; i < Points.Length; i++) EditorDriver.Put16(image, Record + 5 + i*2, Points[i]);
        var d = new EditorDriver();
        d.OpenImage(image);
        return d;
    }

    /// <summary>
    /// ImageLocation loads the picture on a later paint, so events are pumped until it is there.
    /// </summary>
    private static Bitmap ChooseMap(EditorDriver d, int index)
    {
        var view = d.Field<PictureBox>("MapView");
        var shown = view.Image;
        d.Field<ComboBox>("Map").SelectedIndex = index;
        var wait = Stopwatch.StartNew();
        // Stops once a different image of width 256 is in place, or after five seconds, and then
        // returns whatever image is shown.
        while ((view.Image == shown || view.Image.Width != 256) && wait.ElapsedMilliseconds < 5000)
        {
            Application.DoEvents();
        }
        return (Bitmap) view.Image;
    }

    private static EditorDriver LoadRoute()
    {
        var d = OpenRoute();
        // The map is chosen before the load, because choosing one afterwards clears the path.
        ChooseMap(d, 1);
        d.Type("Route", "1");
        d.Call("RouteLoad_Click");
        return d;
    }

    private static bool IsRed(EditorDriver d, int x, int y)
    {
        return ((Bitmap) d.Field<PictureBox>("MapView").Image).GetPixel(x, y).ToArgb() == Color.Red.ToArgb();
    }

    [Fact]
    public void EveryMapChoiceShowsItsPicture()
    {
        using (var d = new EditorDriver())
        {
            for (var i = 0; i < 10; i++)
            {
                var map = ChooseMap(d, i);
                Assert.NotNull(map);
                Assert.Equal(new Size(256, 256), map.Size);
                Assert.Equal(Color.White.ToArgb(), map.GetPixel(128, 128).ToArgb());
            }
        }
    }

    [Fact]
    public void RouteLoadFillsHeaderAndPointsAndDrawsPath()
    {
        using (var d = LoadRoute())
        {
            Assert.Equal(new[] {"9000", "2", "1", "a1", "a2", "a3"},
                new[] {"RouteAddr", "ViaPointCnt", "Layer", "Param1", "Param2", "Param3"}.Select(d.Text));
            Assert.Equal(new[] {"0:20,100", "1:200,100", "2:-3,50", "3:30,240"},
                d.Field<ListBox>("ViaPointT").Items.Cast<string>());
            // (100,100) lies on the first segment, (20,100) to (200,100); (100,150) lies on none
            // of the three segments.
            Assert.True(IsRed(d, 100, 100));
            Assert.False(IsRed(d, 100, 150));
        }
    }

    [Fact]
    public void RouteWithNoMapChosenIsLoadedDrawnAndWritten()
    {
        using (var d = OpenRoute())
        {
            d.Type("Route", "1");
            d.Call("RouteLoad_Click");
            Assert.True(IsRed(d, 100, 100));
            d.Field<ListBox>("ViaPointT").SelectedIndex = 0;
            d.Type("ViaX", "-8");
            d.Call("ViaApply_Click");
            // -8 is stored as F8 FF, and the unchanged y of 100 as 64 00.
            Assert.Equal(new byte[] {0xF8, 0xFF, 0x64, 0x00}, d.Rom.Skip(Record + 5).Take(4));
        }
    }

    [Fact]
    public void ChoosingMapAgainClearsDrawnPath()
    {
        using (var d = LoadRoute())
        {
            ChooseMap(d, 2);
            Assert.False(IsRed(d, 100, 100));
        }
    }

    [Fact]
    public void SelectingPointShowsItsCoordinates()
    {
        using (var d = LoadRoute())
        {
            d.Field<ListBox>("ViaPointT").SelectedIndex = 2;
            Assert.Equal("-3", d.Text("ViaX"));
            Assert.Equal("50", d.Text("ViaY"));
            // Clearing the list (a reload or apply) leaves no point selected, which shows nothing.
            d.Field<ListBox>("ViaPointT").ClearSelected();
            Assert.Equal("-3", d.Text("ViaX"));
        }
    }

    [Fact]
    public void PointApplyWritesAllPointsLittleEndianAndRedraws()
    {
        using (var d = LoadRoute())
        {
            d.Field<ListBox>("ViaPointT").SelectedIndex = 1;
            d.Type("ViaX", "-2");
            d.Type("ViaY", "150");
            // All 16 point bytes are cleared, so every point, not just the edited one, must come
            // back from the list.
            Array.Clear(d.Rom, Record + 5, 16);
            d.Call("ViaApply_Click");
            // The rebuilt list has no point selected, so a second apply writes nothing.
            d.Type("ViaX", "7");
            d.Call("ViaApply_Click");
            Assert.Equal(new byte[]
            {
                0x14, 0x00, 0x64, 0x00, 0xFE, 0xFF, 0x96, 0x00, 0xFD, 0xFF, 0x32, 0x00, 0x1E, 0x00, 0xF0, 0x00
            }, d.Rom.Skip(Record + 5).Take(16));
            Assert.Equal("1:-2,150", d.Field<ListBox>("ViaPointT").Items[1]);
            // The new segment from (20,100) to (-2,150) is drawn over the old path.
            Assert.True(IsRed(d, 9, 125));
            Assert.True(IsRed(d, 100, 100));
        }
    }

    [Fact]
    public void HeaderApplyWritesFiveBytesAtTypedAddress()
    {
        using (var d = LoadRoute())
        {
            d.Type("RouteAddr", "9100");
            d.Type("ViaPointCnt", "12");
            d.Type("Param1", "B1");
            d.Type("Param2", "B2");
            d.Type("Param3", "B3");
            d.Type("Layer", "4");
            d.Call("RouteApply_Click");
            // The header goes to the typed address 0x9100 in bank 3, which is file offset 0x39100.
            // The count is taken as decimal (12 is 0x0C) and the parameters as hex.
            Assert.Equal(new byte[] {12, 0xB1, 0xB2, 0xB3, 4}, d.Rom.Skip(0x39100).Take(5));
            Assert.Equal(new byte[] {2, 0xA1, 0xA2, 0xA3, 1}, d.Rom.Skip(Record).Take(5));
            // The pointer table still holds 0x9000, so typing an address does not repoint the
            // route.
            Assert.Equal(new byte[] {0x00, 0x90}, d.Rom.Skip(0x3002).Take(2));
        }
    }

    [Fact]
    public void HelpOpensManualFromWorkingDirectory()
    {
        using (var d = new EditorDriver())
        {
            // A recording xdg-open first on PATH stands in for the viewer.
            var called = Path.Combine(d.Dir, "called");
            var opener = Path.Combine(d.Dir, "xdg-open");
            // The script writes its working directory joined with its first argument into the
            // recording file.
            File.WriteAllText(opener, "#!/bin/sh\necho \"$PWD/$1\" > '" + called + "'\n");
            Process.Start("chmod", "+x " + opener).WaitForExit();
            var path = Environment.GetEnvironmentVariable("PATH");
            // Putting the test folder first on PATH makes this script the xdg-open that gets run.
            Environment.SetEnvironmentVariable("PATH", d.Dir + ":" + path);
            try
            {
                d.Call("ヘルプToolStripMenuItem1_Click");
                // The opener runs as a separate process, so the recording file is polled for up to
                // five seconds.
                var wait = Stopwatch.StartNew();
                while (!File.Exists(called) && wait.ElapsedMilliseconds < 5000) System.Threading.Thread.Sleep(50);
            }
            finally
            {
                // PATH is restored even if the call throws, because later tests share the process
                // environment.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            var manual = File.ReadAllText(called).Trim();
            Assert.EndsWith("/manual.pdf", manual);
            // The recorded path must name an existing manual.pdf, so the argument is resolved
            // against the working directory.
            Assert.True(File.Exists(manual));
        }
    }
}
}
