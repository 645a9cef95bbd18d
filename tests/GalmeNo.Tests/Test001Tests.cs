using System.Collections.Generic;
using System.Reflection;
using Xunit;

namespace GalmeNo.Tests
{
    [Collection("gateway")]
    public class Test001Tests
    {
        private readonly GatewayFixture gateway;

        public Test001Tests(GatewayFixture gateway)
        {
            this.gateway = gateway;
        }

        /// <summary>
        /// 001_Test's Main, pointed at the stand-in, ends normally and every one of its 69 calls is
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
