using System.Collections.Generic;
using System.Reflection;
using Xunit;

namespace GalmeNo.Tests
{
    [Collection("gateway")]
    public class ProgramTests
    {
        private readonly GatewayFixture gateway;

        public ProgramTests(GatewayFixture gateway)
        {
            this.gateway = gateway;
        }

        /// <summary>
        /// Test's Main, pointed at the stand-in, ends normally and every one of its 69 calls is
        /// answered ok.
        /// </summary>
        [Fact]
        public void MainTerminaEOgniRichiestaEServita()
        {
            MethodInfo main = Assembly.Load("Test").GetType("Test.Program", true).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            List<string> nuove = gateway.Richieste(() => main.Invoke(null, new object[] { new[] { gateway.Url } }));
            Assert.Equal(69, nuove.Count);
            Assert.All(nuove, r => Assert.EndsWith(" ok", r));
        }
    }
}
