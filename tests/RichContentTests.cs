/*
 * Tests the content operations of the requirements management service: SetRichContent and
 * GetRichContent move text between item revisions and files named by tickets from session.Write
 * and read with session.Read, ImportFromApplication turns a text file into items, and
 * ExportToApplication writes attribute values to one file per input entry. Tickets that name no
 * file in the session's volume make SetRichContent throw ServiceException.
 */
using System;
using System.IO;
using Garsato.Schemas.Soa._2006_03.Exceptions;
using Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement;
using Garsato.Soa.Client.Model;
using Garsato.Soa.Client.Model.Strong;
using Xunit;

namespace Tests
{
    public class RichContentTests
    {
        [Fact]
        public void SetRichContentThenGetRichContentGivesEachObjectItsOwnText()
        {
            using Session session = new Session();
            CreateOrUpdateOutput[] parts = session.CreateParts("REQ-1", "REQ-2");

            // Each revision gets its own write ticket; the get below asks in reverse order to show
            // that the texts follow the request order, not the order they were stored in.
            SetRichContentResponse set = session.Service.SetRichContent(new[]
            {
                new SetContentInput { ObjectToProcess = parts[0].ItemRev, TransientFileWriteTicket = session.Write("one.txt", "first text") },
                new SetContentInput { ObjectToProcess = parts[1].ItemRev, TransientFileWriteTicket = session.Write("two.txt", "second text") },
            });
            GetRichContentResponse got = session.Service.GetRichContent(new[]
            {
                new GetContentInput { ObjectToProcess = parts[1].ItemRev },
                new GetContentInput { ObjectToProcess = parts[0].ItemRev },
            });

            // ResultObjects lists the processed revisions in input order.
            Assert.Equal(new WorkspaceObject[] { parts[0].ItemRev, parts[1].ItemRev }, set.ResultObjects);
            Assert.Equal(new[] { "second text", "first text" }, Array.ConvertAll(got.TransientFileReadTickets, session.Read));
        }

        [Fact]
        public void SetRichContentWithATicketThatNamesNoFileInTheVolumeThrows()
        {
            using Session session = new Session();
            using Session other = new Session();
            ItemRevision revision = session.CreateParts("REQ-1")[0].ItemRev;
            // Write returns a ticket that is combined with the other session's Volume here, giving
            // a full path to an existing file that lies outside this session's volume.
            string outside = Path.Combine(other.Volume, other.Write("outside.txt", "not in the volume"));

            // A ticket that names no file throws, and so does a path to an existing file outside
            // this session's volume.
            Assert.Throws<ServiceException>(() => session.Service.SetRichContent(new[]
            {
                new SetContentInput { ObjectToProcess = revision, TransientFileWriteTicket = "missing.txt" },
            }));
            Assert.Throws<ServiceException>(() => session.Service.SetRichContent(new[]
            {
                new SetContentInput { ObjectToProcess = revision, TransientFileWriteTicket = outside },
            }));
        }

        [Fact]
        public void ImportFromApplicationMakesAnObjectPerNonEmptyLineInOrder()
        {
            using Session session = new Session();

            // The input mixes CRLF and LF endings, a blank line and leading spaces: the blank line
            // is dropped, the line endings are not kept, and the leading spaces are, so the two
            // items are named "Brakes" and "  Lights".
            ImportFromApplicationResponse imported = session.Service.ImportFromApplication(new[]
            {
                new ImportFromApplicationInputData { TransientFileWriteTicket = session.Write("spec.txt", "Brakes\r\n\r\n  Lights\n"), CreateSpecElementType = "Item" },
            });
            ExportToApplicationResponse exported = session.Service.ExportToApplication(new[]
            {
                new ExportToApplicationInputData { ObjectsToExport = imported.ResultObjects, AttributesToExport = new[] { "object_name" } },
            });

            Assert.Equal(2, imported.ResultObjects.Length);
            Assert.All(imported.ResultObjects, o => Assert.IsType<Item>(o));
            Assert.Equal("Brakes\n  Lights\n", session.Read(exported.TransientFileReadTickets[0]));
        }

        [Fact]
        public void ExportToApplicationWritesTheAttributeValuesOfEachObject()
        {
            using Session session = new Session();
            // Client id and item id are both REQ-1, and only this part gets a description.
            PartInfo described = Session.Part("REQ-1", "REQ-1");
            described.ItemInput.Description = "stops the car";
            CreateOrUpdateOutput[] parts = session.Service.CreateOrUpdate(new[] { described, Session.Part("REQ-2", "REQ-2") }).Output;

            // Two input entries give two tickets, one file each.
            ExportToApplicationResponse exported = session.Service.ExportToApplication(new[]
            {
                new ExportToApplicationInputData { ObjectsToExport = new ModelObject[] { parts[0].Item, parts[1].Item }, AttributesToExport = new[] { "item_id", "object_desc" } },
                new ExportToApplicationInputData { ObjectsToExport = new ModelObject[] { parts[1].ItemRev }, AttributesToExport = new[] { "item_revision_id", "object_name" } },
            });

            // REQ-2 has no description, so its line ends with an empty field after the tab.
            Assert.Equal("REQ-1\tstops the car\nREQ-2\t\n", session.Read(exported.TransientFileReadTickets[0]));
            // The revision of REQ-2 is expected to export the revision id A and an empty
            // object_name.
            Assert.Equal("A\t\n", session.Read(exported.TransientFileReadTickets[1]));
        }
    }
}
