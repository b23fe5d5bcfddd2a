// Stand-in for the maker's framework: the switches of the client's call trace, and the trace
// itself, written to System.Diagnostics.Trace.
namespace Ice.Diagnostics
{
    using System.Diagnostics;

    /// <summary>
    /// The switches and output of the client's call trace.
    /// </summary>
    public static class DataTracer
    {
        private static TraceSwitch traceDataSetsSwitch = new TraceSwitch("TraceDataSets", "Traces the DataSets of calls: Info and above trace their rows, lower levels their schema.");

        /// <summary>
        /// Traces each call with its parameters.
        /// </summary>
        public static bool TraceVerbose { get; set; }

        /// <summary>
        /// Traces what each call returns too.
        /// </summary>
        public static bool ReturnDataVerbose { get; set; }

        /// <summary>
        /// The level of the DataSets in the trace: below Info (3) only their schema is traced.
        /// </summary>
        public static TraceSwitch TraceDataSetsSwitch
        {
            get { return traceDataSetsSwitch; }
        }

        /// <summary>
        /// Writes one line of the trace.
        /// </summary>
        public static void Write(string message)
        {
            Trace.WriteLine(message, "DataTracer");
        }
    }
}
