/*
 * Edits a cartridge image that is held whole in the rom byte array, working on two kinds of record
 * in place. Areas are reached through a table of 3-byte entries at Program.BaseAreaAddr, whose
 * offsets point into bank Program.AreaBank. Routes are reached through a table of 2-byte pointers
 * at Program.BaseRouteAddr, which point into bank Program.RouteBank. Record addresses are bank *
 * 0x10000 plus a 16-bit offset. Load handlers copy a record's fields from rom into form fields and
 * controls, and apply handlers parse the controls and write bytes back, so an image must be opened
 * first and a record is normally loaded before it is applied. Route points are drawn in red over a
 * map bitmap chosen from files on disk, and changes stay in memory until a save command writes the
 * whole array out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace SDK2WorldMapEdit
{
/// <summary>
/// Holds one image plus the last area and route read or written, in fields that the load and apply
/// handlers share. ViaApply writes through RouteAdrs as RouteLoad or RouteApply last set it, and
/// uses the point arrays built by the last RouteLoad. The area apply handlers take every value from
/// the boxes, so they write whatever the last load or the user left there.
/// </summary>
public class SDK2WorldMapEdit : Form
{
    /// <summary>
    /// Whole image in memory, with the 0x200-byte header removed when the user accepts that on
    /// open. It is null until a load is accepted. Record addresses index it as bank * 0x10000 +
    /// offset, so bank 2 with offset 0x8123 gives index 0x28123.
    /// </summary>
    private byte[] rom;
    /// <summary>
    /// The file that rom was read from. 上書き保存 writes here, not to the name last chosen in the
    /// open dialog, which a refused load leaves pointing at another file.
    /// </summary>
    private string romFile;
    /// <summary>
    /// Set in two steps. First it holds the 16-bit pointer from the route table, which is shown in
    /// RouteAddr. Then it holds that value plus RouteBank * 0x10000. ViaApply writes points
    /// relative to the full value, whichever of RouteLoad or RouteApply set it last.
    /// </summary>
    private int RouteAdrs;
    /// <summary>
    /// Route number parsed as hex from Route. It indexes the pointer table at two bytes per entry,
    /// so route 0x1A reads its pointer at BaseRouteAddr + 0x34 and + 0x35.
    /// </summary>
    private int RouteNo;
    /// <summary>
    /// Byte at route offset 0, shown and parsed in decimal. The point arrays hold two entries more
    /// than this value, so a count of 3 gives five points starting at route offsets 5, 9, 13, 17
    /// and 21.
    /// </summary>
    private byte ViaPointCount;
    /// <summary>
    /// Byte at route offset 4, shown and parsed in hex, written back by RouteApply.
    /// </summary>
    private byte ViaLayer;
    /// <summary>
    /// P1 to P3 are the bytes at route offsets 1, 2 and 3. Each is shown and parsed in hex, and
    /// RouteApply writes each back to the same place.
    /// </summary>
    private byte P1;
    private byte P2;
    private byte P3;
    /// <summary>
    /// One signed 16-bit X per point. Index i matches row i of ViaPointT, which both the selection
    /// handler and ViaApply rely on when they index with SelectedIndex.
    /// </summary>
    private short[] ViaPointX;
    /// <summary>
    /// Y values, paired with ViaPointX by index and stored two bytes after each X in the route
    /// record.
    /// </summary>
    private short[] ViaPointY;
    /// <summary>
    /// Row text for each point in the form "i:x,y", for example "2:120,-8". It is rebuilt whenever
    /// points are loaded or applied.
    /// </summary>
    private string[] ViaPoint;
    /// <summary>
    /// Byte 0 of the area's 3-byte table entry, shown and parsed in hex through the Status box.
    /// </summary>
    private byte AreaStatus;
    /// <summary>
    /// Bytes 1 and 2 of the table entry, low byte first: the record's offset within AreaBank.
    /// </summary>
    private ushort AreaAddr;
    /// <summary>
    /// AreaX and AreaY are signed 16-bit values at record offsets 0 and 2. They appear in decimal
    /// in their boxes, unlike the hex fields around them.
    /// </summary>
    private short AreaX;
    private short AreaY;
    /// <summary>
    /// Byte at record offset 4, shown and parsed in hex.
    /// </summary>
    private byte AreaIcon;
    /// <summary>
    /// Direction mask at record offset 5: bit 0x01 is right, 0x02 left, 0x04 down and 0x08 up, both
    /// in the decoding switches and in the rebuild from check boxes. The number of set bits fixes
    /// how many 4-byte link pairs follow the 11-byte head. That count also decides where apply
    /// places the name block.
    /// </summary>
    private byte JointX;
    /// <summary>
    /// Second mask at record offset 6, with the same bit meanings, tied to the End check boxes.
    /// Unlike JointX it adds no bytes to the record and does not move the name.
    /// </summary>
    private byte EndX;
    /// <summary>
    /// Offset within AreaBank of the name block, stored at record offset 7. On load it is read as
    /// stored. On apply it is recomputed from JointX so that the name block sits right after the
    /// links.
    /// </summary>
    private ushort AreaNameAddr;
    /// <summary>
    /// First byte of the name block: how many name bytes follow the two header bytes. A value of 0
    /// gives an empty name.
    /// </summary>
    private byte AreaNameLength;
    /// <summary>
    /// Second byte of the name block, shown and parsed in hex through Param0.
    /// </summary>
    private byte P0;
    /// <summary>
    /// Raw name bytes as read. Each is used as an index into Program.Chr to build AreaNameStr.
    /// </summary>
    private byte[] AreaName;
    /// <summary>
    /// 16-bit value at record offset 9, shown and parsed in hex.
    /// </summary>
    private ushort StageNo;
    /// <summary>
    /// These eight fields hold, per direction, a 16-bit destination area number and a 16-bit route
    /// number. Only directions set in JointX are read or written. Fields of unset directions keep
    /// values from an earlier record and are never written out.
    /// </summary>
    private ushort AreaNoL;
    private ushort RouteNoL;
    private ushort AreaNoR;
    private ushort RouteNoR;
    private ushort AreaNoU;
    private ushort RouteNoU;
    private ushort AreaNoD;
    private ushort RouteNoD;
    /// <summary>
    /// Name text, built from Program.Chr entries on load or copied from AreaNameT on apply.
    /// </summary>
    private string AreaNameStr;

    private IContainer components;
    private MenuStrip menuStrip1;
    /// <summary>
    /// Menu holding open (Ctrl+O), overwrite save (Ctrl+S), save as (Ctrl+Shift+S) and the load
    /// settings item. InitializeComponent wires each item to its handler.
    /// </summary>
    private ToolStripMenuItem ファイルToolStripMenuItem;
    private ToolStripMenuItem 開くToolStripMenuItem;
    private ToolStripMenuItem 上書き保存ToolStripMenuItem;
    private ToolStripMenuItem 名前をつけて保存ToolStripMenuItem;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private Label label4;
    private Label label3;
    private Label label2;
    /// <summary>
    /// Rows are fixed in InitializeComponent, and the row index equals the area number, from 0x00
    /// to 0x77. Selecting a row loads that area, and button1 writes to the selected row's area.
    /// </summary>
    private ListBox AreaList;
    private TextBox AreaNameT;
    private Label label8;
    private TextBox StageNoT;
    private Label label6;
    private TextBox AreaIconT;
    private Label label7;
    private TextBox AreaYT;
    private Label label5;
    private TextBox AreaXT;
    /// <summary>
    /// Hex box for P0, the name block's second byte.
    /// </summary>
    private TextBox Param0;
    private Label label9;
    /// <summary>
    /// The Down, Up, Right and Left groups each hold a direction check box, an end check box, and
    /// hex boxes for that direction's destination area and route number.
    /// </summary>
    private GroupBox Down;
    private TextBox RouteD;
    private CheckBox EndD;
    private Label label16;
    private CheckBox ToDown;
    private TextBox AreaD;
    private Label label17;
    private GroupBox Up;
    private TextBox RouteU;
    private CheckBox EndU;
    private Label label14;
    private CheckBox ToUp;
    private TextBox AreaU;
    private Label label15;
    private GroupBox Right;
    private TextBox RouteR;
    private CheckBox EndR;
    private Label label12;
    private CheckBox ToRight;
    private TextBox AreaR;
    private Label label13;
    private GroupBox Left;
    private TextBox RouteL;
    private CheckBox EndL;
    private Label label10;
    private CheckBox ToLeft;
    private TextBox AreaL;
    private Label label11;
    /// <summary>
    /// Apply button on the area tab. It writes to the area selected in AreaList and does nothing
    /// when no row is selected.
    /// </summary>
    private Button button1;
    /// <summary>
    /// Hex record offset. Apply writes both the table entry and the record at this offset, so
    /// editing the box moves the record rather than loading one from there.
    /// </summary>
    private TextBox AreaAdrs;
    private Label label18;
    /// <summary>
    /// Hex offset shown after RouteLoad. RouteApply writes the header at RouteBank plus whatever
    /// this box holds, independent of the route table.
    /// </summary>
    private TextBox RouteAddr;
    private Label label19;
    /// <summary>
    /// Hex route number read by RouteLoad and parsed again by RouteApply.
    /// </summary>
    private TextBox Route;
    private Label label20;
    /// <summary>
    /// Picks one of ten background bitmaps; Map_SelectedIndexChanged maps each index to a file.
    /// </summary>
    private ComboBox Map;
    private Label label21;
    private GroupBox groupBox5;
    private TextBox Layer;
    private Label label23;
    private Label label22;
    /// <summary>
    /// Decimal point count: RouteLoad fills it and RouteApply writes it to offset 0.
    /// </summary>
    private TextBox ViaPointCnt;
    private TextBox Param3;
    private TextBox Param2;
    private Label label24;
    private TextBox Param1;
    private GroupBox groupBox6;
    /// <summary>
    /// ViaX and ViaY are decimal coordinate boxes for the point selected in ViaPointT.
    /// </summary>
    private TextBox ViaY;
    private ListBox ViaPointT;
    private Label label26;
    private Label label25;
    private TextBox ViaX;
    private Button ViaApply;
    private Button RouteApply;
    private Label label27;
    /// <summary>
    /// Opening happens in its FileOk handler, after the user confirms a file. ROMsave likewise
    /// writes in its own FileOk handler.
    /// </summary>
    private OpenFileDialog ROMopen;
    private SaveFileDialog ROMsave;
    private Button RouteLoad;
    private ToolStripMenuItem ヘルプToolStripMenuItem;
    private ToolStripMenuItem ヘルプToolStripMenuItem1;
    /// <summary>
    /// Hex status byte of the area's table entry.
    /// </summary>
    private TextBox Status;
    private Panel panel1;
    /// <summary>
    /// Sits in an auto-scrolling panel and sizes itself to its image. A map larger than the panel
    /// can therefore be scrolled, and route coordinates map one to one onto image pixels.
    /// </summary>
    private PictureBox MapView;
    private Label label1;
    private ToolStripMenuItem 読込設定ToolStripMenuItem;
    /// <summary>
    /// button3 writes, and button2 reads, the area whose hex number is typed in AreaNoT.
    /// </summary>
    private Button button3;
    private Button button2;
    /// <summary>
    /// Hex area number of one byte, so 0 to FF, upper-cased as typed.
    /// </summary>
    private TextBox AreaNoT;
    private Label label29;
    private Label label28;

    /// <summary>
    /// Builds the controls and wires their handlers. rom stays null until a file is opened, so the
    /// edit handlers need an opened image before they run.
    /// </summary>
    public SDK2WorldMapEdit()
    {
        InitializeComponent();
    }
    //ファイルメニュー系処理
    private void 開くToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Blocks until the dialog closes. Loading runs in ROMopen_FileOk, which fires only when a
        // file is confirmed, so the returned result needs no check here.
        ROMopen.ShowDialog();
    }

    private void 上書き保存ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Overwrites the file that the in-memory image was read from with the whole image. Edits
        // exist only in rom until this or save-as runs.
        File.WriteAllBytes(romFile, rom);
        // Shown only after WriteAllBytes returns; a failed write throws before the message
        // appears.
        MessageBox.Show("保存しました", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
            MessageBoxDefaultButton.Button1);
    }

    private void 名前をつけて保存ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // The write runs in ROMsave_FileOk when the user confirms a name. Cancelling writes
        // nothing and leaves romFile as it was.
        ROMsave.ShowDialog();
    }

    /// <summary>
    /// Picks the action from the exact file length before reading any bytes. Two lengths load at
    /// once. Two lengths that are 0x200 bytes longer are offered header removal. Every other length
    /// asks first and then loads as-is. romFile changes only on the branches that actually read the
    /// file.
    /// </summary>
    private void ROMopen_FileOk(object sender, CancelEventArgs e)
    {
        var inf = new FileInfo(ROMopen.FileName);
        var s = inf.Length;
        switch (s)
        {
            // 4194304 + 0x200 = 4194816 and 6291456 + 0x200 = 6291968. These are the plain sizes
            // below plus the 0x200 bytes that the Yes branch removes.
            case 4194816L:
            case 6291968L:
            {
                // If the user answers No, nothing is read, and any image loaded earlier stays in
                // memory, still saved to its own file.
                DialogResult r = MessageBox.Show("ヘッダが付いています。ヘッダを削除して読み込みますか?\n(いいえを選択するとヘッダを削除せず読み込みません)",
                    "開く",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                switch (r)
                {
                    case DialogResult.Yes:
                        //ヘッダを削除処理
                        rom = File.ReadAllBytes(ROMopen.FileName);
                        // The list copy lets RemoveRange drop the first 0x200 bytes. A
                        // 4194816-byte file becomes 4194304 bytes, with the same length and
                        // offsets as a plain file.
                        var l = new List<byte>(rom);
                        l.RemoveRange(0, 0x200);
                        rom = l.ToArray();
                        romFile = ROMopen.FileName;
                        // The stripped image overwrites the chosen file at once, before any edit.
                        // Opening that file again therefore takes the plain-size branch with no
                        // prompt.
                        File.WriteAllBytes(ROMopen.FileName, rom);
                        break;
                    default:
                        break;
                }
            }
                break;
            // 0x400000 and 0x600000 bytes: loaded with no prompt and no change.
            case 4194304L:
            case 6291456L:
                // Read unchanged, and romFile follows, so an overwrite save goes back to this
                // file.
                rom = File.ReadAllBytes(ROMopen.FileName);
                romFile = ROMopen.FileName;
                break;
            default:
            {
                // Unlike the header prompt, No is the default button here. Only Yes reads the
                // file, keeping its bytes exactly as on disk whatever the length.
                DialogResult r =
                    MessageBox.Show("ファイルが壊れている可能性がありますが、読み込みますか?", "開く",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button2);
                switch (r)
                {
                    case DialogResult.Yes:
                        rom = File.ReadAllBytes(ROMopen.FileName);
                        romFile = ROMopen.FileName;
                        break;
                    default:
                        break;
                }
            }
                break;
        }
    }

    private void ROMsave_FileOk(object sender, CancelEventArgs e)
    {
        // Writes the whole array under the chosen name. romFile is not changed, so a later
        // overwrite save still goes to the file the image was read from, not to this copy.
        File.WriteAllBytes(ROMsave.FileName, rom);
        MessageBox.Show("保存しました", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
            MessageBoxDefaultButton.Button1);
    }

    //経路編集処理
    private void RouteLoad_Click(object sender, EventArgs e)
    {
        // Loads a route in three hops: hex number, then 2-byte pointer in the route table, then
        // record in RouteBank. It fills the header fields and boxes, rebuilds the point arrays and
        // list, and draws the path. ViaApply depends on the arrays and RouteAdrs it leaves. Text
        // that is not hex, or is above 0xFFFF, throws here before any field changes.
        RouteNo = Convert.ToUInt16(Route.Text, 16);
        // Two bytes per table entry, so route 3 reads its pointer from BaseRouteAddr + 6 and + 7.
        RouteAdrs = BitConverter.ToUInt16(rom, Program.BaseRouteAddr + (RouteNo*2));
        // Shown before the bank is added, so the box holds the 16-bit offset that RouteApply turns
        // back into a full index.
        RouteAddr.Text = Convert.ToString(RouteAdrs, 16);
        // For example, RouteBank 0x2A and pointer 0x1234 give index 0x2A1234.
        RouteAdrs = Program.RouteBank*0x10000 + RouteAdrs;
        // Five-byte header: count at +0, P1 to P3 at +1 to +3, layer at +4. Points start at +5.
        ViaPointCount = rom[RouteAdrs];
        P1 = rom[RouteAdrs + 0x01];
        P2 = rom[RouteAdrs + 0x02];
        P3 = rom[RouteAdrs + 0x03];
        ViaLayer = rom[RouteAdrs + 0x04];
        // Count in decimal and the rest in hex, matching how RouteApply parses each box.
        ViaPointCnt.Text = Convert.ToString(ViaPointCount, 10);
        Param1.Text = Convert.ToString(P1, 16);
        Param2.Text = Convert.ToString(P2, 16);
        Param3.Text = Convert.ToString(P3, 16);
        Layer.Text = Convert.ToString(ViaLayer, 16);
        // count + 2 slots, so a count of 0 still holds two points. DrawLines below therefore
        // always gets the two points it needs at minimum.
        ViaPointX = new short[ViaPointCount + 2];
        ViaPointY = new short[ViaPointCount + 2];
        ViaPoint = new string[ViaPointCount + 2];
        // Cleared before refilling, so row i always matches array index i.
        ViaPointT.Items.Clear();
        for (var i = 0; i <= ViaPointCount + 1; i++)
        {
            // Each point is 4 bytes, X then Y, both signed 16-bit. Point 2 starts at RouteAdrs + 5
            // + 8 = RouteAdrs + 13, with its Y at RouteAdrs + 15.
            ViaPointX[i] = BitConverter.ToInt16(rom, RouteAdrs + 0x05 + (i*4));
            ViaPointY[i] = BitConverter.ToInt16(rom, RouteAdrs + 0x05 + (i*4) + 0x02);
            ViaPoint[i] = i + ":" + ViaPointX[i] + "," + ViaPointY[i];
            ViaPointT.Items.Add(ViaPoint[i]);
        }

        // Overlay the size of the picture box, which follows the map image's size once a map is
        // loaded.
        var p = new Bitmap(MapView.Width, MapView.Height);
        var g1 = Graphics.FromImage(p);
        var poi = new Point[ViaPointCount + 2];
        for (var i = 0; i <= ViaPointCount + 1; i++)
        {
            poi[i] = new Point(ViaPointX[i], ViaPointY[i]);
        }
        // A red pen of width 3 joins the points in order, from point 0 to point count + 1.
        var redPen = new Pen(Color.Red, 3);
        g1.DrawLines(redPen, poi);
        redPen.Dispose();
        g1.Dispose();
        // Copies the picture already shown. With no map chosen in Map yet, Image is still empty
        // and the path is shown alone. Lines from earlier loads stay in the copy, so paths add up
        // until the map is chosen again.
        var b = new Bitmap(MapView.Image ?? p);
        var g2 = Graphics.FromImage(b);
        // The overlay is drawn at 0,0 at its own size, so route coordinates land on the matching
        // image pixels.
        g2.DrawImage(p, 0, 0, p.Width, p.Height);
        g2.Dispose();
        p.Dispose();
        // The new bitmap becomes MapView.Image, which is the base that the next RouteLoad or
        // ViaApply copies.
        MapView.Image = b;
    }

    /// <summary>
    /// Shows the selected point's coordinates, taken from the arrays, in decimal as ViaApply parses
    /// them.
    /// </summary>
    private void ViaPointT_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Clearing the list on a load or apply leaves no point selected (-1): nothing to show.
        if (ViaPointT.SelectedIndex < 0)
        {
            return;
        }
        // SelectedIndex indexes the arrays directly because rows are added in array order.
        ViaX.Text = Convert.ToString(ViaPointX[ViaPointT.SelectedIndex]);
        ViaY.Text = Convert.ToString(ViaPointY[ViaPointT.SelectedIndex]);
    }

    /// <summary>
    /// Opens manual.pdf through the system's handler. Nothing waits on the started process, so the
    /// form stays responsive.
    /// </summary>
    private void ヘルプToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        // Starts the file through the shell, relative to the working directory. Mono's shell start
        // on Linux does not hand a document on to xdg-open, so xdg-open is started there itself.
        if (Environment.OSVersion.Platform == PlatformID.Unix)
        {
            Process.Start("xdg-open", "manual.pdf");
        }
        else
        {
            Process.Start("manual.pdf");
        }
    }

    //エリア編集処理
    private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Loads the area numbered by the selected row: first the table entry, then the record it
        // points to, then the name block the record points to, filling fields and controls.
        // button2_Click runs the same steps for the number typed in AreaNoT. The row index is cast
        // to byte, and the rows go up to 0x77.
        var i = (byte) AreaList.SelectedIndex;
        // Three bytes per entry, so area 0x0A starts at BaseAreaAddr + 0x1E. Status is there and
        // the offset follows at + 0x1F and + 0x20.
        AreaStatus = rom[Program.BaseAreaAddr + (i*3)];
        AreaAddr = BitConverter.ToUInt16(rom, Program.BaseAreaAddr + (i*3) + 0x01);
        Status.Text = Convert.ToString(AreaStatus, 16);
        AreaAdrs.Text = Convert.ToString(AreaAddr, 16);
        // Full record index in rom. AreaBank 3 with offset 0x9A00 gives 0x39A00.
        var areaAddrBlock = (Program.AreaBank*0x10000) + AreaAddr;
        // Fixed 11-byte head: X(2), Y(2), icon(1), joint mask(1), end mask(1), name offset(2),
        // stage(2). Links start at +0x0B.
        AreaX = BitConverter.ToInt16(rom, areaAddrBlock);
        AreaY = BitConverter.ToInt16(rom, areaAddrBlock + 0x02);
        AreaIcon = rom[areaAddrBlock + 0x04];
        JointX = rom[areaAddrBlock + 0x05];
        EndX = rom[areaAddrBlock + 0x06];
        AreaNameAddr = BitConverter.ToUInt16(rom, areaAddrBlock + 0x07);
        StageNo = BitConverter.ToUInt16(rom, areaAddrBlock + 0x09);
        AreaXT.Text = Convert.ToString(AreaX);
        AreaYT.Text = Convert.ToString(AreaY);
        AreaIconT.Text = Convert.ToString(AreaIcon, 16);
        StageNoT.Text = Convert.ToString(StageNo, 16);
        // Mask to check boxes: 0x01 right, 0x02 left, 0x04 down, 0x08 up. Mask 0x0A checks Left
        // and Up. Any value above 0x0F clears all four boxes.
        switch (JointX)
        {
            case 0x00:
                ToLeft.Checked = false;
                ToRight.Checked = false;
                ToUp.Checked = false;
                ToDown.Checked = false;
                break;
            case 0x01:
                ToLeft.Checked = false;
                ToRight.Checked = true;
                ToUp.Checked = false;
                ToDown.Checked = false;
                break;
            case 0x02:
                ToLeft.Checked = true;
                ToRight.Checked = false;
                ToUp.Checked = false;
                ToDown.Checked = false;
                break;
            case 0x03:
                ToLeft.Checked = true;
                ToRight.Checked = true;
                ToUp.Checked = false;
                ToDown.Checked = false;
                break;
            case 0x04:
                ToLeft.Checked = false;
                ToRight.Checked = false;
                ToUp.Checked = false;
                ToDown.Checked = true;
                break;
            case 0x05:
                ToLeft.Checked = false;
                ToRight.Checked = true;
                ToUp.Checked = false;
                ToDown.Checked = true;
                break;
            case 0x06:
                ToLeft.Checked = true;
                ToRight.Checked = false;
                ToUp.Checked = false;
                ToDown.Checked = true;
                break;
            case 0x07:
                ToLeft.Checked = true;
                ToRight.Checked = true;
                ToUp.Checked = false;
                ToDown.Checked = true;
                break;
            case 0x08:
                ToLeft.Checked = false;
                ToRight.Checked = false;
                ToUp.Checked = true;
                ToDown.Checked = false;
                break;
            case 0x09:
                ToLeft.Checked = false;
                ToRight.Checked = true;
                ToUp.Checked = true;
                ToDown.Checked = false;
                break;
            case 0x0A:
                ToLeft.Checked = true;
                ToRight.Checked = false;
                ToUp.Checked = true;
                ToDown.Checked = false;
                break;
            case 0x0B:
                ToLeft.Checked = true;
                ToRight.Checked = true;
                ToUp.Checked = true;
                ToDown.Checked = false;
                break;
            case 0x0C:
                ToLeft.Checked = false;
                ToRight.Checked = false;
                ToUp.Checked = true;
                ToDown.Checked = true;
                break;
            case 0x0D:
                ToLeft.Checked = false;
                ToRight.Checked = true;
                ToUp.Checked = true;
                ToDown.Checked = true;
                break;
            case 0x0E:
                ToLeft.Checked = true;
                ToRight.Checked = false;
                ToUp.Checked = true;
                ToDown.Checked = true;
                break;
            case 0x0F:
                ToLeft.Checked = true;
                ToRight.Checked = true;
                ToUp.Checked = true;
                ToDown.Checked = true;
                break;

            default:
                ToLeft.Checked = false;
                ToRight.Checked = false;
                ToUp.Checked = false;
                ToDown.Checked = false;
                break;
        }
        // The same bit layout drives the end boxes, so 0x05 checks EndR and EndD.
        switch (EndX)
        {
            case 0x00:
                EndL.Checked = false;
                EndR.Checked = false;
                EndU.Checked = false;
                EndD.Checked = false;
                break;
            case 0x01:
                EndL.Checked = false;
                EndR.Checked = true;
                EndU.Checked = false;
                EndD.Checked = false;
                break;
            case 0x02:
                EndL.Checked = true;
                EndR.Checked = false;
                EndU.Checked = false;
                EndD.Checked = false;
                break;
            case 0x03:
                EndL.Checked = true;
                EndR.Checked = true;
                EndU.Checked = false;
                EndD.Checked = false;
                break;
            case 0x04:
                EndL.Checked = false;
                EndR.Checked = false;
                EndU.Checked = false;
                EndD.Checked = true;
                break;
            case 0x05:
                EndL.Checked = false;
                EndR.Checked = true;
                EndU.Checked = false;
                EndD.Checked = true;
                break;
            case 0x06:
                EndL.Checked = true;
                EndR.Checked = false;
                EndU.Checked = false;
                EndD.Checked = true;
                break;
            case 0x07:
                EndL.Checked = true;
                EndR.Checked = true;
                EndU.Checked = false;
                EndD.Checked = true;
                break;
            case 0x08:
                EndL.Checked = false;
                EndR.Checked = false;
                EndU.Checked = true;
                EndD.Checked = false;
                break;
            case 0x09:
                EndL.Checked = false;
                EndR.Checked = true;
                EndU.Checked = true;
                EndD.Checked = false;
                break;
            case 0x0A:
                EndL.Checked = true;
                EndR.Checked = false;
                EndU.Checked = true;
                EndD.Checked = false;
                break;
            case 0x0B:
                EndL.Checked = true;
                EndR.Checked = true;
                EndU.Checked = true;
                EndD.Checked = false;
                break;
            case 0x0C:
                EndL.Checked = false;
                EndR.Checked = false;
                EndU.Checked = true;
                EndD.Checked = true;
                break;
            case 0x0D:
                EndL.Checked = false;
                EndR.Checked = true;
                EndU.Checked = true;
                EndD.Checked = true;
                break;
            case 0x0E:
                EndL.Checked = true;
                EndR.Checked = false;
                EndU.Checked = true;
                EndD.Checked = true;
                break;
            case 0x0F:
                EndL.Checked = true;
                EndR.Checked = true;
                EndU.Checked = true;
                EndD.Checked = true;
                break;

            default:
                EndL.Checked = false;
                EndR.Checked = false;
                EndU.Checked = false;
                EndD.Checked = false;
                break;
        }
        // All link boxes are emptied first, so directions missing from this mask don't keep
        // showing the previous area's values.
        AreaL.Text = "";
        AreaR.Text = "";
        AreaU.Text = "";
        AreaD.Text = "";
        RouteL.Text = "";
        RouteR.Text = "";
        RouteU.Text = "";
        RouteD.Text = "";
        // Link pairs are packed in the order right, left, down, up, skipping unset directions, 4
        // bytes each: area number, then route number. Mask 0x0C puts down at +0x0B/+0x0D and up at
        // +0x0F/+0x11. Mask 0x0F ends with up at +0x17/+0x19. Values above 0x0F read no links.
        switch (JointX)
        {
            case 0x00:
                break;
            case 0x01:
                AreaNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaR.Text = Convert.ToString(AreaNoR, 16);
                RouteR.Text = Convert.ToString(RouteNoR, 16);
                break;
            case 0x02:
                AreaNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaL.Text = Convert.ToString(AreaNoL, 16);
                RouteL.Text = Convert.ToString(RouteNoL, 16);
                break;
            case 0x03:
                AreaNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaR.Text = Convert.ToString(AreaNoR, 16);
                RouteR.Text = Convert.ToString(RouteNoR, 16);
                AreaNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaL.Text = Convert.ToString(AreaNoL, 16);
                RouteL.Text = Convert.ToString(RouteNoL, 16);
                break;
            case 0x04:
                AreaNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaD.Text = Convert.ToString(AreaNoD, 16);
                RouteD.Text = Convert.ToString(RouteNoD, 16);
                break;
            case 0x05:
                AreaNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaR.Text = Convert.ToString(AreaNoR, 16);
                RouteR.Text = Convert.ToString(RouteNoR, 16);
                AreaNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaD.Text = Convert.ToString(AreaNoD, 16);
                RouteD.Text = Convert.ToString(RouteNoD, 16);
                break;
            case 0x06:
                AreaNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaL.Text = Convert.ToString(AreaNoL, 16);
                RouteL.Text = Convert.ToString(RouteNoL, 16);
                AreaNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaD.Text = Convert.ToString(AreaNoD, 16);
                RouteD.Text = Convert.ToString(RouteNoD, 16);
                break;
            case 0x07:
                AreaNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaR.Text = Convert.ToString(AreaNoR, 16);
                RouteR.Text = Convert.ToString(RouteNoR, 16);
                AreaNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaL.Text = Convert.ToString(AreaNoL, 16);
                RouteL.Text = Convert.ToString(RouteNoL, 16);
                AreaNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x13);
                RouteNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x15);
                AreaD.Text = Convert.ToString(AreaNoD, 16);
                RouteD.Text = Convert.ToString(RouteNoD, 16);
                break;
            case 0x08:
                AreaNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaU.Text = Convert.ToString(AreaNoU, 16);
                RouteU.Text = Convert.ToString(RouteNoU, 16);
                break;
            case 0x09:
                AreaNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaR.Text = Convert.ToString(AreaNoR, 16);
                RouteR.Text = Convert.ToString(RouteNoR, 16);
                AreaNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaU.Text = Convert.ToString(AreaNoU, 16);
                RouteU.Text = Convert.ToString(RouteNoU, 16);
                break;
            case 0x0A:
                AreaNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaL.Text = Convert.ToString(AreaNoL, 16);
                RouteL.Text = Convert.ToString(RouteNoL, 16);
                AreaNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaU.Text = Convert.ToString(AreaNoU, 16);
                RouteU.Text = Convert.ToString(RouteNoU, 16);
                break;
            case 0x0B:
                AreaNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaR.Text = Convert.ToString(AreaNoR, 16);
                RouteR.Text = Convert.ToString(RouteNoR, 16);
                AreaNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaL.Text = Convert.ToString(AreaNoL, 16);
                RouteL.Text = Convert.ToString(RouteNoL, 16);
                AreaNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x13);
                RouteNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x15);
                AreaU.Text = Convert.ToString(AreaNoU, 16);
                RouteU.Text = Convert.ToString(RouteNoU, 16);
                break;
            case 0x0C:
                AreaNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaD.Text = Convert.ToString(AreaNoD, 16);
                RouteD.Text = Convert.ToString(RouteNoD, 16);
                AreaNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaU.Text = Convert.ToString(AreaNoU, 16);
                RouteU.Text = Convert.ToString(RouteNoU, 16);
                break;
            case 0x0D:
                AreaNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaR.Text = Convert.ToString(AreaNoR, 16);
                RouteR.Text = Convert.ToString(RouteNoR, 16);
                AreaNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaD.Text = Convert.ToString(AreaNoD, 16);
                RouteD.Text = Convert.ToString(RouteNoD, 16);
                AreaNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x13);
                RouteNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x15);
                AreaU.Text = Convert.ToString(AreaNoU, 16);
                RouteU.Text = Convert.ToString(RouteNoU, 16);
                break;
            case 0x0E:
                AreaNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaL.Text = Convert.ToString(AreaNoL, 16);
                RouteL.Text = Convert.ToString(RouteNoL, 16);
                AreaNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaD.Text = Convert.ToString(AreaNoD, 16);
                RouteD.Text = Convert.ToString(RouteNoD, 16);
                AreaNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x13);
                RouteNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x15);
                AreaU.Text = Convert.ToString(AreaNoU, 16);
                RouteU.Text = Convert.ToString(RouteNoU, 16);
                break;
            case 0x0F:
                AreaNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaR.Text = Convert.ToString(AreaNoR, 16);
                RouteR.Text = Convert.ToString(RouteNoR, 16);
                AreaNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaL.Text = Convert.ToString(AreaNoL, 16);
                RouteL.Text = Convert.ToString(RouteNoL, 16);
                AreaNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x13);
                RouteNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x15);
                AreaD.Text = Convert.ToString(AreaNoD, 16);
                RouteD.Text = Convert.ToString(RouteNoD, 16);
                AreaNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x17);
                RouteNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x19);
                AreaU.Text = Convert.ToString(AreaNoU, 16);
                RouteU.Text = Convert.ToString(RouteNoU, 16);
                break;
        }
        // The name block sits in AreaBank: a length byte, then P0, then that many name bytes. The
        // loop runs length times, so a length of 0 leaves the name empty.
        AreaNameT.Text = AreaNameStr = "";
        AreaNameLength = rom[Program.AreaBank*0x10000 + AreaNameAddr];
        P0 = rom[Program.AreaBank*0x10000 + AreaNameAddr + 0x01];
        Param0.Text = Convert.ToString(P0, 16);
        AreaName = new byte[AreaNameLength];
        for (var Count = 0; Count <= AreaNameLength - 1; Count++)
        {
            AreaName[Count] = rom[Program.AreaBank*0x10000 + AreaNameAddr + 2 + Count];
            // Each byte is used as an index into Program.Chr, and the entries are concatenated in
            // order.
            AreaNameStr += Program.Chr[AreaName[Count]];
        }
        AreaNameT.Text = AreaNameStr;
    }

    /// <summary>
    /// Sets only ImageLocation, and the picture box loads the file from that path relative to the
    /// working directory. Indexes outside 0 to 9, including -1 when nothing is chosen, leave the
    /// picture as it is.
    /// </summary>
    private void Map_SelectedIndexChanged(object sender, EventArgs e)
    {
        switch (Map.SelectedIndex)
        {
            case 0:
                MapView.ImageLocation = "map\\World.bmp";
                break;
            case 1:
                MapView.ImageLocation = "map\\W1.bmp";
                break;
            case 2:
                MapView.ImageLocation = "map\\W2.bmp";
                break;
            case 3:
                MapView.ImageLocation = "map\\W3.bmp";
                break;
            case 4:
                MapView.ImageLocation = "map\\W4A.bmp";
                break;
            case 5:
                MapView.ImageLocation = "map\\W4B.bmp";
                break;
            case 6:
                MapView.ImageLocation = "map\\W5.bmp";
                break;
            case 7:
                MapView.ImageLocation = "map\\W6.bmp";
                break;
            case 8:
                MapView.ImageLocation = "map\\W7.bmp";
                break;
            case 9:
                MapView.ImageLocation = "map\\WL.bmp";
                break;
        }
    }

    /// <summary>
    /// Needs a route loaded and a point selected in the list; with none selected (-1), as after
    /// the list is rebuilt, nothing is written. The arrays and RouteAdrs come from the last
    /// RouteLoad.
    /// </summary>
    private void ViaApply_Click(object sender, EventArgs e)
    {
        if (ViaPointT.SelectedIndex < 0)
        {
            return;
        }
        // Coordinates are parsed as signed decimal 16-bit values, from -32768 to 32767. The edited
        // point goes into the arrays first. Then the path is drawn and every point is written to
        // rom.
        ViaPointX[ViaPointT.SelectedIndex] = Convert.ToInt16(ViaX.Text, 10);
        ViaPointY[ViaPointT.SelectedIndex] = Convert.ToInt16(ViaY.Text, 10);
        // The same overlay drawing as in RouteLoad, using the updated arrays, so the new path is
        // drawn over the picture shown before.
        var p = new Bitmap(MapView.Width, MapView.Height);
        var g1 = Graphics.FromImage(p);
        var poi = new Point[ViaPointCount + 2];
        for (var i = 0; i <= ViaPointCount + 1; i++)
        {
            poi[i] = new Point(ViaPointX[i], ViaPointY[i]);
        }
        var redPen = new Pen(Color.Red, 3);
        g1.DrawLines(redPen, poi);
        redPen.Dispose();
        g1.Dispose();
        var b = new Bitmap(MapView.Image ?? p);
        var g2 = Graphics.FromImage(b);
        g2.DrawImage(p, 0, 0, p.Width, p.Height);
        g2.Dispose();
        p.Dispose();
        MapView.Image = b;
        // The list is rebuilt in the same loop that writes rom, so each row shows exactly the
        // stored values.
        ViaPointT.Items.Clear();
        for (var i = 0; i <= ViaPointCount + 1; i++)
        {
            // Every point is written back, not only the edited one, low byte first. X = -2 is
            // stored as 0xFE then 0xFF.
            rom[RouteAdrs + 0x05 + (i*4)] = (byte) (ViaPointX[i] & 0xFF);
            rom[RouteAdrs + 0x05 + (i*4) + 0x01] = (byte) ((ViaPointX[i] & 0xFF00) >> 8);
            rom[RouteAdrs + 0x05 + (i*4) + 0x02] = (byte) (ViaPointY[i] & 0xFF);
            rom[RouteAdrs + 0x05 + (i*4) + 0x03] = (byte) ((ViaPointY[i] & 0xFF00) >> 8);
            ViaPoint[i] = i + ":" + ViaPointX[i] + "," + ViaPointY[i];
            ViaPointT.Items.Add(ViaPoint[i]);
        }
    }

    /// <summary>
    /// Writes only the 5-byte route header, at RouteBank plus the hex offset in RouteAddr. The
    /// pointer table and the points are untouched. A new count changes how many points the next
    /// RouteLoad reads, which is why the form's note asks to write this first, reload, and only
    /// then edit points.
    /// </summary>
    private void RouteApply_Click(object sender, EventArgs e)
    {
        RouteNo = Convert.ToUInt16(Route.Text, 16);
        // The offset comes from the box, so this works without a RouteLoad as long as the box
        // holds hex up to FFFF.
        RouteAdrs = Convert.ToUInt16(RouteAddr.Text, 16);
        RouteAdrs = Program.RouteBank*0x10000 + RouteAdrs;
        // Each value is written as soon as it parses. Text that fails to parse in a later box
        // leaves the earlier header bytes already changed.
        ViaPointCount = Convert.ToByte(ViaPointCnt.Text, 10);
        rom[RouteAdrs] = ViaPointCount;
        P1 = Convert.ToByte(Param1.Text, 16);
        P2 = Convert.ToByte(Param2.Text, 16);
        P3 = Convert.ToByte(Param3.Text, 16);
        rom[RouteAdrs + 0x01] = P1;
        rom[RouteAdrs + 0x02] = P2;
        rom[RouteAdrs + 0x03] = P3;
        // Layer is parsed in hex and written to +4, the last header byte.
        ViaLayer = Convert.ToByte(Layer.Text, 16);
        rom[RouteAdrs + 0x04] = ViaLayer;
    }

    /// <summary>
    /// Writes the area of the selected AreaList row from the controls: table entry, 11-byte head,
    /// link pairs, then the name block at a recomputed offset. button3_Click does the same for the
    /// number typed in AreaNoT.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
        // The else-if tests against cTrue run only for checked boxes, so each flag ends as 1 when
        // its box is checked and 0 otherwise.
        const bool cTrue = true;
        byte IEndR;
        byte IEndL;
        byte IEndU;
        byte IEndD;
        byte IR;
        byte IL;
        byte IU;
        byte ID;
        // Needs an item selected in AreaList. The index picks the 3-byte entry in the area table.
        // With none selected (-1), nothing is written.
        if (AreaList.SelectedIndex < 0)
        {
            return;
        }
        var i = (byte) AreaList.SelectedIndex;
        // Both the table entry and the record write use this parsed offset, so a changed box moves
        // the area's record.
        AreaAddr = Convert.ToUInt16(AreaAdrs.Text, 16);
        AreaStatus = Convert.ToByte(Status.Text, 16);
        // Table entry layout: status byte, then the offset's low byte and high byte.
        rom[Program.BaseAreaAddr + (i*3)] = AreaStatus;
        rom[Program.BaseAreaAddr + (i*3) + 0x01] = (byte) (AreaAddr & 0xFF);
        rom[Program.BaseAreaAddr + (i*3) + 0x02] = (byte) ((AreaAddr & 0xFF00) >> 8);
        // X and Y are parsed as signed decimal, and icon and stage as hex, matching how the loader
        // shows them.
        AreaX = Convert.ToInt16(AreaXT.Text, 10);
        AreaY = Convert.ToInt16(AreaYT.Text, 10);
        AreaIcon = Convert.ToByte(AreaIconT.Text, 16);
        StageNo = Convert.ToUInt16(StageNoT.Text, 16);
        IR = 0x00;
        IL = 0x00;
        IU = 0x00;
        ID = 0x00;
        IEndR = 0x00;
        IEndL = 0x00;
        IEndU = 0x00;
        IEndD = 0x00;
        bool toRight = ToRight.Checked;
        if (!toRight)
        {
            IR = 0x00;
        }
        else if (toRight == cTrue)
        {
            IR = 0x01;
        }
        bool toLeft = ToLeft.Checked;
        if (!toLeft)
        {
            IL = 0x00;
        }
        else if (toLeft == cTrue)
        {
            IL = 0x01;
        }
        bool toUp = ToUp.Checked;
        if (!toUp)
        {
            IU = 0x00;
        }
        else if (toUp == cTrue)
        {
            IU = 0x01;
        }
        bool toDown = ToDown.Checked;
        if (!toDown)
        {
            ID = 0x00;
        }
        else if (toDown == cTrue)
        {
            ID = 0x01;
        }
        // End flags are built separately from direction flags. An end bit can be set for a
        // direction that has no link.
        bool endRight = EndR.Checked;
        if (!endRight)
        {
            IEndR = 0x00;
        }
        else if (endRight == cTrue)
        {
            IEndR = 0x01;
        }
        bool endLeft = EndL.Checked;
        if (!endLeft)
        {
            IEndL = 0x00;
        }
        else if (endLeft == cTrue)
        {
            IEndL = 0x01;
        }
        bool endUp = EndU.Checked;
        if (!endUp)
        {
            IEndU = 0x00;
        }
        else if (endUp == cTrue)
        {
            IEndU = 0x01;
        }
        bool endDown = EndD.Checked;
        if (!endDown)
        {
            IEndD = 0x00;
        }
        else if (endDown == cTrue)
        {
            IEndD = 0x01;
        }
        // Rebuilds the masks with the loader's bit weights. Up and Left checked give 0x08 + 0x02 =
        // 0x0A.
        var i1 = (IU*0x08) + (ID*0x04) + (IL*0x02) + (IR*0x01);
        var i2 = (IEndU*0x08) + (IEndD*0x04) + (IEndL*0x02) + (IEndR*0x01);
        JointX = (byte) i1;
        EndX = (byte) i2;
        // The name block is placed right after the links: 11 head bytes plus 4 per set direction.
        // Mask 0x0A has two links, so the name goes at AreaAddr + 0x0B + 0x08 = AreaAddr + 0x13.
        // The record's earlier name offset is replaced, so adding a direction moves the name 4
        // bytes further on. The ushort cast wraps sums past 0xFFFF.
        switch (JointX)
        {
            case 0x00:
                AreaNameAddr = (ushort) (AreaAddr + 0x0B);
                break;
            case 0x01:
            case 0x02:
            case 0x04:
            case 0x08:
                AreaNameAddr = (ushort) (AreaAddr + 0x0B + 0x04);
                break;
            case 0x03:
            case 0x05:
            case 0x06:
            case 0x09:
            case 0x0A:
            case 0x0C:
                AreaNameAddr = (ushort) (AreaAddr + 0x0B + 0x08);
                break;
            case 0x07:
            case 0x0B:
            case 0x0D:
            case 0x0E:
                AreaNameAddr = (ushort) (AreaAddr + 0x0B + 0x0C);
                break;
            case 0x0F:
                AreaNameAddr = (ushort) (AreaAddr + 0x0B + 0x10);
                break;
        }
        // Full record index: AreaBank 3 with AreaAddr 0x9A00 gives 0x39A00.
        var j1 = Program.AreaBank*0x10000 + AreaAddr;
        // Head bytes are written low byte first, in the order the loader reads them. Offsets 7 and
        // 8 now hold the recomputed name offset.
        rom[j1] = (byte) (AreaX & 0xFF);
        rom[j1 + 0x01] = (byte) ((AreaX & 0xFF00) >> 8);
        rom[j1 + 0x02] = (byte) (AreaY & 0xFF);
        rom[j1 + 0x03] = (byte) ((AreaY & 0xFF00) >> 8);
        rom[j1 + 0x04] = AreaIcon;
        rom[j1 + 0x05] = JointX;
        rom[j1 + 0x06] = EndX;
        rom[j1 + 0x07] = (byte) (AreaNameAddr & 0xFF);
        rom[j1 + 0x08] = (byte) ((AreaNameAddr & 0xFF00) >> 8);
        rom[j1 + 0x09] = (byte) (StageNo & 0xFF);
        rom[j1 + 0x0A] = (byte) ((StageNo & 0xFF00) >> 8);
        // Only set directions are parsed and written, in right, left, down, up order, so this
        // layout matches the loader's and the name offset above. Boxes of unset directions are
        // neither read nor written.
        switch (JointX)
        {
            case 0x00:
                break;
            case 0x01:
                AreaNoR = Convert.ToUInt16(AreaR.Text, 16);
                RouteNoR = Convert.ToUInt16(RouteR.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoR & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoR & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoR & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoR & 0xFF00) >> 8);
                break;
            case 0x02:
                AreaNoL = Convert.ToUInt16(AreaL.Text, 16);
                RouteNoL = Convert.ToUInt16(RouteL.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoL & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoL & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoL & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoL & 0xFF00) >> 8);
                break;
            case 0x03:
                AreaNoR = Convert.ToUInt16(AreaR.Text, 16);
                RouteNoR = Convert.ToUInt16(RouteR.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoR & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoR & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoR & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoR & 0xFF00) >> 8);
                AreaNoL = Convert.ToUInt16(AreaL.Text, 16);
                RouteNoL = Convert.ToUInt16(RouteL.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoL & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoL & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoL & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoL & 0xFF00) >> 8);
                break;
            case 0x04:
                AreaNoD = Convert.ToUInt16(AreaD.Text, 16);
                RouteNoD = Convert.ToUInt16(RouteD.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoD & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoD & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoD & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoD & 0xFF00) >> 8);
                break;
            case 0x05:
                AreaNoR = Convert.ToUInt16(AreaR.Text, 16);
                RouteNoR = Convert.ToUInt16(RouteR.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoR & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoR & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoR & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoR & 0xFF00) >> 8);
                AreaNoD = Convert.ToUInt16(AreaD.Text, 16);
                RouteNoD = Convert.ToUInt16(RouteD.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoD & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoD & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoD & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoD & 0xFF00) >> 8);
                break;
            case 0x06:
                AreaNoL = Convert.ToUInt16(AreaL.Text, 16);
                RouteNoL = Convert.ToUInt16(RouteL.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoL & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoL & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoL & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoL & 0xFF00) >> 8);
                AreaNoD = Convert.ToUInt16(AreaD.Text, 16);
                RouteNoD = Convert.ToUInt16(RouteD.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoD & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoD & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoD & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoD & 0xFF00) >> 8);
                break;
            case 0x07:
                AreaNoR = Convert.ToUInt16(AreaR.Text, 16);
                RouteNoR = Convert.ToUInt16(RouteR.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoR & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoR & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoR & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoR & 0xFF00) >> 8);
                AreaNoL = Convert.ToUInt16(AreaL.Text, 16);
                RouteNoL = Convert.ToUInt16(RouteL.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoL & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoL & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoL & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoL & 0xFF00) >> 8);
                AreaNoD = Convert.ToUInt16(AreaD.Text, 16);
                RouteNoD = Convert.ToUInt16(RouteD.Text, 16);
                rom[j1 + 0x13] = (byte) (AreaNoD & 0xFF);
                rom[j1 + 0x14] = (byte) ((AreaNoD & 0xFF00) >> 8);
                rom[j1 + 0x15] = (byte) (RouteNoD & 0xFF);
                rom[j1 + 0x16] = (byte) ((RouteNoD & 0xFF00) >> 8);
                break;
            case 0x08:
                AreaNoU = Convert.ToUInt16(AreaU.Text, 16);
                RouteNoU = Convert.ToUInt16(RouteU.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoU & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoU & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoU & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoU & 0xFF00) >> 8);
                break;
            case 0x09:
                AreaNoR = Convert.ToUInt16(AreaR.Text, 16);
                RouteNoR = Convert.ToUInt16(RouteR.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoR & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoR & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoR & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoR & 0xFF00) >> 8);
                AreaNoU = Convert.ToUInt16(AreaU.Text, 16);
                RouteNoU = Convert.ToUInt16(RouteU.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoU & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoU & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoU & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoU & 0xFF00) >> 8);
                break;
            case 0x0A:
                AreaNoL = Convert.ToUInt16(AreaL.Text, 16);
                RouteNoL = Convert.ToUInt16(RouteL.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoL & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoL & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoL & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoL & 0xFF00) >> 8);
                AreaNoU = Convert.ToUInt16(AreaU.Text, 16);
                RouteNoU = Convert.ToUInt16(RouteU.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoU & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoU & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoU & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoU & 0xFF00) >> 8);
                break;
            case 0x0B:
                AreaNoR = Convert.ToUInt16(AreaR.Text, 16);
                RouteNoR = Convert.ToUInt16(RouteR.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoR & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoR & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoR & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoR & 0xFF00) >> 8);
                AreaNoL = Convert.ToUInt16(AreaL.Text, 16);
                RouteNoL = Convert.ToUInt16(RouteL.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoL & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoL & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoL & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoL & 0xFF00) >> 8);
                AreaNoU = Convert.ToUInt16(AreaU.Text, 16);
                RouteNoU = Convert.ToUInt16(RouteU.Text, 16);
                rom[j1 + 0x13] = (byte) (AreaNoU & 0xFF);
                rom[j1 + 0x14] = (byte) ((AreaNoU & 0xFF00) >> 8);
                rom[j1 + 0x15] = (byte) (RouteNoU & 0xFF);
                rom[j1 + 0x16] = (byte) ((RouteNoU & 0xFF00) >> 8);
                break;
            case 0x0C:
                AreaNoD = Convert.ToUInt16(AreaD.Text, 16);
                RouteNoD = Convert.ToUInt16(RouteD.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoD & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoD & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoD & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoD & 0xFF00) >> 8);
                AreaNoU = Convert.ToUInt16(AreaU.Text, 16);
                RouteNoU = Convert.ToUInt16(RouteU.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoU & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoU & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoU & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoU & 0xFF00) >> 8);
                break;
            case 0x0D:
                AreaNoR = Convert.ToUInt16(AreaR.Text, 16);
                RouteNoR = Convert.ToUInt16(RouteR.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoR & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoR & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoR & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoR & 0xFF00) >> 8);
                AreaNoD = Convert.ToUInt16(AreaD.Text, 16);
                RouteNoD = Convert.ToUInt16(RouteD.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoD & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoD & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoD & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoD & 0xFF00) >> 8);
                AreaNoU = Convert.ToUInt16(AreaU.Text, 16);
                RouteNoU = Convert.ToUInt16(RouteU.Text, 16);
                rom[j1 + 0x13] = (byte) (AreaNoU & 0xFF);
                rom[j1 + 0x14] = (byte) ((AreaNoU & 0xFF00) >> 8);
                rom[j1 + 0x15] = (byte) (RouteNoU & 0xFF);
                rom[j1 + 0x16] = (byte) ((RouteNoU & 0xFF00) >> 8);
                break;
            case 0x0E:
                AreaNoL = Convert.ToUInt16(AreaL.Text, 16);
                RouteNoL = Convert.ToUInt16(RouteL.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoL & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoL & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoL & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoL & 0xFF00) >> 8);
                AreaNoD = Convert.ToUInt16(AreaD.Text, 16);
                RouteNoD = Convert.ToUInt16(RouteD.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoD & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoD & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoD & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoD & 0xFF00) >> 8);
                AreaNoU = Convert.ToUInt16(AreaU.Text, 16);
                RouteNoU = Convert.ToUInt16(RouteU.Text, 16);
                rom[j1 + 0x13] = (byte) (AreaNoU & 0xFF);
                rom[j1 + 0x14] = (byte) ((AreaNoU & 0xFF00) >> 8);
                rom[j1 + 0x15] = (byte) (RouteNoU & 0xFF);
                rom[j1 + 0x16] = (byte) ((RouteNoU & 0xFF00) >> 8);
                break;
            case 0x0F:
                AreaNoR = Convert.ToUInt16(AreaR.Text, 16);
                RouteNoR = Convert.ToUInt16(RouteR.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoR & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoR & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoR & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoR & 0xFF00) >> 8);
                AreaNoL = Convert.ToUInt16(AreaL.Text, 16);
                RouteNoL = Convert.ToUInt16(RouteL.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoL & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoL & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoL & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoL & 0xFF00) >> 8);
                AreaNoD = Convert.ToUInt16(AreaD.Text, 16);
                RouteNoD = Convert.ToUInt16(RouteD.Text, 16);
                rom[j1 + 0x13] = (byte) (AreaNoD & 0xFF);
                rom[j1 + 0x14] = (byte) ((AreaNoD & 0xFF00) >> 8);
                rom[j1 + 0x15] = (byte) (RouteNoD & 0xFF);
                rom[j1 + 0x16] = (byte) ((RouteNoD & 0xFF00) >> 8);
                AreaNoU = Convert.ToUInt16(AreaU.Text, 16);
                RouteNoU = Convert.ToUInt16(RouteU.Text, 16);
                rom[j1 + 0x17] = (byte) (AreaNoU & 0xFF);
                rom[j1 + 0x18] = (byte) ((AreaNoU & 0xFF00) >> 8);
                rom[j1 + 0x19] = (byte) (RouteNoU & 0xFF);
                rom[j1 + 0x1A] = (byte) ((RouteNoU & 0xFF00) >> 8);
                break;
        }
        //アイキャッチの追加
        AreaNameStr = AreaNameT.Text;
        // The length byte is the character count cast to byte, so a 12-character name writes 0x0C.
        AreaNameLength = (byte) AreaNameStr.Length;
        var AreaNameChr = AreaNameStr.ToCharArray();
        rom[Program.AreaBank*0x10000 + AreaNameAddr] = AreaNameLength;
        // P0 is parsed and written to the name block's second byte after the length is already
        // stored.
        P0 = Convert.ToByte(Param0.Text, 16);
        rom[Program.AreaBank*0x10000 + AreaNameAddr + 0x01] = P0;
        // One byte per character: the index in Program.Chr of the matching one-character string.
        // When Chr holds duplicates, the first match wins.
        for (var Count = 0; Count <= AreaNameLength - 1; Count++)
        {
            rom[Program.AreaBank*0x10000 + AreaNameAddr + Count + 0x02] =
                (byte) Array.IndexOf(Program.Chr, Convert.ToString(AreaNameChr[Count]));
        }
    }

    /// <summary>
    /// Loads an area by the hex number typed in AreaNoT instead of the list row, with the same
    /// steps as the list handler, so numbers above 0x77 up to 0xFF can be read. The list selection
    /// is left as it is.
    /// </summary>
    private void button2_Click(object sender, EventArgs e)
    {
        // '1A' parses to 26, so the entry is at BaseAreaAddr + 78.
        var i = Convert.ToByte(AreaNoT.Text, 16);
        // Status and record offset are read from the 3-byte entry, as in the list handler.
        AreaStatus = rom[Program.BaseAreaAddr + (i*3)];
        AreaAddr = BitConverter.ToUInt16(rom, Program.BaseAreaAddr + (i*3) + 0x01);
        Status.Text = Convert.ToString(AreaStatus, 16);
        AreaAdrs.Text = Convert.ToString(AreaAddr, 16);
        var areaAddrBlock = (Program.AreaBank*0x10000) + AreaAddr;
        AreaX = BitConverter.ToInt16(rom, areaAddrBlock);
        AreaY = BitConverter.ToInt16(rom, areaAddrBlock + 0x02);
        AreaIcon = rom[areaAddrBlock + 0x04];
        JointX = rom[areaAddrBlock + 0x05];
        EndX = rom[areaAddrBlock + 0x06];
        AreaNameAddr = BitConverter.ToUInt16(rom, areaAddrBlock + 0x07);
        StageNo = BitConverter.ToUInt16(rom, areaAddrBlock + 0x09);
        AreaXT.Text = Convert.ToString(AreaX);
        AreaYT.Text = Convert.ToString(AreaY);
        AreaIconT.Text = Convert.ToString(AreaIcon, 16);
        StageNoT.Text = Convert.ToString(StageNo, 16);
        switch (JointX)
        {
            case 0x00:
                ToLeft.Checked = false;
                ToRight.Checked = false;
                ToUp.Checked = false;
                ToDown.Checked = false;
                break;
            case 0x01:
                ToLeft.Checked = false;
                ToRight.Checked = true;
                ToUp.Checked = false;
                ToDown.Checked = false;
                break;
            case 0x02:
                ToLeft.Checked = true;
                ToRight.Checked = false;
                ToUp.Checked = false;
                ToDown.Checked = false;
                break;
            case 0x03:
                ToLeft.Checked = true;
                ToRight.Checked = true;
                ToUp.Checked = false;
                ToDown.Checked = false;
                break;
            case 0x04:
                ToLeft.Checked = false;
                ToRight.Checked = false;
                ToUp.Checked = false;
                ToDown.Checked = true;
                break;
            case 0x05:
                ToLeft.Checked = false;
                ToRight.Checked = true;
                ToUp.Checked = false;
                ToDown.Checked = true;
                break;
            case 0x06:
                ToLeft.Checked = true;
                ToRight.Checked = false;
                ToUp.Checked = false;
                ToDown.Checked = true;
                break;
            case 0x07:
                ToLeft.Checked = true;
                ToRight.Checked = true;
                ToUp.Checked = false;
                ToDown.Checked = true;
                break;
            case 0x08:
                ToLeft.Checked = false;
                ToRight.Checked = false;
                ToUp.Checked = true;
                ToDown.Checked = false;
                break;
            case 0x09:
                ToLeft.Checked = false;
                ToRight.Checked = true;
                ToUp.Checked = true;
                ToDown.Checked = false;
                break;
            case 0x0A:
                ToLeft.Checked = true;
                ToRight.Checked = false;
                ToUp.Checked = true;
                ToDown.Checked = false;
                break;
            case 0x0B:
                ToLeft.Checked = true;
                ToRight.Checked = true;
                ToUp.Checked = true;
                ToDown.Checked = false;
                break;
            case 0x0C:
                ToLeft.Checked = false;
                ToRight.Checked = false;
                ToUp.Checked = true;
                ToDown.Checked = true;
                break;
            case 0x0D:
                ToLeft.Checked = false;
                ToRight.Checked = true;
                ToUp.Checked = true;
                ToDown.Checked = true;
                break;
            case 0x0E:
                ToLeft.Checked = true;
                ToRight.Checked = false;
                ToUp.Checked = true;
                ToDown.Checked = true;
                break;
            case 0x0F:
                ToLeft.Checked = true;
                ToRight.Checked = true;
                ToUp.Checked = true;
                ToDown.Checked = true;
                break;

            default:
                ToLeft.Checked = false;
                ToRight.Checked = false;
                ToUp.Checked = false;
                ToDown.Checked = false;
                break;
        }
        // End mask 0x08 checks EndU only, and 0x00 clears all four.
        switch (EndX)
        {
            case 0x00:
                EndL.Checked = false;
                EndR.Checked = false;
                EndU.Checked = false;
                EndD.Checked = false;
                break;
            case 0x01:
                EndL.Checked = false;
                EndR.Checked = true;
                EndU.Checked = false;
                EndD.Checked = false;
                break;
            case 0x02:
                EndL.Checked = true;
                EndR.Checked = false;
                EndU.Checked = false;
                EndD.Checked = false;
                break;
            case 0x03:
                EndL.Checked = true;
                EndR.Checked = true;
                EndU.Checked = false;
                EndD.Checked = false;
                break;
            case 0x04:
                EndL.Checked = false;
                EndR.Checked = false;
                EndU.Checked = false;
                EndD.Checked = true;
                break;
            case 0x05:
                EndL.Checked = false;
                EndR.Checked = true;
                EndU.Checked = false;
                EndD.Checked = true;
                break;
            case 0x06:
                EndL.Checked = true;
                EndR.Checked = false;
                EndU.Checked = false;
                EndD.Checked = true;
                break;
            case 0x07:
                EndL.Checked = true;
                EndR.Checked = true;
                EndU.Checked = false;
                EndD.Checked = true;
                break;
            case 0x08:
                EndL.Checked = false;
                EndR.Checked = false;
                EndU.Checked = true;
                EndD.Checked = false;
                break;
            case 0x09:
                EndL.Checked = false;
                EndR.Checked = true;
                EndU.Checked = true;
                EndD.Checked = false;
                break;
            case 0x0A:
                EndL.Checked = true;
                EndR.Checked = false;
                EndU.Checked = true;
                EndD.Checked = false;
                break;
            case 0x0B:
                EndL.Checked = true;
                EndR.Checked = true;
                EndU.Checked = true;
                EndD.Checked = false;
                break;
            case 0x0C:
                EndL.Checked = false;
                EndR.Checked = false;
                EndU.Checked = true;
                EndD.Checked = true;
                break;
            case 0x0D:
                EndL.Checked = false;
                EndR.Checked = true;
                EndU.Checked = true;
                EndD.Checked = true;
                break;
            case 0x0E:
                EndL.Checked = true;
                EndR.Checked = false;
                EndU.Checked = true;
                EndD.Checked = true;
                break;
            case 0x0F:
                EndL.Checked = true;
                EndR.Checked = true;
                EndU.Checked = true;
                EndD.Checked = true;
                break;

            default:
                EndL.Checked = false;
                EndR.Checked = false;
                EndU.Checked = false;
                EndD.Checked = false;
                break;
        }
        AreaL.Text = "";
        AreaR.Text = "";
        AreaU.Text = "";
        AreaD.Text = "";
        RouteL.Text = "";
        RouteR.Text = "";
        RouteU.Text = "";
        RouteD.Text = "";
        // Mask 0x07 reads right at +0x0B, left at +0x0F and down at +0x13, with each route number
        // two bytes after its area number.
        switch (JointX)
        {
            case 0x00:
                break;
            case 0x01:
                AreaNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaR.Text = Convert.ToString(AreaNoR, 16);
                RouteR.Text = Convert.ToString(RouteNoR, 16);
                break;
            case 0x02:
                AreaNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaL.Text = Convert.ToString(AreaNoL, 16);
                RouteL.Text = Convert.ToString(RouteNoL, 16);
                break;
            case 0x03:
                AreaNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaR.Text = Convert.ToString(AreaNoR, 16);
                RouteR.Text = Convert.ToString(RouteNoR, 16);
                AreaNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaL.Text = Convert.ToString(AreaNoL, 16);
                RouteL.Text = Convert.ToString(RouteNoL, 16);
                break;
            case 0x04:
                AreaNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaD.Text = Convert.ToString(AreaNoD, 16);
                RouteD.Text = Convert.ToString(RouteNoD, 16);
                break;
            case 0x05:
                AreaNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaR.Text = Convert.ToString(AreaNoR, 16);
                RouteR.Text = Convert.ToString(RouteNoR, 16);
                AreaNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaD.Text = Convert.ToString(AreaNoD, 16);
                RouteD.Text = Convert.ToString(RouteNoD, 16);
                break;
            case 0x06:
                AreaNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaL.Text = Convert.ToString(AreaNoL, 16);
                RouteL.Text = Convert.ToString(RouteNoL, 16);
                AreaNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaD.Text = Convert.ToString(AreaNoD, 16);
                RouteD.Text = Convert.ToString(RouteNoD, 16);
                break;
            case 0x07:
                AreaNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaR.Text = Convert.ToString(AreaNoR, 16);
                RouteR.Text = Convert.ToString(RouteNoR, 16);
                AreaNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaL.Text = Convert.ToString(AreaNoL, 16);
                RouteL.Text = Convert.ToString(RouteNoL, 16);
                AreaNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x13);
                RouteNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x15);
                AreaD.Text = Convert.ToString(AreaNoD, 16);
                RouteD.Text = Convert.ToString(RouteNoD, 16);
                break;
            case 0x08:
                AreaNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaU.Text = Convert.ToString(AreaNoU, 16);
                RouteU.Text = Convert.ToString(RouteNoU, 16);
                break;
            case 0x09:
                AreaNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaR.Text = Convert.ToString(AreaNoR, 16);
                RouteR.Text = Convert.ToString(RouteNoR, 16);
                AreaNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaU.Text = Convert.ToString(AreaNoU, 16);
                RouteU.Text = Convert.ToString(RouteNoU, 16);
                break;
            case 0x0A:
                AreaNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaL.Text = Convert.ToString(AreaNoL, 16);
                RouteL.Text = Convert.ToString(RouteNoL, 16);
                AreaNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaU.Text = Convert.ToString(AreaNoU, 16);
                RouteU.Text = Convert.ToString(RouteNoU, 16);
                break;
            case 0x0B:
                AreaNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaR.Text = Convert.ToString(AreaNoR, 16);
                RouteR.Text = Convert.ToString(RouteNoR, 16);
                AreaNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaL.Text = Convert.ToString(AreaNoL, 16);
                RouteL.Text = Convert.ToString(RouteNoL, 16);
                AreaNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x13);
                RouteNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x15);
                AreaU.Text = Convert.ToString(AreaNoU, 16);
                RouteU.Text = Convert.ToString(RouteNoU, 16);
                break;
            case 0x0C:
                AreaNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaD.Text = Convert.ToString(AreaNoD, 16);
                RouteD.Text = Convert.ToString(RouteNoD, 16);
                AreaNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaU.Text = Convert.ToString(AreaNoU, 16);
                RouteU.Text = Convert.ToString(RouteNoU, 16);
                break;
            case 0x0D:
                AreaNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaR.Text = Convert.ToString(AreaNoR, 16);
                RouteR.Text = Convert.ToString(RouteNoR, 16);
                AreaNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaD.Text = Convert.ToString(AreaNoD, 16);
                RouteD.Text = Convert.ToString(RouteNoD, 16);
                AreaNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x13);
                RouteNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x15);
                AreaU.Text = Convert.ToString(AreaNoU, 16);
                RouteU.Text = Convert.ToString(RouteNoU, 16);
                break;
            case 0x0E:
                AreaNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaL.Text = Convert.ToString(AreaNoL, 16);
                RouteL.Text = Convert.ToString(RouteNoL, 16);
                AreaNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaD.Text = Convert.ToString(AreaNoD, 16);
                RouteD.Text = Convert.ToString(RouteNoD, 16);
                AreaNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x13);
                RouteNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x15);
                AreaU.Text = Convert.ToString(AreaNoU, 16);
                RouteU.Text = Convert.ToString(RouteNoU, 16);
                break;
            case 0x0F:
                AreaNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0B);
                RouteNoR = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0D);
                AreaR.Text = Convert.ToString(AreaNoR, 16);
                RouteR.Text = Convert.ToString(RouteNoR, 16);
                AreaNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x0F);
                RouteNoL = BitConverter.ToUInt16(rom, areaAddrBlock + 0x11);
                AreaL.Text = Convert.ToString(AreaNoL, 16);
                RouteL.Text = Convert.ToString(RouteNoL, 16);
                AreaNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x13);
                RouteNoD = BitConverter.ToUInt16(rom, areaAddrBlock + 0x15);
                AreaD.Text = Convert.ToString(AreaNoD, 16);
                RouteD.Text = Convert.ToString(RouteNoD, 16);
                AreaNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x17);
                RouteNoU = BitConverter.ToUInt16(rom, areaAddrBlock + 0x19);
                AreaU.Text = Convert.ToString(AreaNoU, 16);
                RouteU.Text = Convert.ToString(RouteNoU, 16);
                break;
        }
        // With AreaNameAddr 0x9A1B and AreaBank 3, the length is at 0x39A1B, P0 at 0x39A1C, and
        // the name starts at 0x39A1D.
        AreaNameT.Text = AreaNameStr = "";
        AreaNameLength = rom[Program.AreaBank*0x10000 + AreaNameAddr];
        P0 = rom[Program.AreaBank*0x10000 + AreaNameAddr + 0x01];
        Param0.Text = Convert.ToString(P0, 16);
        AreaName = new byte[AreaNameLength];
        for (var Count = 0; Count <= AreaNameLength - 1; Count++)
        {
            AreaName[Count] = rom[Program.AreaBank*0x10000 + AreaNameAddr + 2 + Count];
            AreaNameStr += Program.Chr[AreaName[Count]];
        }
        AreaNameT.Text = AreaNameStr;
    }

    /// <summary>
    /// Writes like button1_Click, but to the area typed in AreaNoT and with no selection check.
    /// Every box must hold parseable text, as button2 leaves them after a read.
    /// </summary>
    private void button3_Click(object sender, EventArgs e)
    {
        const bool cTrue = true;
        // Hex area number from 0 to FF; 0x20 writes the entry at BaseAreaAddr + 0x60.
        var i = Convert.ToByte(AreaNoT.Text, 16);
        AreaAddr = Convert.ToUInt16(AreaAdrs.Text, 16);
        AreaStatus = Convert.ToByte(Status.Text, 16);
        // The table entry is rewritten before the head boxes are parsed, so a parse failure after
        // this point leaves the entry already changed.
        rom[Program.BaseAreaAddr + (i*3)] = AreaStatus;
        rom[Program.BaseAreaAddr + (i*3) + 0x01] = (byte) (AreaAddr & 0xFF);
        rom[Program.BaseAreaAddr + (i*3) + 0x02] = (byte) ((AreaAddr & 0xFF00) >> 8);
        AreaX = Convert.ToInt16(AreaXT.Text, 10);
        AreaY = Convert.ToInt16(AreaYT.Text, 10);
        AreaIcon = Convert.ToByte(AreaIconT.Text, 16);
        StageNo = Convert.ToUInt16(StageNoT.Text, 16);
        // Flags start at 0 and become 1 only for checked boxes below.
        byte IR = 0x00;
        byte IL = 0x00;
        byte IU = 0x00;
        byte ID = 0x00;
        byte IEndR = 0x00;
        byte IEndL = 0x00;
        byte IEndU = 0x00;
        byte IEndD = 0x00;
        bool toRight = ToRight.Checked;
        if (!toRight)
        {
            IR = 0x00;
        }
        else if (toRight == cTrue)
        {
            IR = 0x01;
        }
        bool toLeft = ToLeft.Checked;
        if (!toLeft)
        {
            IL = 0x00;
        }
        else if (toLeft == cTrue)
        {
            IL = 0x01;
        }
        bool toUp = ToUp.Checked;
        if (!toUp)
        {
            IU = 0x00;
        }
        else if (toUp == cTrue)
        {
            IU = 0x01;
        }
        bool toDown = ToDown.Checked;
        if (!toDown)
        {
            ID = 0x00;
        }
        else if (toDown == cTrue)
        {
            ID = 0x01;
        }
        bool endRight = EndR.Checked;
        if (!endRight)
        {
            IEndR = 0x00;
        }
        else if (endRight == cTrue)
        {
            IEndR = 0x01;
        }
        bool endLeft = EndL.Checked;
        if (!endLeft)
        {
            IEndL = 0x00;
        }
        else if (endLeft == cTrue)
        {
            IEndL = 0x01;
        }
        bool endUp = EndU.Checked;
        if (!endUp)
        {
            IEndU = 0x00;
        }
        else if (endUp == cTrue)
        {
            IEndU = 0x01;
        }
        bool endDown = EndD.Checked;
        if (!endDown)
        {
            IEndD = 0x00;
        }
        else if (endDown == cTrue)
        {
            IEndD = 0x01;
        }
        var i1 = (IU*0x08) + (ID*0x04) + (IL*0x02) + (IR*0x01);
        var i2 = (IEndU*0x08) + (IEndD*0x04) + (IEndL*0x02) + (IEndR*0x01);
        JointX = (byte) i1;
        EndX = (byte) i2;
        // Three links, for example mask 0x0B, place the name at AreaAddr + 0x0B + 0x0C = AreaAddr
        // + 0x17.
        switch (JointX)
        {
            case 0x00:
                AreaNameAddr = (ushort) (AreaAddr + 0x0B);
                break;
            case 0x01:
            case 0x02:
            case 0x04:
            case 0x08:
                AreaNameAddr = (ushort) (AreaAddr + 0x0B + 0x04);
                break;
            case 0x03:
            case 0x05:
            case 0x06:
            case 0x09:
            case 0x0A:
            case 0x0C:
                AreaNameAddr = (ushort) (AreaAddr + 0x0B + 0x08);
                break;
            case 0x07:
            case 0x0B:
            case 0x0D:
            case 0x0E:
                AreaNameAddr = (ushort) (AreaAddr + 0x0B + 0x0C);
                break;
            case 0x0F:
                AreaNameAddr = (ushort) (AreaAddr + 0x0B + 0x10);
                break;
        }
        // Full record index in rom, built the same way as the table entry's offset is read on
        // load.
        var j1 = Program.AreaBank*0x10000 + AreaAddr;
        rom[j1] = (byte) (AreaX & 0xFF);
        rom[j1 + 0x01] = (byte) ((AreaX & 0xFF00) >> 8);
        rom[j1 + 0x02] = (byte) (AreaY & 0xFF);
        rom[j1 + 0x03] = (byte) ((AreaY & 0xFF00) >> 8);
        rom[j1 + 0x04] = AreaIcon;
        rom[j1 + 0x05] = JointX;
        rom[j1 + 0x06] = EndX;
        rom[j1 + 0x07] = (byte) (AreaNameAddr & 0xFF);
        rom[j1 + 0x08] = (byte) ((AreaNameAddr & 0xFF00) >> 8);
        rom[j1 + 0x09] = (byte) (StageNo & 0xFF);
        rom[j1 + 0x0A] = (byte) ((StageNo & 0xFF00) >> 8);
        // Mask 0x05 writes right at +0x0B to +0x0E and down at +0x0F to +0x12.
        switch (JointX)
        {
            case 0x00:
                break;
            case 0x01:
                AreaNoR = Convert.ToUInt16(AreaR.Text, 16);
                RouteNoR = Convert.ToUInt16(RouteR.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoR & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoR & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoR & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoR & 0xFF00) >> 8);
                break;
            case 0x02:
                AreaNoL = Convert.ToUInt16(AreaL.Text, 16);
                RouteNoL = Convert.ToUInt16(RouteL.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoL & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoL & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoL & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoL & 0xFF00) >> 8);
                break;
            case 0x03:
                AreaNoR = Convert.ToUInt16(AreaR.Text, 16);
                RouteNoR = Convert.ToUInt16(RouteR.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoR & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoR & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoR & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoR & 0xFF00) >> 8);
                AreaNoL = Convert.ToUInt16(AreaL.Text, 16);
                RouteNoL = Convert.ToUInt16(RouteL.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoL & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoL & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoL & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoL & 0xFF00) >> 8);
                break;
            case 0x04:
                AreaNoD = Convert.ToUInt16(AreaD.Text, 16);
                RouteNoD = Convert.ToUInt16(RouteD.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoD & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoD & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoD & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoD & 0xFF00) >> 8);
                break;
            case 0x05:
                AreaNoR = Convert.ToUInt16(AreaR.Text, 16);
                RouteNoR = Convert.ToUInt16(RouteR.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoR & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoR & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoR & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoR & 0xFF00) >> 8);
                AreaNoD = Convert.ToUInt16(AreaD.Text, 16);
                RouteNoD = Convert.ToUInt16(RouteD.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoD & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoD & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoD & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoD & 0xFF00) >> 8);
                break;
            case 0x06:
                AreaNoL = Convert.ToUInt16(AreaL.Text, 16);
                RouteNoL = Convert.ToUInt16(RouteL.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoL & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoL & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoL & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoL & 0xFF00) >> 8);
                AreaNoD = Convert.ToUInt16(AreaD.Text, 16);
                RouteNoD = Convert.ToUInt16(RouteD.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoD & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoD & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoD & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoD & 0xFF00) >> 8);
                break;
            case 0x07:
                AreaNoR = Convert.ToUInt16(AreaR.Text, 16);
                RouteNoR = Convert.ToUInt16(RouteR.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoR & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoR & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoR & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoR & 0xFF00) >> 8);
                AreaNoL = Convert.ToUInt16(AreaL.Text, 16);
                RouteNoL = Convert.ToUInt16(RouteL.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoL & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoL & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoL & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoL & 0xFF00) >> 8);
                AreaNoD = Convert.ToUInt16(AreaD.Text, 16);
                RouteNoD = Convert.ToUInt16(RouteD.Text, 16);
                rom[j1 + 0x13] = (byte) (AreaNoD & 0xFF);
                rom[j1 + 0x14] = (byte) ((AreaNoD & 0xFF00) >> 8);
                rom[j1 + 0x15] = (byte) (RouteNoD & 0xFF);
                rom[j1 + 0x16] = (byte) ((RouteNoD & 0xFF00) >> 8);
                break;
            case 0x08:
                AreaNoU = Convert.ToUInt16(AreaU.Text, 16);
                RouteNoU = Convert.ToUInt16(RouteU.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoU & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoU & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoU & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoU & 0xFF00) >> 8);
                break;
            case 0x09:
                AreaNoR = Convert.ToUInt16(AreaR.Text, 16);
                RouteNoR = Convert.ToUInt16(RouteR.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoR & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoR & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoR & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoR & 0xFF00) >> 8);
                AreaNoU = Convert.ToUInt16(AreaU.Text, 16);
                RouteNoU = Convert.ToUInt16(RouteU.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoU & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoU & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoU & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoU & 0xFF00) >> 8);
                break;
            case 0x0A:
                AreaNoL = Convert.ToUInt16(AreaL.Text, 16);
                RouteNoL = Convert.ToUInt16(RouteL.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoL & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoL & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoL & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoL & 0xFF00) >> 8);
                AreaNoU = Convert.ToUInt16(AreaU.Text, 16);
                RouteNoU = Convert.ToUInt16(RouteU.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoU & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoU & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoU & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoU & 0xFF00) >> 8);
                break;
            case 0x0B:
                AreaNoR = Convert.ToUInt16(AreaR.Text, 16);
                RouteNoR = Convert.ToUInt16(RouteR.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoR & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoR & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoR & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoR & 0xFF00) >> 8);
                AreaNoL = Convert.ToUInt16(AreaL.Text, 16);
                RouteNoL = Convert.ToUInt16(RouteL.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoL & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoL & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoL & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoL & 0xFF00) >> 8);
                AreaNoU = Convert.ToUInt16(AreaU.Text, 16);
                RouteNoU = Convert.ToUInt16(RouteU.Text, 16);
                rom[j1 + 0x13] = (byte) (AreaNoU & 0xFF);
                rom[j1 + 0x14] = (byte) ((AreaNoU & 0xFF00) >> 8);
                rom[j1 + 0x15] = (byte) (RouteNoU & 0xFF);
                rom[j1 + 0x16] = (byte) ((RouteNoU & 0xFF00) >> 8);
                break;
            case 0x0C:
                AreaNoD = Convert.ToUInt16(AreaD.Text, 16);
                RouteNoD = Convert.ToUInt16(RouteD.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoD & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoD & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoD & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoD & 0xFF00) >> 8);
                AreaNoU = Convert.ToUInt16(AreaU.Text, 16);
                RouteNoU = Convert.ToUInt16(RouteU.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoU & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoU & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoU & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoU & 0xFF00) >> 8);
                break;
            case 0x0D:
                AreaNoR = Convert.ToUInt16(AreaR.Text, 16);
                RouteNoR = Convert.ToUInt16(RouteR.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoR & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoR & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoR & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoR & 0xFF00) >> 8);
                AreaNoD = Convert.ToUInt16(AreaD.Text, 16);
                RouteNoD = Convert.ToUInt16(RouteD.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoD & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoD & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoD & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoD & 0xFF00) >> 8);
                AreaNoU = Convert.ToUInt16(AreaU.Text, 16);
                RouteNoU = Convert.ToUInt16(RouteU.Text, 16);
                rom[j1 + 0x13] = (byte) (AreaNoU & 0xFF);
                rom[j1 + 0x14] = (byte) ((AreaNoU & 0xFF00) >> 8);
                rom[j1 + 0x15] = (byte) (RouteNoU & 0xFF);
                rom[j1 + 0x16] = (byte) ((RouteNoU & 0xFF00) >> 8);
                break;
            case 0x0E:
                AreaNoL = Convert.ToUInt16(AreaL.Text, 16);
                RouteNoL = Convert.ToUInt16(RouteL.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoL & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoL & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoL & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoL & 0xFF00) >> 8);
                AreaNoD = Convert.ToUInt16(AreaD.Text, 16);
                RouteNoD = Convert.ToUInt16(RouteD.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoD & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoD & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoD & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoD & 0xFF00) >> 8);
                AreaNoU = Convert.ToUInt16(AreaU.Text, 16);
                RouteNoU = Convert.ToUInt16(RouteU.Text, 16);
                rom[j1 + 0x13] = (byte) (AreaNoU & 0xFF);
                rom[j1 + 0x14] = (byte) ((AreaNoU & 0xFF00) >> 8);
                rom[j1 + 0x15] = (byte) (RouteNoU & 0xFF);
                rom[j1 + 0x16] = (byte) ((RouteNoU & 0xFF00) >> 8);
                break;
            case 0x0F:
                AreaNoR = Convert.ToUInt16(AreaR.Text, 16);
                RouteNoR = Convert.ToUInt16(RouteR.Text, 16);
                rom[j1 + 0x0B] = (byte) (AreaNoR & 0xFF);
                rom[j1 + 0x0C] = (byte) ((AreaNoR & 0xFF00) >> 8);
                rom[j1 + 0x0D] = (byte) (RouteNoR & 0xFF);
                rom[j1 + 0x0E] = (byte) ((RouteNoR & 0xFF00) >> 8);
                AreaNoL = Convert.ToUInt16(AreaL.Text, 16);
                RouteNoL = Convert.ToUInt16(RouteL.Text, 16);
                rom[j1 + 0x0F] = (byte) (AreaNoL & 0xFF);
                rom[j1 + 0x10] = (byte) ((AreaNoL & 0xFF00) >> 8);
                rom[j1 + 0x11] = (byte) (RouteNoL & 0xFF);
                rom[j1 + 0x12] = (byte) ((RouteNoL & 0xFF00) >> 8);
                AreaNoD = Convert.ToUInt16(AreaD.Text, 16);
                RouteNoD = Convert.ToUInt16(RouteD.Text, 16);
                rom[j1 + 0x13] = (byte) (AreaNoD & 0xFF);
                rom[j1 + 0x14] = (byte) ((AreaNoD & 0xFF00) >> 8);
                rom[j1 + 0x15] = (byte) (RouteNoD & 0xFF);
                rom[j1 + 0x16] = (byte) ((RouteNoD & 0xFF00) >> 8);
                AreaNoU = Convert.ToUInt16(AreaU.Text, 16);
                RouteNoU = Convert.ToUInt16(RouteU.Text, 16);
                rom[j1 + 0x17] = (byte) (AreaNoU & 0xFF);
                rom[j1 + 0x18] = (byte) ((AreaNoU & 0xFF00) >> 8);
                rom[j1 + 0x19] = (byte) (RouteNoU & 0xFF);
                rom[j1 + 0x1A] = (byte) ((RouteNoU & 0xFF00) >> 8);
                break;
        }
        //アイキャッチの追加
        AreaNameStr = AreaNameT.Text;
        // The name goes to AreaNameAddr as recomputed above, which is not necessarily where it was
        // read from: length first, then P0, then the characters.
        AreaNameLength = (byte) AreaNameStr.Length;
        var AreaNameChr = AreaNameStr.ToCharArray();
        rom[Program.AreaBank*0x10000 + AreaNameAddr] = AreaNameLength;
        P0 = Convert.ToByte(Param0.Text, 16);
        rom[Program.AreaBank*0x10000 + AreaNameAddr + 0x01] = P0;
        for (var Count = 0; Count <= AreaNameLength - 1; Count++)
        {
            rom[Program.AreaBank*0x10000 + AreaNameAddr + Count + 0x02] =
                (byte) Array.IndexOf(Program.Chr, Convert.ToString(AreaNameChr[Count]));
        }
    }

    //Config処理
    private void 読込設定ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Modal dialog owned by this form, disposed as soon as it closes.
        var loadConfig = new LoadConfig();
        loadConfig.ShowDialog(this);
        loadConfig.Dispose();
    }

    /// <summary>
    /// Standard pattern: components are disposed only on an explicit Dispose, and then the base
    /// form releases its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every control and suspends layout while positions, children and texts are set. It
    /// then wires the handlers that the class relies on and resumes layout. Hex entry boxes use
    /// upper-case character casing. AreaList rows map area numbers 0x00 to 0x77 by index. Map lists
    /// ten maps in the order Map_SelectedIndexChanged expects. ROMopen and ROMsave filter on .smc,
    /// and save also offers .bak.
    /// </summary>
    private void InitializeComponent()
    {
        menuStrip1 = new MenuStrip();
        ファイルToolStripMenuItem = new ToolStripMenuItem();
        開くToolStripMenuItem = new ToolStripMenuItem();
        上書き保存ToolStripMenuItem = new ToolStripMenuItem();
        名前をつけて保存ToolStripMenuItem = new ToolStripMenuItem();
        読込設定ToolStripMenuItem = new ToolStripMenuItem();
        ヘルプToolStripMenuItem = new ToolStripMenuItem();
        ヘルプToolStripMenuItem1 = new ToolStripMenuItem();
        tabControl1 = new TabControl();
        tabPage1 = new TabPage();
        button3 = new Button();
        button2 = new Button();
        AreaNoT = new TextBox();
        label29 = new Label();
        label28 = new Label();
        Status = new TextBox();
        button1 = new Button();
        AreaAdrs = new TextBox();
        label18 = new Label();
        Down = new GroupBox();
        RouteD = new TextBox();
        EndD = new CheckBox();
        label16 = new Label();
        ToDown = new CheckBox();
        AreaD = new TextBox();
        label17 = new Label();
        Up = new GroupBox();
        RouteU = new TextBox();
        EndU = new CheckBox();
        label14 = new Label();
        ToUp = new CheckBox();
        AreaU = new TextBox();
        label15 = new Label();
        Right = new GroupBox();
        RouteR = new TextBox();
        EndR = new CheckBox();
        label12 = new Label();
        ToRight = new CheckBox();
        AreaR = new TextBox();
        label13 = new Label();
        Left = new GroupBox();
        RouteL = new TextBox();
        EndL = new CheckBox();
        label10 = new Label();
        ToLeft = new CheckBox();
        AreaL = new TextBox();
        label11 = new Label();
        Param0 = new TextBox();
        label9 = new Label();
        AreaNameT = new TextBox();
        label8 = new Label();
        StageNoT = new TextBox();
        label6 = new Label();
        AreaIconT = new TextBox();
        label7 = new Label();
        AreaYT = new TextBox();
        label5 = new Label();
        AreaXT = new TextBox();
        label4 = new Label();
        label3 = new Label();
        label2 = new Label();
        AreaList = new ListBox();
        tabPage2 = new TabPage();
        label1 = new Label();
        panel1 = new Panel();
        MapView = new PictureBox();
        label27 = new Label();
        groupBox6 = new GroupBox();
        ViaApply = new Button();
        ViaY = new TextBox();
        ViaPointT = new ListBox();
        label26 = new Label();
        label25 = new Label();
        ViaX = new TextBox();
        groupBox5 = new GroupBox();
        RouteLoad = new Button();
        RouteApply = new Button();
        Param3 = new TextBox();
        Map = new ComboBox();
        Param2 = new TextBox();
        label21 = new Label();
        label24 = new Label();
        RouteAddr = new TextBox();
        Param1 = new TextBox();
        label19 = new Label();
        Layer = new TextBox();
        Route = new TextBox();
        label23 = new Label();
        label20 = new Label();
        label22 = new Label();
        ViaPointCnt = new TextBox();
        ROMopen = new OpenFileDialog();
        ROMsave = new SaveFileDialog();
        menuStrip1.SuspendLayout();
        tabControl1.SuspendLayout();
        tabPage1.SuspendLayout();
        Down.SuspendLayout();
        Up.SuspendLayout();
        Right.SuspendLayout();
        Left.SuspendLayout();
        tabPage2.SuspendLayout();
        panel1.SuspendLayout();
        ((ISupportInitialize) MapView).BeginInit();
        groupBox6.SuspendLayout();
        groupBox5.SuspendLayout();
        SuspendLayout();
        // menuStrip1
        menuStrip1.Items.AddRange(new ToolStripItem[]
        {
            ファイルToolStripMenuItem,
            ヘルプToolStripMenuItem
        });
        menuStrip1.Location = new Point(0, 0);
        menuStrip1.Name = "menuStrip1";
        menuStrip1.Size = new Size(634, 26);
        menuStrip1.TabIndex = 0;
        menuStrip1.Text = "menuStrip1";
        // ファイルToolStripMenuItem
        ファイルToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
        {
            開くToolStripMenuItem,
            上書き保存ToolStripMenuItem,
            名前をつけて保存ToolStripMenuItem,
            読込設定ToolStripMenuItem
        });
        ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
        ファイルToolStripMenuItem.Size = new Size(68, 22);
        ファイルToolStripMenuItem.Text = "ファイル";
        // 開くToolStripMenuItem
        開くToolStripMenuItem.Name = "開くToolStripMenuItem";
        開くToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.O;
        開くToolStripMenuItem.Size = new Size(256, 22);
        開くToolStripMenuItem.Text = "開く";
        開くToolStripMenuItem.Click += 開くToolStripMenuItem_Click;
        // 上書き保存ToolStripMenuItem
        上書き保存ToolStripMenuItem.Name = "上書き保存ToolStripMenuItem";
        上書き保存ToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.S;
        上書き保存ToolStripMenuItem.Size = new Size(256, 22);
        上書き保存ToolStripMenuItem.Text = "上書き保存";
        上書き保存ToolStripMenuItem.Click += 上書き保存ToolStripMenuItem_Click;
        // 名前をつけて保存ToolStripMenuItem
        名前をつけて保存ToolStripMenuItem.Name = "名前をつけて保存ToolStripMenuItem";
        名前をつけて保存ToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.S;
        名前をつけて保存ToolStripMenuItem.Size = new Size(256, 22);
        名前をつけて保存ToolStripMenuItem.Text = "名前をつけて保存";
        名前をつけて保存ToolStripMenuItem.Click += 名前をつけて保存ToolStripMenuItem_Click;
        // 読込設定ToolStripMenuItem
        読込設定ToolStripMenuItem.Name = "読込設定ToolStripMenuItem";
        読込設定ToolStripMenuItem.Size = new Size(256, 22);
        読込設定ToolStripMenuItem.Text = "読込設定";
        読込設定ToolStripMenuItem.Click += 読込設定ToolStripMenuItem_Click;
        // ヘルプToolStripMenuItem
        ヘルプToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
        {
            ヘルプToolStripMenuItem1
        });
        ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
        ヘルプToolStripMenuItem.Size = new Size(56, 22);
        ヘルプToolStripMenuItem.Text = "ヘルプ";
        // ヘルプToolStripMenuItem1
        ヘルプToolStripMenuItem1.Name = "ヘルプToolStripMenuItem1";
        ヘルプToolStripMenuItem1.ShortcutKeys = Keys.F1;
        ヘルプToolStripMenuItem1.Size = new Size(134, 22);
        ヘルプToolStripMenuItem1.Text = "ヘルプ";
        ヘルプToolStripMenuItem1.Click += ヘルプToolStripMenuItem1_Click;
        // tabControl1
        tabControl1.Controls.Add(tabPage1);
        tabControl1.Controls.Add(tabPage2);
        tabControl1.Location = new Point(0, 30);
        tabControl1.Name = "tabControl1";
        tabControl1.SelectedIndex = 0;
        tabControl1.Size = new Size(634, 411);
        tabControl1.TabIndex = 1;
        // tabPage1
        tabPage1.Controls.Add(button3);
        tabPage1.Controls.Add(button2);
        tabPage1.Controls.Add(AreaNoT);
        tabPage1.Controls.Add(label29);
        tabPage1.Controls.Add(label28);
        tabPage1.Controls.Add(Status);
        tabPage1.Controls.Add(button1);
        tabPage1.Controls.Add(AreaAdrs);
        tabPage1.Controls.Add(label18);
        tabPage1.Controls.Add(Down);
        tabPage1.Controls.Add(Up);
        tabPage1.Controls.Add(Right);
        tabPage1.Controls.Add(Left);
        tabPage1.Controls.Add(Param0);
        tabPage1.Controls.Add(label9);
        tabPage1.Controls.Add(AreaNameT);
        tabPage1.Controls.Add(label8);
        tabPage1.Controls.Add(StageNoT);
        tabPage1.Controls.Add(label6);
        tabPage1.Controls.Add(AreaIconT);
        tabPage1.Controls.Add(label7);
        tabPage1.Controls.Add(AreaYT);
        tabPage1.Controls.Add(label5);
        tabPage1.Controls.Add(AreaXT);
        tabPage1.Controls.Add(label4);
        tabPage1.Controls.Add(label3);
        tabPage1.Controls.Add(label2);
        tabPage1.Controls.Add(AreaList);
        tabPage1.Location = new Point(4, 22);
        tabPage1.Name = "tabPage1";
        tabPage1.Padding = new Padding(3);
        tabPage1.Size = new Size(626, 385);
        tabPage1.TabIndex = 0;
        tabPage1.Text = "エリア設定";
        tabPage1.UseVisualStyleBackColor = true;
        // button3
        button3.Location = new Point(241, 356);
        button3.Name = "button3";
        button3.Size = new Size(43, 23);
        button3.TabIndex = 32;
        button3.Text = "書込";
        button3.UseVisualStyleBackColor = true;
        button3.Click += button3_Click;
        // button2
        button2.Location = new Point(192, 356);
        button2.Name = "button2";
        button2.Size = new Size(43, 23);
        button2.TabIndex = 31;
        button2.Text = "読込";
        button2.UseVisualStyleBackColor = true;
        button2.Click += button2_Click;
        // AreaNoT
        AreaNoT.CharacterCasing = CharacterCasing.Upper;
        AreaNoT.Location = new Point(70, 358);
        AreaNoT.Name = "AreaNoT";
        AreaNoT.Size = new Size(99, 19);
        AreaNoT.TabIndex = 30;
        // label29
        label29.AutoSize = true;
        label29.Location = new Point(10, 362);
        label29.Name = "label29";
        label29.Size = new Size(54, 12);
        label29.TabIndex = 29;
        label29.Text = "エリア番号";
        // label28
        label28.AutoSize = true;
        label28.Location = new Point(10, 339);
        label28.Name = "label28";
        label28.Size = new Size(159, 12);
        label28.TabIndex = 28;
        label28.Text = "エリア番号を指定して読込/書込";
        // Status
        Status.CharacterCasing = CharacterCasing.Upper;
        Status.Location = new Point(352, 9);
        Status.Name = "Status";
        Status.Size = new Size(100, 19);
        Status.TabIndex = 27;
        // button1
        button1.Location = new Point(531, 357);
        button1.Name = "button1";
        button1.Size = new Size(75, 23);
        button1.TabIndex = 26;
        button1.Text = "適用";
        button1.UseVisualStyleBackColor = true;
        button1.Click += button1_Click;
        // AreaAdrs
        AreaAdrs.CharacterCasing = CharacterCasing.Upper;
        AreaAdrs.Location = new Point(512, 127);
        AreaAdrs.Name = "AreaAdrs";
        AreaAdrs.Size = new Size(100, 19);
        AreaAdrs.TabIndex = 25;
        // label18
        label18.AutoSize = true;
        label18.Location = new Point(463, 130);
        label18.Name = "label18";
        label18.Size = new Size(41, 12);
        label18.TabIndex = 24;
        label18.Text = "アドレス";
        // Down
        Down.Controls.Add(RouteD);
        Down.Controls.Add(EndD);
        Down.Controls.Add(label16);
        Down.Controls.Add(ToDown);
        Down.Controls.Add(AreaD);
        Down.Controls.Add(label17);
        Down.Location = new Point(472, 254);
        Down.Name = "Down";
        Down.Size = new Size(140, 100);
        Down.TabIndex = 23;
        Down.TabStop = false;
        Down.Text = "下";
        // RouteD
        RouteD.CharacterCasing = CharacterCasing.Upper;
        RouteD.Location = new Point(59, 73);
        RouteD.Name = "RouteD";
        RouteD.Size = new Size(75, 19);
        RouteD.TabIndex = 22;
        // EndD
        EndD.AutoSize = true;
        EndD.Location = new Point(59, 19);
        EndD.Name = "EndD";
        EndD.Size = new Size(82, 16);
        EndD.TabIndex = 1;
        EndD.Text = "経路の終点";
        EndD.UseVisualStyleBackColor = true;
        // label16
        label16.AutoSize = true;
        label16.Location = new Point(6, 76);
        label16.Name = "label16";
        label16.Size = new Size(53, 12);
        label16.TabIndex = 21;
        label16.Text = "経路番号";
        // ToDown
        ToDown.AutoSize = true;
        ToDown.Location = new Point(7, 19);
        ToDown.Name = "ToDown";
        ToDown.Size = new Size(46, 16);
        ToDown.TabIndex = 0;
        ToDown.Text = "下へ";
        ToDown.UseVisualStyleBackColor = true;
        // AreaD
        AreaD.CharacterCasing = CharacterCasing.Upper;
        AreaD.Location = new Point(59, 44);
        AreaD.Name = "AreaD";
        AreaD.Size = new Size(75, 19);
        AreaD.TabIndex = 20;
        // label17
        label17.AutoSize = true;
        label17.Location = new Point(6, 47);
        label17.Name = "label17";
        label17.Size = new Size(41, 12);
        label17.TabIndex = 19;
        label17.Text = "移動先";
        // Up
        Up.Controls.Add(RouteU);
        Up.Controls.Add(EndU);
        Up.Controls.Add(label14);
        Up.Controls.Add(ToUp);
        Up.Controls.Add(AreaU);
        Up.Controls.Add(label15);
        Up.Location = new Point(312, 254);
        Up.Name = "Up";
        Up.Size = new Size(140, 100);
        Up.TabIndex = 23;
        Up.TabStop = false;
        Up.Text = "上";
        // RouteU
        RouteU.CharacterCasing = CharacterCasing.Upper;
        RouteU.Location = new Point(59, 73);
        RouteU.Name = "RouteU";
        RouteU.Size = new Size(75, 19);
        RouteU.TabIndex = 22;
        // EndU
        EndU.AutoSize = true;
        EndU.Location = new Point(59, 19);
        EndU.Name = "EndU";
        EndU.Size = new Size(82, 16);
        EndU.TabIndex = 1;
        EndU.Text = "経路の終点";
        EndU.UseVisualStyleBackColor = true;
        // label14
        label14.AutoSize = true;
        label14.Location = new Point(6, 76);
        label14.Name = "label14";
        label14.Size = new Size(53, 12);
        label14.TabIndex = 21;
        label14.Text = "経路番号";
        // ToUp
        ToUp.AutoSize = true;
        ToUp.Location = new Point(7, 19);
        ToUp.Name = "ToUp";
        ToUp.Size = new Size(46, 16);
        ToUp.TabIndex = 0;
        ToUp.Text = "上へ";
        ToUp.UseVisualStyleBackColor = true;
        // AreaU
        AreaU.CharacterCasing = CharacterCasing.Upper;
        AreaU.Location = new Point(59, 44);
        AreaU.Name = "AreaU";
        AreaU.Size = new Size(75, 19);
        AreaU.TabIndex = 20;
        // label15
        label15.AutoSize = true;
        label15.Location = new Point(6, 47);
        label15.Name = "label15";
        label15.Size = new Size(41, 12);
        label15.TabIndex = 19;
        label15.Text = "移動先";
        // Right
        Right.Controls.Add(RouteR);
        Right.Controls.Add(EndR);
        Right.Controls.Add(label12);
        Right.Controls.Add(ToRight);
        Right.Controls.Add(AreaR);
        Right.Controls.Add(label13);
        Right.Location = new Point(472, 151);
        Right.Name = "Right";
        Right.Size = new Size(140, 100);
        Right.TabIndex = 23;
        Right.TabStop = false;
        Right.Text = "右";
        // RouteR
        RouteR.CharacterCasing = CharacterCasing.Upper;
        RouteR.Location = new Point(59, 73);
        RouteR.Name = "RouteR";
        RouteR.Size = new Size(75, 19);
        RouteR.TabIndex = 22;
        // EndR
        EndR.AutoSize = true;
        EndR.Location = new Point(59, 19);
        EndR.Name = "EndR";
        EndR.Size = new Size(82, 16);
        EndR.TabIndex = 1;
        EndR.Text = "経路の終点";
        EndR.UseVisualStyleBackColor = true;
        // label12
        label12.AutoSize = true;
        label12.Location = new Point(6, 76);
        label12.Name = "label12";
        label12.Size = new Size(53, 12);
        label12.TabIndex = 21;
        label12.Text = "経路番号";
        // ToRight
        ToRight.AutoSize = true;
        ToRight.Location = new Point(7, 19);
        ToRight.Name = "ToRight";
        ToRight.Size = new Size(46, 16);
        ToRight.TabIndex = 0;
        ToRight.Text = "右へ";
        ToRight.UseVisualStyleBackColor = true;
        // AreaR
        AreaR.CharacterCasing = CharacterCasing.Upper;
        AreaR.Location = new Point(59, 44);
        AreaR.Name = "AreaR";
        AreaR.Size = new Size(75, 19);
        AreaR.TabIndex = 20;
        // label13
        label13.AutoSize = true;
        label13.Location = new Point(6, 47);
        label13.Name = "label13";
        label13.Size = new Size(41, 12);
        label13.TabIndex = 19;
        label13.Text = "移動先";
        // Left
        Left.Controls.Add(RouteL);
        Left.Controls.Add(EndL);
        Left.Controls.Add(label10);
        Left.Controls.Add(ToLeft);
        Left.Controls.Add(AreaL);
        Left.Controls.Add(label11);
        Left.Location = new Point(312, 151);
        Left.Name = "Left";
        Left.Size = new Size(140, 100);
        Left.TabIndex = 18;
        Left.TabStop = false;
        Left.Text = "左";
        // RouteL
        RouteL.CharacterCasing = CharacterCasing.Upper;
        RouteL.Location = new Point(59, 73);
        RouteL.Name = "RouteL";
        RouteL.Size = new Size(75, 19);
        RouteL.TabIndex = 22;
        // EndL
        EndL.AutoSize = true;
        EndL.Location = new Point(59, 19);
        EndL.Name = "EndL";
        EndL.Size = new Size(82, 16);
        EndL.TabIndex = 1;
        EndL.Text = "経路の終点";
        EndL.UseVisualStyleBackColor = true;
        // label10
        label10.AutoSize = true;
        label10.Location = new Point(6, 76);
        label10.Name = "label10";
        label10.Size = new Size(53, 12);
        label10.TabIndex = 21;
        label10.Text = "経路番号";
        // ToLeft
        ToLeft.AutoSize = true;
        ToLeft.Location = new Point(7, 19);
        ToLeft.Name = "ToLeft";
        ToLeft.Size = new Size(46, 16);
        ToLeft.TabIndex = 0;
        ToLeft.Text = "左へ";
        ToLeft.UseVisualStyleBackColor = true;
        // AreaL
        AreaL.CharacterCasing = CharacterCasing.Upper;
        AreaL.Location = new Point(59, 44);
        AreaL.Name = "AreaL";
        AreaL.Size = new Size(75, 19);
        AreaL.TabIndex = 20;
        // label11
        label11.AutoSize = true;
        label11.Location = new Point(6, 47);
        label11.Name = "label11";
        label11.Size = new Size(41, 12);
        label11.TabIndex = 19;
        label11.Text = "移動先";
        // Param0
        Param0.CharacterCasing = CharacterCasing.Upper;
        Param0.Location = new Point(414, 127);
        Param0.Name = "Param0";
        Param0.Size = new Size(38, 19);
        Param0.TabIndex = 17;
        // label9
        label9.AutoSize = true;
        label9.Location = new Point(310, 130);
        label9.Name = "label9";
        label9.Size = new Size(98, 12);
        label9.TabIndex = 16;
        label9.Text = "エリア名謎パラメータ";
        // AreaNameT
        AreaNameT.Location = new Point(352, 98);
        AreaNameT.Name = "AreaNameT";
        AreaNameT.Size = new Size(260, 19);
        AreaNameT.TabIndex = 15;
        // label8
        label8.AutoSize = true;
        label8.Location = new Point(310, 101);
        label8.Name = "label8";
        label8.Size = new Size(42, 12);
        label8.TabIndex = 14;
        label8.Text = "エリア名";
        // StageNoT
        StageNoT.CharacterCasing = CharacterCasing.Upper;
        StageNoT.Location = new Point(512, 70);
        StageNoT.Name = "StageNoT";
        StageNoT.Size = new Size(100, 19);
        StageNoT.TabIndex = 13;
        // label6
        label6.AutoSize = true;
        label6.Location = new Point(463, 73);
        label6.Name = "label6";
        label6.Size = new Size(43, 12);
        label6.TabIndex = 12;
        label6.Text = "ステージ";
        // AreaIconT
        AreaIconT.CharacterCasing = CharacterCasing.Upper;
        AreaIconT.Location = new Point(352, 70);
        AreaIconT.Name = "AreaIconT";
        AreaIconT.Size = new Size(100, 19);
        AreaIconT.TabIndex = 11;
        // label7
        label7.AutoSize = true;
        label7.Location = new Point(310, 73);
        label7.Name = "label7";
        label7.Size = new Size(40, 12);
        label7.TabIndex = 10;
        label7.Text = "アイコン";
        // AreaYT
        AreaYT.CharacterCasing = CharacterCasing.Upper;
        AreaYT.Location = new Point(512, 41);
        AreaYT.Name = "AreaYT";
        AreaYT.Size = new Size(100, 19);
        AreaYT.TabIndex = 9;
        // label5
        label5.AutoSize = true;
        label5.Location = new Point(463, 44);
        label5.Name = "label5";
        label5.Size = new Size(36, 12);
        label5.TabIndex = 8;
        label5.Text = "Y座標";
        // AreaXT
        AreaXT.CharacterCasing = CharacterCasing.Upper;
        AreaXT.Location = new Point(352, 41);
        AreaXT.Name = "AreaXT";
        AreaXT.Size = new Size(100, 19);
        AreaXT.TabIndex = 7;
        // label4
        label4.AutoSize = true;
        label4.Location = new Point(310, 44);
        label4.Name = "label4";
        label4.Size = new Size(36, 12);
        label4.TabIndex = 5;
        label4.Text = "X座標";
        // label3
        label3.AutoSize = true;
        label3.Location = new Point(310, 12);
        label3.Name = "label3";
        label3.Size = new Size(29, 12);
        label3.TabIndex = 4;
        label3.Text = "種別";
        // label2
        label2.AutoSize = true;
        label2.Location = new Point(8, 12);
        label2.Name = "label2";
        label2.Size = new Size(84, 12);
        label2.TabIndex = 3;
        label2.Text = "エリア名から選択";
        // AreaList
        AreaList.FormattingEnabled = true;
        AreaList.ItemHeight = 12;
        AreaList.Items.AddRange(new object[]
        {
            "00:海賊船\u3000バッドクルール",
            "01:マグマの洞窟\u3000クロコドーム",
            "02:船の墓場\u3000クレムクエイ",
            "03:はちみつパーク\u3000クレムランド",
            "04:あやしの森\u3000ダークレム",
            "05:山頂のとりで\u3000クロコブルグ",
            "06:空飛ぶ戦艦\u3000デビルクルール",
            "07:不明",
            "08:不明",
            "09:アスレチックデッキ",
            "0A:リンクリーの学校(1面)",
            "0B:船底ダイビング",
            "0C:ラトリー登場",
            "0D:ファンキーフライトⅡ(1面)",
            "0E:対戦\u3000ボスゾッキー",
            "0F:スワンキーのクイズショー(1面)",
            "10:溶岩クロコジャンプ",
            "11:スワンキーのクイズショー(2面)",
            "12:クラッバの見張り小屋(2面)",
            "13:タルタル鉱山",
            "14:ファンキーフライトⅡ(2面)",
            "15:灼熱ダイビング",
            "16:リンクリーの学校(2面)",
            "17:熱気球ライド",
            "18:クランキーの小屋(2面)",
            "19:スコークス鉱山",
            "1A:激突\u3000ボスクリーバー",
            "1B:回転タル桟橋",
            "1C:暗闇ダイビング",
            "1D:どろどろクロコジャンプ",
            "1E:ラトリーに大変身",
            "1F:クラッバの見張り小屋(3面)",
            "20:沈む難破船",
            "21:とげとげタル迷路",
            "22:激震\u3000ボスグラッパ",
            "23:リンクリーの学校(3面)",
            "24:ファンキーフライトⅡ(3面)",
            "25:クランキーの小屋(3面)",
            "26:スワンキーのクイズショー(3面)",
            "27:ワールド2入場?",
            "28:お化けロープの森",
            "29:クランキーの小屋(5面)",
            "2A:ゴーストコースター",
            "2B:リンクリーの学校(5面)",
            "2C:風の森",
            "2D:スワンキーのクイズショー(5面)",
            "2E:パラシュートパニック",
            "2F:クラッバの見張り小屋(5面)",
            "30:なし",
            "31:ファンキーフライトⅡ(5面)",
            "32:霧の森",
            "33:復活\u3000お化けボスゾッキー",
            "34:凍える地下水路",
            "35:クランキーの小屋(6面)",
            "36:風の鉱山",
            "37:リンクリーの学校(6面)",
            "38:クラッバの見張り小屋(6面)",
            "39:クラッシュエレベーター",
            "3A:氷の湖",
            "3B:鎖の塔",
            "3C:ファンキーフライトⅡ(6面)",
            "3D:スワンキーのクイズショー(6面)",
            "3E:なし",
            "3F:どくどくタワー",
            "40:再開\u3000ドンキーコング",
            "41:パイレーツパニック",
            "42:メインマストクライシス",
            "43:クランキーの小屋(1面)",
            "44:4-5から4-Cへのマップ移動",
            "45:どろどろみどろが沼",
            "46:ランビと一緒",
            "47:クラッパの見張り小屋(4面)",
            "48:対決\u3000ボスキングB",
            "49:どくろコースター",
            "4A:スコークスライド",
            "4B:コースターレース",
            "4C:クランキーの小屋(4面)",
            "4D:スワンキーのクイズショー(4面)",
            "4E:4-Cから4-5へのマップ移動",
            "4F:4-2から4-1へのマップ移動",
            "50:ハニーアドベンチャー",
            "51:リンクリーの学校(4面)",
            "52:4-1から4-2へのマップ移動",
            "53:ファンキーフライトⅡ(4面)",
            "54:ワールド3入場?",
            "55:ワールド4入場?",
            "56:ワールド5入場?",
            "57:ワールド6入場?",
            "58:ワールド1入場?",
            "59:ワールド7入場?",
            "5A:なし",
            "5B:スクリーチレース",
            "5C:リンクリーの学校(7面)",
            "5D:決戦\u3000キャプテンクルール",
            "5E:クロコドームに戻る",
            "5F:クランキーの小屋(ロスト2)",
            "60:タイヤジャングル",
            "61:再び\u3000キャプテンクルール(ロスト2)",
            "62:クレムクエイに戻る",
            "63:クランキーの小屋(ロスト3)",
            "64:アイスドームタンゴ",
            "65:再び\u3000キャプテンクルール(ロスト3)",
            "66:クレムランドに戻る",
            "67:クランキーの小屋(ロスト4)",
            "68:クロコジャングル",
            "69:再び\u3000キャプテンクルール(ロスト4)",
            "6A:ダークレムに戻る",
            "6B:クランキーの小屋(ロスト5)",
            "6C:ホットドームタイザー",
            "6D:再び\u3000キャプテンクルール(ロスト5)",
            "6E:クロコブルグに戻る",
            "6F:クランキーの小屋(ロスト6)",
            "70:アニマルランド",
            "71:再び\u3000キャプテンクルール(ロスト6)",
            "72:ロストワールド2入場?",
            "73:ロストワールド3入場?",
            "74:ロストワールド4入場?",
            "75:ロストワールド5入場?",
            "76:ロストワールド6入場?",
            "77:ファンキーフライトⅡ(7面)"
        });
        AreaList.Location = new Point(8, 28);
        AreaList.Name = "AreaList";
        AreaList.Size = new Size(276, 304);
        AreaList.TabIndex = 2;
        AreaList.SelectedIndexChanged += listBox2_SelectedIndexChanged;
        // tabPage2
        tabPage2.Controls.Add(label1);
        tabPage2.Controls.Add(panel1);
        tabPage2.Controls.Add(label27);
        tabPage2.Controls.Add(groupBox6);
        tabPage2.Controls.Add(groupBox5);
        tabPage2.Location = new Point(4, 22);
        tabPage2.Name = "tabPage2";
        tabPage2.Padding = new Padding(3);
        tabPage2.Size = new Size(626, 385);
        tabPage2.TabIndex = 1;
        tabPage2.Text = "経路編集";
        tabPage2.UseVisualStyleBackColor = true;
        // label1
        label1.AutoSize = true;
        label1.Location = new Point(291, 311);
        label1.Name = "label1";
        label1.Size = new Size(329, 60);
        label1.TabIndex = 23;
        label1.Text = "重要\r\n経路データを書き換えるときは、まず経路情報を設定して一度書込み\r\nます。経路情報を書きこんだ後同じ経路を再読込し、経路データを書\r\n換えて保存します。\r\n手順を間違えるとデータを破損しますので十分注意してください。";
        // panel1
        panel1.AutoScroll = true;
        panel1.Controls.Add(MapView);
        panel1.Location = new Point(327, 27);
        panel1.Name = "panel1";
        panel1.Size = new Size(274, 274);
        panel1.TabIndex = 22;
        // MapView
        MapView.Location = new Point(0, 0);
        MapView.Name = "MapView";
        MapView.Size = new Size(256, 256);
        MapView.SizeMode = PictureBoxSizeMode.AutoSize;
        MapView.TabIndex = 0;
        MapView.TabStop = false;
        // label27
        label27.AutoSize = true;
        label27.Location = new Point(325, 6);
        label27.Name = "label27";
        label27.Size = new Size(49, 12);
        label27.TabIndex = 20;
        label27.Text = "プレビュー";
        // groupBox6
        groupBox6.Controls.Add(ViaApply);
        groupBox6.Controls.Add(ViaY);
        groupBox6.Controls.Add(ViaPointT);
        groupBox6.Controls.Add(label26);
        groupBox6.Controls.Add(label25);
        groupBox6.Controls.Add(ViaX);
        groupBox6.Location = new Point(8, 169);
        groupBox6.Name = "groupBox6";
        groupBox6.Size = new Size(276, 208);
        groupBox6.TabIndex = 19;
        groupBox6.TabStop = false;
        groupBox6.Text = "経路データ(経路情報を設定したあと書換える)";
        // ViaApply
        ViaApply.Location = new Point(184, 179);
        ViaApply.Name = "ViaApply";
        ViaApply.Size = new Size(75, 23);
        ViaApply.TabIndex = 27;
        ViaApply.Text = "適用";
        ViaApply.UseVisualStyleBackColor = true;
        ViaApply.Click += ViaApply_Click;
        // ViaY
        ViaY.Location = new Point(157, 49);
        ViaY.Name = "ViaY";
        ViaY.Size = new Size(102, 19);
        ViaY.TabIndex = 13;
        // ViaPointT
        ViaPointT.FormattingEnabled = true;
        ViaPointT.ItemHeight = 12;
        ViaPointT.Location = new Point(6, 18);
        ViaPointT.Name = "ViaPointT";
        ViaPointT.Size = new Size(107, 184);
        ViaPointT.TabIndex = 0;
        ViaPointT.SelectedIndexChanged += ViaPointT_SelectedIndexChanged;
        // label26
        label26.AutoSize = true;
        label26.Location = new Point(115, 21);
        label26.Name = "label26";
        label26.Size = new Size(36, 12);
        label26.TabIndex = 10;
        label26.Text = "X座標";
        // label25
        label25.AutoSize = true;
        label25.Location = new Point(115, 52);
        label25.Name = "label25";
        label25.Size = new Size(36, 12);
        label25.TabIndex = 12;
        label25.Text = "Y座標";
        // ViaX
        ViaX.Location = new Point(157, 18);
        ViaX.Name = "ViaX";
        ViaX.Size = new Size(102, 19);
        ViaX.TabIndex = 11;
        // groupBox5
        groupBox5.Controls.Add(RouteLoad);
        groupBox5.Controls.Add(RouteApply);
        groupBox5.Controls.Add(Param3);
        groupBox5.Controls.Add(Map);
        groupBox5.Controls.Add(Param2);
        groupBox5.Controls.Add(label21);
        groupBox5.Controls.Add(label24);
        groupBox5.Controls.Add(RouteAddr);
        groupBox5.Controls.Add(Param1);
        groupBox5.Controls.Add(label19);
        groupBox5.Controls.Add(Layer);
        groupBox5.Controls.Add(Route);
        groupBox5.Controls.Add(label23);
        groupBox5.Controls.Add(label20);
        groupBox5.Controls.Add(label22);
        groupBox5.Controls.Add(ViaPointCnt);
        groupBox5.Location = new Point(8, 6);
        groupBox5.Name = "groupBox5";
        groupBox5.Size = new Size(276, 157);
        groupBox5.TabIndex = 18;
        groupBox5.TabStop = false;
        groupBox5.Text = "経路情報(これを最初に設定する)";
        // RouteLoad
        RouteLoad.Location = new Point(86, 128);
        RouteLoad.Name = "RouteLoad";
        RouteLoad.Size = new Size(75, 23);
        RouteLoad.TabIndex = 29;
        RouteLoad.Text = "読込";
        RouteLoad.UseVisualStyleBackColor = true;
        RouteLoad.Click += RouteLoad_Click;
        // RouteApply
        RouteApply.Location = new Point(184, 128);
        RouteApply.Name = "RouteApply";
        RouteApply.Size = new Size(75, 23);
        RouteApply.TabIndex = 28;
        RouteApply.Text = "適用";
        RouteApply.UseVisualStyleBackColor = true;
        RouteApply.Click += RouteApply_Click;
        // Param3
        Param3.CharacterCasing = CharacterCasing.Upper;
        Param3.Location = new Point(167, 105);
        Param3.Name = "Param3";
        Param3.Size = new Size(40, 19);
        Param3.TabIndex = 26;
        // Map
        Map.FormattingEnabled = true;
        Map.Items.AddRange(new object[]
        {
            "全体マップ",
            "ワールド1",
            "ワールド2",
            "ワールド3",
            "ワールド4(外)",
            "ワールド4(中)",
            "ワールド5",
            "ワールド6",
            "ワールド7",
            "ロストワールド"
        });
        Map.Location = new Point(65, 46);
        Map.Name = "Map";
        Map.Size = new Size(194, 20);
        Map.TabIndex = 17;
        Map.SelectedIndexChanged += Map_SelectedIndexChanged;
        // Param2
        Param2.CharacterCasing = CharacterCasing.Upper;
        Param2.Location = new Point(121, 105);
        Param2.Name = "Param2";
        Param2.Size = new Size(40, 19);
        Param2.TabIndex = 25;
        // label21
        label21.AutoSize = true;
        label21.Location = new Point(6, 49);
        label21.Name = "label21";
        label21.Size = new Size(30, 12);
        label21.TabIndex = 16;
        label21.Text = "マップ";
        // label24
        label24.AutoSize = true;
        label24.Location = new Point(6, 108);
        label24.Name = "label24";
        label24.Size = new Size(61, 12);
        label24.TabIndex = 23;
        label24.Text = "謎パラメータ";
        // RouteAddr
        RouteAddr.CharacterCasing = CharacterCasing.Upper;
        RouteAddr.Location = new Point(193, 21);
        RouteAddr.Name = "RouteAddr";
        RouteAddr.Size = new Size(66, 19);
        RouteAddr.TabIndex = 15;
        // Param1
        Param1.CharacterCasing = CharacterCasing.Upper;
        Param1.Location = new Point(75, 105);
        Param1.Name = "Param1";
        Param1.Size = new Size(40, 19);
        Param1.TabIndex = 24;
        // label19
        label19.AutoSize = true;
        label19.Location = new Point(146, 24);
        label19.Name = "label19";
        label19.Size = new Size(41, 12);
        label19.TabIndex = 14;
        label19.Text = "アドレス";
        // Layer
        Layer.CharacterCasing = CharacterCasing.Upper;
        Layer.Location = new Point(219, 76);
        Layer.Name = "Layer";
        Layer.Size = new Size(40, 19);
        Layer.TabIndex = 22;
        // Route
        Route.CharacterCasing = CharacterCasing.Upper;
        Route.Location = new Point(65, 21);
        Route.Name = "Route";
        Route.Size = new Size(61, 19);
        Route.TabIndex = 13;
        // label23
        label23.AutoSize = true;
        label23.Location = new Point(6, 79);
        label23.Name = "label23";
        label23.Size = new Size(53, 12);
        label23.TabIndex = 19;
        label23.Text = "経由地数";
        // label20
        label20.AutoSize = true;
        label20.Location = new Point(6, 24);
        label20.Name = "label20";
        label20.Size = new Size(53, 12);
        label20.TabIndex = 12;
        label20.Text = "経路番号";
        // label22
        label22.AutoSize = true;
        label22.Location = new Point(146, 79);
        label22.Name = "label22";
        label22.Size = new Size(67, 12);
        label22.TabIndex = 21;
        label22.Text = "移動レイヤー";
        // ViaPointCnt
        ViaPointCnt.CharacterCasing = CharacterCasing.Upper;
        ViaPointCnt.Location = new Point(75, 76);
        ViaPointCnt.Name = "ViaPointCnt";
        ViaPointCnt.Size = new Size(40, 19);
        ViaPointCnt.TabIndex = 20;
        // ROMopen
        ROMopen.DefaultExt = "smc";
        ROMopen.Filter = "\"SNES ROM\"|*.smc|\"All\"|*.*";
        ROMopen.Title = "開く";
        ROMopen.FileOk += ROMopen_FileOk;
        // ROMsave
        ROMsave.DefaultExt = "smc";
        ROMsave.Filter = "\"SNES ROM\"|*.smc|\"Backup\"|*.bak|\"All\"|*.*";
        ROMsave.Title = "名前をつけて保存";
        ROMsave.FileOk += ROMsave_FileOk;
        // SDK2WorldMapEdit
        AutoScaleDimensions = new SizeF(6F, 12F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = SystemColors.Window;
        ClientSize = new Size(634, 441);
        Controls.Add(tabControl1);
        Controls.Add(menuStrip1);
        MainMenuStrip = menuStrip1;
        MaximizeBox = false;
        Name = "SDK2WorldMapEdit";
        Text = "SDK2 ワールドマップ エディタ";
        menuStrip1.ResumeLayout(false);
        menuStrip1.PerformLayout();
        tabControl1.ResumeLayout(false);
        tabPage1.ResumeLayout(false);
        tabPage1.PerformLayout();
        Down.ResumeLayout(false);
        Down.PerformLayout();
        Up.ResumeLayout(false);
        Up.PerformLayout();
        Right.ResumeLayout(false);
        Right.PerformLayout();
        Left.ResumeLayout(false);
        Left.PerformLayout();
        tabPage2.ResumeLayout(false);
        tabPage2.PerformLayout();
        panel1.ResumeLayout(false);
        panel1.PerformLayout();
        ((ISupportInitialize) MapView).EndInit();
        groupBox6.ResumeLayout(false);
        groupBox6.PerformLayout();
        groupBox5.ResumeLayout(false);
        groupBox5.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
}
