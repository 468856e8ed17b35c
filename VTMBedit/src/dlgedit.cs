/*
 * Edits dialogue files (*.dlg) under a chosen folder: the left tree lists the files, the right
 * tree shows the open file's lines, and the text boxes below edit the selected line's fields.
 * OpenFile parses each text line of brace-delimited columns into a DLGLine, reachable by tree node
 * through dlgLines and by index through dlgIndex. NPC lines, comments and starting conditions
 * become top-level nodes, the response lines after each become its children, and each link gets a
 * gray clone of its target as a child. Box handlers write into the selected node's DLGLine and set
 * changed, and SaveFile writes the top-level nodes and their children back in tree order. Search
 * walks the tree depth-first from the last hit and wraps around, and closing or switching files
 * asks to save when changed is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace VTMBedit
{
    public partial class dlgedit : Form
    {
        /// <summary>
        /// Start folder for the picker; FindFolder replaces it with each path chosen with OK, so
        /// the next pick starts there.
        /// </summary>
        string dirLastPicked = Directory.GetCurrentDirectory();
        /// <summary>
        /// Set by the edit handlers and cleared by OpenFile and SaveFile. dlgTree_AfterSelect saves
        /// and restores it, because filling the boxes raises their TextChanged handlers, which set
        /// it.
        /// </summary>
        bool changed;
        /// <summary>
        /// The file shown in dlgTree; SaveFile overwrites it and CloseFile names it in the save
        /// prompt.
        /// </summary>
        FileInfo current;
        /// <summary>
        /// Root whose .dlg files fill dlgPathTree; copied and explored paths are this folder's full
        /// name joined to a node's FullPath.
        /// </summary>
        DirectoryInfo dlgPath;
        /// <summary>
        /// File nodes of dlgPathTree to their files; folder nodes have no entry, so lookups on them
        /// give null and open nothing.
        /// </summary>
        Dictionary<TreeNode, FileInfo> dlgFiles = new Dictionary<TreeNode, FileInfo>();
        /// <summary>
        /// Each dlgTree node that stands for a line of the file, mapped to that line. Gray link
        /// clones are not keys, so selecting one disables the boxes and every handler returns
        /// early.
        /// </summary>
        Dictionary<TreeNode, DLGLine> dlgLines = new Dictionary<TreeNode, DLGLine>();
        /// <summary>
        /// Index to the line's own node. Links resolve through it, new indices are checked against
        /// it, and a file with a repeated index makes Add throw during OpenFile.
        /// </summary>
        Dictionary<int, TreeNode> dlgIndex = new Dictionary<int, TreeNode>();

        /// <summary>
        /// Node last matched by search. Found inverts its colors; SetNodeColor restores them before
        /// the next search moves on.
        /// </summary>
        TreeNode lastFound = null;
        /// <summary>
        /// Current search text; while it is empty FindNext does nothing.
        /// </summary>
        string query = "";
        /// <summary>
        /// Response marked for pasting. Being static, it is shared by every dlgedit window, so a
        /// line marked in one file can be pasted into another.
        /// </summary>
        static DLGLine marked = null;

        /// <summary>
        /// One line of the file: index in column 0, txte 1, txtf 2, destination 3, cond 4, actn 5,
        /// le06 to le11 in columns 6 to 11 and txtm in column 12. The flags are derived from column
        /// 3 and the text at load time and decide how column 3 is written back.
        /// </summary>
        public class DLGLine
        {
            /// <summary>
            /// An NPC line whose only content is column 1 text; it is also npcl, drawn orchid and
            /// saved with '#' as its destination.
            /// </summary>
            public bool cmnt = false;
            /// <summary>
            /// Set when column 1 reads "(starting condition)" in any case. These sit at top level
            /// and only their link, condition and action boxes stay enabled.
            /// </summary>
            public bool stcd = false;
            /// <summary>
            /// Column 0; must be unique within a file because dlgIndex keys on it.
            /// </summary>
            public int indx = 0;
            /// <summary>
            /// Target index, used only while link is set; other lines keep 0, which is why a search
            /// for "0" matches them.
            /// </summary>
            public int dest = 0;
            /// <summary>
            /// Chosen from column 3 at load: '#' gives npcl, a number gives link, "0" or an empty
            /// column gives ends. WriteOutNodes checks npcl and cmnt first, then ends, then writes
            /// dest.
            /// </summary>
            public bool ends = false, link = false, npcl = false;
            /// <summary>
            /// Columns 1, 2, 4 and 5, edited in the boxes labeled Everyone, Female, Condition and
            /// Action.
            /// </summary>
            public string txte = "", txtf = "", cond = "", actn = "";
            /// <summary>
            /// Columns 6 to 11, edited in the boxes labeled Brujah, Gangrel, Nosferatu, Toreador,
            /// Tremere and Ventrue, and otherwise written back unchanged.
            /// </summary>
            public string le06 = "", le07 = "", le08 = "", le09 = "", le10 = "", le11 = "";
            /// <summary>
            /// Column 12, edited in the box labeled Malkavian.
            /// </summary>
            public string txtm = "";
            
        }

        /// <summary>
        /// Opens a given file under a given folder, as OpenNew requests. Both are only stored here;
        /// dlgedit_Load uses them, so the folder picker is skipped and the file opens after the
        /// file tree is built.
        /// </summary>
        public dlgedit(DirectoryInfo d, FileInfo f)
        {
            InitializeComponent();
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            dlgPathTree.DoubleClick += new EventHandler(dlgPathTree_DoubleClick);
            dlgTree.DoubleClick += new EventHandler(dlgTree_DoubleClick);
            this.Closing += new System.ComponentModel.CancelEventHandler(dlgedit_closing);
            // KeyUp on the form reaches keys pressed in child controls because the designer sets
            // KeyPreview.
            this.KeyUp += new KeyEventHandler(dlgedit_keypress);

            dlgPath = d;
            current = f;
        }

        /// <summary>
        /// Without a folder, Load asks for one and opens no file until a file node is
        /// double-clicked.
        /// </summary>
        public dlgedit()
        {
            InitializeComponent();
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            dlgPathTree.DoubleClick += new EventHandler(dlgPathTree_DoubleClick);
            dlgTree.DoubleClick += new EventHandler(dlgTree_DoubleClick);
            this.Closing += new System.ComponentModel.CancelEventHandler(dlgedit_closing);
            this.KeyUp += new KeyEventHandler(dlgedit_keypress);
        }

        void dlgedit_closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // CloseFile returns false only for Cancel or an unexpected result, which keeps the
            // window open.
            e.Cancel = !CloseFile();
        }

        /// <summary>
        /// Returns null when the dialog is not confirmed or the chosen folder does not exist; the
        /// chosen path is remembered either way.
        /// </summary>
        DirectoryInfo FindFolder(string info)
        {
            FolderBrowserDialog d = new FolderBrowserDialog();
            d.SelectedPath = dirLastPicked;
            d.Description = info;
            if (d.ShowDialog() == DialogResult.OK)
            {
                DirectoryInfo dir = new DirectoryInfo(d.SelectedPath);
                dirLastPicked = d.SelectedPath;
                if (dir.Exists)
                {
                    return dir;
                }
            }

            return null;
        }

        private void dlgedit_Load(object sender, EventArgs e)
        {
            if (dlgPath == null)
            {
                // Cancelling the picker closes the form; dlgedit_closing lets it go because
                // nothing has changed yet.
                dlgPath = FindFolder("Find \\dlg\\ folder.");
                if (dlgPath == null)
                {
                    this.Close(); return;
                }
            }

            dlgPathTree.BeginUpdate();

            foreach (FileInfo fi in dlgPath.GetFiles("*.dlg", SearchOption.AllDirectories))
            {
                // Each file is placed under nodes for its folders relative to the chosen folder, so a
                // file in the chosen folder itself sits at the top. Nodes are keyed by folder name so
                // siblings merge.
                string shortName = fi.DirectoryName.Replace(dlgPath.FullName, "");

                // Example: root C:\dlg and a file in C:\dlg\a\b give shortName "\a\b" and dirs
                // ["a", "b"], so the file lands under node a, then node b.
                string[] dirs = shortName.Trim('\\').Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);

                TreeNodeCollection cur = dlgPathTree.Nodes;
                foreach (string d in dirs)
                {
                    if (cur.ContainsKey(d))
                    {
                        cur = cur[d].Nodes;
                    }
                    else
                    {
                        // Add(key, text) returns the new node, whose Nodes becomes the level for
                        // the next folder name.
                        cur = cur.Add(d, d).Nodes;
                    }
                }

                // File nodes get their own FileInfo in dlgFiles; only file nodes are keys there.
                TreeNode t = cur.Add(fi.Name, fi.Name);
                dlgFiles.Add(t, new FileInfo(fi.FullName));
            }
            // Sort orders every level alphabetically by node text, so folders and files mix by
            // name.
            dlgPathTree.Sort();
            dlgPathTree.EndUpdate();

            // The file passed to the constructor opens only after dlgPath is known and the file
            // tree is filled.
            if (current != null)
            {
                OpenFile(current);
            }
        }

        /// <summary>
        /// Returns the trimmed text after the first '{' of piece i, or "" when the piece is absent
        /// or has no '{'. Example: the piece "{\tHello\t" gives "Hello".
        /// </summary>
        string GetElement(string[] e, int i)
        {
            if ((e.Length > i) && (e[i].Contains('{')))
            { return e[i].Split('{')[1].Trim(); }
            return "";
        }

        /// <summary>
        /// Wraps a value as "{\t" + value + "\t}", or "{\t}" when empty. Trimming means leading and
        /// trailing spaces in any field are dropped on save.
        /// </summary>
        string MakeElement(string m)
        {
            m = m.Trim();
            return ((m == "") ? "{\t}" : "{\t" + m + "\t}");
        }

        /// <summary>
        /// Writes each node as one text line of 13 wrapped columns, then recurses into the children
        /// of NPC lines only. Gray clones under responses and under starting conditions are
        /// therefore never written.
        /// </summary>
        void WriteOutNodes(StreamWriter sw, TreeNodeCollection ns)
        {
            DLGLine x;
            foreach (TreeNode n in ns)
            {
                try { dlgLines.TryGetValue(n, out x); }
                catch { return; }

                sw.Write(MakeElement("" + x.indx));
                sw.Write(MakeElement(x.txte));
                sw.Write(MakeElement(x.txtf));

                // Column 3 is rebuilt from the flags rather than stored: '#' for NPC lines and
                // comments, "0" for ends, otherwise the link target.
                if (x.npcl || x.cmnt)
                { sw.Write(MakeElement("#")); }
                else if (x.ends)
                { sw.Write(MakeElement("0")); }
                else
                { sw.Write(MakeElement("" + x.dest)); }

                sw.Write(MakeElement(x.cond));
                sw.Write(MakeElement(x.actn));

                sw.Write(MakeElement(x.le06));
                sw.Write(MakeElement(x.le07));
                sw.Write(MakeElement(x.le08));
                sw.Write(MakeElement(x.le09));
                sw.Write(MakeElement(x.le10));
                sw.Write(MakeElement(x.le11));

                sw.WriteLine(MakeElement(x.txtm));

                if (x.npcl && n.Nodes.Count > 0)
                {
                    WriteOutNodes(sw, n.Nodes);
                }
            }
        }

        /// <summary>
        /// The first save copies the file to name.dlg.bak; later saves leave that backup as it is.
        /// The file is then deleted and rewritten from the tree. The result is always true; I/O
        /// errors propagate as exceptions.
        /// </summary>
        bool SaveFile()
        {
            FileInfo bak = new FileInfo(current.FullName + ".bak");
            if (!bak.Exists)
            {
                current.CopyTo(bak.FullName);
            }

            // Drops the unsaved "*" from the title.
            this.Text = "DLGe - " + current.Name;

            current.Delete();
            // Code page 1252 on both read and write, so non-ASCII characters keep their bytes.
            Encoding wind = Encoding.GetEncoding(1252);
            StreamWriter sw = new StreamWriter(current.Create(), wind);

            WriteOutNodes(sw, dlgTree.Nodes);
            sw.Flush();
            sw.Close();

            changed = false;

            return true;
        }

        /// <summary>
        /// Resets all per-file state, then builds the tree in two passes: lines into nodes first,
        /// then link clones once every index is known.
        /// </summary>
        void OpenFile(FileInfo f)
        {
            dlgTree.BeginUpdate();

            current = f;
            changed = false;
            // dlgFiles is left alone; only the per-file maps and the line tree are cleared.
            dlgLines.Clear();
            dlgIndex.Clear();
            dlgTree.Nodes.Clear();
            this.Text = "DLGe - " + f.Name;

            Encoding wind = Encoding.GetEncoding(1252);
            StreamReader sr = new StreamReader(f.OpenRead(), wind);

            // Splitting on '\n' leaves a '\r' after the last '}', which becomes an extra piece
            // that is never read.
            string[] lines = sr.ReadToEnd().Split('\n');
            sr.Close();

            TreeNode root = null;

            foreach (string l in lines)
            {
                if (l.Trim() == "")
                { continue; }

                // Example: "{\t5\t}{\tHello\t}{\t}{\t#\t}" splits into "{\t5\t", "{\tHello\t",
                // "{\t", "{\t#\t", so the index is 5, txte is "Hello" and the destination is "#".
                string[] parts = l.Split('}');
                DLGLine x = new DLGLine();
                string d;

                // int.Parse throws on a non-numeric index, which aborts the whole load.
                x.indx = int.Parse(GetElement(parts, 0));
                x.cond = GetElement(parts, 4);
                x.actn = GetElement(parts, 5);
                x.txte = GetElement(parts, 1);
                x.txtf = GetElement(parts, 2);

                x.le06 = GetElement(parts, 6);
                x.le07 = GetElement(parts, 7);
                x.le08 = GetElement(parts, 8);
                x.le09 = GetElement(parts, 9);
                x.le10 = GetElement(parts, 10);
                x.le11 = GetElement(parts, 11);
                x.txtm = GetElement(parts, 12);

                d = GetElement(parts, 3);

                // Order matters: "0" or an "(auto-end)" text ends the line before any other test.
                // Next, a '#' or empty destination with only column 1 filled makes a comment; any
                // other '#' makes an NPC line; an empty destination makes an end; anything else
                // must parse as a number and becomes a link.
                if (d == "0" || x.txte.ToLower() == "(auto-end)")
                {
                    x.ends = true;
                }
                else if ((d == "" || d == "#") && (x.txte != "" && x.txtf == "" && x.txtm == "" && x.cond == "" && x.actn == "" && x.le06 == "" && x.le07 == "" && x.le08 == "" && x.le09 == "" && x.le10 == "" && x.le11 == ""))
                {
                    x.cmnt = true;
                    x.npcl = true;
                }
                else if (d == "#")
                {
                    x.npcl = true;
                }
                else if (d == "")
                {
                    x.ends = true;
                }
                else
                {
                    x.dest = int.Parse(d);
                    x.link = true;
                }

                // Lines with every text column empty are dropped even when cond or actn is set, so
                // they are absent from the tree and from the next save.
                if (x.txte == "" && x.txtf == "" && x.txtm == "" && x.le06 == "" && x.le07 == "" && x.le08 == "" && x.le09 == "" && x.le10 == "" && x.le11 == "")
                { continue; }

                TreeNode t;

                // Tested after the destination, so a starting condition with a numeric column 3 is
                // both stcd and link.
                if (x.txte.ToLower() == "(starting condition)")
                {
                    x.stcd = true;
                    t = new TreeNode(x.txte + " -> " + x.cond);
                }
                else if (x.npcl)
                {
                    t = new TreeNode("{ " + x.indx + " } " + x.txte);
                }
                else
                {
                    t = new TreeNode(x.txte);
                }
                t.Name = "" + x.indx;
                dlgLines.Add(t, x);
                dlgIndex.Add(x.indx, t);

                // root is the last top-level node, so each following response becomes its child.
                // Responses that appear before any top-level line are still entered in dlgLines
                // and dlgIndex, but they are not shown and not saved.
                if (x.npcl || x.stcd || x.cmnt)
                {
                    root = dlgTree.Nodes[dlgTree.Nodes.Add(t)];
                }
                else
                {
                    if (root != null)
                    {
                        root.Nodes.Add(t);
                    }
                    else
                        continue;
                }

                SetNodeColor(x, t);
            }

            // Runs after all lines are indexed, so links may point forward. Clone copies the
            // target's subtree; clearing it leaves a single gray leaf under the link line.
            foreach (TreeNode node in dlgLines.Keys)
            {
                DLGLine x = dlgLines[node];

                if (x.link)
                {
                    TreeNode d;
                    dlgIndex.TryGetValue(x.dest, out d);

                    if (d != null)
                    {
                        d = (TreeNode)d.Clone();
                        d.Nodes.Clear();
                        d.ForeColor = Color.Gray;
                        node.Nodes.Add(d);
                    }
                }
            }

            dlgTree.ExpandAll();
            dlgTree.EndUpdate();
        }

        /// <summary>
        /// Returns true when the caller may discard the file: nothing changed, the user saved, or
        /// the user chose No.
        /// </summary>
        bool CloseFile()
        {
            if (changed)
            {
                switch (MessageBox.Show(current.Name + " has changed, save?",
                                        "Hold up!",
                                        MessageBoxButtons.YesNoCancel))
                {
                    case DialogResult.Yes:
                        return SaveFile();
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Collapses everything, then selects and expands the node with index i. It returns false
        /// when no line has that index; FollowLink ignores the result.
        /// </summary>
        bool FollowLinkHelper(int i)
        {
            TreeNode lastNode;
            dlgIndex.TryGetValue(i, out lastNode);


            if (lastNode != null)
            {

                dlgTree.BeginUpdate();
                dlgTree.CollapseAll();
                dlgTree.SelectedNode = lastNode;
                lastNode.ExpandAll();
                dlgTree.EndUpdate();
                lastNode.EnsureVisible();
                return true;
            }
            return false;
        }

        /// <summary>
        /// On a gray clone, whose parent is a link line, it jumps to the link's target; on any
        /// other node it expands it and steps to its first child. Example: Enter on a linking
        /// response selects its gray clone, and a second Enter jumps to the target line.
        /// </summary>
        void FollowLink()
        {
            TreeNode s = dlgTree.SelectedNode;
            if (s == null)
                return;

            if (s.Parent != null)
            {
                DLGLine d;
                // Top-level nodes have no parent and fall through to the last branch.
                dlgLines.TryGetValue(s.Parent, out d);
                if (d != null)
                {
                    if (d.link)
                    {
                        FollowLinkHelper(d.dest);
                    }
                    else if (!s.IsExpanded)
                    {
                        s.Expand();
                    }
                }
                else if (!s.IsExpanded)
                {
                    s.Expand();
                }
            }
            else if (!s.IsExpanded)
            {
                s.Expand();
            }

            // After a jump, s is the childless clone, so selection stays on the target chosen by
            // FollowLinkHelper.
            if (s.FirstNode != null)
            {
                dlgTree.SelectedNode = s.FirstNode;
            }
        }

        void dlgTree_DoubleClick(object sender, EventArgs e)
        {
            FollowLink();
        }

        /// <summary>
        /// Opens the file only for file nodes and only after CloseFile agrees to drop the current
        /// one.
        /// </summary>
        void dlgPathTree_DoubleClick(object sender, EventArgs e)
        {
            if (dlgPathTree.SelectedNode == null)
            { return; }

            FileInfo fi;
            dlgFiles.TryGetValue(dlgPathTree.SelectedNode, out fi);

            if (fi != null && CloseFile())
            {
                OpenFile(fi);
            }
        }

        void ScrollToSelected()
        {
            if (dlgTree.SelectedNode != null)
            {
                dlgTree.SelectedNode.EnsureVisible();
            }
        }

        /// <summary>
        /// Keeps the selected node selected and in view after expanding.
        /// </summary>
        private void expandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode s = dlgTree.SelectedNode;
            dlgTree.BeginUpdate();
            dlgTree.ExpandAll();
            dlgTree.EndUpdate();
            if (s != null)
            {
                dlgTree.SelectedNode = s;
            }
            ScrollToSelected();
        }

        private void cToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode s = dlgTree.SelectedNode;
            dlgTree.BeginUpdate();
            dlgTree.CollapseAll();
            dlgTree.EndUpdate();
            if (s != null)
            {
                dlgTree.SelectedNode = s;
            }
            ScrollToSelected();
        }

        /// <summary>
        /// Enter follows a link, F3 finds the next match, and Ctrl+Up or Ctrl+Down moves a line.
        /// These run on key release and also while a text box has focus.
        /// </summary>
        void dlgedit_keypress(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                followLinkenterToolStripMenuItem_Click(null, null);
            }
            else if (e.KeyCode == Keys.F3)
            {
                button2_Click(null, null);
            }
            else if (e.KeyCode == Keys.Up && e.Control)
            {
                moveResponseUpToolStripMenuItem_Click(null, null);
            }
            else if (e.KeyCode == Keys.Down && e.Control)
            {
                moveResponseDownToolStripMenuItem_Click(null, null);
            }
        }


        void dlgTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Filling the boxes below raises their TextChanged handlers, which set changed, so its
            // value is saved here and restored at the end.
            bool c = changed;

            TreeNode s = dlgTree.SelectedNode;

            if (s == null)
            { return; }

            DLGLine x;
            dlgLines.TryGetValue(s, out x);

            // Every box is disabled for nodes without a line, such as gray clones.
            ele1.Enabled = (x != null);
            ele2.Enabled = (x != null);
            ele3.Enabled = (x != null);
            ele4.Enabled = (x != null);
            ele5.Enabled = (x != null);
            ele6.Enabled = (x != null);
            ele7.Enabled = (x != null);
            ele8.Enabled = (x != null);
            ele9.Enabled = (x != null);
            ele10.Enabled = (x != null);
            ele11.Enabled = (x != null);
            ele12.Enabled = (x != null);

            if (x == null)
            {
                // Clearing raises TextChanged too, but each handler finds no line for the selected
                // node and returns.
                ele1.Clear();
                ele2.Clear();
                ele3.Clear();
                ele4.Clear();
                ele5.Clear();
                ele6.Clear();
                ele7.Clear();
                ele8.Clear();
                ele9.Clear();
                ele10.Clear();
                ele11.Clear();
                ele12.Clear();
            }
            else
            {
                // The title shows "*" while there are unsaved edits.
                if (c)
                {
                    this.Text = "DLGe - " + current.Name + "*";
                }
                else
                {
                    this.Text = "DLGe - " + current.Name;
                }

                // Index 0 is not shown in the title.
                if (x.indx > 0)
                {
                    this.Text = this.Text + " { " + x.indx + " } ";
                }

                // Starting conditions keep only the link, condition and action boxes; NPC lines
                // cannot edit their link box.
                ele1.Enabled = !x.stcd;
                ele2.Enabled = !x.stcd;
                ele3.Enabled = !x.npcl;
                ele6.Enabled = !x.stcd;
                ele7.Enabled = !x.stcd;
                ele8.Enabled = !x.stcd;
                ele9.Enabled = !x.stcd;
                ele10.Enabled = !x.stcd;
                ele11.Enabled = !x.stcd;
                ele12.Enabled = !x.stcd;

                // Setting these boxes can run their TextChanged handlers, which write the same
                // values back. ele3's handler also rebuilds a link line's gray clone, or clears
                // children when the box holds "0".
                ele1.Text = x.txte;
                ele2.Text = x.txtf;

                if (x.npcl || x.cmnt)
                {
                    ele3.Text = "#";
                }
                else if (x.ends)
                {
                    ele3.Text = "0";
                }
                else
                {
                    ele3.Text = "" + x.dest;
                }

                ele4.Text = x.cond;
                ele5.Text = x.actn;

                ele6.Text = x.le06;
                ele7.Text = x.le07;
                ele8.Text = x.le08;
                ele9.Text = x.le09;
                ele10.Text = x.le10;
                ele11.Text = x.le11;
                ele12.Text = x.txtm;

                SetNodeColor(x, dlgTree.SelectedNode);
            }

            changed = c;
        }

        /// <summary>
        /// Does nothing for null or for nodes without a line, such as gray clones.
        /// </summary>
        void SetNodeColor(TreeNode n)
        {
            if (n == null)
            { return; }

            DLGLine d;
            if (dlgLines.TryGetValue(n, out d))
            {
                SetNodeColor(d, n);
            }
        }

         /// <summary>
         /// Resets background to black, which undoes Found's inversion. Foreground follows the
         /// first keyword found in cond; otherwise it is khaki for a response with any cond or
         /// actn. Then ends, npcl and cmnt override in that order. Example: a response with cond
         /// containing "Persuasion" that ends is drawn salmon.
         /// </summary>
         void SetNodeColor(DLGLine d, TreeNode n)
        {
            n.BackColor = Color.Black;

            n.ForeColor = Color.Gainsboro;

            // Matching is a case-insensitive substring test on the condition text.
            if (d.cond.ToLower().Contains("seduction"))
            {
                //Seduction
                n.ForeColor = Color.Fuchsia;
            }
            else if (d.cond.ToLower().Contains("persuasion"))
            {
                //Persuasion
                n.ForeColor = Color.RoyalBlue;
            }
            else if (d.cond.ToLower().Contains("intimidate"))
            {
                //Intimidation
                n.ForeColor = Color.LimeGreen;
            }
            else if (d.cond.ToLower().Contains("dominate"))
            {
                //Domination
                n.ForeColor = Color.Red;
            }
            else if (d.cond.ToLower().Contains("thaumaturgy"))
            {
                //Thaumaturgy
                n.ForeColor = Color.Red;
            }
            else if (d.cond.ToLower().Contains("dementation"))
            {
                //Dementation
                n.ForeColor = Color.Red;
            }
            else if (d.cond != "" && !d.npcl)
            {
                //Unknown
                n.ForeColor = Color.Khaki;
            }
            else if (d.actn != "" && !d.npcl)
            {
                //Unknown
                n.ForeColor = Color.Khaki;
            }

            if (d.ends)
            { n.ForeColor = Color.Salmon; }

            if (d.npcl)
            { n.ForeColor = Color.Orange; }

            if (d.cmnt)
            { n.ForeColor = Color.Orchid; }

        }

        /// <summary>
        /// Starting conditions keep their text, so the "(starting condition)" marker that sets stcd
        /// on reload stays intact.
        /// </summary>
        private void ele1_TextChanged(object sender, EventArgs e)
        {
            if (dlgTree.SelectedNode == null)
            { return; }

            DLGLine d;
            dlgLines.TryGetValue(dlgTree.SelectedNode, out d);

            if (d == null)
            { return; }

            if (d.stcd)
            { return; }

            d.txte = ele1.Text;
            if (d.npcl)
            {
                // NPC labels carry the "{ index }" prefix, in the same form OpenFile builds.
                dlgTree.SelectedNode.Text = "{ " + d.indx + " } " + ele1.Text;
            }
            else
            {
                dlgTree.SelectedNode.Text = ele1.Text;
            }
            changed = true;
        }

        /// <summary>
        /// Copies nothing for gray clones or for lines with index 0.
        /// </summary>
        private void copyIndexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dlgTree.SelectedNode == null)
            {
                return;
            }

            DLGLine d;
            dlgLines.TryGetValue(dlgTree.SelectedNode, out d);

            if (d == null || d.indx == 0)
            {
                return;
            }
            Clipboard.SetText("" + d.indx);
        }

        /// <summary>
        /// Cases: "#" on a non-NPC line turns red and changes nothing; "#" on an NPC line is
        /// orange; other text on an NPC line is red. "0" makes the line an end and drops its clone.
        /// A number makes it a link to that index with a fresh clone. Example: typing "12" links to
        /// 1 first, then to 12.
        /// </summary>
        private void ele3_TextChanged_1(object sender, EventArgs e)
        {
            if (dlgTree.SelectedNode == null)
            { return; }

            DLGLine d;
            dlgLines.TryGetValue(dlgTree.SelectedNode, out d);

            if (d == null)
            { return; }

            if (ele3.Text == "#" && d.npcl == false)
            {
                ele3.ForeColor = Color.Red;
            }
            else if (ele3.Text == "#" && d.npcl == true)
            {
                ele3.ForeColor = Color.Orange;
            }
            else if (d.npcl)
            {
                ele3.ForeColor = Color.Red;
            }
            else if (ele3.Text == "0")
            {
                d.npcl = false;
                d.link = false;
                d.ends = true;

                // An ending line has no target, so its gray clone is removed.
                dlgTree.SelectedNode.Nodes.Clear();

                SetNodeColor(d, dlgTree.SelectedNode);
            }
            else
            {
                try
                {
                    // A non-number, or an index no line has, throws before the line is touched;
                    // the handler shows red and the line keeps its old link.
                    int tgt = int.Parse(ele3.Text);
                    TreeNode lastNode;
                    dlgIndex.TryGetValue(tgt, out lastNode);
                    DLGLine lastLine;
                    dlgLines.TryGetValue(lastNode, out lastLine);

                    ele3.ForeColor = Color.Gainsboro;
                    d.npcl = false;
                    d.link = true;
                    d.ends = false;
                    d.dest = tgt;

                    dlgTree.BeginUpdate();
                    dlgTree.SelectedNode.Nodes.Clear();
                    // Same gray, childless clone that OpenFile builds for links.
                    lastNode = (TreeNode)lastNode.Clone();
                    lastNode.Nodes.Clear();
                    lastNode.ForeColor = Color.Gray;
                    dlgTree.SelectedNode.Nodes.Add(lastNode);
                    SetNodeColor(d, dlgTree.SelectedNode);
                    dlgTree.EndUpdate();
                }
                catch
                {
                    ele3.ForeColor = Color.Red;
                }
            }
            // Set in every branch; selection changes restore the earlier value.
            changed = true;

        }

        /// <summary>
        /// The condition is part of a starting condition's label, and keywords in it decide the
        /// node color.
        /// </summary>
        private void ele4_TextChanged(object sender, EventArgs e)
        {
            if (dlgTree.SelectedNode == null)
            { return; }

            DLGLine d;
            dlgLines.TryGetValue(dlgTree.SelectedNode, out d);

            if (d == null)
            { return; }

            d.cond = ele4.Text;

            if (d.stcd)
            { dlgTree.SelectedNode.Text = d.txte + " -> " + d.cond; }

            SetNodeColor(d, dlgTree.SelectedNode);

            changed = true;
        }

        /// <summary>
        /// A non-empty action can turn a response khaki, so the color is recomputed.
        /// </summary>
        private void ele5_TextChanged(object sender, EventArgs e)
        {
            if (dlgTree.SelectedNode == null)
            { return; }

            DLGLine d;
            dlgLines.TryGetValue(dlgTree.SelectedNode, out d);

            if (d == null)
            { return; }

            d.actn = ele5.Text;

            SetNodeColor(d, dlgTree.SelectedNode);

            changed = true;
        }

        /// <summary>
        /// Applies to any line, NPC lines included.
        /// </summary>
        private void ele2_TextChanged(object sender, EventArgs e)
        {
            if (dlgTree.SelectedNode == null)
            { return; }

            DLGLine d;
            dlgLines.TryGetValue(dlgTree.SelectedNode, out d);

            if (d == null)
            { return; }

            d.txtf = ele2.Text;

            changed = true;
        }

        /// <summary>
        /// Box labeled Malkavian; ignored for starting conditions.
        /// </summary>
        private void ele12_TextChanged(object sender, EventArgs e)
        {
            if (dlgTree.SelectedNode == null)
            { return; }

            DLGLine d;
            dlgLines.TryGetValue(dlgTree.SelectedNode, out d);

            if (d == null)
            { return; }

            if (d.stcd)
            { return; }

            d.txtm = ele12.Text;

            changed = true;
        }

        /// <summary>
        /// Box labeled Brujah; ignored for starting conditions.
        /// </summary>
        private void ele6_TextChanged(object sender, EventArgs e)
        {
            if (dlgTree.SelectedNode == null)
            { return; }

            DLGLine d;
            dlgLines.TryGetValue(dlgTree.SelectedNode, out d);

            if (d == null)
            { return; }

            if (d.stcd)
            { return; }

            d.le06 = ele6.Text;
            changed = true;
        }

        /// <summary>
        /// Box labeled Gangrel; ignored for starting conditions.
        /// </summary>
        private void ele7_TextChanged(object sender, EventArgs e)
        {
            if (dlgTree.SelectedNode == null)
            { return; }

            DLGLine d;
            dlgLines.TryGetValue(dlgTree.SelectedNode, out d);

            if (d == null)
            { return; }

            if (d.stcd)
            { return; }

            d.le07 = ele7.Text;
            changed = true;
        }

        /// <summary>
        /// Box labeled Nosferatu; ignored for starting conditions.
        /// </summary>
        private void ele8_TextChanged(object sender, EventArgs e)
        {
            if (dlgTree.SelectedNode == null)
            { return; }

            DLGLine d;
            dlgLines.TryGetValue(dlgTree.SelectedNode, out d);

            if (d == null)
            { return; }

            if (d.stcd)
            { return; }

            d.le08 = ele8.Text;
            changed = true;
        }

        /// <summary>
        /// Box labeled Toreador; ignored for starting conditions.
        /// </summary>
        private void ele9_TextChanged(object sender, EventArgs e)
        {
            if (dlgTree.SelectedNode == null)
            { return; }

            DLGLine d;
            dlgLines.TryGetValue(dlgTree.SelectedNode, out d);

            if (d == null)
            { return; }

            if (d.stcd)
            { return; }

            d.le09 = ele9.Text;
            changed = true;
        }

        /// <summary>
        /// Box labeled Tremere; ignored for starting conditions.
        /// </summary>
        private void ele10_TextChanged(object sender, EventArgs e)
        {
            if (dlgTree.SelectedNode == null)
            { return; }

            DLGLine d;
            dlgLines.TryGetValue(dlgTree.SelectedNode, out d);

            if (d == null)
            { return; }

            if (d.stcd)
            { return; }

            d.le10 = ele10.Text;
            changed = true;
        }

        /// <summary>
        /// Box labeled Ventrue; ignored for starting conditions.
        /// </summary>
        private void ele11_TextChanged(object sender, EventArgs e)
        {
            if (dlgTree.SelectedNode == null)
            { return; }

            DLGLine d;
            dlgLines.TryGetValue(dlgTree.SelectedNode, out d);

            if (d == null)
            { return; }

            if (d.stcd)
            { return; }

            d.le11 = ele11.Text;
            changed = true;
        }

        /// <summary>
        /// Adds a response under the selected NPC line, using the first free index between that
        /// line's index and the next top-level line's index. Example: NPC 10, next top-level 20,
        /// responses 11 and 12 exist, so the new line gets 13 and becomes the third child.
        /// </summary>
        private void attemptToInjectLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dlgTree.SelectedNode == null)
            { return; }

            DLGLine d;
            dlgLines.TryGetValue(dlgTree.SelectedNode, out d);

            if (d == null)
            { return; }

            if (d.npcl == false)
            { return; }


            int rMin = d.indx + 1;
            int rMax;
            // With no following top-level line, rMax is -1 and the check below always reports no
            // room, so the last top-level line cannot take new responses.
            if (dlgTree.SelectedNode.NextNode == null)
            {
                rMax = -1;
            }
            else
            {
                rMax = dlgLines[dlgTree.SelectedNode.NextNode].indx - 1;
            }

            int freeSpot = 0;
            for (freeSpot = 0; (rMin + freeSpot) <= rMax; freeSpot++)
            {
                if (!dlgIndex.ContainsKey(rMin + freeSpot))
                { break; }
            }

            // True when every index up to rMax is taken.
            if (rMax < (rMin + freeSpot))
            {
                MessageBox.Show("There is no room for the new line.");
                return;
            }

            // Add new PC response line to DLG
            DLGLine x = new DLGLine();
            // A new response starts as an ending line with only its text set.
            x.txte = "NEW RESPONSE";
            x.indx = rMin + freeSpot;
            x.npcl = false;
            x.link = false;
            x.ends = true;

            TreeNode n = new TreeNode(x.txte);
            n.BackColor = Color.Black;
            n.ForeColor = Color.Gainsboro;
            n.Name = "" + x.indx;

            dlgLines.Add(n, x);
            dlgIndex.Add(x.indx, n);

            dlgTree.BeginUpdate();
            // freeSpot counts the taken indices before the gap, so the new node lands just after
            // them among the children.
            dlgTree.SelectedNode.Nodes.Insert(freeSpot, n);
            dlgTree.EndUpdate();

            n.EnsureVisible();
            changed = true;
        }

        /// <summary>
        /// Inserts an NPC line after the selected one, choosing an index between the selected
        /// line's last child and the next top-level line. Starting conditions and responses are
        /// refused.
        /// </summary>
        private void attemptToAddNewNPCLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dlgTree.SelectedNode == null)
            { return; }

            DLGLine d;
            dlgLines.TryGetValue(dlgTree.SelectedNode, out d);

            if (d == null)
            { return; }

            if (d.npcl == false)
            { return; }

            int rMin;
            if (dlgTree.SelectedNode.LastNode == null)
            {
                rMin = d.indx + 1;
            }
            else
            {
                rMin = dlgLines[dlgTree.SelectedNode.LastNode].indx + 1;
            }

            int rMax;
            if (dlgTree.SelectedNode.NextNode == null)
            {
                rMax = -1;
            }
            else
            {
                rMax = dlgLines[dlgTree.SelectedNode.NextNode].indx - 1;
            }

            // Also true when the selected line is the last top-level one, since rMax is then -1.
            if (rMax < rMin)
            {
                MessageBox.Show("There is no room for the new line.");
                return;
            }

            // Example: rMin 13, rMax 39 give max(13, 30) = 30, then min(22, 30) = 22, leaving room
            // on both sides; rMin 13, rMax 16 give 13.
            int newIndex = Math.Max(rMin, rMax - 9);
            newIndex = Math.Min((rMin + 9), newIndex);

            // Add new NPC line to DLG
            DLGLine x = new DLGLine();
            x.txte = "NEW NPC LINE";
            x.indx = newIndex;
            x.npcl = true;
            x.link = false;
            x.ends = false;

            TreeNode n = new TreeNode("{ " + x.indx + " } " + x.txte);
            n.BackColor = Color.Black;
            n.ForeColor = Color.Orange;
            n.Name = "" + x.indx;

            dlgLines.Add(n, x);
            dlgIndex.Add(x.indx, n);

            dlgTree.BeginUpdate();
            // Placed right after the selected top-level node, before the next one, matching the
            // index order.
            dlgTree.Nodes.Insert(dlgTree.SelectedNode.Index + 1, n);
            dlgTree.EndUpdate();

            n.EnsureVisible();
            changed = true;
        }

        /// <summary>
        /// Appends a starting condition at the end of the tree, linked to index 1 with condition
        /// "1".
        /// </summary>
        private void addNewStartingConditionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (current == null)
            { return; }


            // This needs at least one top-level node: with an empty tree, Nodes[-1] throws. The
            // new index is the first free one above the last top-level line.
            int newIndex = dlgLines[dlgTree.Nodes[dlgTree.Nodes.Count - 1]].indx + 1;
            while (dlgIndex.ContainsKey(newIndex))
            { newIndex++; }

            // Add new starting condition to DLG
            DLGLine x = new DLGLine();
            x.txte = "(Starting Condition)";
            x.indx = newIndex;
            x.stcd = true;
            x.npcl = false;
            x.link = true;
            x.ends = false;
            x.dest = 1;
            x.cond = "1";

            TreeNode n = new TreeNode(x.txte + " -> " + x.cond);
            n.BackColor = Color.Black;
            n.ForeColor = Color.Khaki;
            n.Name = "" + x.indx;

            dlgLines.Add(n, x);
            dlgIndex.Add(x.indx, n);

            dlgTree.BeginUpdate();
            dlgTree.Nodes.Add(n);
            dlgTree.EndUpdate();

            n.EnsureVisible();
            changed = true;
        }

        /// <summary>
        /// Only responses and starting conditions move; the selected node trades places with its
        /// previous sibling. Example: responses 11 "A" and 12 "B", with B selected: B takes 11, A
        /// takes 12, and B moves above A. Links elsewhere keep their dest numbers, so a link to 11
        /// now leads to B.
        /// </summary>
        private void moveResponseUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dlgTree.SelectedNode == null)
            { return; }

            DLGLine d;
            dlgLines.TryGetValue(dlgTree.SelectedNode, out d);

            if (d == null)
            { return; }

            if (d.npcl)
            { return; }

            TreeNode n = dlgTree.SelectedNode;

            // NPC lines and comments never move, so nothing trades places with one.
            TreeNode m = n.PrevNode;
            if (m == null || dlgLines[m].npcl)
            { return; }

            // The two lines trade index values, with their dlgIndex entries and node names, before
            // they trade places, so tree order and index order stay ascending together. Both are
            // written back in tree order.
            int i = m.Index;
            DLGLine x = dlgLines[m];
            int j = x.indx;
            x.indx = d.indx;
            d.indx = j;
            dlgIndex[x.indx] = m;
            dlgIndex[d.indx] = n;
            m.Name = "" + x.indx;
            n.Name = "" + d.indx;

            dlgTree.BeginUpdate();
            // Starting conditions are top-level, so they move within dlgTree.Nodes; responses move
            // within their NPC line's children.
            if (d.stcd)
            {
                dlgTree.Nodes.Remove(n);
                dlgTree.Nodes.Insert(i, n);
            }
            else
            {
                TreeNode p = n.Parent;
                if (p == null)
                { return; }
                p.Nodes.Remove(n);
                p.Nodes.Insert(i, n);
            }

            // Selecting m and then n makes AfterSelect run for n again, so the title shows its new
            // index.
            dlgTree.SelectedNode = m;
            dlgTree.SelectedNode = n;
            dlgTree.EndUpdate();

            n.EnsureVisible();
            changed = true;
        }

        /// <summary>
        /// Trades places with the next sibling by moving that sibling into the selected node's
        /// slot.
        /// </summary>
        private void moveResponseDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dlgTree.SelectedNode == null)
            { return; }

            DLGLine d;
            dlgLines.TryGetValue(dlgTree.SelectedNode, out d);

            if (d == null)
            { return; }

            if (d.npcl)
            { return; }

            TreeNode n = dlgTree.SelectedNode;

            // NPC lines and comments never move, so nothing trades places with one.
            TreeNode m = n.NextNode;
            if (m == null || dlgLines[m].npcl)
            { return; }

            // i is the selected node's slot; m is taken from just after it and reinserted there,
            // which pushes the selected node down one.
            int i = n.Index;
            DLGLine x = dlgLines[m];
            int j = x.indx;
            x.indx = d.indx;
            d.indx = j;
            dlgIndex[x.indx] = m;
            dlgIndex[d.indx] = n;
            m.Name = "" + x.indx;
            n.Name = "" + d.indx;

            dlgTree.BeginUpdate();
            if (d.stcd)
            {
                dlgTree.Nodes.Remove(m);
                dlgTree.Nodes.Insert(i, m);
            }
            else
            {

                TreeNode p = n.Parent;
                if (p == null)
                { return; }
                p.Nodes.Remove(m);
                p.Nodes.Insert(i, m);
            }

            dlgTree.SelectedNode = m;
            dlgTree.SelectedNode = n;
            dlgTree.EndUpdate();

            n.EnsureVisible();
            changed = true;
        }

        /// <summary>
        /// Saves without a prompt, even when nothing changed.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (current == null)
            { return; }

            SaveFile();
        }

        /// <summary>
        /// NPC lines and comments are never deleted. Links elsewhere that pointed to the removed
        /// index keep their dest value.
        /// </summary>
        private void deleteResponseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dlgTree.SelectedNode == null)
            { return; }

            DLGLine d;
            dlgLines.TryGetValue(dlgTree.SelectedNode, out d);

            if (d == null)
            { return; }

            if (d.npcl == false && d.cmnt == false)
            {
                dlgLines.Remove(dlgTree.SelectedNode);
                dlgIndex.Remove(d.indx);
                dlgTree.SelectedNode.Remove();
                changed = true;
            }
        }

        private void followLinkenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FollowLink();
        }

        /// <summary>
        /// FullPath joins node texts with the TreeView separator, which defaults to a backslash, so
        /// the result is an absolute file or folder path.
        /// </summary>
        private void copyPathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode s = dlgPathTree.SelectedNode;
            if (s == null)
            {
                Clipboard.SetText(dlgPath.FullName);
            }
            else
            {
                Clipboard.SetText(dlgPath.FullName + "\\" + s.FullPath);
            }
        }

        /// <summary>
        /// With a node selected, "/select," opens the containing folder with that file or folder
        /// highlighted.
        /// </summary>
        private void exploreHereToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode s = dlgPathTree.SelectedNode;
            if (s == null)
            {
                System.Diagnostics.Process.Start("explorer.exe", "-p \"" + dlgPath.FullName + "\"");
            }
            else
            {
                System.Diagnostics.Process.Start("explorer.exe", "/select,\"" + dlgPath.FullName + "\\" + s.FullPath + "\"");
            }
        }

        /// <summary>
        /// Each edit restarts the search from the top, after restoring the colors of the previous
        /// hit.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (dlgTree.Nodes.Count == 0)
            { return; }

            query = textBox1.Text;
            SetNodeColor(lastFound);
            lastFound = null;
            FindNext();
        }

        bool QueryNode(TreeNode n)
        {
            DLGLine x;
            if (dlgLines.TryGetValue(n, out x))
            {
                string q = query.ToLower();
                return ("" + x.indx == q) || ("" + x.dest == q) ||
                    (x.txte.ToLower().Contains(q)) || (x.txtf.ToLower().Contains(q)) || (x.txtm.ToLower().Contains(q)) ||
                    (x.cond.ToLower().Contains(q)) || (x.actn.ToLower().Contains(q)) ||
                    (x.le06.ToLower().Contains(q)) || (x.le07.ToLower().Contains(q)) || (x.le08.ToLower().Contains(q)) ||
                    (x.le09.ToLower().Contains(q)) || (x.le10.ToLower().Contains(q)) || (x.le11.ToLower().Contains(q));
            }
            return false;
        }

        /// <summary>
        /// Moves n one step in pre-order: first child, else next sibling, else the next sibling of
        /// the nearest ancestor that has one. It returns false and leaves n null past the last
        /// node. Gray clones are visited, but QueryNode never matches them.
        /// </summary>
        bool GetNextNode(ref TreeNode n)
        {
            if (n == null)
            { n = null; return false; }

            if (n.FirstNode != null)
            { n = n.FirstNode; return true; }

            if (n.NextNode != null)
            { n = n.NextNode; return true; }


            n = n.Parent;
            while (n != null)
            {
                if (n.NextNode != null)
                { n = n.NextNode; return true; }
                n = n.Parent;
            }

            return false;
        }

        /// <summary>
        /// Highlights the hit by swapping its colors onto a black foreground; SetNodeColor undoes
        /// this before the next search.
        /// </summary>
        void Found()
        {
            dlgTree.BeginUpdate();
            dlgTree.CollapseAll();
            dlgTree.SelectedNode = lastFound;
            lastFound.ExpandAll();
            lastFound.BackColor = lastFound.ForeColor;
            lastFound.ForeColor = Color.Black;
            dlgTree.EndUpdate();
            ScrollToSelected();
        }

        /// <summary>
        /// Continues after the last hit to the end, then wraps around and searches from the first
        /// node, so a sole match is found again. When nothing matches, lastFound ends null and the
        /// next search starts at the top.
        /// </summary>
        void FindNext()
        {
            if (query == "" || dlgTree.Nodes.Count == 0)
            {
                return;
            }

            if (lastFound == null)
            {
                lastFound = dlgTree.Nodes[0];
                do
                {
                    if (QueryNode(lastFound))
                    { Found(); return; }
                }
                while (GetNextNode(ref lastFound));
            }
            else
            {
                while (GetNextNode(ref lastFound))
                {
                    if (QueryNode(lastFound))
                    { Found(); return; }
                }

                lastFound = dlgTree.Nodes[0];

                do
                {
                    if (QueryNode(lastFound))
                    { Found(); return; }
                }
                while (GetNextNode(ref lastFound));
            }
        }

        /// <summary>
        /// Used by the "&gt;&gt;" button and by F3.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            SetNodeColor(lastFound);
            FindNext();
        }

        /// <summary>
        /// Stores a reference rather than a copy, so edits made to the marked line before pasting
        /// are carried into the paste.
        /// </summary>
        private void copyResponseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode n = dlgTree.SelectedNode;

            if (n == null)
            {
                return;
            }

            DLGLine d;
            dlgLines.TryGetValue(n, out d);

            if (d == null)
            {
                return;
            }

            if (d.npcl == false && d.stcd == false)
            {
                marked = d;
            }
        }

        /// <summary>
        /// Pastes into the selected NPC line, or into the parent of a selected response, at the
        /// first free index, as for a new response. A gray clone's parent is a response, so the
        /// paste is refused there.
        /// </summary>
        private void pasteResponseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (marked == null)
            { return; }

            DLGLine d;

            TreeNode n = dlgTree.SelectedNode;
            if (n == null)
            { return; }

            if (n.Parent != null)
            {
                // Climbs only one level; starting conditions and responses then fail the NPC check
                // below.
                n = n.Parent;
            }

            dlgLines.TryGetValue(n, out d);

            if (d == null)
            { return; }

            if (d.npcl == false)
            { return; }


            int rMin = d.indx + 1;
            int rMax;
            if (n.NextNode == null)
            {
                rMax = -1;
            }
            else
            {
                rMax = dlgLines[n.NextNode].indx - 1;
            }

            int freeSpot = 0;
            for (freeSpot = 0; (rMin + freeSpot) <= rMax; freeSpot++)
            {
                if (!dlgIndex.ContainsKey(rMin + freeSpot))
                { break; }
            }

            if (rMax < (rMin + freeSpot))
            {
                MessageBox.Show("There is no room for the new line.");
                return;
            }


            // Add copy of the marked PC response line to DLG
            DLGLine x = new DLGLine();
            x.indx = rMin + freeSpot;
            x.txte = marked.txte;
            x.txtf = marked.txtf;
            // Every field is copied, link included, but no gray clone is added under the copy.
            x.npcl = marked.npcl;
            x.cmnt = marked.cmnt;
            x.ends = marked.ends;
            x.stcd = marked.stcd;
            x.link = marked.link;
            x.dest = marked.dest;
            x.cond = marked.cond;
            x.actn = marked.actn;
            x.le06 = marked.le06;
            x.le07 = marked.le07;
            x.le08 = marked.le08;
            x.le09 = marked.le09;
            x.le10 = marked.le10;
            x.le11 = marked.le11;
            x.txtm = marked.txtm;

            TreeNode t = new TreeNode(x.txte);
            t.Name = "" + x.indx;

            dlgLines.Add(t, x);
            dlgIndex.Add(x.indx, t);
            // Colored before insertion, from the copied fields.
            SetNodeColor(t);

            dlgTree.BeginUpdate();
            n.Nodes.Insert(freeSpot, t);
            dlgTree.EndUpdate();

            t.EnsureVisible();
            changed = true;
        }

        private void textBox1_Click(object sender, EventArgs e)
        {
            // Selects all text on click, so typing replaces the "Query" placeholder or the
            // previous search.
            textBox1.SelectAll();
        }

        /// <summary>
        /// Raised so that whoever created this window can open another window on the same folder
        /// and file.
        /// </summary>
        public delegate void OpenNewDLGe(DirectoryInfo d, FileInfo f);

        public event OpenNewDLGe OpenNew;

        private void openInNewWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dlgPathTree.SelectedNode == null)
            {
                return;
            }

            FileInfo x;
            dlgFiles.TryGetValue(dlgPathTree.SelectedNode, out x);
            
            if (x != null)
            {
                OpenNew(dlgPath, x);
            }
        }

        /// <summary>
        /// Same action as double-clicking a file node.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dlgPathTree_DoubleClick(null, null);
        }
    }
}
