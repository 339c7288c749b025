/*
 * Checks MainForm's wizard by reading its private fields through reflection: the opening state,
 * stepping through the pages with Next and Back, and Cancel closing the form. Each test shows a
 * new form and simulates clicks with PerformClick. The current page is the only visible panel
 * among pnl_Page1 to pnl_Page14.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class MainFormTests {
    /// <summary>
    /// A misspelt field name makes GetField return null, so GetValue then throws
    /// NullReferenceException.
    /// </summary>
    private static T Get<T>(object owner, string name) {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }

    private static MainForm Open() {
        MainForm form = new MainForm();
        // Show is needed because a control on an unshown form reports Visible as false, so
        // VisiblePages would find no page.
        form.Show();
        return form;
    }

    private static string[] VisiblePages(MainForm form) {
        return Enumerable.Range(1, 14).Select(i => "pnl_Page" + i).Where(name => Get<Panel>(form, name).Visible).ToArray();
    }

    [Fact]
    public void StartsOnFirstPageWithAllFieldsTicked() {
        using (MainForm form = Open()) {
            Assert.Equal(new[] { "pnl_Page1" }, VisiblePages(form));
            Assert.False(Get<Button>(form, "btn_Back").Enabled);
            Assert.True(Get<Button>(form, "btn_Next").Enabled);

            ListView sources = Get<ListView>(form, "lvw_Sources");
            Assert.All(sources.Items.Cast<ListViewItem>(), item => Assert.True(item.Checked));
            Assert.Equal(new[] { FieldKind.Room, FieldKind.Code, FieldKind.Title, FieldKind.Teacher, FieldKind.Day, FieldKind.Period },
                sources.Items.Cast<ListViewItem>().Select(item => Get<FieldKind>(item.Tag, "Kind")).ToArray());

            // Headers are compared in display order, not collection order, against the
            // string-table text for each id.
            int[] previewOrder = { -703823872, -703823843, -703823829, -703823861, -703823834, -703823822 };
            Assert.Equal(previewOrder.Select(StringTable.gc),
                Get<DataGridView>(form, "dgv_Preview").Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText));
        }
    }

    [Fact]
    public void NextAndBackStepThroughThePages() {
        using (MainForm form = Open()) {
            Button next = Get<Button>(form, "btn_Next");
            // Thirteen clicks move from page 1 to page 14, the last page.
            for (int i = 0; i < 13; i++) {
                next.PerformClick();
            }
            Assert.Equal(new[] { "pnl_Page14" }, VisiblePages(form));
            Assert.False(next.Enabled);
            Assert.True(Get<Button>(form, "btn_Finish").Enabled);

            Get<Button>(form, "btn_Back").PerformClick();
            Assert.Equal(new[] { "pnl_Page13" }, VisiblePages(form));
            Assert.True(next.Enabled);
        }
    }

    [Fact]
    public void CancelClosesTheForm() {
        MainForm form = Open();
        Get<Button>(form, "btn_Cancel").PerformClick();
        // There is no using block because the test expects Cancel itself to dispose the form.
        Assert.True(form.IsDisposed);
    }
}
