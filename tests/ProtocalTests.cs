/*
 * Tests drive protocal_form directly through its train, prot and save methods, and read its
 * private grid, table and text boxes through reflection. Each test writes its own pcap files,
 * built byte by byte, into the working directory. Training reads labelled HTTP, SMTP and DNS
 * traffic and writes protocal.model there, which prot then uses to name packets. The tests share
 * fixed file names, so the assembly attribute below turns off parallel runs, and the constructor
 * deletes the model so that every test starts untrained.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Protocal;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ProtocalTests : IDisposable
{
    readonly protocal_form form = new protocal_form();

    public ProtocalTests()
    {
        // File.Delete does not throw when the file is absent, so a first run is fine.
        File.Delete("protocal.model");
    }

    public void Dispose()
    {
        form.Dispose();
    }

    T Field<T>(string name)
    {
        // Throws if the field is renamed, because GetField then returns null.
        return (T)typeof(protocal_form).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    // An Ethernet II frame carrying IPv4 TCP (or UDP) from src:sport to dst:dport with the payload.
    static byte[] Frame(string src, string dst, int sport, int dport, string payload, bool udp = false, int etherType = 0x0800)
    {
        // Twelve zero bytes fill both MAC addresses, followed by the EtherType and a 20-byte IPv4
        // header: 0x45 means version 4 with five 32-bit words, TTL 64, protocol 17 for UDP or 6
        // for TCP, and length and checksum left at zero.
        List<byte> frame = new List<byte>(new byte[12]) { (byte)(etherType >> 8), (byte)etherType, 0x45, 0, 0, 0, 0, 0, 0, 0, 64, (byte)(udp ? 17 : 6), 0, 0 };
        frame.AddRange(IPAddress.Parse(src).GetAddressBytes());
        frame.AddRange(IPAddress.Parse(dst).GetAddressBytes());
        frame.AddRange(new byte[] { (byte)(sport >> 8), (byte)sport, (byte)(dport >> 8), (byte)dport });
        // UDP gets 4 zero bytes for length and checksum. TCP gets seq 1, ack 0, data offset 0x50
        // (20 bytes), flags 0x18 and window 0x2000, so the payload begins right after a 20-byte
        // header in either case.
        frame.AddRange(udp ? new byte[4] : new byte[] { 0, 0, 0, 1, 0, 0, 0, 0, 0x50, 0x18, 0x20, 0, 0, 0, 0, 0 });
        frame.AddRange(Encoding.GetEncoding(28591).GetBytes(payload));
        return frame.ToArray();
    }

    // A capture whose packets arrive one second apart from 1700000000.
    static string Capture(string name, IEnumerable<byte[]> frames)
    {
        using (BinaryWriter w = new BinaryWriter(File.Create(name)))
        {
            // Standard pcap global header, written little-endian: magic number, version 2.4, zone
            // 0, sigfigs 0, snaplen 65535 and link type 1 (Ethernet).
            w.Write(0xa1b2c3d4); w.Write((short)2); w.Write((short)4); w.Write(0); w.Write(0); w.Write(65535); w.Write(1);
            int i = 0;
            foreach (byte[] frame in frames)
            {
                // Record header with seconds, microseconds 0, captured length and original length,
                // so the third frame is stamped 1700000002.
                w.Write(1700000000 + i++); w.Write(0); w.Write(frame.Length); w.Write(frame.Length); w.Write(frame);
            }
        }
        return Path.GetFullPath(name);
    }

    /// <summary>
    /// Yields 3 × count frames in rotation: HTTP to port 80, SMTP replies from port 25 cycling
    /// through four texts, and UDP DNS queries to port 53. Traffic(16) therefore gives 16 packets
    /// of each kind.
    /// </summary>
    static IEnumerable<byte[]> Traffic(int count)
    {
        for (int i = 0; i < count; i++)
        {
            yield return Frame("10.0.0.1", "10.0.0.2", 40000 + i, 80, "GET /page" + i + "/index.html HTTP/1.1\r\nHost: www.example" + i + ".com\r\n\r\n");
            yield return Frame("10.0.0.3", "10.0.0.4", 25, 41000 + i, new[] { "220 mail ESMTP ready\r\n", "250 OK\r\n", "354 go ahead\r\n", "221 bye\r\n" }[i % 4]);
            yield return Frame("10.0.0.5", "10.0.0.6", 53000 + i, 53, "\u0012\u0034\u0001\0\0\u0001\0\0\0\0\0\0\u0003www\u0004host" + (char)('0' + i) + "\u0003com\0\0\u0001\0\u0001", true);
        }
    }

    void Train()
    {
        form.train(new List<string> { Capture("train.pcap", Traffic(16)) });
    }

    [Fact]
    public void WindowHoldsTheMenusAndThePacketGrid()
    {
        string[] menus = form.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
            .Select(m => m.Text + ": " + string.Join(", ", m.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text))).ToArray();
        // The separator has empty Text, which is why an empty entry sits between two commas.
        Assert.Equal(new[] { "File: Load PCAP, Train PCAP, Save File, Exit", "Protocal: Start, Stop", "Help: Contents, Supported Protocols, , About Protocal" }, menus);
        DataGridView grid = Field<DataGridView>("dataGridView1");
        DataTable table = Field<DataTable>("dataTable1");
        Assert.Same(table, grid.DataSource);
        // The grid columns bind by DataPropertyName in the same order as the table's columns.
        Assert.Equal(table.Columns.Cast<DataColumn>().Select(c => c.ColumnName), grid.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName));
        Assert.Equal(new[] { "ID", "ArrivalTime", "SrcIP", "DestIP", "SrcPort", "DestPort", "Protocol", "Probability", "PacketData" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName));
    }

    [Fact]
    public unsafe void TrainingWritesAModelThatNamesAnUnseenHttpPayload()
    {
        // A packet from port 25 to port 80 is HTTP: the first listed port wins.
        form.train(new List<string> { Capture("train.pcap", Traffic(16).Append(Frame("10.0.0.3", "10.0.0.2", 25, 80, "HEAD / HTTP/1.0\r\n\r\n"))) });
        string report = Field<TextBox>("textBox2").Text;
        // 17 is the 16 HTTP frames plus the extra 25→80 frame, which leaves SMTP at 16.
        Assert.Contains("HTTP: 17 packets", report);
        Assert.Contains("SMTP: 16 packets", report);
        Assert.Contains("DNS: 16 packets", report);
        Assert.Contains(Path.GetFullPath("protocal.model"), report);

        svm_model* model = Module1.svm_load_model("protocal.model");
        Assert.True(model != null);
        byte[] payload = Encoding.ASCII.GetBytes("GET /other/picture.png HTTP/1.1\r\nHost: www.example.org\r\n\r\n");
        double[] estimates = new double[8];
        fixed (byte* p = payload)
        fixed (double* e = estimates)
        {
            // fixed pins both arrays so the native pointers stay valid. The node list built by
            // features is released with Module1.free once prediction is done.
            svm_node* x = Module1.features(p, payload.Length);
            // The test reads label 1.0 as HTTP.
            Assert.Equal(1.0, Module1.svm_predict_probability(model, x, e));
            Module1.free(x);
        }
        // Passed by ref because libsvm frees the model and clears the caller's pointer.
        Module1.svm_free_and_destroy_model(ref model);
    }

    [Fact]
    public void TrainingOnAFileThatIsNotACaptureReportsLibpcapAndWritesNoModel()
    {
        File.WriteAllText("notes.pcap", "not a capture");
        form.train(new List<string> { Path.GetFullPath("notes.pcap") });
        // libpcap's error text is expected to follow the file path.
        Assert.Contains(Path.GetFullPath("notes.pcap") + ": unknown file format", Field<TextBox>("textBox2").Text);
        Assert.False(File.Exists("protocal.model"));
    }

    [Fact]
    public void TrainingWithoutAListedPortOrPayloadWritesNoModel()
    {
        // One frame has an unlisted port and the other has an empty payload, so neither yields a
        // training sample.
        form.train(new List<string> { Capture("unlisted.pcap", new[] { Frame("10.0.0.9", "10.0.0.10", 40200, 9999, "hello"), Frame("10.0.0.1", "10.0.0.2", 40100, 80, "") }) });
        Assert.Contains("no model was written", Field<TextBox>("textBox2").Text);
        Assert.False(File.Exists("protocal.model"));
    }

    [Fact]
    public void StartListsEveryPacketWithItsPredictedProtocol()
    {
        Train();
        string file = Capture("test.pcap", new[]
        {
            Frame("192.168.1.10", "93.184.216.34", 51000, 80, "GET /news/today.html HTTP/1.1\r\nHost: www.example.net\r\n\r\n"),
            Frame("10.1.2.3", "10.0.0.4", 0, 0, "ARP", etherType: 0x0806),
            Frame("10.0.0.3", "10.0.0.4", 25, 42000, "250 OK\r\n"),
            Frame("10.0.0.5", "8.8.8.8", 53999, 53, "\u00ab\u00cd\u0001\0\0\u0001\0\0\0\0\0\0\u0003www\u0004site\u0003org\0\0\u0001\0\u0001", true),
            Frame("10.0.0.7", "10.0.0.8", 40100, 80, ""),
        });
        // The second call appends rather than replaces, so IDs continue from 5 to 8. Each call
        // lists 4 of the 5 frames, because the ARP frame is not IPv4.
        form.prot(file);
        form.prot(file);
        DataTable table = Field<DataTable>("dataTable1");
        Assert.Equal(8, table.Rows.Count);
        Assert.Equal(new object[] { 1, 2, 3, 4, 5, 6, 7, 8 }, table.Rows.Cast<DataRow>().Select(r => r["ID"]));
        Assert.Equal(new object[] { "HTTP", "SMTP", "DNS", DBNull.Value }, table.Rows.Cast<DataRow>().Take(4).Select(r => r["Protocol"]));
        Assert.All(table.Rows.Cast<DataRow>().Take(3), r => Assert.InRange((double)r["Probability"], 0.0, 1.0));
        // Row 3 is the empty port-80 packet, which gets neither a protocol nor a probability.
        Assert.Equal(DBNull.Value, table.Rows[3]["Probability"]);

        DateTime time = DateTimeOffset.FromUnixTimeSeconds(1700000000).LocalDateTime;
        // Same layout as C's ctime, with the day padded to width two and shown in local time.
        Assert.Equal(new object[] { 1, string.Format(CultureInfo.InvariantCulture, "{0:ddd MMM} {1,2} {0:HH:mm:ss yyyy}", time, time.Day), "192.168.1.10", "93.184.216.34", 51000, 80 },
            table.Rows[0].ItemArray.Take(6));
        Assert.Equal("GET /news/today.html HTTP/1.1\r\nHost: www.example.net\r\n\r\n", table.Rows[0]["PacketData"]);
        Assert.Equal(new object[] { "10.0.0.5", "8.8.8.8", 53999, 53 }, table.Rows[2].ItemArray.Skip(2).Take(4));
        Assert.Equal("**\u0001**\u0001******\u0003www\u0004site\u0003org**\u0001*\u0001", table.Rows[2]["PacketData"]);
        Assert.Equal("", table.Rows[3]["PacketData"]);
        Assert.Equal(file + ": 4 packets listed", Field<TextBox>("textBox1").Lines[0]);
    }

    [Fact]
    public void StartWithoutAModelListsThePacketsAndSaysToTrain()
    {
        form.prot(Capture("test.pcap", new[] { Frame("10.0.0.1", "10.0.0.2", 40000, 80, "GET / HTTP/1.1\r\n\r\n") }));
        DataRow row = Field<DataTable>("dataTable1").Rows.Cast<DataRow>().Single();
        Assert.Equal(DBNull.Value, row["Protocol"]);
        Assert.Equal("GET / HTTP/1.1\r\n\r\n", row["PacketData"]);
        // Even without a model, packets are still listed; only the prediction is skipped.
        Assert.Contains("train with File > Train PCAP first", Field<TextBox>("textBox1").Text);
    }

    [Fact]
    public void StartOnAFileThatIsNotACaptureReportsLibpcapAndListsNothing()
    {
        File.WriteAllText("notes.pcap", "not a capture");
        form.prot(Path.GetFullPath("notes.pcap"));
        Assert.Contains(Path.GetFullPath("notes.pcap") + ": unknown file format", Field<TextBox>("textBox1").Text);
        Assert.Equal(0, Field<DataTable>("dataTable1").Rows.Count);
    }

    [Fact]
    public void SavedResultsKeepEveryColumn()
    {
        Train();
        form.prot(Capture("test.pcap", Traffic(1)));
        form.save("results.xml");
        DataTable saved = new DataTable();
        saved.ReadXml("results.xml");
        DataTable table = Field<DataTable>("dataTable1");
        // ReadXml can only recover int and double column types if save wrote the schema along with
        // the rows.
        Assert.Equal(table.Columns.Cast<DataColumn>().Select(c => c.ColumnName + " " + c.DataType), saved.Columns.Cast<DataColumn>().Select(c => c.ColumnName + " " + c.DataType));
        Assert.Equal(table.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)), saved.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
    }
}
