/*
 * Runs a fourteen-page wizard on a single form. The constructor registers the page panels in
 * display order, hides all but the first, and fills a checked list of six import sources. It also
 * sets default texts and a date range, and binds an empty six-column preview table to the grid.
 * Next and Back move one step at a time through ShowPage, which swaps the visible panel and then
 * recomputes which wizard buttons are enabled. The file also holds small value types for sources,
 * records and options, plus an application settings class that exposes one shared instance.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

public sealed partial class MainForm : Form {
    private IContainer components;
    private Button btn_Cancel;
    private Button btn_Next;
    private Button btn_Back;
    private Button btn_Finish;
    private PictureBox pic_Logo;
    private Panel pnl_Page2;
    private TextBox txt_Text1;
    private Label lbl_Label1;
    private Label lbl_Label2;
    private TextBox txt_Text2;
    private Label lbl_Label3;
    private TextBox txt_Text3;
    private Label lbl_Label4;
    private Panel pnl_Page3;
    private Label lbl_Label5;
    private GroupBox grp_Group1;
    private RadioButton rdo_Option1;
    private Button btn_Action1;
    private TextBox txt_Text4;
    private Label lbl_Label6;
    private Panel pnl_Page4;
    private GroupBox grp_Group2;
    private Button btn_Action2;
    private Button btn_Action3;
    private ListView lvw_Sources;
    private ColumnHeader col_Source;
    private Label lbl_Label7;
    private NumericUpDown nud_Value;
    private CheckBox chk_Option1;
    private CheckBox chk_Option2;
    private Label lbl_Label8;
    private Panel pnl_Page8;
    private Label lbl_Label9;
    private Label lbl_Label10;
    private Label lbl_Label11;
    private ListBox lst_List1;
    private ListBox lst_List2;
    private Label lbl_Label12;
    private Panel pnl_Page9;
    private ListBox lst_List3;
    private Label lbl_Label13;
    private Label lbl_Label14;
    private ListBox lst_List4;
    private Label lbl_Label15;
    private Label lbl_Label16;
    private Panel pnl_Page7;
    private ListBox lst_List5;
    private Label lbl_Label17;
    private Label lbl_Label18;
    private ListBox lst_List6;
    private Label lbl_Label19;
    private Label lbl_Label20;
    private Panel pnl_Page5;
    private Label lbl_Label21;
    private Label lbl_Label22;
    private Panel pnl_Page1;
    private Label lbl_Label23;
    private Label lbl_Label24;
    private TextBox txt_Text5;
    private Label lbl_Label25;
    private Panel pnl_Page10;
    private ListBox lst_List7;
    private Label lbl_Label26;
    private Label lbl_Label27;
    private ListBox lst_List8;
    private Label lbl_Label28;
    private Label lbl_Label29;
    private Panel pnl_Page11;
    private Label lbl_Label30;
    private Label lbl_Label31;
    private DataGridView dgv_Preview;
    private Panel pnl_Page12;
    private Label lbl_Label32;
    private Label lbl_Label33;
    private Label lbl_Label34;
    private Label lbl_Label35;
    private Panel pnl_Page13;
    private Label lbl_Label36;
    private Label lbl_Label37;
    private ProgressBar prg_Progress;
    private Panel pnl_Page14;
    private Label lbl_Label38;
    private Label lbl_Label39;
    private GroupBox grp_Group3;
    private Label lbl_Label40;
    private ComboBox cbo_Choice;
    private RadioButton rdo_Option2;
    private RadioButton rdo_Option3;
    private Label lbl_Label41;
    private DateTimePicker dtp_Start;
    private DateTimePicker dtp_End;
    private Label lbl_Label42;
    private GroupBox grp_Group4;
    private RadioButton rdo_Option4;
    private RadioButton rdo_Option5;
    private Label lbl_Label43;
    private Label lbl_Label44;
    private Panel pnl_Page6;
    private Label lbl_Label45;
    private Label lbl_Label46;
    private Button btn_Action4;
    private Button btn_Action5;
    private DateTimePicker dtp_Date;
    private ListBox lst_List9;
    private Button btn_Action6;
    private ImportSelection importSelection;
    private ImportOptions importOptions;
    /// <summary>
    /// The single table shown in dgv_Preview, created and bound in the constructor. Its columns
    /// follow the order of the Code, Title, Teacher, Room, Day and Period sources, which is also
    /// the field order of ClassRecord.
    /// </summary>
    private DataTable previewTable;
    /// <summary>
    /// The order of the Add calls in the constructor fixes the wizard order, so pages[0] is
    /// pnl_Page1 and pages[13] is pnl_Page14. Inserting a panel shifts every later index.
    /// </summary>
    private List<Panel> pages = new List<Panel>();
    // Index in pages of the page shown.
    private int pageIndex;
    /// <summary>
    /// Six sources, each pairing a display text with a FieldKind; the constructor copies each one
    /// into a checked list view item. The preview columns use the same string ids, so a source and
    /// its column share their text.
    /// </summary>
    private SourceItem[] sourceItems = new SourceItem[] {
        new SourceItem(StringTable.gc(-703823861), FieldKind.Room),
        new SourceItem(StringTable.gc(-703823872), FieldKind.Code),
        new SourceItem(StringTable.gc(-703823843), FieldKind.Title),
        new SourceItem(StringTable.gc(-703823829), FieldKind.Teacher),
        new SourceItem(StringTable.gc(-703823834), FieldKind.Day),
        new SourceItem(StringTable.gc(-703823822), FieldKind.Period)
    };
    private List<ClassRecord> classRecords = new List<ClassRecord>();
    private List<RowItem> rowItems1 = new List<RowItem>();
    private List<RowItem> rowItems2 = new List<RowItem>();
    private List<RowItem> rowItems3 = new List<RowItem>();
    private List<RowItem> rowItems4 = new List<RowItem>();
    private List<ExportRow> exportRows = new List<ExportRow>();
    private DataGridViewComboBoxCell comboCell = new DataGridViewComboBoxCell();
    private bool firstRun = true;
    private string currentText = string.Empty;

    /// <summary>
    /// InitializeComponent must run first because every panel and control used below is created
    /// there. A panel not added to pages can never be reached by ShowPage.
    /// </summary>
    public MainForm() {
        InitializeComponent();
        pages.Add(pnl_Page1);
        pages.Add(pnl_Page2);
        pages.Add(pnl_Page3);
        pages.Add(pnl_Page4);
        pages.Add(pnl_Page5);
        pages.Add(pnl_Page6);
        pages.Add(pnl_Page7);
        pages.Add(pnl_Page8);
        pages.Add(pnl_Page9);
        pages.Add(pnl_Page10);
        pages.Add(pnl_Page11);
        pages.Add(pnl_Page12);
        pages.Add(pnl_Page13);
        pages.Add(pnl_Page14);
        // The page panels overlap, so the first one is raised above the rest to be the panel seen,
        // even before the others are hidden.
        pnl_Page1.BringToFront();

        foreach (SourceItem source in sourceItems) {
            ListViewItem item = new ListViewItem(source.Text);
            // The Tag holds a boxed copy of the struct, so later changes to the array entry do not
            // reach the item.
            item.Tag = source;
            item.Checked = true;
            lvw_Sources.Items.Add(item);
        }
        // This runs after all items are added, so the column width fits the longest source text.
        lvw_Sources.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);

        lbl_Label44.Text = StringTable.gc(-703823808);
        cbo_Choice.SelectedItem = StringTable.gc(-703822010);
        // The start date is built from the current year and the end date from the next, so the
        // default range spans one school year. If the formatted string does not parse under the
        // current culture, the picker keeps its own value.
        if (DateTime.TryParse(string.Format(StringTable.gc(-703815753), DateTime.Now.Year), out DateTime start)) dtp_Start.Value = start;
        if (DateTime.TryParse(string.Format(StringTable.gc(-703815737), DateTime.Now.Year + 1), out DateTime end)) dtp_End.Value = end;
        lbl_Label34.Text = StringTable.gc(-703815721);

        // The table is created through a DataSet so it belongs to a named set. Its column texts
        // reuse the source texts, in the order Code, Title, Teacher, Room, Day, Period.
        DataSet dataSet = new DataSet();
        previewTable = dataSet.Tables.Add(StringTable.gc(-703815846));
        previewTable.Columns.Add(StringTable.gc(-703823872));
        previewTable.Columns.Add(StringTable.gc(-703823843));
        previewTable.Columns.Add(StringTable.gc(-703823829));
        previewTable.Columns.Add(StringTable.gc(-703823861));
        previewTable.Columns.Add(StringTable.gc(-703823834));
        previewTable.Columns.Add(StringTable.gc(-703823822));
        // Binding generates the grid columns from the table, so rows added to previewTable later
        // appear in the grid without further calls.
        dgv_Preview.DataSource = previewTable;

        // The loop starts at 1 so only the first page stays visible.
        for (int i = 1; i < pages.Count; i++) {
            pages[i].Visible = false;
        }
        // With pageIndex still 0 and fourteen pages, this call gives Back off, Next on and Finish
        // off. The two lines after it then set Next and Back to those same values, whatever the
        // page count.
        UpdateWizardButtons(null, new EventArgs());
        btn_Next.Enabled = true;
        btn_Back.Enabled = false;
    }

    /// <summary>
    /// Sets the wizard buttons for the page shown.
    /// </summary>
    private void UpdateWizardButtons(object sender, EventArgs e) {
        // Worked case with fourteen pages: at index 13, Back and Finish are on and Next is off; at
        // index 0, only Next is on. Finish is enabled on the last page alone.
        btn_Back.Enabled = pageIndex > 0;
        btn_Next.Enabled = pageIndex < pages.Count - 1;
        btn_Finish.Enabled = pageIndex == pages.Count - 1;
    }

    private void btn_Next_Click(object sender, EventArgs e) {
        // Next is disabled on the last page, so pageIndex + 1 stays within pages.
        ShowPage(pageIndex + 1);
    }

    private void btn_Back_Click(object sender, EventArgs e) {
        // Back is disabled on the first page, so pageIndex - 1 never goes below zero.
        ShowPage(pageIndex - 1);
    }

    /// <summary>
    /// Callers must pass an index from 0 to pages.Count - 1; the button states keep Next and Back
    /// inside that range.
    /// </summary>
    private void ShowPage(int index) {
        // The old page has to be hidden while pageIndex still names it, which is why this comes
        // before the index is replaced.
        pages[pageIndex].Visible = false;
        pageIndex = index;
        pages[index].Visible = true;
        // BringToFront keeps the new panel above the overlapping ones.
        pages[index].BringToFront();
        // The buttons are recomputed last, from the new index.
        UpdateWizardButtons(null, new EventArgs());
    }

    private void btn_Close_Click(object sender, EventArgs e) {
        Close();
    }

    protected override void Dispose(bool disposing) {
        // The designer container is disposed only on an explicit Dispose, not on the finalizer
        // path, and only if it was created.
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private struct SourceItem {
        public string Text;
        public FieldKind Kind;

        public SourceItem(string text, FieldKind kind) {
            Text = text;
            Kind = kind;
        }
    }

    private struct NameEntry {
        public string Name;
        public string Code;

        public NameEntry(string name, string code) {
            Name = name;
            Code = code;
        }

        /// <summary>
        /// ToString returns Name, so a list control showing a NameEntry displays the name while the
        /// Code travels with it.
        /// </summary>
        public override string ToString() {
            return Name;
        }
    }

    /// <summary>
    /// Holds one class slot as six strings, one per source kind, matching the preview table's
    /// columns.
    /// </summary>
    private struct ClassRecord {
        public string Code;
        public string Title;
        public string Teacher;
        public string Room;
        public string Day;
        public string Period;
    }

    private struct ParseState {
        public bool IsValid;
        public int Index;
        /// <summary>
        /// Items is a List reference, so every copy of a ParseState shares one list; adding to it
        /// through any copy changes all of them.
        /// </summary>
        public List<FieldKind> Items;
    }

    private struct ImportSelection {
        public ScheduleKind Schedule;
        /// <summary>
        /// Pairs the chosen ScheduleKind with a ParseState. Because ParseState holds a list
        /// reference, copying an ImportSelection still shares that list.
        /// </summary>
        public ParseState Mode;
    }

    private struct ImportOptions {
        public string Name;
        public string Teacher;
        public string Room;
        public string Subject;
    }

    private struct RowItem {
        public string Key;
        public string Value;
    }

    public struct ExportRecord {
        public string Code;
        public string Title;
        public string Teacher;
        public string Room;
        public string Day;
        public string Period;
    }

    /// <summary>
    /// Holds four of ExportRecord's fields, leaving out Day and Period.
    /// </summary>
    public struct ExportRow {
        public string Code;
        public string Title;
        public string Teacher;
        public string Room;
    }
}

namespace TimeTable_Import.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        public Settings() {
        }
        
        /// <summary>
        /// Created once when the type initializes. Synchronized wraps the instance so property
        /// access is synchronized across threads, and Default returns this same instance every
        /// time.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
    }
}
