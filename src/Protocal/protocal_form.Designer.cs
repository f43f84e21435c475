using System.Windows.Forms;

namespace Protocal
{
    public partial class protocal_form
    {
        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.loadPCAPToolStripMenuItem = new ToolStripMenuItem();
            this.trainPCAPToolStripMenuItem = new ToolStripMenuItem();
            this.saveFileToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.protocalToolStripMenuItem = new ToolStripMenuItem();
            this.startToolStripMenuItem = new ToolStripMenuItem();
            this.stopToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.contentsToolStripMenuItem = new ToolStripMenuItem();
            this.supportedProtocolsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.aboutProtocalToolStripMenuItem = new ToolStripMenuItem();
            this.splitContainer1 = new SplitContainer();
            this.dataGridView1 = new DataGridView();
            this.dataGridView2 = new DataGridView();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.splitter1 = new Splitter();
            this.dataTable1 = new System.Data.DataTable();
            this.dataTable2 = new System.Data.DataTable();
            this.dc = new System.Data.DataColumn("ID", typeof(int));
            this.dc2 = new System.Data.DataColumn("ArrivalTime");
            this.dc3 = new System.Data.DataColumn("SrcIP");
            this.dc4 = new System.Data.DataColumn("DestIP");
            this.dc5 = new System.Data.DataColumn("SrcPort", typeof(int));
            this.dc6 = new System.Data.DataColumn("DestPort", typeof(int));
            this.dc7 = new System.Data.DataColumn("Protocol");
            this.dc8 = new System.Data.DataColumn("Probability", typeof(double));
            this.eses = new System.Data.DataColumn("PacketData");
            this.ID = new DataGridViewTextBoxColumn();
            this.arrivalTimeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.srcIPDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.destIPDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.srcPortDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.destPortDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.protocolDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.ProbabilityDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.packetDataDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            //
            // menuStrip1
            //
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.fileToolStripMenuItem, this.protocalToolStripMenuItem, this.helpToolStripMenuItem });
            this.menuStrip1.Name = "menuStrip1";
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.loadPCAPToolStripMenuItem, this.trainPCAPToolStripMenuItem, this.saveFileToolStripMenuItem, this.exitToolStripMenuItem });
            this.fileToolStripMenuItem.Text = "File";
            this.loadPCAPToolStripMenuItem.Text = "Load PCAP";
            this.loadPCAPToolStripMenuItem.Click += new System.EventHandler(this.loadPCAPToolStripMenuItem_Click);
            this.trainPCAPToolStripMenuItem.Text = "Train PCAP";
            this.trainPCAPToolStripMenuItem.Click += new System.EventHandler(this.trainPCAPToolStripMenuItem_Click);
            this.saveFileToolStripMenuItem.Text = "Save File";
            this.saveFileToolStripMenuItem.Click += new System.EventHandler(this.saveFileToolStripMenuItem_Click);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            this.protocalToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.startToolStripMenuItem, this.stopToolStripMenuItem });
            this.protocalToolStripMenuItem.Text = "Protocal";
            this.startToolStripMenuItem.Text = "Start";
            this.startToolStripMenuItem.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
            this.stopToolStripMenuItem.Text = "Stop";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.contentsToolStripMenuItem, this.supportedProtocolsToolStripMenuItem, this.toolStripSeparator1, this.aboutProtocalToolStripMenuItem });
            this.helpToolStripMenuItem.Text = "Help";
            this.contentsToolStripMenuItem.Text = "Contents";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            this.supportedProtocolsToolStripMenuItem.Text = "Supported Protocols";
            this.supportedProtocolsToolStripMenuItem.Click += new System.EventHandler(this.supportedProtocolsToolStripMenuItem_Click);
            this.aboutProtocalToolStripMenuItem.Text = "About Protocal";
            this.aboutProtocalToolStripMenuItem.Click += new System.EventHandler(this.aboutProtocalToolStripMenuItem_Click);
            //
            // dataTable1
            //
            this.dataTable1.TableName = "Packets";
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] { this.dc, this.dc2, this.dc3, this.dc4, this.dc5, this.dc6, this.dc7, this.dc8, this.eses });
            //
            // splitContainer1
            //
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel2.Controls.Add(this.textBox2);
            this.splitContainer1.Panel2.Controls.Add(this.splitter1);
            this.splitContainer1.Panel2.Controls.Add(this.textBox1);
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView2);
            //
            // dataGridView1
            //
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.ID, this.arrivalTimeDataGridViewTextBoxColumn, this.srcIPDataGridViewTextBoxColumn, this.destIPDataGridViewTextBoxColumn, this.srcPortDataGridViewTextBoxColumn, this.destPortDataGridViewTextBoxColumn, this.protocolDataGridViewTextBoxColumn, this.ProbabilityDataGridViewTextBoxColumn, this.packetDataDataGridViewTextBoxColumn });
            this.dataGridView1.DataSource = this.dataTable1;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.arrivalTimeDataGridViewTextBoxColumn.DataPropertyName = "ArrivalTime";
            this.arrivalTimeDataGridViewTextBoxColumn.HeaderText = "ArrivalTime";
            this.srcIPDataGridViewTextBoxColumn.DataPropertyName = "SrcIP";
            this.srcIPDataGridViewTextBoxColumn.HeaderText = "SrcIP";
            this.destIPDataGridViewTextBoxColumn.DataPropertyName = "DestIP";
            this.destIPDataGridViewTextBoxColumn.HeaderText = "DestIP";
            this.srcPortDataGridViewTextBoxColumn.DataPropertyName = "SrcPort";
            this.srcPortDataGridViewTextBoxColumn.HeaderText = "SrcPort";
            this.destPortDataGridViewTextBoxColumn.DataPropertyName = "DestPort";
            this.destPortDataGridViewTextBoxColumn.HeaderText = "DestPort";
            this.protocolDataGridViewTextBoxColumn.DataPropertyName = "Protocol";
            this.protocolDataGridViewTextBoxColumn.HeaderText = "Protocol";
            this.ProbabilityDataGridViewTextBoxColumn.DataPropertyName = "Probability";
            this.ProbabilityDataGridViewTextBoxColumn.HeaderText = "Probability";
            this.packetDataDataGridViewTextBoxColumn.DataPropertyName = "PacketData";
            this.packetDataDataGridViewTextBoxColumn.HeaderText = "PacketData";
            //
            // textBox1, splitter1, textBox2
            //
            this.textBox1.Dock = DockStyle.Left;
            this.textBox1.Multiline = true;
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = ScrollBars.Both;
            this.textBox1.Width = 300;
            this.textBox1.Name = "textBox1";
            this.splitter1.Name = "splitter1";
            this.textBox2.Dock = DockStyle.Fill;
            this.textBox2.Multiline = true;
            this.textBox2.ReadOnly = true;
            this.textBox2.ScrollBars = ScrollBars.Both;
            this.textBox2.Name = "textBox2";
            //
            // dataGridView2
            //
            this.dataGridView2.DataSource = this.dataTable2;
            this.dataGridView2.Dock = DockStyle.Right;
            this.dataGridView2.Name = "dataGridView2";
            //
            // protocal_form
            //
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "protocal_form";
            this.Text = "Protocal";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
