using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;

namespace BrareVia.UI.DesktopX.Tools
{
    /// <summary>
    /// Sends each web service call without the caller's synchronization context. Under Mono the
    /// HTTP request resumes on the context it was started from, so a call made from a window's
    /// thread, which waits for the reply, would never get it. The context is put back when the
    /// client is closed, whether or not the call succeeded.
    /// </summary>
    public class NoSynchronizationContextBehavior : IEndpointBehavior, IClientMessageInspector
    {
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            channel.Closed += (sender, e) => SynchronizationContext.SetSynchronizationContext(context);
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(this);
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
