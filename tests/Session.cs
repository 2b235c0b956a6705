/*
 * Gives each test its own local server on a fresh temporary folder, plus helpers for making parts
 * and passing file contents to the service. The constructor connects a LocalServer rooted at that
 * folder using the chosen binding. Write and Read treat a ticket as a file name inside the folder.
 * Tests hand a file's contents to the service through Write and read the files it returns through
 * Read. Dispose deletes the folder and everything in it, so each instance belongs in a using
 * statement.
 */
using System;
using System.IO;
using Garsato.Server;
using Garsato.Services.Strong.Requirementsmanagement;
using Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement;
using Garsato.Soa.Client;

namespace Tests
{
    /// <summary>A Connection to a LocalServer on a temporary volume folder.</summary>
    public sealed class Session : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so Volume already exists when the
        /// constructor hands it to LocalServer.
        /// </summary>
        public readonly string Volume = Directory.CreateTempSubdirectory("requirements-tests-").FullName;
        public readonly Connection Connection;

        public Session(string binding = "REST")
        {
            Connection = new Connection(new LocalServer(Volume), binding);
        }

        /// <summary>
        /// Evaluated again on every access, asking getService for the service bound to this
        /// Connection.
        /// </summary>
        public RequirementsManagementService Service => RequirementsManagementService.getService(Connection);

        /// <summary>
        /// The revision id is always "A" and the name is derived from the item id, so "P1" gives
        /// the name "P1 name".
        /// </summary>
        public static PartInfo Part(string clientId, string itemId)
        {
            PartInfo part = new PartInfo { ClientId = clientId };
            part.ItemInput.ItemId = itemId;
            part.ItemInput.Name = itemId + " name";
            part.ItemRevInput.RevId = "A";
            return part;
        }

        /// <summary>One new part per item id, through CreateOrUpdate.</summary>
        public CreateOrUpdateOutput[] CreateParts(params string[] itemIds)
        {
            // Each id is used as both the client id and the item id of its part.
            return Service.CreateOrUpdate(Array.ConvertAll(itemIds, id => Part(id, id))).Output;
        }

        /// <summary>A write ticket: a file put in the volume.</summary>
        public string Write(string name, string text)
        {
            File.WriteAllText(Path.Combine(Volume, name), text);
            return name;
        }

        public string Read(string ticket)
        {
            return File.ReadAllText(Path.Combine(Volume, ticket));
        }

        public void Dispose()
        {
            // The recursive delete also removes every ticket file written during the test.
            Directory.Delete(Volume, true);
        }
    }
}
