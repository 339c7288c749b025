using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class MainForm {
    /// <summary>
    /// Creates every control of the form. The fourteen pages share one place; the wizard buttons
    /// and the logo sit on the form itself, outside the pages.
    /// </summary>
    private void InitializeComponent() {
        components = new Container();
        ClientSize = new System.Drawing.Size(600, 420);
        pic_Logo = Place(this, new PictureBox(), 12, 12, 126, 346);
        btn_Back = Place(this, new Button { Text = "Back" }, 270, 382, 75, 25);
        btn_Next = Place(this, new Button { Text = "Next" }, 350, 382, 75, 25);
        btn_Finish = Place(this, new Button { Text = "Finish" }, 430, 382, 75, 25);
        btn_Cancel = Place(this, new Button { Text = "Cancel" }, 513, 382, 75, 25);
        btn_Back.Click += btn_Back_Click;
        btn_Next.Click += btn_Next_Click;
        btn_Finish.Click += btn_Close_Click;
        btn_Cancel.Click += btn_Close_Click;

        pnl_Page1 = NewPage();
        lbl_Label23 = Place(pnl_Page1, new Label(), 12, 12, 420, 24);
        lbl_Label24 = Place(pnl_Page1, new Label(), 12, 44, 420, 60);
        txt_Text5 = Place(pnl_Page1, new TextBox(), 12, 112, 420, 20);
        lbl_Label25 = Place(pnl_Page1, new Label(), 12, 140, 420, 60);

        pnl_Page2 = NewPage();
        txt_Text1 = Place(pnl_Page2, new TextBox(), 12, 12, 420, 20);
        lbl_Label1 = Place(pnl_Page2, new Label(), 12, 40, 420, 24);
        lbl_Label2 = Place(pnl_Page2, new Label(), 12, 68, 420, 24);
        txt_Text2 = Place(pnl_Page2, new TextBox(), 12, 96, 420, 20);
        lbl_Label3 = Place(pnl_Page2, new Label(), 12, 124, 420, 24);
        txt_Text3 = Place(pnl_Page2, new TextBox(), 12, 152, 420, 20);
        lbl_Label4 = Place(pnl_Page2, new Label(), 12, 180, 420, 24);

        pnl_Page3 = NewPage();
        lbl_Label5 = Place(pnl_Page3, new Label(), 12, 12, 420, 40);
        grp_Group1 = Place(pnl_Page3, new GroupBox(), 12, 60, 420, 150);
        rdo_Option1 = Place(grp_Group1, new RadioButton(), 12, 20, 396, 24);
        btn_Action1 = Place(grp_Group1, new Button(), 12, 50, 100, 25);
        txt_Text4 = Place(grp_Group1, new TextBox(), 12, 82, 396, 20);
        lbl_Label6 = Place(grp_Group1, new Label(), 12, 110, 396, 24);

        pnl_Page4 = NewPage();
        grp_Group2 = Place(pnl_Page4, new GroupBox(), 12, 8, 420, 354);
        btn_Action2 = Place(grp_Group2, new Button(), 12, 20, 100, 25);
        btn_Action3 = Place(grp_Group2, new Button(), 120, 20, 100, 25);
        lvw_Sources = Place(grp_Group2, new ListView { View = View.Details, CheckBoxes = true }, 12, 52, 396, 130);
        col_Source = lvw_Sources.Columns.Add(string.Empty);
        lbl_Label7 = Place(grp_Group2, new Label(), 12, 190, 396, 24);
        nud_Value = Place(grp_Group2, new NumericUpDown(), 12, 218, 80, 20);
        chk_Option1 = Place(grp_Group2, new CheckBox(), 12, 246, 396, 24);
        chk_Option2 = Place(grp_Group2, new CheckBox(), 12, 274, 396, 24);
        lbl_Label8 = Place(grp_Group2, new Label(), 12, 302, 396, 40);

        pnl_Page5 = NewPage();
        lbl_Label21 = Place(pnl_Page5, new Label(), 12, 12, 420, 24);
        lbl_Label22 = Place(pnl_Page5, new Label(), 12, 44, 420, 100);

        pnl_Page6 = NewPage();
        lbl_Label45 = Place(pnl_Page6, new Label(), 12, 12, 420, 24);
        lbl_Label46 = Place(pnl_Page6, new Label(), 12, 40, 420, 24);
        btn_Action4 = Place(pnl_Page6, new Button(), 12, 72, 100, 25);
        btn_Action5 = Place(pnl_Page6, new Button(), 120, 72, 100, 25);
        dtp_Date = Place(pnl_Page6, new DateTimePicker(), 12, 106, 200, 20);
        lst_List9 = Place(pnl_Page6, new ListBox(), 12, 134, 420, 180);
        btn_Action6 = Place(pnl_Page6, new Button(), 12, 322, 100, 25);

        pnl_Page7 = NewPage();
        PlaceLists(pnl_Page7, lst_List5 = new ListBox(), lbl_Label17 = new Label(), lbl_Label18 = new Label(),
            lst_List6 = new ListBox(), lbl_Label19 = new Label(), lbl_Label20 = new Label());

        pnl_Page8 = NewPage();
        lbl_Label9 = Place(pnl_Page8, new Label(), 12, 12, 420, 24);
        lbl_Label10 = Place(pnl_Page8, new Label(), 12, 40, 204, 24);
        lbl_Label11 = Place(pnl_Page8, new Label(), 228, 40, 204, 24);
        lst_List1 = Place(pnl_Page8, new ListBox(), 12, 68, 204, 240);
        lst_List2 = Place(pnl_Page8, new ListBox(), 228, 68, 204, 240);
        lbl_Label12 = Place(pnl_Page8, new Label(), 12, 316, 420, 24);

        pnl_Page9 = NewPage();
        PlaceLists(pnl_Page9, lst_List3 = new ListBox(), lbl_Label13 = new Label(), lbl_Label14 = new Label(),
            lst_List4 = new ListBox(), lbl_Label15 = new Label(), lbl_Label16 = new Label());

        pnl_Page10 = NewPage();
        PlaceLists(pnl_Page10, lst_List7 = new ListBox(), lbl_Label26 = new Label(), lbl_Label27 = new Label(),
            lst_List8 = new ListBox(), lbl_Label28 = new Label(), lbl_Label29 = new Label());

        pnl_Page11 = NewPage();
        lbl_Label30 = Place(pnl_Page11, new Label(), 12, 12, 420, 24);
        lbl_Label31 = Place(pnl_Page11, new Label(), 12, 40, 420, 24);
        dgv_Preview = Place(pnl_Page11, new DataGridView(), 12, 72, 420, 286);

        pnl_Page12 = NewPage();
        lbl_Label32 = Place(pnl_Page12, new Label(), 12, 12, 420, 24);
        lbl_Label33 = Place(pnl_Page12, new Label(), 12, 44, 420, 24);
        lbl_Label34 = Place(pnl_Page12, new Label(), 12, 76, 420, 24);
        lbl_Label35 = Place(pnl_Page12, new Label(), 12, 108, 420, 24);

        pnl_Page13 = NewPage();
        lbl_Label36 = Place(pnl_Page13, new Label(), 12, 12, 420, 24);
        lbl_Label37 = Place(pnl_Page13, new Label(), 12, 44, 420, 24);
        prg_Progress = Place(pnl_Page13, new ProgressBar(), 12, 80, 420, 23);

        pnl_Page14 = NewPage();
        lbl_Label38 = Place(pnl_Page14, new Label(), 12, 12, 420, 24);
        lbl_Label39 = Place(pnl_Page14, new Label(), 12, 40, 420, 24);
        grp_Group3 = Place(pnl_Page14, new GroupBox(), 12, 70, 420, 146);
        lbl_Label40 = Place(grp_Group3, new Label(), 12, 20, 120, 24);
        cbo_Choice = Place(grp_Group3, new ComboBox(), 140, 20, 268, 21);
        cbo_Choice.Items.Add(StringTable.gc(-703822010));
        rdo_Option2 = Place(grp_Group3, new RadioButton(), 12, 50, 190, 24);
        rdo_Option3 = Place(grp_Group3, new RadioButton(), 210, 50, 190, 24);
        lbl_Label41 = Place(grp_Group3, new Label(), 12, 82, 120, 24);
        dtp_Start = Place(grp_Group3, new DateTimePicker(), 140, 82, 268, 20);
        dtp_End = Place(grp_Group3, new DateTimePicker(), 140, 110, 268, 20);
        lbl_Label42 = Place(grp_Group3, new Label(), 12, 110, 120, 24);
        grp_Group4 = Place(pnl_Page14, new GroupBox(), 12, 224, 420, 110);
        rdo_Option4 = Place(grp_Group4, new RadioButton(), 12, 20, 190, 24);
        rdo_Option5 = Place(grp_Group4, new RadioButton(), 210, 20, 190, 24);
        lbl_Label43 = Place(grp_Group4, new Label(), 12, 50, 396, 24);
        lbl_Label44 = Place(grp_Group4, new Label(), 12, 78, 396, 24);
    }

    private Panel NewPage() {
        return Place(this, new Panel(), 150, 0, 450, 370);
    }

    /// <summary>
    /// Lays out a page of two lists side by side, each with a label above it and one below.
    /// </summary>
    private static void PlaceLists(Panel page, ListBox left, Label leftAbove, Label leftBelow,
        ListBox right, Label rightAbove, Label rightBelow) {
        Place(page, leftAbove, 12, 12, 204, 24);
        Place(page, left, 12, 40, 204, 270);
        Place(page, leftBelow, 12, 318, 204, 24);
        Place(page, rightAbove, 228, 12, 204, 24);
        Place(page, right, 228, 40, 204, 270);
        Place(page, rightBelow, 228, 318, 204, 24);
    }

    private static T Place<T>(Control parent, T control, int x, int y, int width, int height) where T : Control {
        control.SetBounds(x, y, width, height);
        parent.Controls.Add(control);
        return control;
    }
}
