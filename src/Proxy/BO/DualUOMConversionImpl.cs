using System;
using System.Data;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Erp.BO;
using Ice;
using Erp.Contracts;
using Erp.Tablesets;
using Epicor.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace Erp.Proxy.BO
{
    using System.ServiceModel;

    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.700.0")]
    public class DualUOMConversionImpl : Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.DualUOMConversionSvcContract>
    {
        public DualUOMConversionImpl(System.ServiceModel.Channels.Binding binding, System.Uri targetUri, System.ServiceModel.EndpointIdentity identity = null) : 
                base(binding, targetUri, identity)
        {
        }

        public DualUOMConversionImpl(System.ServiceModel.Channels.Binding binding, System.Uri targetUri, System.ServiceModel.Description.ClientCredentials cred, System.ServiceModel.EndpointIdentity identity = null) : 
                base(binding, targetUri, cred, identity)
        {
        }

        public DualUOMConversionImpl(EndpointAddress address, System.ServiceModel.Channels.Binding binding, ClientCredentials credentials, bool useCachedChannel) : 
                base(address, binding, credentials, useCachedChannel)
        {
        }

        public void GetPartInfo(string partNum, Erp.BO.DualUOMConversionDataSet ds)
        {
            base.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                base.AddTraceParam("partNum", "System.String", "", partNum);
                base.AddTraceParam("ds", "Erp.BO.DualUOMConversionDataSet", "ref", ((Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level 
                                >= System.Diagnostics.TraceLevel.Info) 
                                ? ds.Copy() : ds.Clone()));
            }
            Erp.Tablesets.DualUOMConversionTableset ds_ = new Erp.Tablesets.DualUOMConversionTableset();
            Ice.DatasetAdapter.Copy(ds, ds_, true);
            base.RetryCount = base.OperationRetryCount;
            while (true)
            {
                try
                {
                    base.HandleContractBeforeCall().GetPartInfo(partNum, ref ds_);
                    if ((base.HandleContractAfterCall(true) == true))
                    {
                        if ((ds_ != null))
                        {
                            Ice.DatasetAdapter.Copy(ds_, ds);
                        }
                        if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                    && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                        {
                            base.AddTraceReturnValue("ds", "Erp.Tablesets.DualUOMConversionTableset", "out", ds.Copy());
                        }
                    }
                    break;
                }
                catch (System.Exception ex_)
                {
                    if ((base.ShouldRethrowNonRetryableException(ex_, new DataSet[] {
                                ds}) == true))
                    {
                        throw;
                    }
                }
                finally
                {
                    base.HandleContractFinally("GetPartInfo", "System.Void", true);
                }
                base.RetryCount = base.HandlePrepareForRetry();
            }
        }

        public void PerformDualUOMConversion(Erp.BO.DualUOMConversionDataSet ds)
        {
            base.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                base.AddTraceParam("ds", "Erp.BO.DualUOMConversionDataSet", "ref", ((Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level 
                                >= System.Diagnostics.TraceLevel.Info) 
                                ? ds.Copy() : ds.Clone()));
            }
            Erp.Tablesets.DualUOMConversionTableset ds_ = new Erp.Tablesets.DualUOMConversionTableset();
            Ice.DatasetAdapter.Copy(ds, ds_, true);
            base.RetryCount = base.OperationRetryCount;
            while (true)
            {
                try
                {
                    base.HandleContractBeforeCall().PerformDualUOMConversion(ref ds_);
                    if ((base.HandleContractAfterCall(true) == true))
                    {
                        if ((ds_ != null))
                        {
                            Ice.DatasetAdapter.Copy(ds_, ds);
                        }
                        if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                    && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                        {
                            base.AddTraceReturnValue("ds", "Erp.Tablesets.DualUOMConversionTableset", "out", ds.Copy());
                        }
                    }
                    break;
                }
                catch (System.Exception ex_)
                {
                    if ((base.ShouldRethrowNonRetryableException(ex_, new DataSet[] {
                                ds}) == true))
                    {
                        throw;
                    }
                }
                finally
                {
                    base.HandleContractFinally("PerformDualUOMConversion", "System.Void", true);
                }
                base.RetryCount = base.HandlePrepareForRetry();
            }
        }

        public void PerformDualSwitch(Erp.BO.DualUOMConversionDataSet ds)
        {
            base.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                base.AddTraceParam("ds", "Erp.BO.DualUOMConversionDataSet", "ref", ((Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level 
                                >= System.Diagnostics.TraceLevel.Info) 
                                ? ds.Copy() : ds.Clone()));
            }
            Erp.Tablesets.DualUOMConversionTableset ds_ = new Erp.Tablesets.DualUOMConversionTableset();
            Ice.DatasetAdapter.Copy(ds, ds_, true);
            base.RetryCount = base.OperationRetryCount;
            while (true)
            {
                try
                {
                    base.HandleContractBeforeCall().PerformDualSwitch(ref ds_);
                    if ((base.HandleContractAfterCall(true) == true))
                    {
                        if ((ds_ != null))
                        {
                            Ice.DatasetAdapter.Copy(ds_, ds);
                        }
                        if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                    && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                        {
                            base.AddTraceReturnValue("ds", "Erp.Tablesets.DualUOMConversionTableset", "out", ds.Copy());
                        }
                    }
                    break;
                }
                catch (System.Exception ex_)
                {
                    if ((base.ShouldRethrowNonRetryableException(ex_, new DataSet[] {
                                ds}) == true))
                    {
                        throw;
                    }
                }
                finally
                {
                    base.HandleContractFinally("PerformDualSwitch", "System.Void", true);
                }
                base.RetryCount = base.HandlePrepareForRetry();
            }
        }
    }
}
