namespace EldaVan.Tests
{
    using Xunit;

    public class SmokeTests
    {
        [Fact]
        public void Smoke()
        {
            Assert.Equal(0x100B, Program_Accessor.SPI_SETKEYBOARDCUES);
            Assert.NotNull(EldaVan.FDTD.Wall_Accessor<byte>.ShadowedType);
        }
    }
}
