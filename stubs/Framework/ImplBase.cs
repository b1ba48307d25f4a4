// Stand-in for the outside client framework's proxy base (not the real framework): calls go over a plain WCF channel.
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Ice.Diagnostics;

namespace Epicor.ServiceModel.Channels
{
    public abstract class ImplBase<TContract>
    {
        private readonly ChannelFactory<TContract> factory;

        private readonly bool useCachedChannel;

        private readonly List<string> traceLines = new List<string>();

        private TContract channel;

        protected ImplBase(Binding binding, Uri targetUri, EndpointIdentity identity)
            : this(new EndpointAddress(targetUri, identity), binding, null, true)
        {
        }

        protected ImplBase(Binding binding, Uri targetUri, ClientCredentials cred, EndpointIdentity identity)
            : this(new EndpointAddress(targetUri, identity), binding, cred, true)
        {
        }

        protected ImplBase(EndpointAddress address, Binding binding, ClientCredentials credentials, bool useCachedChannel)
        {
            this.factory = new ChannelFactory<TContract>(binding, address);
            if (credentials != null)
            {
                this.factory.Endpoint.Behaviors.Remove<ClientCredentials>();
                this.factory.Endpoint.Behaviors.Add(credentials);
            }
            this.useCachedChannel = useCachedChannel;
        }

        /// <summary>How many times a call that could not reach the server is tried again.</summary>
        public int OperationRetryCount { get; set; } = 2;

        protected int RetryCount { get; set; }

        protected void HandleContractInitCall(bool startTrace)
        {
            this.traceLines.Clear();
        }

        protected TContract HandleContractBeforeCall()
        {
            if (this.channel != null && ((ICommunicationObject)this.channel).State == CommunicationState.Faulted)
            {
                this.DropChannel();
            }
            if (this.channel == null)
            {
                this.channel = this.factory.CreateChannel();
            }
            return this.channel;
        }

        protected bool HandleContractAfterCall(bool copyReturnedData)
        {
            return true;
        }

        protected bool ShouldRethrowNonRetryableException(Exception ex, DataSet[] dataSets)
        {
            return ex is FaultException || !(ex is CommunicationException) || this.RetryCount <= 0;
        }

        protected int HandlePrepareForRetry()
        {
            this.DropChannel();
            return this.RetryCount - 1;
        }

        protected void AddTraceParam(string name, string type, string direction, object value)
        {
            this.traceLines.Add($"  {direction} {type} {name} = {Describe(value)}");
        }

        protected void AddTraceReturnValue(string name, string type, string direction, object value)
        {
            this.traceLines.Add($"  returned {direction} {type} {name} = {Describe(value)}");
        }

        protected void HandleContractFinally(string methodName, string returnType, bool closeChannel)
        {
            if (DataTracer.TraceVerbose)
            {
                Trace.WriteLine($"{methodName} : {returnType}{Environment.NewLine}{string.Join(Environment.NewLine, this.traceLines)}");
            }
            if (!this.useCachedChannel)
            {
                this.DropChannel();
            }
        }

        private static string Describe(object value)
        {
            return value is DataSet dataSet ? dataSet.GetXml() : value?.ToString() ?? "null";
        }

        private void DropChannel()
        {
            var communicationObject = this.channel as ICommunicationObject;
            this.channel = default(TContract);
            if (communicationObject == null)
            {
                return;
            }
            if (communicationObject.State == CommunicationState.Faulted)
            {
                communicationObject.Abort();
            }
            else
            {
                communicationObject.Close();
            }
        }
    }
}
