namespace Erp.Contracts
{
    using System.ServiceModel;
    using System;
    using Erp.Tablesets;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.700.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="Erp:BO:DualUOMConversion")]
    [Ice.UseIceSurrogateAttribute()]
    public interface DualUOMConversionSvcContract : System.IDisposable
    {
        
        [System.ServiceModel.OperationContractAttribute(Name="GetPartInfo")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        void GetPartInfo(string partNum, ref Erp.Tablesets.DualUOMConversionTableset ds);
        
        [System.ServiceModel.OperationContractAttribute(Name="PerformDualUOMConversion")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        void PerformDualUOMConversion(ref Erp.Tablesets.DualUOMConversionTableset ds);
        
        [System.ServiceModel.OperationContractAttribute(Name="PerformDualSwitch")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        void PerformDualSwitch(ref Erp.Tablesets.DualUOMConversionTableset ds);
    }
}
