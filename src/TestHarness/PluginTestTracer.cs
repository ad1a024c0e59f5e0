/*
 * Test tracer that writes each message to debug output, formatted with its arguments when they are
 * given.
 */
using System.Diagnostics;
using Microsoft.Xrm.Sdk;

namespace RENVADEX.CRM.SDK.Core.TestHarness
{
    public class PluginTestTracer : Microsoft.Xrm.Sdk.ITracingService
    {
        public void Trace(string msg)
        {
            Debug.Print(msg);
        }

        public void Trace(string msg, object[] parms)
        {
            Debug.Print(msg, parms);
        }
    }
}
