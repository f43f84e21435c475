/*
 * Reads packets from a capture file through libpcap, gives each one a protocol label from a fixed
 * port table, and turns its payload into a byte-frequency row for libsvm; Main only starts the
 * Windows Forms window. read_pcap decodes Ethernet, IPv4 and TCP/UDP headers and passes pointers
 * into libpcap's buffer to a per-packet callback, where protocol_label and features can be
 * applied. The remaining helpers work on raw memory with fixed offsets: vectors whose elements are
 * 30064 bytes, string vectors with 28-byte elements, iterators that store their owning container,
 * an LRU cache, and sparse-row kernels for SVM models. Each vector keeps three pointer words, at
 * offsets 4, 8 and 12, and every size, bounds and teardown routine reads those same words. The
 * extern declarations at the end bind the C runtime, the C++ runtime, libpcap and libsvm.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Windows.Forms;

internal static partial class Module1
{
	/// <summary>
	/// Ignores the size and returns the caller's pointer, so construction happens in memory the
	/// caller already owns and nothing is allocated.
	/// </summary>
	internal unsafe static void* @new(uint A_0, void* A_1)
	{
		return A_1;
	}

	/// <summary>
	/// Clears only the first 32-bit word, the link to an owning container, and returns the same
	/// pointer so calls can be chained.
	/// </summary>
	internal unsafe static NativeTypes._Iterator_base* IteratorBaseInit(NativeTypes._Iterator_base* A_0)
	{
		*(int*)A_0 = 0;
		return A_0;
	}

	/// <summary>
	/// The message string sits 12 bytes into the exception object, and StringCStr returns its
	/// character buffer. No copy is made, so the text lives only as long as the exception.
	/// </summary>
	internal unsafe static sbyte* LogicErrorWhat(NativeTypes.logic_error* A_0)
	{
		return StringCStr((NativeTypes.basic_string*)((nint)A_0 + 12));
	}

	/// <summary>
	/// Uses the same 12-byte layout as LogicErrorWhat, so both exception kinds must keep their
	/// message string at that offset.
	/// </summary>
	internal unsafe static sbyte* RuntimeErrorWhat(NativeTypes.runtime_error* A_0)
	{
		return StringCStr((NativeTypes.basic_string*)((nint)A_0 + 12));
	}

	/// <summary>
	/// Forwards the 64-bit time value to the C runtime, which formats it into a buffer the runtime
	/// owns and reuses on later calls.
	/// </summary>
	internal unsafe static sbyte* ctime(long* A_0)
	{
		return _ctime64(A_0);
	}

	/// <summary>
	/// Accepts any int exponent, negatives included, through PowInt's square-and-multiply loop.
	/// </summary>
	internal static double pow(double _X, int _Y)
	{
		return PowInt(_X, _Y);
	}

	/// <summary>
	/// Copies length bytes from str1 to str2, replacing every zero byte or byte of 128 or more with
	/// '*', and writes a terminator after them, so str2 needs length + 1 bytes. Example: {0x41,
	/// 0x00, 0xC3} gives "A**". When length is zero or negative, only str2[0] = 0 is written.
	/// </summary>
	internal unsafe static sbyte* uchartostr(byte* str1, int length, sbyte* str2)
	{
		int copied = 0;
		if (length > 0)
		{
			byte* ptr = str1;
			// One pointer walks the source while the constant distance reaches the matching
			// destination byte, which works for any two buffers that do not overlap.
			nint distance = (nint)str2 - (nint)str1;
			uint remaining = (uint)length;
			copied = length;
			do
			{
				// A byte can't be negative, so the test b <= 0 only catches 0. That keeps an
				// embedded NUL from cutting the output short, and the >= 128 test keeps the result
				// in 7-bit characters.
				byte b = *ptr;
				*(sbyte*)((nint)ptr + distance) = ((b >= 128 || b <= 0) ? ((sbyte)42) : ((sbyte)b));
				ptr++;
				remaining--;
			}
			while (remaining != 0);
		}
		// When length > 0, copied equals length, so the terminator lands just past the last copied
		// byte.
		str2[copied] = 0;
		return str2;
	}

	/// <summary>
	/// Copies length bytes from str1 to str2 unchanged and NUL-terminates str2, which must hold
	/// length + 1 bytes. Unlike uchartostr, no byte is replaced, so a zero inside the data ends the
	/// C string early.
	/// </summary>
	internal unsafe static void pay_atama(byte* str1, int length, byte* str2)
	{
		int copied = 0;
		if (length > 0)
		{
			byte* ptr = str2;
			// The distance here runs from the destination back to the source, the reverse of
			// uchartostr, because the walking pointer is on str2.
			nint distance = (nint)str1 - (nint)str2;
			uint remaining = (uint)length;
			copied = length;
			do
			{
				ptr[0] = ptr[distance];
				ptr++;
				remaining--;
			}
			while (remaining != 0);
		}
		str2[copied] = 0;
	}

	/// <summary>
	/// Copies str1[baslangic .. length) to the start of str2 and terminates it. Example: str1
	/// "abcdef", length 6, baslangic 2 gives str2 "cdef". When baslangic &gt;= length, str2 becomes
	/// empty. A negative baslangic would also read before str1.
	/// </summary>
	internal unsafe static void string_silme(sbyte* str1, int length, sbyte* str2, int baslangic)
	{
		int copied = 0;
		if (baslangic < length)
		{
			int index = baslangic;
			// Shifting str2 back by baslangic lets the same index address both the source and
			// the destination.
			sbyte* ptr = str2 - baslangic;
			do
			{
				ptr[index] = str1[index];
				copied++;
				index++;
			}
			while (index < length);
		}
		// copied counts the bytes actually moved, so it equals length - baslangic after the loop
		// and 0 when the loop was skipped.
		str2[copied] = 0;
	}

	/// <summary>
	/// The supported protocols and their ports, in one table: a packet's label is the position,
	/// from 1, of the first protocol whose port is its source or destination port.
	/// </summary>
	internal static readonly string[] protocols = { "HTTP", "FTP", "SSH", "TELNET", "SMTP", "DNS", "POP3", "IMAP" };

	/// <summary>
	/// Kept parallel to protocols: ports[i] belongs to protocols[i], so reordering or resizing one
	/// array without the other changes every label.
	/// </summary>
	internal static readonly int[] ports = { 80, 21, 22, 23, 25, 53, 110, 143 };

	/// <summary>
	/// Tests each table entry against both ports before moving to the next entry, so table order
	/// breaks ties. From port 80 to port 22 gives 1, not 3, and 5000 to 53 gives 6. Returns 0 when
	/// no port matches.
	/// </summary>
	internal static int protocol_label(int sport, int dport)
	{
		for (int i = 0; i < ports.Length; i++)
		{
			if (ports[i] == sport || ports[i] == dport)
			{
				return i + 1;
			}
		}
		return 0;
	}

	/// <summary>
	/// header, ip and payload point into the buffer libpcap returned for the current packet, and
	/// pcap_next_ex may reuse that buffer on the next read, so a handler must copy anything it
	/// keeps.
	/// </summary>
	internal unsafe delegate void packet_handler(pcap_pkthdr* header, byte* ip, int sport, int dport, byte* payload, int length);

	/// <summary>
	/// Hands every Ethernet II frame of the capture that carries IPv4 TCP or UDP to handler, with
	/// its IP header, its ports and the payload that follows the transport header within caplen.
	/// Other frames are skipped. Returns null, or libpcap's message when the file can't be opened
	/// or a read fails.
	/// </summary>
	internal unsafe static string read_pcap(string file, packet_handler handler)
	{
		// 256 bytes matches the error-buffer size libpcap requires for pcap_open_offline.
		sbyte* errbuf = stackalloc sbyte[256];
		PcapHandle* pcap;
		// The path is passed as NUL-terminated UTF-8 and stays pinned only for the open call,
		// which is all libpcap needs from it.
		fixed (byte* name = Encoding.UTF8.GetBytes(file + "\0"))
		{
			pcap = pcap_open_offline((sbyte*)name, errbuf);
		}
		if (pcap == null)
		{
			return new string(errbuf);
		}
		string error = null;
		pcap_pkthdr* header;
		byte* frame;
		int result;
		// pcap_next_ex returns 1 for a packet, -1 on a read error and -2 at the end of a capture
		// file. The loop therefore ends cleanly at end of file and breaks with the message on an
		// error.
		while ((result = pcap_next_ex(pcap, &header, &frame)) != -2)
		{
			if (result == -1)
			{
				error = new string(pcap_geterr(pcap));
				break;
			}
			// caplen counts the bytes actually stored, which can be fewer than the wire length, so
			// every bounds test uses it. 34 is the 14-byte Ethernet header plus a minimal 20-byte
			// IPv4 header.
			int caplen = (int)header->caplen;
			// EtherType 0x0800 is IPv4; its header length is the low nibble of its first byte, in
			// 4-byte words.
			if (caplen < 34 || frame[12] != 8 || frame[13] != 0)
			{
				continue;
			}
			byte* ip = frame + 14;
			// Example: a first IP byte of 0x45 has header length 5, so the transport header starts
			// at 14 + 20 = 34.
			int transport = 14 + (ip[0] & 15) * 4;
			// UDP's header is 8 bytes; TCP's length is the data offset, the high nibble of byte 12.
			int length = (ip[9] == 17) ? 8 : (ip[9] == 6 && caplen > transport + 12) ? (frame[transport + 12] >> 4) * 4 : 0;
			// length is 0 for protocols other than TCP or UDP, for a TCP frame too short to hold
			// its offset byte, and for a TCP data offset of 0. The second test drops frames cut
			// off before the payload starts.
			if (length == 0 || caplen < transport + length)
			{
				continue;
			}
			// Ports are read in network byte order, high byte first: bytes 0x01 0xBB give 443. The
			// payload length can be 0 when the segment carries no data.
			handler(header, ip, frame[transport] << 8 | frame[transport + 1], frame[transport + 2] << 8 | frame[transport + 3], frame + transport + length, caplen - transport - length);
		}
		// Reached on normal end and after an error break. The error text was already copied into a
		// managed string, because pcap_geterr's buffer belongs to the handle being closed here.
		pcap_close(pcap);
		return error;
	}

	/// <summary>
	/// The payload's byte shares as a libsvm row from malloc, which the caller frees: node v + 1
	/// holds the count of byte v over length for every v that occurs, indices ascending, closed by
	/// index -1. Example: "AAB" gives (66, 0.667), (67, 0.333), (-1).
	/// </summary>
	internal unsafe static svm_node* features(byte* payload, int length)
	{
		// One counter per byte value, so a single pass over the payload fills them all.
		int[] counts = new int[256];
		int used = 0;
		for (int i = 0; i < length; i++)
		{
			// The post-increment sees 0 only on the first occurrence of a value, so used ends up
			// as the number of distinct bytes, which is the number of nodes before the terminator.
			if (counts[payload[i]]++ == 0)
			{
				used++;
			}
		}
		// Sized for the used value nodes plus the -1 terminator. For an empty payload this is one
		// node holding only the terminator.
		svm_node* row = (svm_node*)malloc((uint)((used + 1) * sizeof(svm_node)));
		svm_node* node = row;
		for (int v = 0; v < 256; v++)
		{
			if (counts[v] != 0)
			{
				node->index = v + 1;
				// When length is 0, every count is 0 and this line never runs, so there is no
				// division by zero.
				node->value = (double)counts[v] / length;
				node++;
			}
		}
		// libsvm finds the end of a row at index -1, so this terminator is required even when the
		// row has no other entries.
		node->index = -1;
		return row;
	}

	/// <summary>
	/// Windows Forms needs a single-threaded apartment. Application.Run blocks until the form
	/// closes, after which the process returns 0.
	/// </summary>
	[STAThread]
	internal static int Main(string[] args)
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(defaultValue: false);
		Application.Run(new Protocal.protocal_form());
		return 0;
	}

	/// <summary>
	/// The three words are the first element, one past the last used element, and the end of
	/// storage. Offset 0 is left alone; iterators read the words at 4 and 8.
	/// </summary>
	internal unsafe static NativeTypes.VectorBase* VectorConstruct(NativeTypes.VectorBase* A_0)
	{
		*(int*)((nint)A_0 + 4) = 0;
		*(int*)((nint)A_0 + 8) = 0;
		*(int*)((nint)A_0 + 12) = 0;
		return A_0;
	}

	/// <summary>
	/// Frees the storage with delete and zeroes all three words, so the vector is empty again and
	/// can be filled by VectorBuy. No per-element teardown runs for data elements.
	/// </summary>
	internal unsafe static void VectorTidy(NativeTypes.VectorBase* A_0)
	{
		uint first = (uint)(*(int*)((nint)A_0 + 4));
		if (first != 0)
		{
			delete((void*)first);
		}
		*(int*)((nint)A_0 + 4) = 0;
		*(int*)((nint)A_0 + 8) = 0;
		*(int*)((nint)A_0 + 12) = 0;
	}

	/// <summary>
	/// An iterator is two words: the owning container at offset 0 and the element pointer at offset
	/// 4. If first lies past last, the runtime's invalid-parameter handler runs before the iterator
	/// is filled in.
	/// </summary>
	internal unsafe static NativeTypes.VectorIterator* VectorBegin(NativeTypes.VectorBase* A_0, NativeTypes.VectorIterator* A_1)
	{
		data* first = (data*)(*(int*)((nint)A_0 + 4));
		*(int*)A_1 = 0;
		if (!((uint)first <= (uint)(*(int*)((nint)A_0 + 8))))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)A_1 = (int)A_0;
		*(int*)((nint)A_1 + 4) = (int)first;
		return A_1;
	}

	/// <summary>
	/// Elements are 30064 bytes, so the byte span gives the count. Example: last - first = 60128
	/// gives 2. An unallocated vector (first 0) reports 0 without reading last.
	/// </summary>
	internal unsafe static uint VectorSize(NativeTypes.VectorBase* A_0)
	{
		uint first = (uint)(*(int*)((nint)A_0 + 4));
		if (first == 0)
		{
			return 0;
		}
		return (uint)((*(int*)((nint)A_0 + 8) - (int)first) / 30064);
	}

	/// <summary>
	/// Checks the index against the same computed size. An empty vector or _Pos &gt;= size goes to
	/// the invalid-parameter handler. Otherwise the result is first + _Pos * 30064, so _Pos 2 is
	/// 60128 bytes in.
	/// </summary>
	internal unsafe static data* VectorAt(NativeTypes.VectorBase* A_0, uint _Pos)
	{
		uint first = (uint)(*(int*)((nint)A_0 + 4));
		if (first == 0 || _Pos >= (uint)((*(int*)((nint)A_0 + 8) - (int)first) / 30064))
		{
			_invalid_parameter_noinfo();
		}
		return (data*)((int)(_Pos * 30064u) + *(int*)((nint)A_0 + 4));
	}

	/// <summary>
	/// Same three-word layout as VectorConstruct, but the string vector's elements are 28 bytes.
	/// </summary>
	internal unsafe static NativeTypes.StringBase* StringVectorConstruct(NativeTypes.StringBase* A_0)
	{
		*(int*)((nint)A_0 + 4) = 0;
		*(int*)((nint)A_0 + 8) = 0;
		*(int*)((nint)A_0 + 12) = 0;
		return A_0;
	}

	/// <summary>
	/// All teardown goes through StringVectorTidy, which destroys each constructed string before
	/// freeing the storage.
	/// </summary>
	internal unsafe static void StringVectorDestroy(NativeTypes.StringBase* A_0)
	{
		StringVectorTidy(A_0);
	}

	/// <summary>
	/// Uses the end-of-storage word at 12 instead of last, so it counts allocated slots, used or
	/// not.
	/// </summary>
	internal unsafe static uint VectorCapacity(NativeTypes.VectorBase* A_0)
	{
		uint first = (uint)(*(int*)((nint)A_0 + 4));
		if (first == 0)
		{
			return 0;
		}
		return (uint)((*(int*)((nint)A_0 + 12) - (int)first) / 30064);
	}

	/// <summary>
	/// Points at one past the last used element, which VectorIteratorInit also accepts as a valid
	/// position.
	/// </summary>
	internal unsafe static NativeTypes.VectorIterator* VectorEnd(NativeTypes.VectorBase* A_0, NativeTypes.VectorIterator* A_1)
	{
		data* last = (data*)(*(int*)((nint)A_0 + 8));
		*(int*)A_1 = 0;
		if (!((uint)(*(int*)((nint)A_0 + 4)) <= (uint)last))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)A_1 = (int)A_0;
		*(int*)((nint)A_1 + 4) = (int)last;
		return A_1;
	}

	/// <summary>
	/// Always resets the vector first, so any old buffer must be freed before this call. A request
	/// for 0 allocates nothing and returns false. A request above 142860 goes to VectorLengthError
	/// before any allocation. Otherwise first and last both point at the new buffer, leaving the
	/// vector empty with room for _Capacity elements.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool VectorBuy(NativeTypes.VectorBase* A_0, uint _Capacity)
	{
		*(int*)((nint)A_0 + 4) = 0;
		*(int*)((nint)A_0 + 8) = 0;
		*(int*)((nint)A_0 + 12) = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (142860u < _Capacity)
		{
			VectorLengthError();
		}
		data* buffer = SlotAllocate((NativeTypes.NativeSlot*)A_0, _Capacity);
		*(int*)((nint)A_0 + 4) = (int)buffer;
		*(int*)((nint)A_0 + 8) = (int)buffer;
		*(int*)((nint)A_0 + 12) = (int)((int)_Capacity * 30064 + (nint)buffer);
		return true;
	}

	/// <summary>
	/// Same teardown as VectorTidy: free the storage if there is any, then zero the three words.
	/// </summary>
	internal unsafe static void VectorDestroy(NativeTypes.VectorBase* A_0)
	{
		uint first = (uint)(*(int*)((nint)A_0 + 4));
		if (first != 0)
		{
			delete((void*)first);
		}
		*(int*)((nint)A_0 + 4) = 0;
		*(int*)((nint)A_0 + 8) = 0;
		*(int*)((nint)A_0 + 12) = 0;
	}

	/// <summary>
	/// The allocator carries no state, so binding a reference to it only returns the reference.
	/// </summary>
	internal unsafe static NativeTypes.VectorAllocatorRef* VectorAllocatorRefInit(NativeTypes.VectorAllocatorRef* A_0, NativeTypes.NativeSlot* _Al)
	{
		return A_0;
	}

	/// <summary>
	/// Stateless allocator: default and copy construction both just return the target.
	/// </summary>
	internal unsafe static NativeTypes.NativeSlot* SlotInit(NativeTypes.NativeSlot* A_0)
	{
		return A_0;
	}

	internal unsafe static NativeTypes.NativeSlot* SlotInit(NativeTypes.NativeSlot* A_0, NativeTypes.NativeSlot* A_1)
	{
		return A_0;
	}

	/// <summary>
	/// Same contract as VectorBuy for 28-byte strings, with a cap of 153391689. The slots come back
	/// unconstructed, and only those later placed before last are destroyed.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool StringVectorBuy(NativeTypes.StringBase* A_0, uint _Capacity)
	{
		*(int*)((nint)A_0 + 4) = 0;
		*(int*)((nint)A_0 + 8) = 0;
		*(int*)((nint)A_0 + 12) = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (153391689u < _Capacity)
		{
			StringVectorLengthError();
		}
		NativeTypes.basic_string* buffer = CellAllocate((NativeTypes.NativeCell*)A_0, _Capacity);
		*(int*)((nint)A_0 + 4) = (int)buffer;
		*(int*)((nint)A_0 + 8) = (int)buffer;
		*(int*)((nint)A_0 + 12) = (int)((int)_Capacity * 28 + (nint)buffer);
		return true;
	}

	/// <summary>
	/// Destroys only the strings from first up to last, stepping 28 bytes. Slots between last and
	/// the end of storage were never constructed. The storage is freed and the words zeroed after
	/// the loop.
	/// </summary>
	internal unsafe static void StringVectorTidy(NativeTypes.StringBase* A_0)
	{
		uint first = (uint)(*(int*)((nint)A_0 + 4));
		if (first != 0)
		{
			NativeTypes.basic_string* last = (NativeTypes.basic_string*)(*(int*)((nint)A_0 + 8));
			NativeTypes.basic_string* item = (NativeTypes.basic_string*)first;
			while (item != last)
			{
				StringDestroy(item);
				item = (NativeTypes.basic_string*)((nint)item + 28);
			}
			delete((void*)(*(int*)((nint)A_0 + 4)));
		}
		*(int*)((nint)A_0 + 4) = 0;
		*(int*)((nint)A_0 + 8) = 0;
		*(int*)((nint)A_0 + 12) = 0;
	}

	/// <summary>
	/// Stateless, like VectorAllocatorRefInit: nothing is stored.
	/// </summary>
	internal unsafe static NativeTypes.StringAllocatorRef* StringAllocatorRefInit(NativeTypes.StringAllocatorRef* A_0, NativeTypes.NativeCell* _Al)
	{
		return A_0;
	}

	/// <summary>
	/// Default and copy construction of the string allocator do nothing beyond returning the
	/// target.
	/// </summary>
	internal unsafe static NativeTypes.NativeCell* CellInit(NativeTypes.NativeCell* A_0)
	{
		return A_0;
	}

	internal unsafe static NativeTypes.NativeCell* CellInit(NativeTypes.NativeCell* A_0, NativeTypes.NativeCell* A_1)
	{
		return A_0;
	}

	/// <summary>
	/// The container must be non-null and the pointer must lie from first through last inclusive,
	/// so the end position is allowed. Any other case calls the invalid-parameter handler before
	/// the fields are set.
	/// </summary>
	internal unsafe static NativeTypes.VectorIterator* VectorIteratorInit(NativeTypes.VectorIterator* A_0, data* _Ptr, NativeTypes._Container_base* _Pvector)
	{
		*(int*)A_0 = 0;
		if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 4)) > (uint)_Ptr || !((uint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 8))))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)A_0 = (int)_Pvector;
		*(int*)((nint)A_0 + 4) = (int)_Ptr;
		return A_0;
	}

	/// <summary>
	/// Both iterators must name the same non-null container, or the invalid-parameter handler runs.
	/// The result is the byte distance over 30064: 90192 bytes gives 3, negative when the left
	/// iterator comes first.
	/// </summary>
	internal unsafe static int VectorIteratorDifference(NativeTypes.VectorIterator* A_0, NativeTypes.VectorConstIterator* _Right)
	{
		uint container = (uint)(*(int*)A_0);
		if (container == 0 || (int)container != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return (*(int*)((nint)A_0 + 4) - *(int*)((nint)_Right + 4)) / 30064;
	}

	/// <summary>
	/// The sentry's ok flag is the byte at offset 4. Any nonzero value counts as ok.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SentryIsOk(NativeTypes.basic_ostream.sentry* A_0)
	{
		return *(byte*)((nint)A_0 + 4) != 0;
	}

	/// <summary>
	/// The same cap VectorBuy enforces, so a size check against this value agrees with the
	/// allocation path.
	/// </summary>
	internal unsafe static uint VectorMaxSize(NativeTypes.VectorBase* A_0)
	{
		return 142860u;
	}

	/// <summary>
	/// Data elements need no per-element teardown, so a range is released only when its storage is
	/// deleted.
	/// </summary>
	internal unsafe static void VectorDestroyRange(NativeTypes.VectorBase* A_0, data* _First, data* _Last)
	{
	}

	/// <summary>
	/// The element count is not used because delete frees the whole block.
	/// </summary>
	internal unsafe static void SlotDeallocate(NativeTypes.NativeSlot* A_0, data* _Ptr, uint A_2)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Matches the cap StringVectorBuy enforces.
	/// </summary>
	internal unsafe static uint StringVectorMaxSize(NativeTypes.StringBase* A_0)
	{
		return 153391689u;
	}

	/// <summary>
	/// Destroys [_First, _Last) in 28-byte steps and frees no storage. Equal pointers do nothing.
	/// </summary>
	internal unsafe static void StringVectorDestroyRange(NativeTypes.StringBase* A_0, NativeTypes.basic_string* _First, NativeTypes.basic_string* _Last)
	{
		NativeTypes.basic_string* item = _First;
		while (item != _Last)
		{
			StringDestroy(item);
			item = (NativeTypes.basic_string*)((nint)item + 28);
		}
	}

	/// <summary>
	/// Like SlotDeallocate, the count is not used and the whole block is deleted.
	/// </summary>
	internal unsafe static void CellDeallocate(NativeTypes.NativeCell* A_0, NativeTypes.basic_string* _Ptr, uint A_2)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Same container and range checks as VectorIteratorInit, written into a const iterator with
	/// the same two-word layout.
	/// </summary>
	internal unsafe static NativeTypes.VectorConstIterator* ConstIteratorInit(NativeTypes.VectorConstIterator* A_0, data* _Ptr, NativeTypes._Container_base* _Pvector)
	{
		*(int*)A_0 = 0;
		if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 4)) > (uint)_Ptr || !((uint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 8))))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)A_0 = (int)_Pvector;
		*(int*)((nint)A_0 + 4) = (int)_Ptr;
		return A_0;
	}

	/// <summary>
	/// Same same-container check and 30064-byte division as VectorIteratorDifference.
	/// </summary>
	internal unsafe static int ConstIteratorDifference(NativeTypes.VectorConstIterator* A_0, NativeTypes.VectorConstIterator* _Right)
	{
		uint container = (uint)(*(int*)A_0);
		if (container == 0 || (int)container != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return (*(int*)((nint)A_0 + 4) - *(int*)((nint)_Right + 4)) / 30064;
	}

	/// <summary>
	/// A container starts with no iterator link: word 0 is cleared.
	/// </summary>
	internal unsafe static NativeTypes.ContainerBase* ContainerBaseInit(NativeTypes.ContainerBase* A_0)
	{
		*(int*)A_0 = 0;
		return A_0;
	}

	/// <summary>
	/// Reports the same per-allocation limit as VectorMaxSize.
	/// </summary>
	internal unsafe static uint SlotMaxSize(NativeTypes.NativeSlot* A_0)
	{
		return 142860u;
	}

	/// <summary>
	/// Reports the same per-allocation limit as StringVectorMaxSize.
	/// </summary>
	internal unsafe static uint CellMaxSize(NativeTypes.NativeCell* A_0)
	{
		return 153391689u;
	}

	/// <summary>
	/// Raises _X to |_Y| by squaring and multiplying, then takes the reciprocal when _Y is
	/// negative. Example: _X 2, _Y -3: result 2, _X 4; result 8, exponent 0; returns 0.125. _Y 0
	/// gives 1.0. For int.MinValue the negation wraps, but the uint cast still yields 2147483648,
	/// the correct magnitude.
	/// </summary>
	internal static double PowInt(double _X, int _Y)
	{
		uint exponent = (_Y >= 0) ? ((uint)_Y) : ((uint)(-_Y));
		double result = 1.0;
		while (true)
		{
			if ((exponent & 1) != 0)
			{
				result *= _X;
			}
			exponent >>= 1;
			if (exponent == 0)
			{
				break;
			}
			// Squaring only after the loop-exit test saves one multiply and keeps _X from
			// overflowing to infinity needlessly on the last round.
			_X *= _X;
		}
		return (_Y < 0) ? (1.0 / result) : result;
	}

	/// <summary>
	/// Does nothing, like VectorDestroyRange, because data elements need no per-element teardown.
	/// </summary>
	internal unsafe static void DestroyDataRange(data* _First, data* _Last, NativeTypes.NativeSlot* _Al)
	{
	}

	/// <summary>
	/// Destroys each string in [_First, _Last) at 28-byte steps and leaves the memory allocated.
	/// </summary>
	internal unsafe static void DestroyStringRange(NativeTypes.basic_string* _First, NativeTypes.basic_string* _Last, NativeTypes.NativeCell* _Al)
	{
		NativeTypes.basic_string* item = _First;
		while (item != _Last)
		{
			StringDestroy(item);
			item = (NativeTypes.basic_string*)((nint)item + 28);
		}
	}

	/// <summary>
	/// Reads the 32-bit pointer stored at _It and returns it as a data pointer.
	/// </summary>
	internal unsafe static data* UnwrapDataPointer(data** _It)
	{
		return (data*)(*(int*)_It);
	}

	/// <summary>
	/// Only returns the tag pointer it was given. The two range arguments are not read.
	/// </summary>
	internal unsafe static NativeTypes.random_access_iterator_tag* IteratorCategory(NativeTypes.random_access_iterator_tag* A_0, data** A_1, data** A_2)
	{
		return A_0;
	}

	/// <summary>
	/// Returns a default tag value and reads nothing.
	/// </summary>
	internal unsafe static NativeTypes._Undefined_move_tag MoveCategory(data** A_0)
	{
		return default(NativeTypes._Undefined_move_tag);
	}

	/// <summary>
	/// Returns a default tag value and reads nothing.
	/// </summary>
	internal unsafe static NativeTypes._Nonscalar_ptr_iterator_tag DataPointerCategory(data** A_0, data** A_1)
	{
		return default(NativeTypes._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// The tag overload does the same as DestroyDataRange: nothing.
	/// </summary>
	internal unsafe static void DestroyDataRange(data* _First, data* _Last, NativeTypes.NativeSlot* _Al, NativeTypes._Nonscalar_ptr_iterator_tag A_3)
	{
	}

	/// <summary>
	/// Returns a default tag value and reads nothing.
	/// </summary>
	internal unsafe static NativeTypes._Nonscalar_ptr_iterator_tag StringPointerCategory(NativeTypes.basic_string** A_0, NativeTypes.basic_string** A_1)
	{
		return default(NativeTypes._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Walks _First forward itself, destroying each 28-byte string until it reaches _Last.
	/// </summary>
	internal unsafe static void DestroyStringRange(NativeTypes.basic_string* _First, NativeTypes.basic_string* _Last, NativeTypes.NativeCell* _Al, NativeTypes._Nonscalar_ptr_iterator_tag A_3)
	{
		while (_First != _Last)
		{
			StringDestroy(_First);
			_First = (NativeTypes.basic_string*)((nint)_First + 28);
		}
	}

	/// <summary>
	/// No per-element teardown for data.
	/// </summary>
	internal unsafe static void SlotDestroy(NativeTypes.NativeSlot* A_0, data* _Ptr)
	{
	}

	/// <summary>
	/// Runs the string destructor in place and leaves the memory allocated.
	/// </summary>
	internal unsafe static void CellDestroy(NativeTypes.NativeCell* A_0, NativeTypes.basic_string* _Ptr)
	{
		StringDestroy(_Ptr);
	}

	/// <summary>
	/// Same as the single-argument overload. The tag is ignored.
	/// </summary>
	internal unsafe static data* UnwrapDataPointer(data** _It, NativeTypes._Unchanged_checked_iterator_base_type_tag A_1)
	{
		return (data*)(*(int*)_It);
	}

	/// <summary>
	/// Does nothing, like the other data teardown routines.
	/// </summary>
	internal unsafe static void DestroyData(data* _Ptr)
	{
	}

	/// <summary>
	/// Destroys one string in place without freeing its memory.
	/// </summary>
	internal unsafe static void DestroyString(NativeTypes.basic_string* _Ptr)
	{
		StringDestroy(_Ptr);
	}

	/// <summary>
	/// Always runs the string destructor. Only when bit 0 of A_1 is set is the memory also deleted.
	/// The pointer is returned either way.
	/// </summary>
	internal unsafe static void* StringDeletingDestructor(NativeTypes.basic_string* A_0, uint A_1)
	{
		StringDestroy(A_0);
		if ((A_1 & 1) != 0)
		{
			delete(A_0);
		}
		return A_0;
	}

	/// <summary>
	/// Square-and-multiply for non-negative exponents only. times &lt;= 0 returns 1.0. Example:
	/// base 3, times 5: result 3, value 9, remaining 2; value 81, remaining 1; result 243. The
	/// polynomial kernel in k_function uses it.
	/// </summary>
	internal static double powi(double @base, int times)
	{
		double value = @base;
		double result = 1.0;
		int remaining = times;
		while (remaining > 0)
		{
			if (remaining % 2 == 1)
			{
				result *= value;
			}
			value *= value;
			remaining /= 2;
		}
		return result;
	}

	/// <summary>
	/// __iob_func returns the C runtime's stdio table. Adding 32 bytes selects its second entry,
	/// which is stdout in that runtime.
	/// </summary>
	internal unsafe static void info_flush()
	{
		fflush((_iobuf*)((nint)__iob_func() + 32));
	}

	/// <summary>
	/// Fields: +0 holds l, +4 the budget, +8 a zeroed array of l 16-byte heads, and +12 the list
	/// sentinel. The budget is turned from bytes into 4-byte floats, minus the head array, and is
	/// at least 2l. Example: l 100, size 40000 gives 10000 - 400 = 9600.
	/// </summary>
	internal unsafe static Cache* CacheConstruct(Cache* A_0, int l, int size)
	{
		*(int*)A_0 = l;
		*(int*)((nint)A_0 + 4) = size;
		*(int*)((nint)A_0 + 8) = (int)calloc((uint)l, 16u);
		uint count = (uint)(*(int*)A_0);
		int remaining = (int)((uint)(*(int*)((nint)A_0 + 4)) >> 2) - (int)((uint)((int)count * 16) >> 2);
		*(int*)((nint)A_0 + 4) = remaining;
		int doubled = (int)count << 1;
		*(int*)((nint)A_0 + 4) = (remaining > doubled) ? remaining : doubled;
		// Both links of the sentinel point at itself, so the list starts empty and CacheDestroy's
		// walk ends at once.
		Cache* head = (Cache*)((nint)A_0 + 12);
		*(int*)head = (int)head;
		*(int*)((nint)A_0 + 16) = (int)head;
		return A_0;
	}

	/// <summary>
	/// Follows the link at offset 4 of each node, starting from the sentinel word at 16, freeing
	/// each node's buffer at offset 8 until it returns to the sentinel. Then it frees the head
	/// array. The Cache object itself is not freed here.
	/// </summary>
	internal unsafe static void CacheDestroy(Cache* A_0)
	{
		Cache.head_t* node = (Cache.head_t*)(*(int*)((nint)A_0 + 16));
		Cache* head = (Cache*)((nint)A_0 + 12);
		while ((nint)node != (nint)head)
		{
			free((void*)(*(int*)((nint)node + 8)));
			node = (Cache.head_t*)(*(int*)((nint)node + 4));
		}
		free((void*)(*(int*)((nint)A_0 + 8)));
	}

	/// <summary>
	/// Merges two sparse rows whose indices ascend and stop at -1, multiplying values where the
	/// indices match and skipping the side with the smaller index. Nodes are 16 bytes: index at 0,
	/// value at 8. Example: x (1,2),(3,4),(-1) and y (3,5),(-1) give 20.
	/// </summary>
	internal unsafe static double dot(svm_node* px, svm_node* py)
	{
		double sum = 0.0;
		int xIndex = *(int*)px;
		while (xIndex != -1)
		{
			int yIndex = *(int*)py;
			if (yIndex == -1)
			{
				break;
			}
			if (xIndex == yIndex)
			{
				sum = *(double*)((nint)px + 8) * *(double*)((nint)py + 8) + sum;
				px = (svm_node*)((nint)px + 16);
				py = (svm_node*)((nint)py + 16);
			}
			else if (xIndex > yIndex)
			{
				py = (svm_node*)((nint)py + 16);
			}
			else
			{
				px = (svm_node*)((nint)px + 16);
			}
			xIndex = *(int*)px;
		}
		return sum;
	}

	/// <summary>
	/// The kernel type at param+4 picks the formula: 0 linear, 1 polynomial, 2 Gaussian on the
	/// squared distance, 3 tanh, 4 a lookup in x. Gamma is at +16, coef0 at +24 and degree at +8.
	/// Any other type returns 0.0.
	/// </summary>
	internal unsafe static double k_function(svm_node* x, svm_node* y, svm_parameter* param)
	{
		switch (*(int*)((nint)param + 4))
		{
		case 0:
			return dot(x, y);
		case 1:
			// Example: dot 2, gamma 0.5, coef0 1, degree 3 gives powi(2, 3) = 8.
			return powi(dot(x, y) * *(double*)((nint)param + 16) + *(double*)((nint)param + 24), *(int*)((nint)param + 8));
		case 2:
		{
			double sum = 0.0;
			// Builds the squared distance without allocating. Matched indices add the squared
			// difference, and an index present on only one side adds that value squared, as if the
			// other side held 0.
			while (*(int*)x != -1 && *(int*)y != -1)
			{
				int xIndex = *(int*)x;
				int yIndex = *(int*)y;
				if (xIndex == yIndex)
				{
					double diff = *(double*)((nint)x + 8) - *(double*)((nint)y + 8);
					sum = diff * diff + sum;
					x = (svm_node*)((nint)x + 16);
					y = (svm_node*)((nint)y + 16);
				}
				else if (xIndex > yIndex)
				{
					double yValue = *(double*)((nint)y + 8);
					sum = yValue * yValue + sum;
					y = (svm_node*)((nint)y + 16);
				}
				else
				{
					double xValue = *(double*)((nint)x + 8);
					sum = xValue * xValue + sum;
					x = (svm_node*)((nint)x + 16);
				}
			}
			// Once one row ends, every remaining entry of the other row counts in full.
			while (*(int*)x != -1)
			{
				double xValue = *(double*)((nint)x + 8);
				sum = xValue * xValue + sum;
				x = (svm_node*)((nint)x + 16);
			}
			while (*(int*)y != -1)
			{
				double yValue = *(double*)((nint)y + 8);
				sum = yValue * yValue + sum;
				y = (svm_node*)((nint)y + 16);
			}
			return Math.Exp(-(*(double*)((nint)param + 16) * sum));
		}
		case 3:
			return tanh(dot(x, y) * *(double*)((nint)param + 16) + *(double*)((nint)param + 24));
		case 4:
			// Reads y's first value as a 0-based node position in x and returns that node's value.
			// A value of 3 reads the value field 56 bytes into x. The row must have that many
			// nodes.
			return *(double*)((nint)x + (int)(*(double*)((nint)y + 8)) * 16 + 8);
		default:
			return 0.0;
		}
	}

	/// <summary>
	/// si is stored on the solver at offset 88 before SolverSolve runs with the same arguments.
	/// </summary>
	internal unsafe static void SolverNuSolve(Solver_NU* A_0, int l, QMatrix* Q, double* p, sbyte* y, double* alpha, double Cp, double Cn, double eps, Solver.SolutionInfo* si, int shrinking)
	{
		*(int*)((nint)A_0 + 88) = (int)si;
		SolverSolve((Solver*)A_0, l, Q, p, y, alpha, Cp, Cn, eps, si, shrinking);
	}

	/// <summary>
	/// Returns the float array pointer held at offset 48 of the matrix object.
	/// </summary>
	internal unsafe static float* SvcGetQD(SvcQMatrix* A_0)
	{
		return (float*)(*(int*)((nint)A_0 + 48));
	}

	/// <summary>
	/// Same teardown as CacheDestroy. Only when bit 0 of A_1 is set is the Cache itself also
	/// deleted. The pointer is returned either way.
	/// </summary>
	internal unsafe static void* CacheDeletingDestructor(Cache* A_0, uint A_1)
	{
		Cache.head_t* node = (Cache.head_t*)(*(int*)((nint)A_0 + 16));
		Cache* head = (Cache*)((nint)A_0 + 12);
		while ((nint)node != (nint)head)
		{
			free((void*)(*(int*)((nint)node + 8)));
			node = (Cache.head_t*)(*(int*)((nint)node + 4));
		}
		free((void*)(*(int*)((nint)A_0 + 8)));
		if ((A_1 & 1) != 0)
		{
			delete(A_0);
		}
		return A_0;
	}

	/// <summary>
	/// Returns the float array pointer held at offset 44.
	/// </summary>
	internal unsafe static float* OneClassGetQD(ONE_CLASS_Q* A_0)
	{
		return (float*)(*(int*)((nint)A_0 + 44));
	}

	/// <summary>
	/// Returns the float array pointer held at offset 68.
	/// </summary>
	internal unsafe static float* SvrGetQD(SvrQMatrix* A_0)
	{
		return (float*)(*(int*)((nint)A_0 + 68));
	}

	/// <summary>
	/// Computes 1 / (1 + e^fApB) in whichever form keeps the argument of exp at or below zero, so
	/// exp can't overflow. Example: decision 2, A -1, B 0.5 gives fApB -1.5 and about 0.818.
	/// </summary>
	internal static double sigmoid_predict(double decision_value, double A, double B)
	{
		double fApB = decision_value * A + B;
		if (fApB >= 0.0)
		{
			double expValue = Math.Exp(-fApB);
			return expValue / (expValue + 1.0);
		}
		return 1.0 / (Math.Exp(fApB) + 1.0);
	}

	/// <summary>
	/// The model's first int is its type, the same field svm_check_probability_model tests.
	/// </summary>
	internal unsafe static int svm_get_svm_type(svm_model* model)
	{
		return *(int*)model;
	}

	/// <summary>
	/// Returns the int at offset 96 of the model.
	/// </summary>
	internal unsafe static int svm_get_nr_class(svm_model* model)
	{
		return *(int*)((nint)model + 96);
	}

	/// <summary>
	/// Frees the two arrays the parameter block points to at +60 and +64, but not the block itself.
	/// </summary>
	internal unsafe static void svm_destroy_param(svm_parameter* param)
	{
		free((void*)(*(int*)((nint)param + 60)));
		free((void*)(*(int*)((nint)param + 64)));
	}

	/// <summary>
	/// Types 0 and 1 need both pointers at +116 and +120 to be non-null. Types 3 and 4 need only
	/// +116. Every other type returns 0.
	/// </summary>
	internal unsafe static int svm_check_probability_model(svm_model* model)
	{
		int svmType = *(int*)model;
		if (((svmType == 0 || svmType == 1) && *(int*)((nint)model + 116) != 0 && *(int*)((nint)model + 120) != 0) || ((svmType == 3 || svmType == 4) && *(int*)((nint)model + 116) != 0))
		{
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// On a tie it returns y, which is the same value.
	/// </summary>
	internal static int Max(int x, int y)
	{
		return (x > y) ? x : y;
	}

	/// <summary>
	/// Swaps through a temporary. When both pointers name the same int, it keeps its value.
	/// </summary>
	internal unsafe static void SwapInt(int* x, int* y)
	{
		int temp = *x;
		*x = *y;
		*y = temp;
	}

	internal unsafe static void SwapFloatPointer(float** x, float** y)
	{
		float* temp = *x;
		*x = *y;
		*y = temp;
	}

	internal unsafe static void SwapFloat(float* x, float* y)
	{
		float temp = *x;
		*x = *y;
		*y = temp;
	}

	internal unsafe static void SwapNodePointer(svm_node** x, svm_node** y)
	{
		svm_node* temp = *x;
		*x = *y;
		*y = temp;
	}

	internal unsafe static void SwapDouble(double* x, double* y)
	{
		double temp = *x;
		*x = *y;
		*y = temp;
	}

	internal unsafe static void SwapChar(sbyte* x, sbyte* y)
	{
		sbyte temp = *x;
		*x = *y;
		*y = temp;
	}

	internal unsafe static void SwapSignedChar(sbyte* x, sbyte* y)
	{
		sbyte temp = *x;
		*x = *y;
		*y = temp;
	}

	/// <summary>
	/// On a tie it returns y.
	/// </summary>
	internal static int Min(int x, int y)
	{
		return (x < y) ? x : y;
	}

	/// <summary>
	/// Any comparison with NaN is false, so NaN in either argument returns y.
	/// </summary>
	internal static double MinDouble(double x, double y)
	{
		return (x < y) ? x : y;
	}

	/// <summary>
	/// NaN handling matches MinDouble: y is returned.
	/// </summary>
	internal static double MaxDouble(double x, double y)
	{
		return (x > y) ? x : y;
	}

	internal static int MaxInt(int x, int y)
	{
		return (x > y) ? x : y;
	}

	/// <summary>
	/// Binds the C++ runtime's terminate by its decorated export name.
	/// </summary>
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "?terminate@@YAXXZ", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "__FrameUnwindFilter", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* A_0);

	/// <summary>
	/// Releases the handle from pcap_open_offline. read_pcap calls it once reading stops, after any
	/// error text has been copied.
	/// </summary>
	[DllImport("wpcap", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "pcap_close", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pcap_close(PcapHandle* A_0);

	/// <summary>
	/// The returned text belongs to the handle and is valid only until pcap_close.
	/// </summary>
	[DllImport("wpcap", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "pcap_geterr", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* pcap_geterr(PcapHandle* A_0);

	/// <summary>
	/// Fills the header and data pointers for the next record. The return codes drive read_pcap's
	/// loop.
	/// </summary>
	[DllImport("wpcap", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "pcap_next_ex", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int pcap_next_ex(PcapHandle* A_0, pcap_pkthdr** A_1, byte** A_2);

	/// <summary>
	/// Takes a NUL-terminated path and an error buffer of at least 256 bytes, and returns null when
	/// the file can't be opened.
	/// </summary>
	[DllImport("wpcap", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "pcap_open_offline", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern PcapHandle* pcap_open_offline(sbyte* A_0, sbyte* A_1);

	/// <summary>
	/// The model libsvm returns must be released with svm_free_and_destroy_model.
	/// </summary>
	[DllImport("libsvm", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "svm_train", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern svm_model* svm_train(svm_problem* prob, svm_parameter* param);

	/// <summary>
	/// The path is marshalled as an ANSI C string, the DllImport default. A nonzero return means
	/// the save failed.
	/// </summary>
	[DllImport("libsvm", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "svm_save_model", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int svm_save_model(string model_file_name, svm_model* model);

	[DllImport("libsvm", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "svm_load_model", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern svm_model* svm_load_model(string model_file_name);

	/// <summary>
	/// Writes one estimate per class into prob_estimates, so the array needs as many entries as
	/// svm_get_nr_class reports.
	/// </summary>
	[DllImport("libsvm", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "svm_predict_probability", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern double svm_predict_probability(svm_model* model, svm_node* x, double* prob_estimates);

	/// <summary>
	/// Passed by ref so libsvm can clear the caller's pointer after freeing the model.
	/// </summary>
	[DllImport("libsvm", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "svm_free_and_destroy_model", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void svm_free_and_destroy_model(ref svm_model* model_ptr_ptr);

	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "_getcwd", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* _getcwd(sbyte* A_0, int A_1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "strncmp", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int strncmp(sbyte* _Str1, sbyte* _Str2, uint _MaxCount);

	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "_ctime64", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* _ctime64(long* _Time);

	/// <summary>
	/// The checked vector and iterator routines call this when a bounds or container check fails.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "_invalid_parameter_noinfo", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _invalid_parameter_noinfo();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __CxxUnregisterExceptionObject(void* A_0, int A_1);

	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "__CxxQueryExceptionSize", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "__CxxDetectRethrow", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxDetectRethrow(void* A_0);

	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __CxxRegisterExceptionObject(void* A_0, void* A_1);

	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "__CxxExceptionFilter", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __CxxExceptionFilter(void* A_0, void* A_1, int A_2, void* A_3);

	/// <summary>
	/// Unlike the other runtime imports, this one uses StdCall.
	/// </summary>
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true, EntryPoint = "_CxxThrowException", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _CxxThrowException(void* A_0, _s__ThrowInfo* A_1);

	/// <summary>
	/// Copy-constructs a std::exception in place. ThisCall passes the target as the object pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "??0exception@std@@QAE@ABV01@@Z", SetLastError = true)]
	internal unsafe static extern NativeTypes.exception* ExceptionConstruct(NativeTypes.exception* A_0, NativeTypes.exception* A_1);

	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern NativeTypes.exception* ExceptionConstruct(NativeTypes.exception* A_0);

	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseBlock(void* A_0);

	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* @new(uint A_0);

	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SolverSolve(Solver* A_0, int l, QMatrix* Q, double* p, sbyte* y, double* alpha, double Cp, double Cn, double eps, Solver.SolutionInfo* si, int shrinking);

	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void VectorLengthError();

	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern data* SlotAllocate(NativeTypes.NativeSlot* A_0, uint _Count);

	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void StringVectorLengthError();

	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern NativeTypes.basic_string* CellAllocate(NativeTypes.NativeCell* A_0, uint _Count);

	/// <summary>
	/// The C++ runtime's operator delete. Every vector, string and cache teardown here frees its
	/// storage through it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "??3@YAXPAX@Z", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void delete(void* A_0);

	[DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "??1exception@std@@UAE@XZ", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ExceptionDestroy(NativeTypes.exception* A_0);

	[DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "??0exception@std@@QAE@ABQBD@Z", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern NativeTypes.exception* ExceptionConstruct(NativeTypes.exception* A_0, sbyte** A_1);

	/// <summary>
	/// Returns the base of the stdio table that info_flush offsets into.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "__iob_func", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _iobuf* __iob_func();

	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "fclose", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fclose(_iobuf* A_0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "fopen", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _iobuf* fopen(sbyte* A_0, sbyte* A_1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "exit", SetLastError = true)]
	internal static extern void exit(int A_0);

	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "ungetc", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int ungetc(int A_0, _iobuf* A_1);

	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "isspace", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern int isspace(int A_0);

	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "getc", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int getc(_iobuf* A_0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "realloc", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* realloc(void* A_0, uint A_1);

	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "free", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void free(void* A_0);

	/// <summary>
	/// Allocates the feature rows that features returns, and the caller releases them with free.
	/// </summary>
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "malloc", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* malloc(uint A_0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "rewind", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rewind(_iobuf* A_0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "fgetc", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fgetc(_iobuf* A_0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "_purecall", SetLastError = true)]
	internal static extern int _purecall();

	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "fseek", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int fseek(_iobuf* A_0, int A_1, int A_2);

	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "ftell", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int ftell(_iobuf* A_0);

	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "ferror", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ferror(_iobuf* A_0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "rand", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern int rand();

	/// <summary>
	/// Zeroes its memory, which CacheConstruct depends on so every head starts empty.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "calloc", SetLastError = true)]
	internal unsafe static extern void* calloc(uint A_0, uint A_1);

	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "fflush", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fflush(_iobuf* A_0);

	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "vprintf", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int vprintf(sbyte* A_0, sbyte* A_1);

	/// <summary>
	/// The sigmoid kernel in k_function calls this.
	/// </summary>
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "tanh", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern double tanh(double A_0);

	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "sqrt", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern double sqrt(double A_0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "log", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern double log(double A_0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "fabs", SetLastError = true)]
	internal static extern double fabs(double A_0);

	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "exp", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern double exp(double A_0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint StringLength(sbyte* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool ComparePair(int* p0, int* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	public static extern int QueryState();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool StreamGood(NativeTypes.ios_base* p0);

	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int StreamFlags(NativeTypes.ios_base* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int StreamWidth(NativeTypes.ios_base* p0);

	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int StreamWidth(NativeTypes.ios_base* p0, int p1);

	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe NativeTypes.basic_ostream* StreamEndLine(NativeTypes.basic_ostream* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	public static extern unsafe void StreamStateDestroy(NativeTypes.StreamState* p0);

	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe NativeTypes.basic_string* StringConstruct(NativeTypes.basic_string* p0, NativeTypes.basic_string* p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	public static extern unsafe NativeTypes.basic_string* StringConstruct(NativeTypes.basic_string* p0, sbyte* p1);

	/// <summary>
	/// In-place string destructor with ThisCall. The string vector routines call it once per
	/// 28-byte element.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	public static extern unsafe void StringDestroy(NativeTypes.basic_string* p0);

	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* StringCharAt(NativeTypes.basic_string* p0, uint p1);

	/// <summary>
	/// Returns the string's character buffer without copying, which the exception What helpers rely
	/// on.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe sbyte* StringCStr(NativeTypes.basic_string* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe uint StringSize(NativeTypes.basic_string* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void StreamSetState(NativeTypes.basic_ios* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	public static extern unsafe NativeTypes.basic_streambuf* StreamFormatOf(NativeTypes.basic_ios* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	public static extern unsafe NativeTypes.basic_ostream* StreamWrite(NativeTypes.basic_ostream* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	public static extern unsafe NativeTypes.basic_ostream* StreamWrite(NativeTypes.basic_ostream* p0, double p1);

	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe NativeTypes.basic_ostream* StreamFlush(NativeTypes.basic_ostream* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	public static extern unsafe NativeTypes.StreamState* StreamStateConstruct(NativeTypes.StreamState* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	public static extern unsafe void StreamStateOpen(NativeTypes.StreamState* p0, sbyte* p1, int p2, int p3);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	public static extern unsafe void StreamStateClose(NativeTypes.StreamState* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	public static extern unsafe NativeTypes.NativeValue* ValueCopy(NativeTypes.NativeValue* p0, NativeTypes.NativeValue* p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	public static extern unsafe int FormatPutChar(NativeTypes.basic_streambuf* p0, sbyte p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void FormatDestroy(NativeTypes.basic_streambuf* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	public static extern unsafe sbyte StreamFillChar(NativeTypes.basic_ios* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe NativeTypes.NativeSpan* SpanCopy(NativeTypes.NativeSpan* p0, NativeTypes.NativeSpan* p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	public static extern unsafe void FormatReset(NativeTypes.basic_streambuf* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe NativeTypes.basic_ostream* StreamTie(NativeTypes.basic_ios* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	public static extern unsafe void StreamFinish(NativeTypes.basic_ostream* p0);

	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int FormatPutChars(NativeTypes.basic_streambuf* p0, sbyte* p1, int p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	public static extern unsafe sbyte* ExceptionWhat(NativeTypes.exception* p0);

	/// <summary>
	/// Marshalled as a one-byte bool to match the native return type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("DUMMY.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "?", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool UncaughtException();
}
