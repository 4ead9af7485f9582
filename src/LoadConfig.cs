/*
 * A fixed-size dialog over Program's four static table settings: the constructor copies each one
 * into a hex text box, and the button parses all four back as hex and closes. The area and route
 * reads then use the new values on their next call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SDK2WorldMapEdit
{
/// <summary>
/// Sets the table addresses and banks that the area and route tabs read. The values live only in
/// Program's fields, so they are lost when the program ends.
/// </summary>
public class LoadConfig : Form
{
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private TextBox BaseAreaAddrT;
    private TextBox AreaBankT;
    private TextBox BaseRouteAddrT;
    private TextBox RouteBankT;
    private Button button1;

    public LoadConfig()
    {
        InitializeComponent();
        // The current values are shown in hex, like the address boxes of the main form.
        BaseAreaAddrT.Text = Convert.ToString(Program.BaseAreaAddr, 16);
        AreaBankT.Text = Convert.ToString(Program.AreaBank, 16);
        BaseRouteAddrT.Text = Convert.ToString(Program.BaseRouteAddr, 16);
        RouteBankT.Text = Convert.ToString(Program.RouteBank, 16);
    }

    /// <summary>
    /// Only this button changes the settings. Closing the dialog any other way keeps the old ones.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
        // Empty or non-hex text makes this throw FormatException. The four assignments run in
        // order, so any box before the failing one is already stored and Close is not reached.
        Program.BaseAreaAddr = Convert.ToInt32(BaseAreaAddrT.Text, 16);
        Program.AreaBank = Convert.ToInt32(AreaBankT.Text, 16);
        Program.BaseRouteAddr = Convert.ToInt32(BaseRouteAddrT.Text, 16);
        Program.RouteBank = Convert.ToInt32(RouteBankT.Text, 16);
        Close();
    }

    private void InitializeComponent()
    {
        label1 = new Label();
        label2 = new Label();
        label3 = new Label();
        label4 = new Label();
        BaseAreaAddrT = new TextBox();
        AreaBankT = new TextBox();
        BaseRouteAddrT = new TextBox();
        RouteBankT = new TextBox();
        button1 = new Button();
        SuspendLayout();
        // label1
        label1.AutoSize = true;
        label1.Location = new Point(12, 15);
        label1.Name = "label1";
        label1.Size = new Size(113, 12);
        label1.TabIndex = 0;
        label1.Text = "エリアテーブルアドレス";
        // BaseAreaAddrT
        BaseAreaAddrT.CharacterCasing = CharacterCasing.Upper;
        BaseAreaAddrT.Location = new Point(150, 12);
        BaseAreaAddrT.Name = "BaseAreaAddrT";
        BaseAreaAddrT.Size = new Size(100, 19);
        BaseAreaAddrT.TabIndex = 1;
        // label2
        label2.AutoSize = true;
        label2.Location = new Point(12, 44);
        label2.Name = "label2";
        label2.Size = new Size(65, 12);
        label2.TabIndex = 2;
        label2.Text = "エリアバンク";
        // AreaBankT
        AreaBankT.CharacterCasing = CharacterCasing.Upper;
        AreaBankT.Location = new Point(150, 41);
        AreaBankT.Name = "AreaBankT";
        AreaBankT.Size = new Size(100, 19);
        AreaBankT.TabIndex = 3;
        // label3
        label3.AutoSize = true;
        label3.Location = new Point(12, 73);
        label3.Name = "label3";
        label3.Size = new Size(101, 12);
        label3.TabIndex = 4;
        label3.Text = "経路テーブルアドレス";
        // BaseRouteAddrT
        BaseRouteAddrT.CharacterCasing = CharacterCasing.Upper;
        BaseRouteAddrT.Location = new Point(150, 70);
        BaseRouteAddrT.Name = "BaseRouteAddrT";
        BaseRouteAddrT.Size = new Size(100, 19);
        BaseRouteAddrT.TabIndex = 5;
        // label4
        label4.AutoSize = true;
        label4.Location = new Point(12, 102);
        label4.Name = "label4";
        label4.Size = new Size(53, 12);
        label4.TabIndex = 6;
        label4.Text = "経路バンク";
        // RouteBankT
        RouteBankT.CharacterCasing = CharacterCasing.Upper;
        RouteBankT.Location = new Point(150, 99);
        RouteBankT.Name = "RouteBankT";
        RouteBankT.Size = new Size(100, 19);
        RouteBankT.TabIndex = 7;
        // button1
        button1.Location = new Point(175, 130);
        button1.Name = "button1";
        button1.Size = new Size(75, 23);
        button1.TabIndex = 8;
        button1.Text = "設定";
        button1.UseVisualStyleBackColor = true;
        button1.Click += button1_Click;
        // LoadConfig
        AutoScaleDimensions = new SizeF(6F, 12F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = SystemColors.Window;
        ClientSize = new Size(264, 165);
        Controls.Add(label1);
        Controls.Add(BaseAreaAddrT);
        Controls.Add(label2);
        Controls.Add(AreaBankT);
        Controls.Add(label3);
        Controls.Add(BaseRouteAddrT);
        Controls.Add(label4);
        Controls.Add(RouteBankT);
        Controls.Add(button1);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "LoadConfig";
        StartPosition = FormStartPosition.CenterParent;
        Text = "読込設定";
        ResumeLayout(false);
        PerformLayout();
    }
}
}
