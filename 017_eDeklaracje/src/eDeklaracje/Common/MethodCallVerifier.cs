using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using eDeklaracje.Common.Internals;

namespace eDeklaracje.Common
{
    /// <summary>
    /// Class for verifying if calling assembly is allowed to call critical part of code
    /// </summary>
    public class MethodCallVerifier
    {
        /// <summary>
        /// Verifies if call is made from infra, uses stackTrace as false: no deep checking
        /// </summary>
        /// <param name="initialAssemlby">it should be Assembly.GetExecutingAssembly() with respect to what we are checking</param>
        public static void VerifyCall(Assembly initialAssemlby)
        {
            // Nothing is returned, so a rejected caller can only be stopped by an exception thrown
            // from the internal check.
            MethodCallVerifierInternal.CheckIfCallingAssemblySignatureIsInfra(initialAssemlby);
        }

        /// <summary>
        /// Verifies if call is made from infra
        /// </summary>
        /// <param name="initialAssemlby">it should be Assembly.GetExecutingAssembly() with respect to what we are checking</param>
        /// <param name="useStackTrace">true means make deep checks</param>
        public static void VerifyCall(Assembly initialAssemlby,bool useStackTrace)
        {
            // The internal overload takes the flag first and the assembly second, the reverse of
            // this method's parameter order.
            MethodCallVerifierInternal.CheckIfCallingAssemblySignatureIsInfra(useStackTrace,initialAssemlby);
        }
    }
}
