// Stand-in for Microsoft.AspNet.WebApi.Tracing (not served here): the one extension the site calls.
using System.Net.Http;
using System.Web.Http.Tracing;

namespace System.Web.Http
{
    public static class SystemDiagnosticsTracingExtensions
    {
        public static void EnableSystemDiagnosticsTracing(this HttpConfiguration configuration)
        {
            configuration.Services.Replace(typeof(ITraceWriter), new SystemDiagnosticsTraceWriter());
        }
    }

    class SystemDiagnosticsTraceWriter : ITraceWriter
    {
        /// <summary>
        /// Traces every level, with none of the library writer's minimum-level filtering.
        /// </summary>
        public void Trace(HttpRequestMessage request, string category, TraceLevel level, Action<TraceRecord> traceAction)
        {
            var record = new TraceRecord(request, category, level);
            traceAction(record);
            Diagnostics.Trace.WriteLine(record.Operator + "." + record.Operation + " " + record.Message, category);
        }
    }
}
