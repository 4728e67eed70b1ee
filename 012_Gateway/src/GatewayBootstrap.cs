/// <summary>
/// Has no state; the gateway calls a static member on it before each send.
/// </summary>
internal sealed class GatewayBootstrap {
    public GatewayBootstrap() {
    }

    /// <summary>
    /// Makes TLS 1.2 available to the connections that follow, whatever the process started with.
    /// </summary>
    internal static void aa() {
        System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;
    }
}
