/*
 * Exercises the file menu through EditorDriver: opening an image of exactly ImageSize bytes, one
 * 0x200 bytes longer, and one of another size, then saving over the opened file, saving to a new
 * name, and confirming the load settings dialog. Each modal box is answered by a WhenShown timer
 * registered before the call that opens it, because that call blocks until the box closes.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SDK2WorldMapEdit.Tests
{
public class FileMenuTests
{
    [Fact]
    public void OpenReadsPlainImageAsItIs()
    {
        using (var d = new EditorDriver())
        {
            var image = new byte[EditorDriver.ImageSize];
            // Marking the first and last bytes lets the equality check catch a shifted or
            // truncated read.
            image[0] = 0x11;
            image[EditorDriver.ImageSize - 1] = 0x22;
            d.OpenImage(image);
            Assert.Equal(image, d.Rom);
        }
    }

    [Fact]
    public void OpenHeaderedImageAnsweredYesDropsHeaderInMemoryAndOnDisk()
    {
        using (var d = new EditorDriver())
        {
            // The first 0x200 bytes are the extra block, so byte 0x33 at offset 0x200 must become
            // Rom[0] once that block is dropped.
            var image = new byte[EditorDriver.ImageSize + 0x200];
            image[0] = 0xEE;
            image[0x200] = 0x33;
            // Setting DialogResult on the modal box closes it with Yes.
            EditorDriver.WhenShown(box => box.DialogResult = DialogResult.Yes);
            var path = d.OpenImage(image);
            Assert.Equal(EditorDriver.ImageSize, d.Rom.Length);
            Assert.Equal(0x33, d.Rom[0]);
            Assert.Equal(d.Rom, File.ReadAllBytes(path));
        }
    }

    [Fact]
    public void OpenOtherSizeAnsweredWithDefaultIsNotRead()
    {
        using (var d = new EditorDriver())
        {
            EditorDriver.WhenShown(EditorDriver.PressDefault);
            // 1000 bytes is neither accepted size, and the default answer leaves no image loaded.
            d.OpenImage(new byte[1000]);
            Assert.Null(d.Rom);
        }
    }

    [Fact]
    public void OverwriteSaveWritesMemoryToOpenedFile()
    {
        using (var d = new EditorDriver())
        {
            var path = d.OpenImage(new byte[EditorDriver.ImageSize]);
            d.Rom[5] = 0x77;
            EditorDriver.WhenShown(EditorDriver.PressDefault);
            d.Call("上書き保存ToolStripMenuItem_Click");
            Assert.Equal(0x77, File.ReadAllBytes(path)[5]);
        }
    }

    [Fact]
    public void OverwriteSaveAfterRefusedOpenWritesToFileImageCameFrom()
    {
        using (var d = new EditorDriver())
        {
            var path = d.OpenImage(new byte[EditorDriver.ImageSize]);
            d.Rom[5] = 0x77;
            var other = new byte[EditorDriver.ImageSize + 0x200];
            other[5] = 0x55;
            // Answering No refuses the headered file: it stays untouched on disk, while the first
            // image stays in memory and remains the save target.
            EditorDriver.WhenShown(box => box.DialogResult = DialogResult.No);
            var refused = d.OpenImage(other, "other.smc");
            EditorDriver.WhenShown(EditorDriver.PressDefault);
            d.Call("上書き保存ToolStripMenuItem_Click");
            Assert.Equal(other, File.ReadAllBytes(refused));
            Assert.Equal(0x77, File.ReadAllBytes(path)[5]);
        }
    }

    [Fact]
    public void SaveAsWritesMemoryToChosenFileAndLeavesOpenedOne()
    {
        using (var d = new EditorDriver())
        {
            var path = d.OpenImage(new byte[EditorDriver.ImageSize]);
            d.Rom[5] = 0x77;
            var other = Path.Combine(d.Dir, "copy.smc");
            // Setting FileName and then calling ROMsave_FileOk does what pressing OK in the save
            // dialog does.
            d.Field<FileDialog>("ROMsave").FileName = other;
            EditorDriver.WhenShown(EditorDriver.PressDefault);
            d.Call("ROMsave_FileOk");
            Assert.Equal(d.Rom, File.ReadAllBytes(other));
            Assert.Equal(0, File.ReadAllBytes(path)[5]);
        }
    }

    [Fact]
    public void LoadConfigValuesConfirmedInDialogAreUsedByNextAreaRead()
    {
        using (var d = new EditorDriver())
        {
            // The dialog must show 0x10 as "10", which proves it reads the current setting.
            EditorDriver.SetConfig(0x10, 0, 0, 0);
            var image = new byte[EditorDriver.ImageSize];
            // Area 1 of a table at 0x1000, record at 0x8000 in bank 2.
            image[0x1003] = 0x05;
            // Area 1's entry sits at 0x1000 + 1*3. Pointer 0x8000 in bank 2 is file offset 0x20000
            // + 0x8000 = 0x28000, where X is stored.
            EditorDriver.Put16(image, 0x1004, 0x8000);
            EditorDriver.Put16(image, 0x28000, 300);
            d.OpenImage(image);
            string shown = null;
            EditorDriver.WhenShown(dialog =>
            {
                shown = dialog.Controls["BaseAreaAddrT"].Text;
                dialog.Controls["BaseAreaAddrT"].Text = "1000";
                dialog.Controls["AreaBankT"].Text = "2";
                ((Button) dialog.Controls["button1"]).PerformClick();
            });
            d.Call("読込設定ToolStripMenuItem_Click");
            Assert.Equal("10", shown);
            d.Type("AreaNoT", "1");
            d.Call("button2_Click");
            Assert.Equal("5", d.Text("Status"));
            Assert.Equal("8000", d.Text("AreaAdrs"));
            Assert.Equal("300", d.Text("AreaXT"));
        }
    }
}
}
