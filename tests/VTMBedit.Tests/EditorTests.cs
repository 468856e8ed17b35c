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

    readonly DirectoryInfo folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
    readonly List<Form> windows = new List<Form>();

    public void Dispose()
    {
        foreach (Form w in windows)
        { w.Dispose(); }
        folder.Delete(true);
    }

    static string Row(params string[] f)
    {
        return string.Concat(Enumerable.Range(0, 13).Select(i => (i < f.Length && f[i] != "") ? "{\t" + f[i] + "\t}" : "{\t}"));
    }

    FileInfo Write(string name, params string[] rows)
    {
        string p = Path.Combine(folder.FullName, name);
        Directory.CreateDirectory(Path.GetDirectoryName(p));
        File.WriteAllText(p, string.Join("\r\n", rows) + "\r\n", Encoding.GetEncoding(1252));
        return new FileInfo(p);
    }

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

    static void Click(Form w, string item)
    {
        (Tree(w).ContextMenuStrip.Items[item] ?? Files(w).ContextMenuStrip.Items[item]).PerformClick();
    }

    static void Key(Form w, Keys k)
    {
        typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(w, new object[] { new KeyEventArgs(k) });
    }

    /// <summary>
    /// Nodes are named by index; link markers, always gray, carry their target's name too.
    /// </summary>
    static TreeNode Line(Form w, int index)
    {
        return Tree(w).Nodes.Find("" + index, true).Single(n => n.ForeColor != Color.Gray);
    }

    static TreeNode Select(Form w, TreeNode n)
    {
        Tree(w).SelectedNode = n;
        return n;
    }

    static TreeNode FileNode(Form w, string name)
    {
        return Files(w).Nodes.Find(name, true).Single();
    }

    [Fact]
    public void OpeningAFileShowsItsDialogueTree()
    {
        dlgedit w = OpenSample();

        Assert.Equal("DLGe - a.dlg", w.Text);
        TreeNodeCollection top = Tree(w).Nodes;
        Assert.Equal(new[] { "{ 1 } Hello", "{ 6 } A note", "{ 10 } Second", "{ 30 } Third", "{ 100 } Last", "(Starting Condition) -> npc.met == 0", "(Starting Condition) -> npc.met == 1" },
                     top.Cast<TreeNode>().Select(n => n.Text));
        Assert.Equal(Color.Orange, top[0].ForeColor);
        Assert.Equal(Color.Orchid, top[1].ForeColor);
        Assert.Equal(Color.Khaki, top[5].ForeColor);

        TreeNode npc = top[0];
        Assert.Equal(new[] { "Seduce", "Bye", "Threaten" }, npc.Nodes.Cast<TreeNode>().Select(n => n.Text));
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
    public void EditingALineStoresItAndUpdatesItsNode()
    {
        dlgedit w = OpenSample();

        TreeNode n = Select(w, Line(w, 2));
        Box(w, 1).Text = "Flirt";
        Assert.Equal("Flirt", n.Text);
        Box(w, 4).Text = "x";
        Assert.Equal(Color.Khaki, n.ForeColor);

        // A link to an NPC line: a new marker, and the response keeps its own colour.
        Box(w, 3).Text = "1";
        Assert.Equal("{ 1 } Hello", n.Nodes.Cast<TreeNode>().Single().Text);
        Assert.Equal(Color.Gray, n.Nodes[0].ForeColor);
        Assert.Equal(Color.Khaki, n.ForeColor);

        Box(w, 3).Text = "0";
        Assert.Empty(n.Nodes);
        Assert.Equal(Color.Salmon, n.ForeColor);

        TreeNode s = Select(w, Line(w, 101));
        Box(w, 4).Text = "npc.met == 2";
        Assert.Equal("(Starting Condition) -> npc.met == 2", s.Text);

        Select(w, Line(w, 3));
        Assert.Equal("DLGe - a.dlg* { 3 } ", w.Text);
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
}
