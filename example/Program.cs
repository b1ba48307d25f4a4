// The library's example: gets a part's units, converts a quantity, then switches the row's sides.
using System;
using System.Data;
using System.Globalization;
using System.ServiceModel;
using Erp.BO;
using Erp.Proxy.BO;
using Ice.Common;

public static class Program
{
    public static int Main(string[] args)
    {
        // Three arguments are required, while the two units are optional and otherwise stay as
        // GetPartInfo set them; exit code 2 marks wrong usage, 1 a server fault and 0 success.
        if (args.Length < 3)
        {
            Console.Error.WriteLine("usage: Example.exe <service address> <part number> <quantity> [from unit] [to unit]");
            return 2;
        }
        var impl = new DualUOMConversionImpl(new BasicHttpBinding(), new Uri(args[0]));
        var ds = new DualUOMConversionDataSet();
        try
        {
            impl.GetPartInfo(args[1], ds);
            Print("GetPartInfo", ds);
            // Row 0 is read right after GetPartInfo, so that call must leave a row in the table;
            // the conversion, the switch and every Print then work on this same row.
            DataRow row = ds.Tables["DualUOMConversion"].Rows[0];
            // InvariantCulture makes the quantity parse the same on every machine, so "2.5" is two
            // and a half whatever the local decimal separator is.
            row["FromQuantity"] = decimal.Parse(args[2], CultureInfo.InvariantCulture);
            if (args.Length > 3)
            {
                row["FromUM"] = args[3];
            }
            if (args.Length > 4)
            {
                row["ToUM"] = args[4];
            }
            impl.PerformDualUOMConversion(ds);
            Print("PerformDualUOMConversion", ds);
            impl.PerformDualSwitch(ds);
            Print("PerformDualSwitch", ds);
            return 0;
        }
        catch (FaultException<EpicorFaultDetail> fault)
        {
            Console.Error.WriteLine("The server refused the call: " + fault.Detail.Message);
            return 1;
        }
    }

    private static void Print(string call, DataSet ds)
    {
        DataRow row = ds.Tables["DualUOMConversion"].Rows[0];
        // The 0.######## format drops trailing zeros and shows up to eight decimals, so 625.00
        // prints as 625 and 3.04800 as 3.048.
        Console.WriteLine($"{call}: {row["PartNum"]} ({row["PartDescription"]}) "
            + $"from {row["FromQuantity"]:0.########} {row["FromUM"]} [{row["UOMClassID"]}] "
            + $"to {row["ToQuantity"]:0.########} {row["ToUM"]} [{row["DualUOMClassID"]}]");
    }
}
