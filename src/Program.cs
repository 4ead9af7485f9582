using System;
using System.Linq;
using System.Windows.Forms;

namespace SDK2WorldMapEdit
{
static class Program
{
    /// <summary>
    /// File offset of the area table (3 bytes per area). Set with 読込設定 after opening an image.
    /// </summary>
    public static int BaseAreaAddr;
    /// <summary>
    /// Bank of the area records and their names: each 0x10000 block of the image is one bank.
    /// </summary>
    public static int AreaBank;
    /// <summary>
    /// File offset of the route pointer table (one 16-bit pointer per route).
    /// </summary>
    public static int BaseRouteAddr;
    /// <summary>
    /// Bank of the route records.
    /// </summary>
    public static int RouteBank;
    /// <summary>
    /// The area-name characters: byte n is shown as Chr[n], and a typed character is written back
    /// as its index. The game's font order is not known here, so the table is a placeholder in
    /// code order (Chr[n] is the character with code n).
    /// </summary>
    public static string[] Chr = Enumerable.Range(0, 256).Select(n => ((char) n).ToString()).ToArray();

    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new SDK2WorldMapEdit());
    }
}
}
