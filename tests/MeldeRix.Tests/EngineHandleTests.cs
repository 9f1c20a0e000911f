using MeldeRix;

namespace MeldeRix.Tests
{
    public class EngineHandleTests
    {
        [Fact]
        public void FreshHandleDisposesWithModule1Loaded()
        {
            var handle = new EngineHandle();
            handle.Dispose();
            handle.Dispose();
        }
    }
}
