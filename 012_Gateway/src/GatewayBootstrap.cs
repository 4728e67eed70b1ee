/// <summary>
/// Has no state; the gateway calls a static member on it before each send.
/// </summary>
internal sealed class GatewayBootstrap {
    public GatewayBootstrap() {
    }
}
