/*
 * Exercises CoordsCtrl inside a shown form, with xUnit creating a fresh instance, form and
 * temporary directory for every test, which Dispose then removes. Import and template tests click
 * the control's buttons through Press, which answers the modal dialog from a timer, then check the
 * parsed blocks and the rows in the control's ListViews. Other tests feed blocks straight in
 * through loadBlocks and select rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using alrinia;
using Xunit;

public class CoordsCtrlTests : IDisposable {
    /// <summary>
    /// A Guid-named folder keeps each test's files apart, and Dispose deletes it recursively.
    /// </summary>
    readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
    readonly Form form = new Form();
    readonly CoordsCtrl ctrl = new CoordsCtrl() { Dock = DockStyle.Fill };

    public CoordsCtrlTests() {
        form.Controls.Add(ctrl);
        form.Show();
    }

    public void Dispose() {
        form.Dispose();
        Directory.Delete(dir, true);
    }

    ListView List(string name) {
        return (ListView)ctrl.Controls[name];
    }

    // Presses the control's button, then answers the file dialog it opens as a user would:
    // types the path into the file-name box and accepts, or cancels when the path is null.
    void Press(string button, string path) {
        // The timer fires while the click below is blocked in the dialog's modal loop, polling
        // every 100 ms until a modal form is open.
        Timer timer = new Timer() { Interval = 100 };
        timer.Tick += (s, e) => {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
            if (dialog == null) return;
            // Stopping first means the dialog is answered only once.
            timer.Stop();
            if (path == null) {
                ((Button)dialog.CancelButton).PerformClick();
                return;
            }
            // The only editable drop-down combo box is taken as the file-name box, and Single
            // throws if there is none or more than one.
            dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            ((Button)dialog.AcceptButton).PerformClick();
        };
        timer.Start();
        ((Button)ctrl.Controls[button]).PerformClick();
        timer.Dispose();
    }

    static string[] Texts(ListView list) {
        // Each row becomes its subitem texts joined by commas, such as 1,1,3,4.
        return list.Items.Cast<ListViewItem>().Select(i => string.Join(",", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
    }

    [Fact]
    public void ImportReadsBlocksAndStartsARingWhere圈号Changes() {
        string file = Path.Combine(dir, "坐标.txt");
        // The last two numbers of each point line are stored swapped, so J1,1,10,20 becomes {20,
        // 10}, and the second field changing from 1 to 2 starts a new ring.
        File.WriteAllText(file, "[属性描述]\n坐标系=80国家大地坐标系\n[地块坐标]\n"
            + "8,1.0,1,甲,面,,项目,,@\nJ1,1,10,20\nJ2,1,11,21\nJ3,1,12,20\nJ1,1,10,20\nJ4,2,10.5,20.5\nJ5,2,10.8,20.5\nJ6,2,10.5,20.8\nJ4,2,10.5,20.5\n  \n"
            + "3,1.0,1,乙,面,,项目,,@\nK1,1,5,6\nK2,1,7,8\nK1,1,5,6\n\n", Encoding.UTF8);
        Press("btImportCoords", file);

        Assert.Equal(new[] { "甲", "乙" }, ctrl.blocks.Select(b => b.name));
        Assert.Equal(new[] { "甲", "乙" }, Texts(List("listBlocks")));
        Assert.Equal(new[] {
            new[] { new[] { 20d, 10 }, new[] { 21d, 11 }, new[] { 20d, 12 }, new[] { 20d, 10 } },
            new[] { new[] { 20.5, 10.5 }, new[] { 20.5, 10.8 }, new[] { 20.8, 10.5 }, new[] { 20.5, 10.5 } } }, ctrl.blocks[0].rings);
        Assert.Equal(new[] { new[] { new[] { 6d, 5 }, new[] { 8d, 7 }, new[] { 6d, 5 } } }, ctrl.blocks[1].rings);
    }

    [Fact]
    public void SelectingABlockListsItsPointsNumberedAcrossRings() {
        ctrl.loadBlocks(new[] {
            new Block() { name = "甲", rings = new[] { new[] { new[] { 1d, 2 } } } },
            new Block() { name = "乙", rings = new[] { new[] { new[] { 3d, 4 }, new[] { 5.5, 6 } }, new[] { new[] { 7d, 8.25 } } } } });
        List("listBlocks").Items[1].Selected = true;

        // Numbering runs on across rings, so the second ring's point is 3, after the first ring's
        // two points.
        Assert.Equal(new[] { "1,1,3,4", "2,1,5.5,6", "3,2,7,8.25" }, Texts(List("listCoords")));
    }

    [Fact]
    public void TemplateSavesAFileThatImportsBack() {
        string file = Path.Combine(dir, "模板.txt");
        Press("btCoordsTemplate", file);
        Press("btImportCoords", file);

        Assert.Equal(new[] { "地块1", "地块2" }, ctrl.blocks.Select(b => b.name));
        Assert.Equal(new[] { 32, 10 }, ctrl.blocks.Select(b => b.rings.Sum(r => r.Length)));
    }

    [Fact]
    public void CancellingTheImportKeepsTheBlocks() {
        Block[] blocks = { new Block() { name = "甲", rings = new double[0][][] } };
        ctrl.loadBlocks(blocks);
        Press("btImportCoords", null);

        // Same checks that the very array passed in is kept, not a rebuilt copy.
        Assert.Same(blocks, ctrl.blocks);
        Assert.Equal(new[] { "甲" }, Texts(List("listBlocks")));
    }
}
