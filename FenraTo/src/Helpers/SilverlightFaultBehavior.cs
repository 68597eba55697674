// Service behaviour that answers faults with HTTP 200, so a browser-hosted (Silverlight) client
// sees the fault message instead of a generic "NotFound" error.
using System;
using System.Collections.ObjectModel;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace SolvoRa.Report
{
    /// <summary>
    /// Placed on a service class, WCF reads this attribute as a service behaviour when the host
    /// builds its description.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class SilverlightFaultBehavior : Attribute, IServiceBehavior
    {
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        /// <summary>
        /// Runs once the host has built its channel dispatchers, so an inspector can reach the
        /// runtime of every endpoint.
        /// </summary>
        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcherBase channelDispatcherBase in serviceHostBase.ChannelDispatchers)
            {
                ChannelDispatcher channelDispatcher = channelDispatcherBase as ChannelDispatcher;
                // A dispatcher base that is not a ChannelDispatcher has no Endpoints list, so it
                // is skipped.
                if (channelDispatcher == null)
                    continue;
                // Each endpoint gets its own inspector; the inspector holds no state, so nothing
                // is shared between them.
                foreach (EndpointDispatcher endpointDispatcher in channelDispatcher.Endpoints)
                    endpointDispatcher.DispatchRuntime.MessageInspectors.Add(new SilverlightFaultMessageInspector());
            }
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }

        public class SilverlightFaultMessageInspector : IDispatchMessageInspector
        {
            public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
            {
                // There is nothing to pass to BeforeSendReply, so the correlation state is null.
                return null;
            }

            public void BeforeSendReply(ref Message reply, object correlationState)
            {
                // A null reply, as on a one-way call, and any non-fault reply pass unchanged.
                if (reply != null && reply.IsFault)
                {
                    // WCF sends a fault with status 500; storing a new response property under
                    // this name replaces any that was there, so the reply goes out as 200 with the
                    // fault body intact.
                    HttpResponseMessageProperty property = new HttpResponseMessageProperty();
                    property.StatusCode = HttpStatusCode.OK;
                    reply.Properties[HttpResponseMessageProperty.Name] = property;
                }
            }
        }
    }
}
