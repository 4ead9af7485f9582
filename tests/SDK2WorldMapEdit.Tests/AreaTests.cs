using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SDK2WorldMapEdit.Tests
{
/// <summary>
/// The area tab on an image with an area table at 0x1000 and its records in bank 2. Area n's
/// record is at pointer 0x8000 + 0x100*n, so its file offset is 0x28000 + 0x100*n.
/// </summary>
public class AreaTests
{
    private const int Table = 0x1000;

    private static int Record(int n)
    {
        return 0x28000 + 0x100*n;
    }

    /// <summary>
    /// Writes area n with one 4-byte slot per set bit of the mask, right, left, down, up, and the
    /// name block after the last slot.
    /// </summary>
    private static void PutArea(byte[] image, int n, byte mask, byte end, string name)
    {
        var r = Record(n);
        image[Table + n*3] = (byte) (0x40 + n);
        EditorDriver.Put16(image, Table + n*3 + 1, 0x8000 + 0x100*n);
        EditorDriver.Put16(image, r, 100 + n);
        EditorDriver.Put16(image, r + 2, -(10 + n));
        image[r + 4] = 0x0C;
        image[r + 5] = mask;
        image[r + 6] = end;
        EditorDriver.Put16(image, r + 9, 0x0120 + n);
        var slot = 0;
        for (var bit = 0; bit < 4; bit++)
        {
            if ((mask & (1 << bit)) == 0) continue;
            EditorDriver.Put16(image, r + 0x0B + slot*4, 0x10*(bit + 1));
            EditorDriver.Put16(image, r + 0x0D + slot*4, 0x10*(bit + 1) + 1);
            slot++;
        }
        var at = 0x0B + slot*4;
        EditorDriver.Put16(image, r + 7, 0x8000 + 0x100*n + at);
        image[r + at] = (byte) name.Length;
        image[r + at + 1] = 0x12;
        for (var i = 0; i < name.Length; i++) image[r + at + 2 + i] = (byte) name[i];
    }

    private static EditorDriver OpenAreas(params byte[] masks)
    {
        EditorDriver.SetConfig(Table, 2, 0, 0);
        var image = new byte[EditorDriver.ImageSize];
        for (var n = 0; n < masks.Length; n++) PutArea(image, n, masks[n], (byte) (0x0F - masks[n]), "Ar" + n);
        var d = new EditorDriver();
        d.OpenImage(image);
        return d;
    }

    private static byte[] Bytes(EditorDriver d, int at, int count)
    {
        return d.Rom.Skip(at).Take(count).ToArray();
    }

    private static void AssertReadsArea2WithGapMask(EditorDriver d)
    {
        Assert.Equal("42", d.Text("Status"));
        Assert.Equal("8200", d.Text("AreaAdrs"));
        Assert.Equal("102", d.Text("AreaXT"));
        Assert.Equal("-12", d.Text("AreaYT"));
        Assert.Equal("c", d.Text("AreaIconT"));
        Assert.Equal("122", d.Text("StageNoT"));
        Assert.Equal("Ar2", d.Text("AreaNameT"));
        Assert.Equal("12", d.Text("Param0"));
        // Mask 0x0D: right, down and up take slots +0x0B, +0x0F and +0x13; left has none.
        Assert.Equal(new[] {true, false, true, true},
            new[] {"ToRight", "ToLeft", "ToDown", "ToUp"}.Select(c => d.Field<CheckBox>(c).Checked));
        Assert.Equal(new[] {false, true, false, false},
            new[] {"EndR", "EndL", "EndD", "EndU"}.Select(c => d.Field<CheckBox>(c).Checked));
        Assert.Equal(new[] {"10", "11", "", "", "30", "31", "40", "41"},
            new[] {"AreaR", "RouteR", "AreaL", "RouteL", "AreaD", "RouteD", "AreaU", "RouteU"}.Select(d.Text));
    }

    [Fact]
    public void ChoosingAreaInListFillsFields()
    {
        using (var d = OpenAreas(0x0F, 0x01, 0x0D))
        {
            d.Field<ListBox>("AreaList").SelectedIndex = 2;
            AssertReadsArea2WithGapMask(d);
        }
    }

    [Fact]
    public void ReadByNumberFillsFields()
    {
        using (var d = OpenAreas(0x0F, 0x01, 0x0D))
        {
            d.Type("AreaNoT", "2");
            d.Call("button2_Click");
            AssertReadsArea2WithGapMask(d);
        }
    }

    [Fact]
    public void ApplyWritesFieldsToListedArea()
    {
        using (var d = OpenAreas(0x00, 0x0D))
        {
            d.Field<ListBox>("AreaList").SelectedIndex = 1;
            d.Type("Status", "7F");
            d.Type("AreaXT", "-300");
            d.Type("StageNoT", "ABCD");
            d.Check("ToRight", false);
            d.Check("EndU", false);
            d.Type("AreaD", "1234");
            d.Type("AreaNameT", "XY");
            d.Call("button1_Click");
            Assert.Equal(new byte[] {0x7F, 0x00, 0x81}, Bytes(d, Table + 3, 3));
            // Mask 0x0C: down and up slots from +0x0B, then the name at +0x13 (pointer 0x8113).
            Assert.Equal(new byte[]
            {
                0xD4, 0xFE, 0xF5, 0xFF, 0x0C, 0x0C, 0x02, 0x13, 0x81, 0xCD, 0xAB,
                0x34, 0x12, 0x31, 0x00, 0x40, 0x00, 0x41, 0x00, 0x02, 0x12, (byte) 'X', (byte) 'Y'
            }, Bytes(d, Record(1), 0x17));
        }
    }

    [Fact]
    public void ListApplyAfterReadByNumberWithNoListedAreaWritesNothing()
    {
        using (var d = OpenAreas(0x00, 0x0D))
        {
            d.Type("AreaNoT", "1");
            d.Call("button2_Click");
            var before = d.Rom.ToArray();
            d.Call("button1_Click");
            Assert.True(before.SequenceEqual(d.Rom));
        }
    }

    [Fact]
    public void WriteByNumberWritesFieldsAndMovesNameWhenLinkIsAdded()
    {
        using (var d = OpenAreas(0x00, 0x0D))
        {
            d.Type("AreaNoT", "1");
            d.Call("button2_Click");
            d.Type("AreaIconT", "3");
            d.Check("ToLeft", true);
            d.Type("AreaL", "22");
            d.Type("RouteL", "23");
            d.Call("button3_Click");
            // Adding left gives all four links, right, left, down, up from +0x0B, so the name moves
            // from +0x17 to +0x1B.
            Assert.Equal(new byte[]
            {
                0x65, 0x00, 0xF5, 0xFF, 0x03, 0x0F, 0x02, 0x1B, 0x81, 0x21, 0x01,
                0x10, 0x00, 0x11, 0x00, 0x22, 0x00, 0x23, 0x00, 0x30, 0x00, 0x31, 0x00, 0x40, 0x00, 0x41, 0x00,
                0x03, 0x12, (byte) 'A', (byte) 'r', (byte) '1'
            }, Bytes(d, Record(1), 0x20));
        }
    }

    /// <summary>
    /// Every mask goes through its own case in the decoding and the slot switches, so each is read
    /// into the boxes and written back as it was, through the list and through the area number.
    /// </summary>
    [Theory]
    [InlineData("button1_Click")]
    [InlineData("button3_Click")]
    public void EveryLinkMaskIsDecodedToBoxesAndBuiltBack(string apply)
    {
        var masks = Enumerable.Range(0, 16).Select(m => (byte) m).ToArray();
        using (var d = OpenAreas(masks))
        {
            var before = d.Rom.ToArray();
            foreach (var n in masks)
            {
                if (apply == "button1_Click")
                {
                    d.Field<ListBox>("AreaList").SelectedIndex = n;
                }
                else
                {
                    d.Type("AreaNoT", Convert.ToString(n, 16));
                    d.Call("button2_Click");
                }
                Assert.Equal((n & 1) != 0, d.Field<CheckBox>("ToRight").Checked);
                Assert.Equal((n & 8) == 0, d.Field<CheckBox>("EndU").Checked);
                // The record is cleared, so each of its bytes has to come back from the fields.
                Array.Clear(d.Rom, Record(n), 0x100);
                d.Call(apply);
                Assert.True(before.SequenceEqual(d.Rom), "mask " + n);
            }
        }
    }

    [Fact]
    public void NameCharacterNotInTableIsStoredAsFF()
    {
        using (var d = OpenAreas(0x00))
        {
            d.Field<ListBox>("AreaList").SelectedIndex = 0;
            d.Type("AreaNameT", "Aあ");
            d.Call("button1_Click");
            Assert.Equal(new byte[] {0x02, 0x12, 0x41, 0xFF}, Bytes(d, Record(0) + 0x0B, 4));
        }
    }
}
}
