namespace VTMBedit
{
    partial class dlgedit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dlgPathTree = new System.Windows.Forms.TreeView();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.openInNewWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exploreHereToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.copyPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dlgTree = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyIndexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyResponseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.expandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandAllRelatedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.attemptToAddNewNPCLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attemptToInjectLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteResponseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewStartingConditionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.moveResponseUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveResponseDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.followLinkenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteResponseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel14 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.panel12 = new System.Windows.Forms.Panel();
            this.ele11 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.ele10 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.ele9 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.ele8 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.ele7 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ele6 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ele12 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ele2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ele1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ele5 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ele4 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ele3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.dlgPathTree);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer2.Size = new System.Drawing.Size(845, 603);
            this.splitContainer2.SplitterDistance = 144;
            this.splitContainer2.TabIndex = 2;
            // 
            // dlgPathTree
            // 
            this.dlgPathTree.BackColor = System.Drawing.Color.Black;
            this.dlgPathTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dlgPathTree.ContextMenuStrip = this.contextMenuStrip2;
            this.dlgPathTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dlgPathTree.ForeColor = System.Drawing.Color.Gainsboro;
            this.dlgPathTree.LineColor = System.Drawing.Color.DarkGray;
            this.dlgPathTree.Location = new System.Drawing.Point(0, 0);
            this.dlgPathTree.Name = "dlgPathTree";
            this.dlgPathTree.Size = new System.Drawing.Size(144, 603);
            this.dlgPathTree.TabIndex = 1;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.toolStripMenuItem6,
            this.openInNewWindowToolStripMenuItem,
            this.exploreHereToolStripMenuItem,
            this.toolStripMenuItem5,
            this.copyPathToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(224, 112);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(223, 24);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(220, 6);
            // 
            // openInNewWindowToolStripMenuItem
            // 
            this.openInNewWindowToolStripMenuItem.Name = "openInNewWindowToolStripMenuItem";
            this.openInNewWindowToolStripMenuItem.Size = new System.Drawing.Size(223, 24);
            this.openInNewWindowToolStripMenuItem.Text = "Open in New Window";
            this.openInNewWindowToolStripMenuItem.Click += new System.EventHandler(this.openInNewWindowToolStripMenuItem_Click);
            // 
            // exploreHereToolStripMenuItem
            // 
            this.exploreHereToolStripMenuItem.Name = "exploreHereToolStripMenuItem";
            this.exploreHereToolStripMenuItem.Size = new System.Drawing.Size(223, 24);
            this.exploreHereToolStripMenuItem.Text = "Explore Here";
            this.exploreHereToolStripMenuItem.Click += new System.EventHandler(this.exploreHereToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(220, 6);
            // 
            // copyPathToolStripMenuItem
            // 
            this.copyPathToolStripMenuItem.Name = "copyPathToolStripMenuItem";
            this.copyPathToolStripMenuItem.Size = new System.Drawing.Size(223, 24);
            this.copyPathToolStripMenuItem.Text = "Copy Path";
            this.copyPathToolStripMenuItem.Click += new System.EventHandler(this.copyPathToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dlgTree);
            this.splitContainer1.Panel1.Controls.Add(this.panel14);
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Black;
            this.splitContainer1.Panel2.Controls.Add(this.panel12);
            this.splitContainer1.Panel2.Controls.Add(this.panel11);
            this.splitContainer1.Panel2.Controls.Add(this.panel10);
            this.splitContainer1.Panel2.Controls.Add(this.panel9);
            this.splitContainer1.Panel2.Controls.Add(this.panel8);
            this.splitContainer1.Panel2.Controls.Add(this.panel7);
            this.splitContainer1.Panel2.Controls.Add(this.panel6);
            this.splitContainer1.Panel2.Controls.Add(this.panel5);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.panel13);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.splitContainer1.Size = new System.Drawing.Size(697, 603);
            this.splitContainer1.SplitterDistance = 403;
            this.splitContainer1.TabIndex = 2;
            // 
            // dlgTree
            // 
            this.dlgTree.BackColor = System.Drawing.Color.Black;
            this.dlgTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dlgTree.ContextMenuStrip = this.contextMenuStrip1;
            this.dlgTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dlgTree.ForeColor = System.Drawing.Color.Gainsboro;
            this.dlgTree.FullRowSelect = true;
            this.dlgTree.LineColor = System.Drawing.Color.DarkGray;
            this.dlgTree.Location = new System.Drawing.Point(0, 0);
            this.dlgTree.Name = "dlgTree";
            this.dlgTree.Size = new System.Drawing.Size(697, 379);
            this.dlgTree.TabIndex = 0;
            this.dlgTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.dlgTree_AfterSelect);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyIndexToolStripMenuItem,
            this.copyResponseToolStripMenuItem,
            this.toolStripMenuItem1,
            this.expandToolStripMenuItem,
            this.expandAllRelatedToolStripMenuItem,
            this.cToolStripMenuItem,
            this.toolStripMenuItem2,
            this.attemptToAddNewNPCLineToolStripMenuItem,
            this.attemptToInjectLineToolStripMenuItem,
            this.pasteResponseToolStripMenuItem,
            this.addNewStartingConditionToolStripMenuItem,
            this.toolStripMenuItem3,
            this.moveResponseUpToolStripMenuItem,
            this.moveResponseDownToolStripMenuItem,
            this.followLinkenterToolStripMenuItem,
            this.deleteResponseToolStripMenuItem,
            this.toolStripMenuItem4,
            this.saveToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(415, 364);
            // 
            // copyIndexToolStripMenuItem
            // 
            this.copyIndexToolStripMenuItem.Name = "copyIndexToolStripMenuItem";
            this.copyIndexToolStripMenuItem.Size = new System.Drawing.Size(414, 24);
            this.copyIndexToolStripMenuItem.Text = "Copy Index";
            this.copyIndexToolStripMenuItem.Click += new System.EventHandler(this.copyIndexToolStripMenuItem_Click);
            // 
            // copyResponseToolStripMenuItem
            // 
            this.copyResponseToolStripMenuItem.Name = "copyResponseToolStripMenuItem";
            this.copyResponseToolStripMenuItem.Size = new System.Drawing.Size(414, 24);
            this.copyResponseToolStripMenuItem.Text = "Mark PC Response for Copy";
            this.copyResponseToolStripMenuItem.Click += new System.EventHandler(this.copyResponseToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(411, 6);
            // 
            // expandToolStripMenuItem
            // 
            this.expandToolStripMenuItem.Name = "expandToolStripMenuItem";
            this.expandToolStripMenuItem.Size = new System.Drawing.Size(414, 24);
            this.expandToolStripMenuItem.Text = "Expand All";
            this.expandToolStripMenuItem.Click += new System.EventHandler(this.expandToolStripMenuItem_Click);
            // 
            // expandAllRelatedToolStripMenuItem
            // 
            this.expandAllRelatedToolStripMenuItem.Name = "expandAllRelatedToolStripMenuItem";
            this.expandAllRelatedToolStripMenuItem.Size = new System.Drawing.Size(414, 24);
            this.expandAllRelatedToolStripMenuItem.Text = "Expand Related";
            this.expandAllRelatedToolStripMenuItem.Visible = false;
            // 
            // cToolStripMenuItem
            // 
            this.cToolStripMenuItem.Name = "cToolStripMenuItem";
            this.cToolStripMenuItem.Size = new System.Drawing.Size(414, 24);
            this.cToolStripMenuItem.Text = "Collapse All";
            this.cToolStripMenuItem.Click += new System.EventHandler(this.cToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(411, 6);
            // 
            // attemptToAddNewNPCLineToolStripMenuItem
            // 
            this.attemptToAddNewNPCLineToolStripMenuItem.Name = "attemptToAddNewNPCLineToolStripMenuItem";
            this.attemptToAddNewNPCLineToolStripMenuItem.Size = new System.Drawing.Size(414, 24);
            this.attemptToAddNewNPCLineToolStripMenuItem.Text = "Attempt to Add New NPC Line";
            this.attemptToAddNewNPCLineToolStripMenuItem.Click += new System.EventHandler(this.attemptToAddNewNPCLineToolStripMenuItem_Click);
            // 
            // attemptToInjectLineToolStripMenuItem
            // 
            this.attemptToInjectLineToolStripMenuItem.Name = "attemptToInjectLineToolStripMenuItem";
            this.attemptToInjectLineToolStripMenuItem.Size = new System.Drawing.Size(414, 24);
            this.attemptToInjectLineToolStripMenuItem.Text = "Attempt to Add New PC Response";
            this.attemptToInjectLineToolStripMenuItem.Click += new System.EventHandler(this.attemptToInjectLineToolStripMenuItem_Click);
            // 
            // pasteResponseToolStripMenuItem
            // 
            this.pasteResponseToolStripMenuItem.Name = "pasteResponseToolStripMenuItem";
            this.pasteResponseToolStripMenuItem.Size = new System.Drawing.Size(414, 24);
            this.pasteResponseToolStripMenuItem.Text = "Attempt to Paste Marked Response";
            this.pasteResponseToolStripMenuItem.Click += new System.EventHandler(this.pasteResponseToolStripMenuItem_Click);
            // 
            // addNewStartingConditionToolStripMenuItem
            // 
            this.addNewStartingConditionToolStripMenuItem.Name = "addNewStartingConditionToolStripMenuItem";
            this.addNewStartingConditionToolStripMenuItem.Size = new System.Drawing.Size(414, 24);
            this.addNewStartingConditionToolStripMenuItem.Text = "Add New Starting Condition";
            this.addNewStartingConditionToolStripMenuItem.Click += new System.EventHandler(this.addNewStartingConditionToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(411, 6);
            // 
            // moveResponseUpToolStripMenuItem
            // 
            this.moveResponseUpToolStripMenuItem.Name = "moveResponseUpToolStripMenuItem";
            this.moveResponseUpToolStripMenuItem.Size = new System.Drawing.Size(414, 24);
            this.moveResponseUpToolStripMenuItem.Text = "Raise Response or Starting Condition (Ctrl+Up)";
            this.moveResponseUpToolStripMenuItem.Click += new System.EventHandler(this.moveResponseUpToolStripMenuItem_Click);
            // 
            // moveResponseDownToolStripMenuItem
            // 
            this.moveResponseDownToolStripMenuItem.Name = "moveResponseDownToolStripMenuItem";
            this.moveResponseDownToolStripMenuItem.Size = new System.Drawing.Size(414, 24);
            this.moveResponseDownToolStripMenuItem.Text = "Lower Response or Starting Condition (Ctrl+Down)";
            this.moveResponseDownToolStripMenuItem.Click += new System.EventHandler(this.moveResponseDownToolStripMenuItem_Click);
            // 
            // followLinkenterToolStripMenuItem
            // 
            this.followLinkenterToolStripMenuItem.Name = "followLinkenterToolStripMenuItem";
            this.followLinkenterToolStripMenuItem.Size = new System.Drawing.Size(414, 24);
            this.followLinkenterToolStripMenuItem.Text = "Follow Response Link (enter)";
            this.followLinkenterToolStripMenuItem.Click += new System.EventHandler(this.followLinkenterToolStripMenuItem_Click);
            // 
            // deleteResponseToolStripMenuItem
            // 
            this.deleteResponseToolStripMenuItem.Name = "deleteResponseToolStripMenuItem";
            this.deleteResponseToolStripMenuItem.Size = new System.Drawing.Size(414, 24);
            this.deleteResponseToolStripMenuItem.Text = "Delete Response or Starting Condition";
            this.deleteResponseToolStripMenuItem.Click += new System.EventHandler(this.deleteResponseToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(411, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(414, 24);
            this.saveToolStripMenuItem.Text = "Save Changes";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.Black;
            this.panel14.Controls.Add(this.textBox1);
            this.panel14.Controls.Add(this.button2);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel14.Location = new System.Drawing.Point(0, 379);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(697, 24);
            this.panel14.TabIndex = 1;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.Black;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.ForeColor = System.Drawing.Color.Gainsboro;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(622, 22);
            this.textBox1.TabIndex = 1;
            this.textBox1.Text = "Query";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.Click += new System.EventHandler(this.textBox1_Click);
            // 
            // button2
            // 
            this.button2.Dock = System.Windows.Forms.DockStyle.Right;
            this.button2.Location = new System.Drawing.Point(622, 0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 24);
            this.button2.TabIndex = 2;
            this.button2.Text = ">>";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.ele11);
            this.panel12.Controls.Add(this.label12);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(3, 421);
            this.panel12.Name = "panel12";
            this.panel12.Padding = new System.Windows.Forms.Padding(1);
            this.panel12.Size = new System.Drawing.Size(670, 46);
            this.panel12.TabIndex = 14;
            // 
            // ele11
            // 
            this.ele11.BackColor = System.Drawing.Color.Black;
            this.ele11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ele11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ele11.ForeColor = System.Drawing.Color.Gainsboro;
            this.ele11.Location = new System.Drawing.Point(112, 1);
            this.ele11.Multiline = true;
            this.ele11.Name = "ele11";
            this.ele11.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ele11.Size = new System.Drawing.Size(557, 44);
            this.ele11.TabIndex = 1;
            this.ele11.TextChanged += new System.EventHandler(this.ele11_TextChanged);
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Left;
            this.label12.ForeColor = System.Drawing.Color.DarkGray;
            this.label12.Location = new System.Drawing.Point(1, 1);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(111, 44);
            this.label12.TabIndex = 2;
            this.label12.Text = "Ventrue";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.ele10);
            this.panel11.Controls.Add(this.label11);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(3, 375);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new System.Windows.Forms.Padding(1);
            this.panel11.Size = new System.Drawing.Size(670, 46);
            this.panel11.TabIndex = 13;
            // 
            // ele10
            // 
            this.ele10.BackColor = System.Drawing.Color.Black;
            this.ele10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ele10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ele10.ForeColor = System.Drawing.Color.Gainsboro;
            this.ele10.Location = new System.Drawing.Point(112, 1);
            this.ele10.Multiline = true;
            this.ele10.Name = "ele10";
            this.ele10.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ele10.Size = new System.Drawing.Size(557, 44);
            this.ele10.TabIndex = 1;
            this.ele10.TextChanged += new System.EventHandler(this.ele10_TextChanged);
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Left;
            this.label11.ForeColor = System.Drawing.Color.DarkGray;
            this.label11.Location = new System.Drawing.Point(1, 1);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(111, 44);
            this.label11.TabIndex = 2;
            this.label11.Text = "Tremere";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.ele9);
            this.panel10.Controls.Add(this.label10);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(3, 329);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(1);
            this.panel10.Size = new System.Drawing.Size(670, 46);
            this.panel10.TabIndex = 12;
            // 
            // ele9
            // 
            this.ele9.BackColor = System.Drawing.Color.Black;
            this.ele9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ele9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ele9.ForeColor = System.Drawing.Color.Gainsboro;
            this.ele9.Location = new System.Drawing.Point(112, 1);
            this.ele9.Multiline = true;
            this.ele9.Name = "ele9";
            this.ele9.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ele9.Size = new System.Drawing.Size(557, 44);
            this.ele9.TabIndex = 1;
            this.ele9.TextChanged += new System.EventHandler(this.ele9_TextChanged);
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Left;
            this.label10.ForeColor = System.Drawing.Color.DarkGray;
            this.label10.Location = new System.Drawing.Point(1, 1);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(111, 44);
            this.label10.TabIndex = 2;
            this.label10.Text = "Toreador";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.ele8);
            this.panel9.Controls.Add(this.label9);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(3, 283);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(1);
            this.panel9.Size = new System.Drawing.Size(670, 46);
            this.panel9.TabIndex = 11;
            // 
            // ele8
            // 
            this.ele8.BackColor = System.Drawing.Color.Black;
            this.ele8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ele8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ele8.ForeColor = System.Drawing.Color.Gainsboro;
            this.ele8.Location = new System.Drawing.Point(112, 1);
            this.ele8.Multiline = true;
            this.ele8.Name = "ele8";
            this.ele8.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ele8.Size = new System.Drawing.Size(557, 44);
            this.ele8.TabIndex = 1;
            this.ele8.TextChanged += new System.EventHandler(this.ele8_TextChanged);
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Left;
            this.label9.ForeColor = System.Drawing.Color.DarkGray;
            this.label9.Location = new System.Drawing.Point(1, 1);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(111, 44);
            this.label9.TabIndex = 2;
            this.label9.Text = "Nosferatu";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.ele7);
            this.panel8.Controls.Add(this.label8);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 237);
            this.panel8.Name = "panel8";
            this.panel8.Padding = new System.Windows.Forms.Padding(1);
            this.panel8.Size = new System.Drawing.Size(670, 46);
            this.panel8.TabIndex = 10;
            // 
            // ele7
            // 
            this.ele7.BackColor = System.Drawing.Color.Black;
            this.ele7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ele7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ele7.ForeColor = System.Drawing.Color.Gainsboro;
            this.ele7.Location = new System.Drawing.Point(112, 1);
            this.ele7.Multiline = true;
            this.ele7.Name = "ele7";
            this.ele7.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ele7.Size = new System.Drawing.Size(557, 44);
            this.ele7.TabIndex = 1;
            this.ele7.TextChanged += new System.EventHandler(this.ele7_TextChanged);
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Left;
            this.label8.ForeColor = System.Drawing.Color.DarkGray;
            this.label8.Location = new System.Drawing.Point(1, 1);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(111, 44);
            this.label8.TabIndex = 2;
            this.label8.Text = "Gangrel";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.ele6);
            this.panel7.Controls.Add(this.label7);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(3, 191);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(1);
            this.panel7.Size = new System.Drawing.Size(670, 46);
            this.panel7.TabIndex = 9;
            // 
            // ele6
            // 
            this.ele6.BackColor = System.Drawing.Color.Black;
            this.ele6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ele6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ele6.ForeColor = System.Drawing.Color.Gainsboro;
            this.ele6.Location = new System.Drawing.Point(112, 1);
            this.ele6.Multiline = true;
            this.ele6.Name = "ele6";
            this.ele6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ele6.Size = new System.Drawing.Size(557, 44);
            this.ele6.TabIndex = 1;
            this.ele6.TextChanged += new System.EventHandler(this.ele6_TextChanged);
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Left;
            this.label7.ForeColor = System.Drawing.Color.DarkGray;
            this.label7.Location = new System.Drawing.Point(1, 1);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(111, 44);
            this.label7.TabIndex = 2;
            this.label7.Text = "Brujah";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.ele12);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(3, 145);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(1);
            this.panel6.Size = new System.Drawing.Size(670, 46);
            this.panel6.TabIndex = 8;
            // 
            // ele12
            // 
            this.ele12.BackColor = System.Drawing.Color.Black;
            this.ele12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ele12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ele12.ForeColor = System.Drawing.Color.Gainsboro;
            this.ele12.Location = new System.Drawing.Point(112, 1);
            this.ele12.Multiline = true;
            this.ele12.Name = "ele12";
            this.ele12.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ele12.Size = new System.Drawing.Size(557, 44);
            this.ele12.TabIndex = 1;
            this.ele12.TextChanged += new System.EventHandler(this.ele12_TextChanged);
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Left;
            this.label6.ForeColor = System.Drawing.Color.DarkGray;
            this.label6.Location = new System.Drawing.Point(1, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 44);
            this.label6.TabIndex = 2;
            this.label6.Text = "Malkavian";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.ele2);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 99);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(1);
            this.panel5.Size = new System.Drawing.Size(670, 46);
            this.panel5.TabIndex = 7;
            // 
            // ele2
            // 
            this.ele2.BackColor = System.Drawing.Color.Black;
            this.ele2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ele2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ele2.ForeColor = System.Drawing.Color.Gainsboro;
            this.ele2.Location = new System.Drawing.Point(112, 1);
            this.ele2.Multiline = true;
            this.ele2.Name = "ele2";
            this.ele2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ele2.Size = new System.Drawing.Size(557, 44);
            this.ele2.TabIndex = 1;
            this.ele2.TextChanged += new System.EventHandler(this.ele2_TextChanged);
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Left;
            this.label5.ForeColor = System.Drawing.Color.DarkGray;
            this.label5.Location = new System.Drawing.Point(1, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(111, 44);
            this.label5.TabIndex = 2;
            this.label5.Text = "Female";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ele1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 53);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(670, 46);
            this.panel1.TabIndex = 1;
            // 
            // ele1
            // 
            this.ele1.BackColor = System.Drawing.Color.Black;
            this.ele1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ele1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ele1.ForeColor = System.Drawing.Color.Gainsboro;
            this.ele1.Location = new System.Drawing.Point(112, 1);
            this.ele1.Multiline = true;
            this.ele1.Name = "ele1";
            this.ele1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ele1.Size = new System.Drawing.Size(557, 44);
            this.ele1.TabIndex = 1;
            this.ele1.TextChanged += new System.EventHandler(this.ele1_TextChanged);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.ForeColor = System.Drawing.Color.DarkGray;
            this.label1.Location = new System.Drawing.Point(1, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 44);
            this.label1.TabIndex = 2;
            this.label1.Text = "Everyone";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.panel3);
            this.panel13.Controls.Add(this.panel2);
            this.panel13.Controls.Add(this.panel4);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(3, 3);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(670, 50);
            this.panel13.TabIndex = 16;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ele5);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(98, 24);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(1);
            this.panel3.Size = new System.Drawing.Size(572, 24);
            this.panel3.TabIndex = 18;
            // 
            // ele5
            // 
            this.ele5.BackColor = System.Drawing.Color.Black;
            this.ele5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ele5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ele5.ForeColor = System.Drawing.Color.Gainsboro;
            this.ele5.Location = new System.Drawing.Point(112, 1);
            this.ele5.Name = "ele5";
            this.ele5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ele5.Size = new System.Drawing.Size(459, 22);
            this.ele5.TabIndex = 1;
            this.ele5.TextChanged += new System.EventHandler(this.ele5_TextChanged);
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.ForeColor = System.Drawing.Color.DarkGray;
            this.label3.Location = new System.Drawing.Point(1, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Action";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ele4);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(98, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(1);
            this.panel2.Size = new System.Drawing.Size(572, 24);
            this.panel2.TabIndex = 17;
            // 
            // ele4
            // 
            this.ele4.BackColor = System.Drawing.Color.Black;
            this.ele4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ele4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ele4.ForeColor = System.Drawing.Color.Gainsboro;
            this.ele4.Location = new System.Drawing.Point(112, 1);
            this.ele4.Name = "ele4";
            this.ele4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ele4.Size = new System.Drawing.Size(459, 22);
            this.ele4.TabIndex = 1;
            this.ele4.TextChanged += new System.EventHandler(this.ele4_TextChanged);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.ForeColor = System.Drawing.Color.DarkGray;
            this.label2.Location = new System.Drawing.Point(1, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Condition";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ele3);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(1);
            this.panel4.Size = new System.Drawing.Size(98, 50);
            this.panel4.TabIndex = 16;
            // 
            // ele3
            // 
            this.ele3.BackColor = System.Drawing.Color.Black;
            this.ele3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ele3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ele3.ForeColor = System.Drawing.Color.Gainsboro;
            this.ele3.Location = new System.Drawing.Point(1, 1);
            this.ele3.Name = "ele3";
            this.ele3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ele3.Size = new System.Drawing.Size(96, 22);
            this.ele3.TabIndex = 1;
            this.ele3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ele3.TextChanged += new System.EventHandler(this.ele3_TextChanged_1);
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label4.ForeColor = System.Drawing.Color.DarkGray;
            this.label4.Location = new System.Drawing.Point(1, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "Link";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dlgedit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 603);
            this.Controls.Add(this.splitContainer2);
            this.KeyPreview = true;
            this.Name = "dlgedit";
            this.Text = "DLGe";
            this.Load += new System.EventHandler(this.dlgedit_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView dlgPathTree;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView dlgTree;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem expandToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ele1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox ele7;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox ele6;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox ele12;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ele2;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox ele10;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox ele9;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox ele8;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox ele11;
        private System.Windows.Forms.ToolStripMenuItem copyIndexToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox ele5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox ele4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox ele3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem attemptToInjectLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveResponseUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attemptToAddNewNPCLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem moveResponseDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addNewStartingConditionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteResponseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem followLinkenterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expandAllRelatedToolStripMenuItem;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem exploreHereToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyPathToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyResponseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteResponseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openInNewWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
    }
}
