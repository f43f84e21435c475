// Native types that Module1's signatures name. Most are opaque, as Module1 reaches their bytes
// through offsets; libsvm's and libpcap's structs that the program fills or reads have their fields.
internal static class NativeTypes
{
	/// <summary>
	/// Opaque: declared with no fields, so the program only passes pointers to these and reaches
	/// their bytes by offset.
	/// </summary>
	internal struct ContainerBase { }
	internal struct NativeCell { }
	internal struct NativeSlot { }
	internal struct NativeSpan { }
	internal struct NativeValue { }
	internal struct StreamState { }
	internal struct StringAllocatorRef { }
	internal struct StringBase { }
	internal struct VectorAllocatorRef { }
	internal struct VectorBase { }
	internal struct VectorConstIterator { }
	internal struct VectorIterator { }
	internal struct _Container_base { }
	internal struct _Iterator_base { }
	internal struct _Nonscalar_ptr_iterator_tag { }
	internal struct _Unchanged_checked_iterator_base_type_tag { }
	internal struct _Undefined_move_tag { }
	internal struct basic_ios { }
	internal struct basic_ostream
	{
		internal struct sentry { }
	}
	internal struct basic_streambuf { }
	internal struct basic_string { }
	internal struct exception { }
	internal struct ios_base { }
	internal struct logic_error { }
	internal struct random_access_iterator_tag { }
	internal struct runtime_error { }
}

internal struct data { }
internal struct Cache
{
	internal struct head_t { }
}
/// <summary>
/// One libsvm feature, where index names the feature and value holds it; libsvm ends each vector
/// with a node whose index is -1.
/// </summary>
internal struct svm_node
{
	internal int index;
	internal double value;
}
/// <summary>
/// Training settings handed to libsvm; weight_label and weight each point to nr_weight entries that
/// scale C for the matching class label.
/// </summary>
internal unsafe struct svm_parameter
{
	internal int svm_type;
	internal int kernel_type;
	internal int degree;
	internal double gamma;
	internal double coef0;
	internal double cache_size;
	internal double eps;
	internal double C;
	internal int nr_weight;
	internal int* weight_label;
	internal double* weight;
	internal double nu;
	internal double p;
	internal int shrinking;
	internal int probability;
}
/// <summary>
/// A libsvm training set of l samples, where y[i] is the label of the node list x[i].
/// </summary>
internal unsafe struct svm_problem
{
	internal int l;
	internal double* y;
	internal svm_node** x;
}
internal struct svm_model { }
internal struct Solver
{
	internal struct SolutionInfo { }
}
internal struct Solver_NU { }
internal struct QMatrix { }
internal struct SvcQMatrix { }
internal struct ONE_CLASS_Q { }
internal struct SvrQMatrix { }
internal struct PcapHandle { }
/// <summary>
/// Header that libpcap returns with each packet: the capture time in seconds plus microseconds,
/// caplen bytes actually stored, and len bytes the packet had on the wire.
/// </summary>
internal struct pcap_pkthdr
{
	internal nint tv_sec;
	internal nint tv_usec;
	internal uint caplen;
	internal uint len;
}
internal struct _iobuf { }
internal struct _EXCEPTION_POINTERS { }
internal struct _s__ThrowInfo { }
