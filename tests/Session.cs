using System;
using System.IO;
using Garsato.Server;
using Garsato.Soa.Client;

namespace Tests
{
    /// <summary>A Connection to a LocalServer on a temporary volume folder.</summary>
    public sealed class Session : IDisposable
    {
        public readonly string Volume = Directory.CreateTempSubdirectory("requirements-tests-").FullName;
        public readonly Connection Connection;

        public Session(string binding = "REST")
        {
            Connection = new Connection(new LocalServer(Volume), binding);
        }

        public void Dispose()
        {
            Directory.Delete(Volume, true);
        }
    }
}
