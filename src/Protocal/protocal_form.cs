/*
 * A Windows Forms front end that trains a libsvm classifier on packet payloads from pcap captures
 * and then labels the packets of other captures with a predicted application protocol. The Train
 * PCAP menu passes the chosen files to train, which writes protocal.model in the current
 * directory. Load PCAP stores the paths to examine, and Start runs prot on each one. prot reloads
 * that model file for every capture and appends one row per packet to dataTable1. Save File writes
 * that table to XML. Progress and errors go to textBox2 for training and to textBox1 for
 * examination.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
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
        /// <summary>
        /// Capture paths picked by Load PCAP, waiting for Start; each load replaces them and each
        /// Start empties them.
        /// </summary>
        List<string> strargs = new List<string>();
        /// <summary>
        /// Capture paths picked by Train PCAP; they are kept only until the next training choice.
        /// </summary>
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

        private void DisposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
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
             // The list is emptied after a run, so pressing Start again shows the warning until
             // new captures are loaded.
             if ( this.strargs.Count >= 1 )
            {
                for (int i = 0; i < strargs.Count; i++)
                {
                    prot(strargs[i]);
                }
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
            argg = arg1;
        }
        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void loadPCAPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new selection replaces the old one, so cancelling the dialog leaves nothing queued
            // and Start will warn.
            this.textBox1.Clear();
            this.strargs.Clear();
            using OpenFileDialog op = new OpenFileDialog();
            op.Filter = ".pcap format|*.pcap";
            op.Multiselect = true;
            if (op.ShowDialog() == DialogResult.OK)
            {
                strargs.AddRange(op.FileNames);
                // Only the first chosen path is echoed, even when several files were selected.
                MessageBox.Show(strargs[0]);
            }
        }

        private void trainPCAPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.textBox2.Clear();
            this.trargs.Clear();
            using OpenFileDialog op = new OpenFileDialog();
            op.Filter = ".pcap format|*.pcap";
            op.Multiselect = true;
            if (op.ShowDialog() == DialogResult.OK)
            {
                trargs.AddRange(op.FileNames);
                train(trargs);
            }
        }

        /// <summary>
        /// Trains libsvm on every packet of the files that has a payload and a port of the protocol
        /// table, and writes protocal.model in the current directory.
        /// </summary>
        unsafe public void train(List<string> files)
        {
            List<IntPtr> rows = new List<IntPtr>();
            List<double> labels = new List<double>();
            // Per-protocol packet counts, indexed by label minus one, so a packet labelled 2 is
            // counted in trained[1]; labels are therefore expected to run from 1 to
            // protocols.Length.
            int[] trained = new int[Module1.protocols.Length];
            foreach (string file in files)
            {
                string error = Module1.read_pcap(file, delegate (pcap_pkthdr* header, byte* ip, int sport, int dport, byte* payload, int length)
                {
                    // A label of 0 means neither port matches the protocol table, and such packets
                    // are left out of training, as are empty payloads.
                    int label = Module1.protocol_label(sport, dport);
                    if (label != 0 && length > 0)
                    {
                        // Each feature row is unmanaged memory owned by this method until the loop
                        // after training frees it.
                        rows.Add((IntPtr)Module1.features(payload, length));
                        labels.Add(label);
                        trained[label - 1]++;
                    }
                });
                // A capture that fails to read is reported and skipped, and training goes on with
                // the packets already gathered from the other files.
                if (error != null)
                {
                    textBox2.AppendText(file + ": " + error + Environment.NewLine);
                }
            }
            // svm_train needs at least one example, so nothing is trained or written and any
            // earlier protocal.model is left as it was.
            if (rows.Count == 0)
            {
                textBox2.AppendText("No packet with a payload on a supported protocol's port: no model was written." + Environment.NewLine);
                return;
            }
            // C-SVC with an RBF kernel and probability estimates.
            svm_parameter param = new svm_parameter();
            param.svm_type = 0;
            param.kernel_type = 2;
            param.gamma = 1;
            param.C = 1;
            param.cache_size = 100;
            param.eps = 0.001;
            param.shrinking = 1;
            param.probability = 1;
            double[] y = labels.ToArray();
            IntPtr[] x = rows.ToArray();
            // Both arrays are pinned so that the pointers in svm_problem stay valid while
            // svm_train runs.
            fixed (double* py = y)
            fixed (IntPtr* px = x)
            {
                svm_problem prob;
                prob.l = y.Length;
                prob.y = py;
                prob.x = (svm_node**)px;
                svm_model* model = Module1.svm_train(&prob, &param);
                Module1.svm_save_model("protocal.model", model);
                // The model is destroyed before the rows are freed, because a libsvm model's
                // support vectors point into the training rows.
                Module1.svm_free_and_destroy_model(ref model);
            }
            foreach (IntPtr row in x)
            {
                Module1.free((void*)row);
            }
            for (int i = 0; i < trained.Length; i++)
            {
                textBox2.AppendText(Module1.protocols[i] + ": " + trained[i] + " packets" + Environment.NewLine);
            }
            textBox2.AppendText("Model written to " + Path.GetFullPath("protocal.model") + Environment.NewLine);
        }

        /// <summary>
        /// Adds a row to dataTable1 for every IPv4 TCP or UDP packet of the file, with the protocol
        /// that protocal.model predicts from its payload, and reports the file in textBox1.
        /// </summary>
        unsafe public void prot(string file)
        {
            // The model is read from the current directory on each call, so a model trained since
            // the last call is used without restarting.
            svm_model* model = Module1.svm_load_model("protocal.model");
            if (model == null)
            {
                // Packets are still listed when there is no model, with empty protocol and
                // probability cells.
                textBox1.AppendText("No protocal.model: train with File > Train PCAP first." + Environment.NewLine);
            }
            // One probability slot per protocol, reused by every packet of this capture.
            double[] estimates = new double[Module1.protocols.Length];
            int listed = 0;
            string error = Module1.read_pcap(file, delegate (pcap_pkthdr* header, byte* ip, int sport, int dport, byte* payload, int length)
            {
                object protocol = DBNull.Value;
                object probability = DBNull.Value;
                if (model != null && length > 0)
                {
                    svm_node* x = Module1.features(payload, length);
                    fixed (double* estimate = estimates)
                    {
                        // svm_predict_probability returns a class label that starts at 1, so
                        // subtracting 1 turns, for example, label 3 into protocols[2].
                        protocol = Module1.protocols[(int)Module1.svm_predict_probability(model, x, estimate) - 1];
                    }
                    // The largest class probability is taken as the confidence of the predicted
                    // protocol.
                    probability = estimates.Max();
                    Module1.free(x);
                }
                long seconds = header->tv_sec;
                // ctime output ends with a newline, which is trimmed so the cell holds only the
                // date and time.
                string arrival = new string(Module1.ctime(&seconds)).TrimEnd('\n');
                // The buffer is one byte longer than the payload.
                sbyte[] text = new sbyte[length + 1];
                string packetData;
                fixed (sbyte* str = text)
                {
                    packetData = new string(Module1.uchartostr(payload, length, str));
                }
                dataTable1.Rows.Add(dataTable1.Rows.Count + 1, arrival, ip[12] + "." + ip[13] + "." + ip[14] + "." + ip[15],
                    ip[16] + "." + ip[17] + "." + ip[18] + "." + ip[19], sport, dport, protocol, probability, packetData);
                listed++;
            });
            if (model != null)
            {
                Module1.svm_free_and_destroy_model(ref model);
            }
            // The line shows either the read error or the number of rows added for this file.
            textBox1.AppendText(file + ": " + (error ?? listed + " packets listed") + Environment.NewLine);
        }

        private void saveFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using SaveFileDialog sv = new SaveFileDialog();
            sv.Filter = "XML file|*.xml";
            if (sv.ShowDialog() == DialogResult.OK)
            {
                save(sv.FileName);
            }
        }

        /// <summary>
        /// Writes dataTable1 with its schema, so that the saved results keep every column.
        /// </summary>
        public void save(string file)
        {
            // Writing the schema keeps the column types with the data, so the file can be read
            // back into a DataTable with the same columns.
            dataTable1.WriteXml(file, XmlWriteMode.WriteSchema);
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("1. File > Train PCAP: choose captures of known traffic to train the model." + Environment.NewLine
                + "2. File > Load PCAP: choose the captures to examine." + Environment.NewLine
                + "3. Protocal > Start: list their packets with the predicted protocols." + Environment.NewLine
                + "4. File > Save File: save the list as XML.", "Contents");
        }

        private void supportedProtocolsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string text = "";
            // protocols and ports are parallel arrays, and entry i of each describes the same
            // protocol.
            for (int i = 0; i < Module1.protocols.Length; i++)
            {
                text += Module1.protocols[i] + " (port " + Module1.ports[i] + ")" + Environment.NewLine;
            }
            MessageBox.Show(text, "Supported Protocols");
        }

        private void aboutProtocalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Protocal names the application protocol of each packet in a capture from its payload, with a support vector machine trained on captures of known traffic.", "About Protocal");
        }

        /// <summary>
        /// On the disposing path the designer components are released first. The finally block
        /// makes sure the base form is disposed even if that release throws.
        /// </summary>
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
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
