// Stand-in for the outside client framework's call tracing switches (not the real framework).
using System.Diagnostics;

namespace Ice.Diagnostics
{
    public static class DataTracer
    {
        public static bool TraceVerbose { get; set; }

        public static bool ReturnDataVerbose { get; set; }

        public static TraceSwitch TraceDataSetsSwitch { get; } = new TraceSwitch("TraceDataSets", "How much of a DataSet a call trace holds");
    }
}
