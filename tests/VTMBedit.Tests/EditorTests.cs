/*
 * Drives the dialogue editor through its controls as a user would, against small .dlg files each
 * test writes, and checks the resulting tree, colours, title, clipboard and saved bytes. Tests
 * build rows with Row and Write and open windows with Open or OpenSample. They find controls by
 * name with Get, then act through Click, Key, Select or by setting a box's text. Windows are
 * listed and disposed, with the temp folder, in Dispose. Parallel runs are off for the assembly,
 * and several tests read the shared clipboard or Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using VTMBedit;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test writes .dlg files into its own temp folder and opens them as the start's handler
/// does. No test reaches a MessageBox: nothing changed is closed or switched away from.
/// </summary>
public class EditorTests : IDisposable
{
    /// <summary>
    /// Field order is index, text, a second text, link, condition, action, then seven more, and
    /// Box(w, i) shows field i. Rows with "#" as link and the two starting conditions sit at the
    /// top of the tree; the rest are responses under the line above them.
    /// </summary>
    static readonly string[] Sample =
    {
        Row("1", "Hello", "Hi", "#"),
        Row("2", "Seduce", "", "10", "seduction > 2"),
        Row("3", "Bye", "", "0"),
        Row("5", "Threaten", "", "", "intimidate"),
        Row("6", "A note", "", "#"),
        Row("10", "Second", "Second f", "#"),
        Row("11", "Back", "", "1"),
        Row("12", "Persuade", "Persuade f", "1", "persuasion > 1", "act()", "bru", "gan", "nos", "tor", "tre", "ven", "mal"),
        Row("30", "Third", "Third f", "#"),
        Row("31", "Leave", "", "0"),
        Row("100", "Last", "Last f", "#"),
        Row("101", "(Starting Condition)", "", "1", "npc.met == 0"),
        Row("102", "(Starting Condition)", "", "10", "npc.met == 1"),
    };

    /// <summary>
    /// xUnit builds a new instance per test, so each test gets its own random temp folder, and
    /// Dispose deletes it with everything written.
    /// </summary>
    readonly DirectoryInfo folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
    /// <summary>
    /// Every window a test creates goes here, so Dispose frees it even when an assert fails first.
    /// </summary>
    readonly List<Form> windows = new List<Form>();

    public void Dispose()
    {
        foreach (Form w in windows)
        { w.Dispose(); }
        folder.Delete(true);
    }

    /// <summary>
    /// Pads to 13 fields, each wrapped as "{\t" value "\t}", with empty or missing ones as "{\t}".
    /// For example, Row("3", "Bye", "", "0") gives {\t3\t}{\tBye\t}{\t}{\t0\t} followed by nine
    /// "{\t}".
    /// </summary>
    static string Row(params string[] f)
    {
        return string.Concat(Enumerable.Range(0, 13).Select(i => (i < f.Length && f[i] != "") ? "{\t" + f[i] + "\t}" : "{\t}"));
    }

    /// <summary>
    /// Ends every row, the last included, with CRLF and writes Windows-1252, so the save test can
    /// compare bytes. A name with a folder part creates that folder.
    /// </summary>
    FileInfo Write(string name, params string[] rows)
    {
        string p = Path.Combine(folder.FullName, name);
        Directory.CreateDirectory(Path.GetDirectoryName(p));
        File.WriteAllText(p, string.Join("\r\n", rows) + "\r\n", Encoding.GetEncoding(1252));
        return new FileInfo(p);
    }

    /// <summary>
    /// Builds the window with folder and file as Program's OpenNew handler does, but without
    /// Program.Show, so Program's open-window count is untouched.
    /// </summary>
    dlgedit Open(FileInfo f)
    {
        dlgedit w = new dlgedit(folder, f);
        windows.Add(w);
        w.Show();
        return w;
    }

    dlgedit OpenSample()
    {
        return Open(Write("a.dlg", Sample));
    }

    /// <summary>
    /// Searches all nested controls and takes the first match; a missing name throws on the empty
    /// array.
    /// </summary>
    static T Get<T>(Form w, string name) where T : Control
    {
        return (T)w.Controls.Find(name, true)[0];
    }

    static TreeView Tree(Form w)
    {
        return Get<TreeView>(w, "dlgTree");
    }

    static TreeView Files(Form w)
    {
        return Get<TreeView>(w, "dlgPathTree");
    }

    static TextBox Box(Form w, int i)
    {
        return Get<TextBox>(w, "ele" + i);
    }

    /// <summary>
    /// The key is tried in the dialogue tree's menu first. The indexer gives null for an unknown
    /// key, so the file tree's menu is tried next.
    /// </summary>
    static void Click(Form w, string item)
    {
        (Tree(w).ContextMenuStrip.Items[item] ?? Files(w).ContextMenuStrip.Items[item]).PerformClick();
    }

    static void Key(Form w, Keys k)
    {
        // OnKeyUp is protected, so reflection calls it on the form itself and the form's key-up
        // handling runs without real input. Modifiers are ORed in, as in Keys.Up | Keys.Control.
        typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(w, new object[] { new KeyEventArgs(k) });
    }

    /// <summary>
    /// Nodes are named by index; link markers, always gray, carry their target's name too.
    /// </summary>
    static TreeNode Line(Form w, int index)
    {
        // Find also returns markers named after their target; Single throws if the filter leaves
        // none or more than one.
        return Tree(w).Nodes.Find("" + index, true).Single(n => n.ForeColor != Color.Gray);
    }

    static TreeNode Select(Form w, TreeNode n)
    {
        Tree(w).SelectedNode = n;
        return n;
    }

    static TreeNode FileNode(Form w, string name)
    {
        // Single requires the file name to be unique across every folder in the tree.
        return Files(w).Nodes.Find(name, true).Single();
    }

    [Fact]
    public void OpeningAFileShowsItsDialogueTree()
    {
        dlgedit w = OpenSample();

        Assert.Equal("DLGe - a.dlg", w.Text);
        TreeNodeCollection top = Tree(w).Nodes;
        // The top level holds NPC lines and starting conditions in file order. A starting
        // condition reads as its text, " -> " and its condition.
        Assert.Equal(new[] { "{ 1 } Hello", "{ 6 } A note", "{ 10 } Second", "{ 30 } Third", "{ 100 } Last", "(Starting Condition) -> npc.met == 0", "(Starting Condition) -> npc.met == 1" },
                     top.Cast<TreeNode>().Select(n => n.Text));
        Assert.Equal(Color.Orange, top[0].ForeColor);
        Assert.Equal(Color.Orchid, top[1].ForeColor);
        Assert.Equal(Color.Khaki, top[5].ForeColor);

        TreeNode npc = top[0];
        Assert.Equal(new[] { "Seduce", "Bye", "Threaten" }, npc.Nodes.Cast<TreeNode>().Select(n => n.Text));
        // A seduction condition gives Fuchsia and persuasion gives RoyalBlue. Bye links to 0 and
        // Threaten has no link, and both are Salmon.
        Assert.Equal(Color.Fuchsia, npc.Nodes[0].ForeColor);
        Assert.Equal(Color.Salmon, npc.Nodes[1].ForeColor);
        Assert.Equal(Color.Salmon, npc.Nodes[2].ForeColor);
        Assert.Equal(Color.RoyalBlue, Line(w, 12).ForeColor);

        TreeNode marker = npc.Nodes[0].Nodes.Cast<TreeNode>().Single();
        Assert.Equal("{ 10 } Second", marker.Text);
        Assert.Equal(Color.Gray, marker.ForeColor);
        Assert.Equal("{ 1 } Hello", top[5].Nodes[0].Text);
    }

    [Fact]
    public void RowsAreClassifiedInOrder()
    {
        dlgedit w = Open(Write("c.dlg",
            Row("1", "Npc", "f", "#"),
            Row("2", "(auto-end)", "", "10"),
            Row("3", "Only text", "", "0"),
            Row("4", "Empty", "", "", "cond"),
            Row("5", "", "", "10", "no text"),
            Row("6", "Note"),
            Row("10", "Target", "f", "#")));

        // Row 5 has no text and is left out. Row 6, with only a text, goes to the top as a note.
        Assert.Equal(new[] { "{ 1 } Npc", "{ 6 } Note", "{ 10 } Target" }, Tree(w).Nodes.Cast<TreeNode>().Select(n => n.Text));
        TreeNodeCollection responses = Tree(w).Nodes[0].Nodes;
        Assert.Equal(new[] { "(auto-end)", "Only text", "Empty" }, responses.Cast<TreeNode>().Select(n => n.Text));
        Assert.All(responses.Cast<TreeNode>(), n => Assert.Equal(Color.Salmon, n.ForeColor));
        // (auto-end) links to 10 yet gets no marker.
        Assert.All(responses.Cast<TreeNode>(), n => Assert.Empty(n.Nodes));
        Assert.Equal(Color.Orchid, Tree(w).Nodes[1].ForeColor);
        Assert.Empty(Tree(w).Nodes.Find("5", true));
    }

    [Fact]
    public void FolderTreeListsEveryFileAndOpensOne()
    {
        Write("b.dlg", Sample);
        Write("sub/c.dlg", Row("7", "Other", "f", "#"));
        dlgedit w = Open(Write("a.dlg", Sample));

        // Files in the chosen folder sit at the top, the others under their folder's node.
        TreeNode[] top = Files(w).Nodes.Cast<TreeNode>().ToArray();
        // Childless nodes are files at the folder's top (a.dlg, b.dlg); the one node with children
        // holds sub's c.dlg.
        Assert.Equal(new[] { "a.dlg", "b.dlg" }, top.Where(n => n.Nodes.Count == 0).Select(n => n.Text));
        Assert.Equal("c.dlg", top.Single(n => n.Nodes.Count > 0).Nodes.Cast<TreeNode>().Single().Text);

        Files(w).SelectedNode = FileNode(w, "c.dlg");
        // Open loads the file into this same window, replacing its title and tree.
        Click(w, "openToolStripMenuItem");
        Assert.Equal("DLGe - c.dlg", w.Text);
        Assert.Equal("{ 7 } Other", Tree(w).Nodes.Cast<TreeNode>().Single().Text);
    }

    [Fact]
    public void OpenInNewWindowOpensFurtherWindowsThatOutliveTheFirst()
    {
        Write("b.dlg", Sample);
        Write("c.dlg", Sample);
        dlgedit first = new dlgedit(folder, Write("a.dlg", Sample));
        windows.Add(first);
        // Program.Show hooks OpenNew, which the open-in-new-window item needs to create a window.
        // The new windows are then found by title.
        Program.Show(first);

        Files(first).SelectedNode = FileNode(first, "b.dlg");
        Click(first, "openInNewWindowToolStripMenuItem");
        dlgedit second = Application.OpenForms.OfType<dlgedit>().Single(f => f.Text == "DLGe - b.dlg");
        windows.Add(second);

        Files(second).SelectedNode = FileNode(second, "c.dlg");
        Click(second, "openInNewWindowToolStripMenuItem");
        dlgedit third = Application.OpenForms.OfType<dlgedit>().Single(f => f.Text == "DLGe - c.dlg");
        windows.Add(third);
        Assert.Equal(7, Tree(third).Nodes.Count);

        // Closing the first window disposes it, and the others stay, since Program exits only when
        // its count reaches zero.
        first.Close();
        Assert.True(first.IsDisposed);
        Assert.True(second.Visible && third.Visible);
    }

    [Fact]
    public void CopyPathCopiesTheFolderOrTheSelectedNode()
    {
        dlgedit w = OpenSample();

        // With no file selected, the folder's path is copied. With one selected, the copy is the
        // folder path, a backslash and the node's FullPath, which includes any subfolder.
        Files(w).SelectedNode = null;
        Click(w, "copyPathToolStripMenuItem");
        Assert.Equal(folder.FullName, Clipboard.GetText());

        TreeNode a = FileNode(w, "a.dlg");
        Files(w).SelectedNode = a;
        Click(w, "copyPathToolStripMenuItem");
        Assert.Equal(folder.FullName + "\\" + a.FullPath, Clipboard.GetText());
    }

    [Fact]
    public void SelectingALineShowsItsFields()
    {
        dlgedit w = OpenSample();

        // The title adds the selected line's index in braces.
        Select(w, Line(w, 12));
        Assert.Equal(new[] { "Persuade", "Persuade f", "1", "persuasion > 1", "act()", "bru", "gan", "nos", "tor", "tre", "ven", "mal" },
                     Enumerable.Range(1, 12).Select(i => Box(w, i).Text));
        Assert.Equal("DLGe - a.dlg { 12 } ", w.Text);

        Select(w, Line(w, 12).Nodes[0]);
        // A marker is not a line of its own, so every box is disabled.
        Assert.All(Enumerable.Range(1, 12), i => Assert.False(Box(w, i).Enabled));

        Select(w, Line(w, 101));
        // A starting condition enables only the link, condition and action boxes. An NPC line
        // enables all but the link box.
        Assert.Equal(new[] { 3, 4, 5 }, Enumerable.Range(1, 12).Where(i => Box(w, i).Enabled));

        Select(w, Line(w, 10));
        Assert.Equal(Enumerable.Range(1, 12).Where(i => i != 3), Enumerable.Range(1, 12).Where(i => Box(w, i).Enabled));
    }

    [Fact]
    public void EditingALineStoresItAndUpdatesItsNode()
    {
        dlgedit w = OpenSample();

        TreeNode n = Select(w, Line(w, 2));
        // Each change is stored at once, and the node's text and colour follow with no separate
        // commit.
        Box(w, 1).Text = "Flirt";
        Assert.Equal("Flirt", n.Text);
        Box(w, 4).Text = "x";
        // A condition without a recognised keyword gives Khaki.
        Assert.Equal(Color.Khaki, n.ForeColor);

        // A link to an NPC line: a new marker, and the response keeps its own colour.
        Box(w, 3).Text = "1";
        Assert.Equal("{ 1 } Hello", n.Nodes.Cast<TreeNode>().Single().Text);
        Assert.Equal(Color.Gray, n.Nodes[0].ForeColor);
        Assert.Equal(Color.Khaki, n.ForeColor);

        // Linking to 0 drops the marker and brings back Salmon.
        Box(w, 3).Text = "0";
        Assert.Empty(n.Nodes);
        Assert.Equal(Color.Salmon, n.ForeColor);

        TreeNode s = Select(w, Line(w, 101));
        Box(w, 4).Text = "npc.met == 2";
        Assert.Equal("(Starting Condition) -> npc.met == 2", s.Text);

        Select(w, Line(w, 3));
        // The title gains "*" after the file name once anything has changed, and keeps it while
        // other lines are selected.
        Assert.Equal("DLGe - a.dlg* { 3 } ", w.Text);
    }

    [Fact]
    public void ConditionColoursFollowTheFirstKeyword()
    {
        dlgedit w = OpenSample();
        TreeNode n = Select(w, Line(w, 11));

        Box(w, 5).Text = "act()";
        Assert.Equal(Color.Khaki, n.ForeColor);
        Box(w, 5).Text = "";
        Assert.Equal(Color.Gainsboro, n.ForeColor);

        // Seduction, persuasion and intimidate give their colour even after dominate, and matching
        // ignores case. Thaumaturgy and dementation give Red.
        var colours = new[]
        {
            Tuple.Create("Dominate or Seduction", Color.Fuchsia),
            Tuple.Create("dominate or persuasion", Color.RoyalBlue),
            Tuple.Create("dominate or intimidate", Color.LimeGreen),
            Tuple.Create("thaumaturgy or dominate", Color.Red),
            Tuple.Create("thaumaturgy", Color.Red),
            Tuple.Create("dementation", Color.Red),
            Tuple.Create("other", Color.Khaki),
        };
        foreach (var c in colours)
        {
            Box(w, 4).Text = c.Item1;
            Assert.Equal(c.Item2, n.ForeColor);
        }
    }

    [Fact]
    public void LinkBoxErrorsTurnRedAndStoreNothing()
    {
        dlgedit w = OpenSample();
        TreeNode n = Select(w, Line(w, 11));

        foreach (string bad in new[] { "#", "99", "abc" })
        {
            Box(w, 3).Text = bad;
            Assert.Equal(Color.Red, Box(w, 3).ForeColor);
            Assert.Equal("{ 1 } Hello", n.Nodes.Cast<TreeNode>().Single().Text);
        }

        Select(w, Line(w, 12));
        // Reselecting reloads the box from the stored row, so the rejected text is gone.
        Select(w, n);
        Assert.Equal("1", Box(w, 3).Text);
    }

    [Fact]
    public void CopyIndexCopiesARealLinesIndexOnly()
    {
        dlgedit w = OpenSample();

        Select(w, Line(w, 12));
        Click(w, "copyIndexToolStripMenuItem");
        Assert.Equal("12", Clipboard.GetText());

        // On a marker nothing is copied: the clipboard still holds "12", not the marker's target
        // 10.
        Select(w, Line(w, 2).Nodes[0]);
        Click(w, "copyIndexToolStripMenuItem");
        Assert.Equal("12", Clipboard.GetText());
    }

    [Fact]
    public void MarkedResponsePastesIntoAnotherWindowAtTheFirstFreeIndex()
    {
        dlgedit from = OpenSample();
        dlgedit into = Open(Write("b.dlg", Sample));

        Select(from, Line(from, 12));
        Click(from, "copyResponseToolStripMenuItem");
        Select(into, Line(into, 3));
        Click(into, "pasteResponseToolStripMenuItem");

        TreeNode pasted = Line(into, 1).Nodes[2];
        Assert.Equal("4", pasted.Name);
        Assert.Equal("Persuade", pasted.Text);
        Assert.Equal(Color.RoyalBlue, pasted.ForeColor);
    }

    [Fact]
    public void ExpandAllAndCollapseAllKeepTheSelection()
    {
        dlgedit w = OpenSample();
        TreeNode back = Select(w, Line(w, 11));

        // cToolStripMenuItem collapses all, and neither collapsing nor expanding may move the
        // selection.
        Click(w, "cToolStripMenuItem");
        Assert.False(Line(w, 1).IsExpanded);
        Assert.Same(back, Tree(w).SelectedNode);

        Click(w, "expandToolStripMenuItem");
        Assert.True(Line(w, 1).IsExpanded && Line(w, 2).IsExpanded);
        Assert.Same(back, Tree(w).SelectedNode);
    }

    [Fact]
    public void NewNpcLineGoesAfterTheSelectedOneWithItsIndexClamped()
    {
        dlgedit w = OpenSample();

        // After 10 (last response 12, next line 30): 29 - 9 = 20, inside 13..22.
        Select(w, Line(w, 10));
        Click(w, "attemptToAddNewNPCLineToolStripMenuItem");
        Assert.Equal("{ 20 } NEW NPC LINE", Tree(w).Nodes[3].Text);

        // After 30 (last response 31, next line 100): 99 - 9 = 90, clamped to 32 + 9.
        Select(w, Line(w, 30));
        Click(w, "attemptToAddNewNPCLineToolStripMenuItem");
        Assert.Equal("{ 41 } NEW NPC LINE", Tree(w).Nodes[5].Text);
    }

    [Fact]
    public void NewResponseTakesTheFirstFreeIndexAtItsPlace()
    {
        dlgedit w = OpenSample();

        Select(w, Line(w, 1));
        Click(w, "attemptToInjectLineToolStripMenuItem");

        Assert.Equal(new[] { "2", "3", "4", "5" }, Line(w, 1).Nodes.Cast<TreeNode>().Select(n => n.Name));
        Assert.Equal("NEW RESPONSE", Line(w, 4).Text);
    }

    [Fact]
    public void NewStartingConditionIsAppendedAboveTheLastIndex()
    {
        dlgedit w = OpenSample();

        Click(w, "addNewStartingConditionToolStripMenuItem");

        TreeNode n = Tree(w).Nodes[Tree(w).Nodes.Count - 1];
        // It is appended last with index 103, one above the highest index, 102, and shows
        // condition 1.
        Assert.Equal("(Starting Condition) -> 1", n.Text);
        Assert.Equal("103", n.Name);

        // The last line's responses follow it directly, so the next free index is taken.
        dlgedit v = Open(Write("b.dlg", Row("1", "Npc", "f", "#"), Row("2", "Bye", "", "0")));
        Click(v, "addNewStartingConditionToolStripMenuItem");
        Assert.Equal("3", Tree(v).Nodes[1].Name);
    }

    [Fact]
    public void RaiseAndLowerTradePlaceAndIndex()
    {
        dlgedit w = OpenSample();

        TreeNode bye = Select(w, Line(w, 3));
        Click(w, "moveResponseUpToolStripMenuItem");
        // Raising Bye swaps place and index with Seduce, so Bye becomes index 2 at position 0 and
        // a link to 2 now shows Bye.
        Assert.Equal(0, bye.Index);
        Assert.Contains("{ 2 }", w.Text);
        Assert.Same(bye, Line(w, 2));
        Select(w, Line(w, 11));
        Box(w, 3).Text = "2";
        Assert.Equal("Bye", Line(w, 11).Nodes[0].Text);

        Select(w, bye);
        // Ctrl+Down through the form's key-up handling lowers Bye back to index 3.
        Key(w, Keys.Down | Keys.Control);
        Assert.Equal(1, bye.Index);
        Assert.Contains("{ 3 }", w.Text);

        TreeNode start = Select(w, Line(w, 102));
        Key(w, Keys.Up | Keys.Control);
        Assert.Equal(5, start.Index);
        Assert.Contains("{ 101 }", w.Text);
        Key(w, Keys.Up | Keys.Control);
        Assert.Equal(5, start.Index);

        TreeNode npc = Select(w, Line(w, 10));
        // Raising an NPC line leaves it where it was.
        Click(w, "moveResponseUpToolStripMenuItem");
        Assert.Equal(2, npc.Index);
    }

    [Fact]
    public void FollowLinkJumpsFromAMarkerAndStepsInElsewhere()
    {
        dlgedit w = OpenSample();

        Select(w, Line(w, 2).Nodes[0]);
        Click(w, "followLinkenterToolStripMenuItem");
        Assert.Same(Line(w, 10), Tree(w).SelectedNode);
        Assert.False(Line(w, 1).IsExpanded);

        Select(w, Line(w, 1));
        // Return on an NPC line expands it and steps onto its first response.
        Key(w, Keys.Return);
        Assert.True(Line(w, 1).IsExpanded);
        Assert.Same(Line(w, 2), Tree(w).SelectedNode);
    }

    [Fact]
    public void DeleteRemovesResponsesOnlyAndMarksTheFileChanged()
    {
        dlgedit w = OpenSample();

        Select(w, Line(w, 3));
        Click(w, "deleteResponseToolStripMenuItem");
        Select(w, Line(w, 1));
        Click(w, "deleteResponseToolStripMenuItem");
        Select(w, Line(w, 6));
        Click(w, "deleteResponseToolStripMenuItem");

        Assert.Equal(new[] { "2", "5" }, Line(w, 1).Nodes.Cast<TreeNode>().Select(n => n.Name));
        Assert.Equal(7, Tree(w).Nodes.Count);
        Select(w, Line(w, 2));
        Assert.Equal("DLGe - a.dlg* { 2 } ", w.Text);
    }

    [Fact]
    public void SaveWritesTheTreeBackAndKeepsTheFirstBackup()
    {
        // Non-ASCII text and every field filled check that a save rewrites the file byte for byte
        // in Windows-1252, changing only the edited field.
        string[] rows =
        {
            Row("1", "Café – 5 €", "Hi", "#"),
            Row("2", "Bye", "", "0", "cond", "act", "bru", "gan", "nos", "tor", "tre", "ven", "Malk"),
            Row("3", "Go", "", "1", "seduction"),
            Row("4", "(Starting Condition)", "", "1", "npc.met == 0"),
        };
        FileInfo f = Write("s.dlg", rows);
        byte[] original = File.ReadAllBytes(f.FullName);
        dlgedit w = Open(f);

        Select(w, Line(w, 2));
        Box(w, 2).Text = "Tschüß";
        Click(w, "saveToolStripMenuItem");

        rows[1] = Row("2", "Bye", "Tschüß", "0", "cond", "act", "bru", "gan", "nos", "tor", "tre", "ven", "Malk");
        Encoding wind = Encoding.GetEncoding(1252);
        Assert.Equal(wind.GetBytes(string.Concat(rows.Select(r => r + Environment.NewLine))), File.ReadAllBytes(f.FullName));
        // The first save copies the original bytes to .bak and clears the title's "*". A second
        // save leaves .bak as that original.
        Assert.Equal(original, File.ReadAllBytes(f.FullName + ".bak"));
        Assert.Equal("DLGe - s.dlg", w.Text);

        Box(w, 2).Text = "";
        Click(w, "saveToolStripMenuItem");
        Assert.Equal(original, File.ReadAllBytes(f.FullName + ".bak"));
    }

    [Fact]
    public void SearchFindsEachMatchInTurnAndWraps()
    {
        dlgedit w = OpenSample();
        TextBox query = Get<TextBox>(w, "textBox1");

        // Typing searches at once and selects the first match, shown Black on an Orange
        // background.
        query.Text = "1";
        Assert.Same(Line(w, 1), Tree(w).SelectedNode);
        Assert.Equal(Color.Orange, Line(w, 1).BackColor);
        Assert.Equal(Color.Black, Line(w, 1).ForeColor);

        // F3 and button2 step to the next match and restore the previous node's colour. For "1"
        // the order is 1, 11, 12, 101, 102, then back to 1.
        Key(w, Keys.F3);
        Assert.Same(Line(w, 11), Tree(w).SelectedNode);
        Assert.Equal(Color.Orange, Line(w, 1).ForeColor);
        Get<Button>(w, "button2").PerformClick();
        Assert.Same(Line(w, 12), Tree(w).SelectedNode);
        Key(w, Keys.F3);
        Assert.Same(Line(w, 101), Tree(w).SelectedNode);
        Key(w, Keys.F3);
        Assert.Same(Line(w, 102), Tree(w).SelectedNode);
        Key(w, Keys.F3);
        Assert.Same(Line(w, 1), Tree(w).SelectedNode);

        query.Text = "PERSUASION";
        Assert.Same(Line(w, 12), Tree(w).SelectedNode);

        query.Text = "nothing like it";
        Assert.Equal(Color.RoyalBlue, Line(w, 12).ForeColor);
        Assert.Equal(Color.Black, Line(w, 12).BackColor);
    }
}
