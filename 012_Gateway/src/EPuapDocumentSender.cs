/// <summary>
/// Holds no state of its own; the gateway creates a fresh instance for every document it sends.
/// </summary>
internal sealed class EPuapDocumentSender {
    public EPuapDocumentSender() {
    }
}
