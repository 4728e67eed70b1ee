/*
 * Lets the gateway use an eDeklaracje DigitalSignatureContext through its own
 * IDigitalSignatureContext interface. The explicit interface members forward AcquireContext and
 * ReleaseContext unchanged.
 */
using FenvoFen.Gateway;
using eDeklaracje.Model;

namespace FenvoFen.Model
{
    public class FenvoFenGatewaySignatureContextAdapter : IDigitalSignatureContext
    {
        private DigitalSignatureContext _digitalContext;
        public FenvoFenGatewaySignatureContextAdapter(DigitalSignatureContext context)
        {
            _digitalContext = context;
        }

        void IDigitalSignatureContext.AcquireContext()
        {
            _digitalContext.AcquireContext();
        }

        void IDigitalSignatureContext.ReleaseContext()
        {
            _digitalContext.ReleaseContext();
        }
    }
}
