using Xunit;

namespace DordaVia.Tests
{
    public class BuildTests
    {
        [Fact]
        public void TestAssemblyLoads()
        {
            Assert.Equal("DordaVia.Tests", typeof(BuildTests).Assembly.GetName().Name);
        }
    }
}
