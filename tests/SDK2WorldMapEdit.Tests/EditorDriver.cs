using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Editor = SDK2WorldMapEdit.SDK2WorldMapEdit;

// Every test shares Program's static settings and the one X display, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SDK2WorldMapEdit.Tests
{
/// <summary>
/// Drives the real form the way its menus and buttons do: controls are filled in, then the
/// private handlers that the designer code wires up are called.
/// </summary>
public class EditorDriver : IDisposable
{
    private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
    public readonly Editor Form = new Editor();
    public readonly string Dir = Path.Combine(Path.GetTempPath(), "sdk2test-" + Guid.NewGuid().ToString("N"));

    public EditorDriver()
    {
        Directory.CreateDirectory(Dir);
        Form.Show();
    }

    public byte[] Rom
    {
        get { return Field<byte[]>("rom"); }
    }

    public T Field<T>(string field)
    {
        return (T) typeof(Editor).GetField(field, Private).GetValue(Form);
    }

    public string Text(string field)
    {
        return Field<Control>(field).Text;
    }

    public void Type(string field, string text)
    {
        Field<Control>(field).Text = text;
    }

    public void Check(string field, bool value)
    {
        Field<CheckBox>(field).Checked = value;
    }

    public void Call(string handler)
    {
        var m = typeof(Editor).GetMethod(handler, Private);
        var args = m.GetParameters()[1].ParameterType == typeof(CancelEventArgs)
            ? new CancelEventArgs()
            : EventArgs.Empty;
        m.Invoke(Form, new[] {null, args});
    }

    public const int ImageSize = 0x400000;

    /// <summary>
    /// Writes a little-endian 16-bit value, the way the game's tables store them.
    /// </summary>
    public static void Put16(byte[] image, int at, int value)
    {
        image[at] = (byte) value;
        image[at + 1] = (byte) (value >> 8);
    }

    /// <summary>
    /// Saves the image in the test folder and hands it to ROMopen_FileOk, as the open dialog does.
    /// </summary>
    public string OpenImage(byte[] image, string name = "game.smc")
    {
        var path = Path.Combine(Dir, name);
        File.WriteAllBytes(path, image);
        Field<FileDialog>("ROMopen").FileName = path;
        Call("ROMopen_FileOk");
        return path;
    }

    public static void SetConfig(int baseArea, int areaBank, int baseRoute, int routeBank)
    {
        var p = typeof(Editor).Assembly.GetType("SDK2WorldMapEdit.Program");
        p.GetField("BaseAreaAddr").SetValue(null, baseArea);
        p.GetField("AreaBank").SetValue(null, areaBank);
        p.GetField("BaseRouteAddr").SetValue(null, baseRoute);
        p.GetField("RouteBank").SetValue(null, routeBank);
    }

    /// <summary>
    /// Answers the next modal window (a MessageBox or a dialog) from a timer, which runs inside
    /// the modal loop that blocks the handler.
    /// </summary>
    public static void WhenShown(Action<Form> answer)
    {
        var timer = new Timer {Interval = 50};
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.Modal)
                {
                    timer.Stop();
                    timer.Dispose();
                    answer(f);
                    return;
                }
            }
        };
        timer.Start();
    }

    /// <summary>
    /// Clicks the button that has the focus when the box opens: the default button.
    /// </summary>
    public static void PressDefault(Form box)
    {
        ((Button) box.ActiveControl).PerformClick();
    }

    public void Dispose()
    {
        Form.Dispose();
        Directory.Delete(Dir, true);
    }
}
}
