/*
 * Forwards AcquireContext and ReleaseContext unchanged from the gateway's IDigitalSignatureContext
 * to the model's signature context, reachable only through the interface.
 */
using Jpk.Gateway;

namespace Jpk.Model
{
    /// <summary>
    /// Klasa przdstawiajaca adapter DigitalSignatureContext z eDeklaracje.Model 
    /// do Jpk.Gateway
    /// </summary>
    public class JpkGatewaySignatureContextAdapter : IDigitalSignatureContext
    {
        private eDeklaracje.Model.DigitalSignatureContext context;

        public JpkGatewaySignatureContextAdapter(eDeklaracje.Model.DigitalSignatureContext context)
        {
            // No null check here, so a null context fails only when the gateway calls either
            // method.
            this.context = context;
        }

        #region IDigitalSignatureContext Members
        void IDigitalSignatureContext.AcquireContext()
        {
            context.AcquireContext();
        }

        void IDigitalSignatureContext.ReleaseContext()
        {
            context.ReleaseContext();
        }
        #endregion
    }//cls
}//ns
