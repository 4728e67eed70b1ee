/*
 * Checks the public keys of this assembly and of the assembly calling into it, and throws
 * MemberAccessException unless both checks pass.
 */
using System;
using System.Diagnostics;
using System.Reflection;

internal sealed class StrongNameGuard
{
    /// <summary>
    /// Takes the caller from a stack walk rather than from GetCallingAssembly.
    /// </summary>
    internal static void Verify()
    {
        Verify(true);
    }

    internal static void Verify(bool skipFrameworkCallers)
    {
        byte[] applicationPublicKey = new byte[] { /* application public key */ };
        byte[] partnerPublicKey = new byte[] { /* trusted partner public key */ };
        bool verified = false;
        // Any exception in this block leaves verified false, so an error while reading keys or
        // walking the stack also ends in MemberAccessException.
        try
        {
            byte[] executingPublicKey = Assembly.GetExecutingAssembly().GetName().GetPublicKey();
            Assembly caller;
            if (skipFrameworkCallers)
            {
                caller = FindExternalCaller();
            }
            else
            {
                caller = Assembly.GetCallingAssembly();
            }
            byte[] callerPublicKey = caller.GetName().GetPublicKey();
            // Two tests must both pass: one on the executing key against applicationPublicKey, and
            // one on the caller key against either applicationPublicKey or partnerPublicKey.
            verified = CollectionHelper.aw(applicationPublicKey, executingPublicKey)
                && (CollectionHelper.aw(applicationPublicKey, callerPublicKey) || CollectionHelper.aw(partnerPublicKey, callerPublicKey));
        }
        catch
        {
        }

        if (!verified)
        {
            throw new MemberAccessException();
        }
    }

    /// <summary>
    /// Walks the frames outward and returns the first foreign assembly for which aw against
    /// frameworkPublicKeyToken is false; if there is none, it returns this assembly.
    /// </summary>
    private static Assembly FindExternalCaller()
    {
        byte[] frameworkPublicKeyToken = new byte[] { 183, 122, 92, 86, 25, 52, 224, 137 };
        Assembly executingAssembly = Assembly.GetExecutingAssembly();
        foreach (StackFrame frame in new StackTrace().GetFrames())
        {
            Assembly frameAssembly = frame.GetMethod().DeclaringType.Assembly;
            if (frameAssembly != executingAssembly)
            {
                byte[] token = frameAssembly.GetName().GetPublicKeyToken();
                if (!CollectionHelper.aw(frameworkPublicKeyToken, token))
                {
                    return frameAssembly;
                }
            }
        }
        return executingAssembly;
    }
}
