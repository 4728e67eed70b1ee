using System;
using eDeklaracje.Common;
using Xunit;

namespace eDeklaracje.Tests.Common
{
    public class MethodCallVerifierTests
    {
        [Fact]
        public void CallerSignedWithTheProgramsKeyPassesAndAnyOtherIsRefused()
        {
            // The tests are signed with eDeklaracje.snk like every part of the program.
            MethodCallVerifier.VerifyCall(typeof(MethodCallVerifierTests).Assembly, false);

            Assert.Throws<MemberAccessException>(() => MethodCallVerifier.VerifyCall(typeof(Assert).Assembly, false));
        }
    }
}
