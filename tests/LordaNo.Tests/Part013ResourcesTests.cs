using Xunit;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Tests
{
    public class Part013ResourcesTests
    {
        [Fact]
        public void ResourceManagerFindsTheEmbeddedTable()
        {
            Assert.NotNull(Resources.ResourceManager);
        }
    }
}
