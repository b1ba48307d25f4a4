/*
 * Runs the DualUOMConversionImpl proxy against a DualUOMConversionService that the test hosts on a
 * free local port with parts.txt. The tests check what GetPartInfo, PerformDualUOMConversion and
 * PerformDualSwitch leave in the DataSet, that server faults reach the caller once with their
 * message, and that an unreachable address is tried again. Attempts are counted from the trace
 * text that Traced collects while it turns the static tracing switches on around one action.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using DualUOMConversionServer;
using Erp.BO;
using Erp.Proxy.BO;
using Ice.Common;
using Ice.Diagnostics;
using Xunit;

public class ServiceCallTests : IDisposable
{
    private readonly ServiceHost host;

    private readonly DualUOMConversionImpl impl;

    private readonly DualUOMConversionDataSet ds = new DualUOMConversionDataSet();

    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own host, proxy and empty
    /// DataSet, and Dispose closes that host afterwards.
    /// </summary>
    public ServiceCallTests()
    {
        string address = $"http://localhost:{FreePort()}/DualUOMConversion";
        this.host = DualUOMConversionService.Open(address, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "parts.txt"));
        this.impl = new DualUOMConversionImpl(new BasicHttpBinding(), new Uri(address));
    }

    public void Dispose() => this.host.Close();

    /// <summary>
    /// This is only valid once GetPartInfo has added a row, because the DataSet starts with an
    /// empty table.
    /// </summary>
    private DataRow Row => this.ds.Tables["DualUOMConversion"].Rows[0];

    /// <summary>
    /// Port 0 lets the system pick a free port. The listener stops at once so the port is open for
    /// the host, or has nothing listening on it in the unreachable test.
    /// </summary>
    private static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    [Fact]
    public void GetPartInfoFillsThePartAndTheDefaultUnitsOfBothClasses()
    {
        this.impl.GetPartInfo("WIRE-10", this.ds);

        Assert.Equal(1, this.ds.Tables["DualUOMConversion"].Rows.Count);
        Assert.Equal("Copper wire 10 mm", this.Row["PartDescription"]);
        Assert.Equal(new object[] { "WIRE-10", "LENGTH", "WEIGHT", "M", "KG" },
            new[] { this.Row["PartNum"], this.Row["UOMClassID"], this.Row["DualUOMClassID"], this.Row["FromUM"], this.Row["ToUM"] });
    }

    [Fact]
    public void ConversionConvertsFromQuantityIntoToUnit()
    {
        this.impl.GetPartInfo("WIRE-10", this.ds);
        // WIRE-10's classes are LENGTH and WEIGHT, so CM and G replace its default M and KG, and
        // 250 CM is expected as 625 G from the factors in parts.txt.
        this.Row["FromUM"] = "CM";
        this.Row["ToUM"] = "G";
        this.Row["FromQuantity"] = 250m;

        this.impl.PerformDualUOMConversion(this.ds);

        Assert.Equal(625m, this.Row["ToQuantity"]);
    }

    [Fact]
    public void SwitchThenConversionGivesBackTheFirstQuantity()
    {
        this.impl.GetPartInfo("COIL-2", this.ds);
        this.Row["ToUM"] = "FT";
        this.Row["FromQuantity"] = 3.048m;
        this.impl.PerformDualUOMConversion(this.ds);

        this.impl.PerformDualSwitch(this.ds);
        // COIL-2 converts from WEIGHT to LENGTH, so 3.048 KG gave 5 FT; the switch is expected to
        // swap the units, the classes and the two quantities.
        Assert.Equal(new object[] { "FT", "KG", "LENGTH", "WEIGHT", 5m, 3.048m },
            new[] { this.Row["FromUM"], this.Row["ToUM"], this.Row["UOMClassID"], this.Row["DualUOMClassID"], this.Row["FromQuantity"], this.Row["ToQuantity"] });
        // Zeroing ToQuantity means the check below can only pass if the second conversion computed
        // 3.048 from 5 FT, not because the switch left 3.048 there.
        this.Row["ToQuantity"] = 0m;
        this.impl.PerformDualUOMConversion(this.ds);

        Assert.Equal(3.048m, this.Row["ToQuantity"]);
    }

    [Fact]
    public void ServerFaultsReachTheCallerWithTheirMessageAndNoRetry()
    {
        int calls = CountCalls("GetPartInfo", () =>
        {
            var fault = Assert.Throws<FaultException<EpicorFaultDetail>>(() => this.impl.GetPartInfo("NO-SUCH", this.ds));
            Assert.Contains("NO-SUCH", fault.Detail.Message);
        });
        // A single traced GetPartInfo shows that the fault was not tried again.
        Assert.Equal(1, calls);

        this.impl.GetPartInfo("WIRE-10", this.ds);
        // FT is a LENGTH unit in the COIL-2 test, set here as the To unit while WIRE-10's dual
        // class is WEIGHT, so the conversion is expected to be refused with a message naming FT.
        this.Row["ToUM"] = "FT";
        var wrongUnit = Assert.Throws<FaultException<EpicorFaultDetail>>(() => this.impl.PerformDualUOMConversion(this.ds));
        Assert.Contains("FT", wrongUnit.Detail.Message);
    }

    [Fact]
    public void UnreachableServerIsTriedAgainThenTheCommunicationExceptionReachesTheCaller()
    {
        var unreachable = new DualUOMConversionImpl(new BasicHttpBinding(), new Uri($"http://localhost:{FreePort()}/DualUOMConversion"));
        unreachable.OperationRetryCount = 2;

        int calls = CountCalls("GetPartInfo", () => Assert.ThrowsAny<CommunicationException>(() => unreachable.GetPartInfo("WIRE-10", this.ds)));

        // One first attempt plus OperationRetryCount retries gives 1 + 2 = 3 traced calls before
        // the CommunicationException reaches the caller.
        Assert.Equal(3, calls);
    }

    [Fact]
    public void TracedCallWritesItsNameParametersAndReturnedDataAndStillWorks()
    {
        string trace = Traced(() => this.impl.GetPartInfo("ROPE-8", this.ds));

        Assert.Equal("Nylon rope 8 mm", this.Row["PartDescription"]);
        Assert.Contains("GetPartInfo", trace);
        Assert.Contains("partNum = ROPE-8", trace);
        // The returned DataSet is expected in the trace as XML, hence the element tags around the
        // description.
        Assert.Contains("<PartDescription>Nylon rope 8 mm</PartDescription>", trace);
    }

    /// <summary>Runs the action with call tracing on, returned data included, and gives back what it traced.</summary>
    private static string Traced(Action action)
    {
        var writer = new StringWriter();
        var listener = new TextWriterTraceListener(writer);
        Trace.Listeners.Add(listener);
        DataTracer.TraceVerbose = DataTracer.ReturnDataVerbose = true;
        try
        {
            action();
        }
        finally
        {
            // The switches and Trace.Listeners are static, so this turns them off and removes the
            // listener even when the action throws, which keeps later tests from tracing.
            DataTracer.TraceVerbose = DataTracer.ReturnDataVerbose = false;
            Trace.Listeners.Remove(listener);
        }
        return writer.ToString();
    }

    /// <summary>Counts the attempts of a call by the trace that each attempt writes.</summary>
    private static int CountCalls(string methodName, Action action)
    {
        // Splitting on "GetPartInfo : " gives one more piece than there are matches, so three
        // traced attempts give four pieces and a count of 3.
        return Traced(action).Split(new[] { methodName + " : " }, StringSplitOptions.None).Length - 1;
    }
}
