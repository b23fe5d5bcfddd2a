// Stand-in for the maker's framework: the base of the generated proxies. It makes a WCF channel
// to the service, hands it to each call, retries a call that failed to communicate on a fresh
// channel, and writes the call trace.
namespace Epicor.ServiceModel.Channels
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using Ice.Diagnostics;

    /// <summary>
    /// The base of a proxy that calls the contract TContract over WCF.
    /// </summary>
    public abstract class ImplBase<TContract> : IDisposable where TContract : class
    {
        private readonly EndpointAddress address;

        private readonly Binding binding;

        private readonly ClientCredentials credentials;

        private ChannelFactory<TContract> factory;

        private TContract channel;

        private readonly System.Diagnostics.Stopwatch callTime = new System.Diagnostics.Stopwatch();

        /// <summary>
        /// Makes a channel for the binding and URI; the identity may be null.
        /// </summary>
        protected ImplBase(Binding binding, Uri targetUri, EndpointIdentity identity)
            : this(new EndpointAddress(targetUri, identity), binding, null, false)
        {
        }

        /// <summary>
        /// Makes a channel for the binding and URI, with the caller's credentials.
        /// </summary>
        protected ImplBase(Binding binding, Uri targetUri, ClientCredentials cred, EndpointIdentity identity)
            : this(new EndpointAddress(targetUri, identity), binding, cred, false)
        {
        }

        /// <summary>
        /// Makes a channel for the address and binding, with the caller's credentials when given.
        /// Each proxy has its own channel, whatever useCachedChannel says.
        /// </summary>
        protected ImplBase(EndpointAddress address, Binding binding, ClientCredentials credentials, bool useCachedChannel)
        {
            this.address = address;
            this.binding = binding;
            this.credentials = credentials;
            this.OperationRetryCount = 1;
            this.channel = this.CreateChannel();
        }

        /// <summary>
        /// How many times a call that failed to communicate is tried again.
        /// </summary>
        public int OperationRetryCount { get; set; }

        /// <summary>
        /// How many tries the current call has left after this one.
        /// </summary>
        protected int RetryCount { get; set; }

        /// <summary>
        /// Starts a call.
        /// </summary>
        protected void HandleContractInitCall(bool timeCall)
        {
            if (timeCall)
            {
                this.callTime.Restart();
            }
        }

        /// <summary>
        /// Hands out the channel, making a new one when there is none.
        /// </summary>
        protected TContract HandleContractBeforeCall()
        {
            if (this.channel == null)
            {
                this.channel = this.CreateChannel();
            }
            return this.channel;
        }

        /// <summary>
        /// Tells whether the answer of a call stands; false asks for the call again. A call
        /// that returned stands.
        /// </summary>
        protected bool HandleContractAfterCall(bool returned)
        {
            return returned;
        }

        /// <summary>
        /// Counts a failed try and returns the tries that are left.
        /// </summary>
        protected int HandlePrepareForRetry()
        {
            return this.RetryCount - 1;
        }

        /// <summary>
        /// Tells whether the exception of a call ends it. A fault ends it; a failure to
        /// communicate drops the channel and ends the call only when no try is left.
        /// </summary>
        protected bool ShouldRethrowNonRetryableException(Exception ex)
        {
            if (ex is FaultException)
            {
                return true;
            }
            this.CloseChannel(true);
            return !(ex is CommunicationException || ex is TimeoutException) || this.RetryCount <= 0;
        }

        /// <summary>
        /// As ShouldRethrowNonRetryableException(ex), for a call that sent the DataSet.
        /// </summary>
        protected bool ShouldRethrowNonRetryableException(Exception ex, System.Data.DataSet ds)
        {
            return this.ShouldRethrowNonRetryableException(ex);
        }

        /// <summary>
        /// Traces a parameter of the call.
        /// </summary>
        protected void AddTraceParam(string name, string type, string direction, object value)
        {
            DataTracer.Write(string.Format("param {0} {1} {2} = {3}", direction, type, name, TraceText(value)));
        }

        /// <summary>
        /// Traces a returned value of the call.
        /// </summary>
        protected void AddTraceReturnValue(string name, string type, string direction, object value)
        {
            DataTracer.Write(string.Format("return {0} {1} {2} = {3}", direction, type, name, TraceText(value)));
        }

        /// <summary>
        /// Ends a try of the call, tracing it.
        /// </summary>
        protected void HandleContractFinally(string methodName, string returnType, bool traceCall)
        {
            if (traceCall && DataTracer.TraceVerbose)
            {
                DataTracer.Write(string.Format("call {0} {1}: {2} ms", returnType, methodName, this.callTime.ElapsedMilliseconds));
            }
        }

        /// <summary>
        /// Closes the channel.
        /// </summary>
        public void Dispose()
        {
            this.CloseChannel(false);
        }

        /// <summary>
        /// Makes a channel with a factory of its own: Mono's WCF disposes a channel factory with
        /// the channel it made.
        /// </summary>
        private TContract CreateChannel()
        {
            this.factory = new ChannelFactory<TContract>(this.binding, this.address);
            if (this.credentials != null)
            {
                this.factory.Endpoint.Behaviors.Remove<ClientCredentials>();
                this.factory.Endpoint.Behaviors.Add(this.credentials);
            }
            return this.factory.CreateChannel();
        }

        private void CloseChannel(bool abort)
        {
            ICommunicationObject communicationObject = (ICommunicationObject)this.channel;
            this.channel = null;
            if (communicationObject == null)
            {
                return;
            }
            if (abort || communicationObject.State != CommunicationState.Opened)
            {
                communicationObject.Abort();
                this.factory.Abort();
            }
            else
            {
                communicationObject.Close();
                this.factory.Close();
            }
        }

        private static string TraceText(object value)
        {
            System.Data.DataSet dataSet = value as System.Data.DataSet;
            return dataSet != null ? dataSet.GetXml() : Convert.ToString(value);
        }
    }
}
