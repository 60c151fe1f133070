using System;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MeterView_XL.Tests
{
    /// <summary>
    /// One running program, offline (no meter), shared by the tests of a collection.
    /// </summary>
    public class ProgramFixture : IDisposable
    {
        public ProgramHost Host;

        public ProgramFixture()
        {
            Host = ProgramHost.Start();
        }

        public void Dispose()
        {
            Host.Dispose();
        }
    }

    [CollectionDefinition("Offline program")]
    public class OfflineProgramCollection : ICollectionFixture<ProgramFixture>
    {
    }
}
