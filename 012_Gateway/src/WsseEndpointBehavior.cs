/// <summary>
/// Endpoint behavior that carries the signing certificate and, when applied to a client, adds a
/// WSSEMessageInspector built from it to the client runtime, so every request sent through that
/// endpoint passes through the inspector. The other three IEndpointBehavior members do nothing, so
/// the behavior has no effect on the service side.
/// </summary>
internal sealed class WsseEndpointBehavior : System.ServiceModel.Description.IEndpointBehavior {
    private System.Security.Cryptography.X509Certificates.X509Certificate2 certificate;

    public WsseEndpointBehavior(System.Security.Cryptography.X509Certificates.X509Certificate2 certificate) {
        this.certificate = certificate;
    }

    public void AddBindingParameters(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters) {
    }

    public void ApplyClientBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime clientRuntime) {
        clientRuntime.MessageInspectors.Add(new ePuap.Gateway.Internals.WSSEMessageInspector(certificate));
    }

    public void ApplyDispatchBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.EndpointDispatcher endpointDispatcher) {
    }

    public void Validate(System.ServiceModel.Description.ServiceEndpoint endpoint) {
    }
}
