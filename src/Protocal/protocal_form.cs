using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Protocal
{
    public partial class protocal_form : Form
    {
        private DataGridView dataGridView1;
        private DataGridView dataGridView2;
        private DataTable dataTable1;
        private DataTable dataTable2;
        unsafe private sbyte* argg;
        string srarg;
        List<string> strargs = new List<string>();
        List<string> trargs = new List<string>();
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem protocalToolStripMenuItem;
        private ToolStripMenuItem startToolStripMenuItem;
        private ToolStripMenuItem stopToolStripMenuItem;
        private SplitContainer splitContainer1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn arrivalTimeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn srcIPDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn destIPDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn srcPortDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn destPortDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn protocolDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ProbabilityDataGridViewTextBoxColumn;
        private DataColumn dc;
        private DataColumn dc2;
        private DataColumn dc3;
        private DataColumn dc4;
        private DataColumn dc5;
        private DataColumn dc6;
        private DataColumn dc7;
        private DataColumn dc8;
        private DataColumn eses;
        private DataGridViewTextBoxColumn packetDataDataGridViewTextBoxColumn;
        private ToolStripMenuItem loadPCAPToolStripMenuItem;
        private ToolStripMenuItem saveFileToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem contentsToolStripMenuItem;
        private ToolStripMenuItem supportedProtocolsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem aboutProtocalToolStripMenuItem;
        private TextBox textBox1;
        private TextBox textBox2;
        private Splitter splitter1;
        private ToolStripMenuItem trainPCAPToolStripMenuItem;
        private Container components;

        public protocal_form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The container is null if no designer components were created, so the check avoids a
        /// NullReferenceException on dispose.
        /// </summary>
        private void DisposeComponents()
        {
            Container container = components;
            if (container != null)
            {
                ((IDisposable)container).Dispose();
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void exitToolStripMenuItem_Click(object sender,  EventArgs e)
        {
            Application.Exit();
        }

        private void startToolStripMenuItem_Click(object sender, EventArgs e)
        {
             // The file list is filled only by loadPCAPToolStripMenuItem_Click; an empty list
             // means nothing was picked or the last run already consumed it.
             if ( this.strargs.Count >= 1 )
            {
                // Files are handled one at a time on the UI thread in the order the dialog
                // returned them, so the form does not respond until every file is processed.
                int count = strargs.Count;
                for (int i = 0; i < count; i++)
                {
                    prot(strargs[i]);
                }
                // Clearing after the run means a second Start without reloading shows the "load a
                // PCAP file" warning instead of reprocessing the same files.
                strargs.Clear();
            }
            else
            {
                MessageBox.Show("Please load a PCAP file!", "Warning");
            }
        }

        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {

        }

        unsafe public void set_arg(sbyte* arg1)
        {
            // Only the pointer is stored; the memory it points to stays owned by the caller and
            // must outlive its use through argg.
            argg = (sbyte*)arg1;
        }
        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void loadPCAPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.textBox1.Clear();
            // Loading replaces the previous selection rather than adding to it, so only the most
            // recent dialog's files are processed.
            this.strargs.Clear();
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = ".pcap format|*.pcap";
            op.Multiselect = true;
            if (op.ShowDialog() == DialogResult.OK)
            {
                int length = op.FileNames.Length;
                for (int i = 0; i < length; i++)
                {
                    string ss = op.FileNames[i];
                    strargs.Add(ss);
                }
                // Index 0 always exists here because a dialog closed with OK has at least one file
                // name.
                MessageBox.Show(strargs[0]);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    // Placed in finally so the base form is still disposed when disposing the
                    // component container throws.
                    base.Dispose(true);
                }
            }
            else
            {
                // When called from the finalizer, managed components are left alone because they
                // may already have been finalized.
                base.Dispose(false);
            }
        }
    }
}
