// Stand-in for the ERP application server's DualUOMConversion service (not the real server): it hosts the
// service contract over WCF and answers from a plain text data file of units and parts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.ServiceModel;
using System.Threading;
using Erp.Contracts;
using Erp.Tablesets;
using Ice.Common;

namespace DualUOMConversionServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class DualUOMConversionService : DualUOMConversionSvcContract
    {
        private readonly Dictionary<string, string> baseUnits = new Dictionary<string, string>();

        private readonly Dictionary<string, decimal> factors = new Dictionary<string, decimal>();

        private readonly Dictionary<string, string[]> parts = new Dictionary<string, string[]>();

        /// <summary>Reads "UOM class UM factor" and "PART partNum class dualClass dualFactor description" lines.</summary>
        public DualUOMConversionService(string dataFile)
        {
            foreach (string line in File.ReadAllLines(dataFile))
            {
                string[] fields = line.Split(new[] { ' ' }, 6, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length == 4 && fields[0] == "UOM")
                {
                    if (!this.baseUnits.ContainsKey(fields[1]))
                    {
                        this.baseUnits[fields[1]] = fields[2];
                    }
                    this.factors[fields[1] + " " + fields[2]] = decimal.Parse(fields[3], CultureInfo.InvariantCulture);
                }
                else if (fields.Length == 6 && fields[0] == "PART")
                {
                    this.parts[fields[1]] = fields;
                }
            }
        }

        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "http://localhost:8301/DualUOMConversion";
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "parts.txt");
            Open(address, dataFile);
            Console.WriteLine($"DualUOMConversion stand-in server at {address} with {dataFile}; stop it with Ctrl+C.");
            Thread.Sleep(Timeout.Infinite);
        }

        public static ServiceHost Open(string address, string dataFile)
        {
            var host = new ServiceHost(new DualUOMConversionService(dataFile));
            host.AddServiceEndpoint(typeof(DualUOMConversionSvcContract), new BasicHttpBinding(), address);
            host.Open();
            return host;
        }

        public void GetPartInfo(string partNum, ref DualUOMConversionTableset ds)
        {
            string[] part = this.PartOf(partNum);
            if (ds.DualUOMConversion.Count == 0)
            {
                ds.DualUOMConversion.Add(new DualUOMConversionRow());
            }
            DualUOMConversionRow row = ds.DualUOMConversion[0];
            row.PartNum = partNum;
            row.PartDescription = part[5];
            row.UOMClassID = part[2];
            row.DualUOMClassID = part[3];
            row.FromUM = this.baseUnits[part[2]];
            row.ToUM = this.baseUnits[part[3]];
        }

        public void PerformDualUOMConversion(ref DualUOMConversionTableset ds)
        {
            foreach (DualUOMConversionRow row in ds.DualUOMConversion)
            {
                string[] part = this.PartOf(row.PartNum);
                decimal dualFactor = decimal.Parse(part[4], CultureInfo.InvariantCulture);
                decimal quantity = row.FromQuantity * this.FactorOf(row.UOMClassID, row.FromUM);
                quantity = row.UOMClassID == part[3] ? quantity / dualFactor : quantity * dualFactor;
                row.ToQuantity = quantity / this.FactorOf(row.DualUOMClassID, row.ToUM);
            }
        }

        public void PerformDualSwitch(ref DualUOMConversionTableset ds)
        {
            foreach (DualUOMConversionRow row in ds.DualUOMConversion)
            {
                string fromUM = row.FromUM, uomClassID = row.UOMClassID;
                decimal fromQuantity = row.FromQuantity;
                row.FromUM = row.ToUM;
                row.ToUM = fromUM;
                row.FromQuantity = row.ToQuantity;
                row.ToQuantity = fromQuantity;
                row.UOMClassID = row.DualUOMClassID;
                row.DualUOMClassID = uomClassID;
            }
        }

        public void Dispose()
        {
        }

        private string[] PartOf(string partNum)
        {
            if (string.IsNullOrEmpty(partNum))
            {
                throw Fault("A part number is required.");
            }
            if (!this.parts.TryGetValue(partNum, out string[] part))
            {
                throw Fault($"Part {partNum} is not found.");
            }
            return part;
        }

        private decimal FactorOf(string uomClassID, string um)
        {
            if (!this.factors.TryGetValue(uomClassID + " " + um, out decimal factor))
            {
                throw Fault($"Unit {um} is not of the UOM class {uomClassID}.");
            }
            return factor;
        }

        private static FaultException<EpicorFaultDetail> Fault(string message)
        {
            return new FaultException<EpicorFaultDetail>(new EpicorFaultDetail { Message = message }, message);
        }
    }
}
