/*
 * Exercises the requirements management service through a Session: which binding getService
 * returns for a protocol, creating parts with nested datasets, extra objects and named references
 * and then updating them, and how model object caching and another session's objects change what
 * CreateOrUpdate gives back. Each test opens its own Session and disposes of it with using, and
 * objects are read back through ExportToApplication and session.Read.
 */
using System;
using Garsato.Schemas.Soa._2006_03.Exceptions;
using Garsato.Services.Strong.Requirementsmanagement;
using Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement;
using Garsato.Soa.Client;
using Xunit;
using Internal = Garsato.Services.Internal.Strong.Requirementsmanagement;

namespace Tests
{
    public class CreateOrUpdateTests
    {
        /// <summary>
        /// The protocol string given to Session decides the binding: "rest" yields the REST binding
        /// stub from both the public and the Internal service, while "SOAP" makes either getService
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        [Fact]
        public void GetServiceGivesTheRestBindingForRestInAnyCaseOnly()
        {
            using Session rest = new Session("rest");
            Assert.IsType<RequirementsManagementRestBindingStub>(RequirementsManagementService.getService(rest.Connection));
            Assert.IsType<Internal.RequirementsManagementRestBindingStub>(Internal.RequirementsManagementService.getService(rest.Connection));

            using Session soap = new Session("SOAP");
            Assert.Throws<ArgumentOutOfRangeException>(() => RequirementsManagementService.getService(soap.Connection));
            Assert.Throws<ArgumentOutOfRangeException>(() => Internal.RequirementsManagementService.getService(soap.Connection));
        }

        [Fact]
        public void CreatesTwoPartsThenUpdatesTheFirstItemInPlace()
        {
            using Session session = new Session();
            RequirementsManagementService service = RequirementsManagementService.getService(session.Connection);
            PartInfo first = Session.Part("part-1", "REQ-1");
            // The first part carries one dataset with one file and one named reference, so each of
            // their client ids is expected exactly once in the nested output below.
            first.DatasetInput = new[]
            {
                new DatasetInfo
                {
                    ClientId = "spec-1", Name = "spec", Type = "Text",
                    DatasetFileInfos = new[] { new DatasetFileInfoCAD { ClientId = "file-1", FileName = "spec.txt" } },
                    NamedReferenceObjectInfos = new[] { new NamedReferenceObjectInfo { ClientId = "ref-1", TypeName = "ImanFile" } },
                },
            };
            first.ItemInput.ExtraObject = new[] { new ExtraObjectInfo { ClientId = "extra-1", TypeName = "Form" } };
            PartInfo second = Session.Part("part-2", "REQ-2");
            // Only the second part sets ItemType, and the export below expects "Requirement" for
            // it and "Item" for the first part.
            second.ItemInput.ItemType = "Requirement";

            // Both parts go in one call, and Output follows the input order, as the client-id
            // check below shows.
            CreateOrUpdateResponse created = service.CreateOrUpdate(new[] { first, second });

            Assert.Equal(new[] { "part-1", "part-2" }, Array.ConvertAll(created.Output, o => o.ClientId));
            CreateOrUpdateOutput output = created.Output[0];
            // Two creates must yield two distinct server objects.
            Assert.NotEqual(created.Output[1].Item.Uid, output.Item.Uid);
            Assert.NotNull(output.ItemRev);
            Assert.Equal("extra-1", output.ExtraItemObjs[0].ClientId);
            DatasetOutput dataset = Assert.Single(output.DatasetOutput);
            Assert.Equal("spec-1", dataset.ClientId);
            Assert.Equal("ref-1", Assert.Single(dataset.NamedRefObjs).ClientId);
            // The dataset's single commit entry pairs the input file info with a ticket that must
            // not be empty.
            DatasetFileTicketInfoCAD ticket = Assert.Single(Assert.Single(dataset.CommitInfo).DatasetFileTicketInfos);
            Assert.Equal("spec.txt", ticket.DatasetFileInfo.FileName);
            Assert.NotEqual("", ticket.Ticket);
            Assert.IsType<Garsato.Soa.Client.Model.Strong.Item>(created.Output[1].Item);

            PartInfo update = Session.Part("part-1", "REQ-1");
            // Setting ItemInput.Item to an existing object makes the entry an update of that
            // object rather than a new create; both parts are sent again so the export covers
            // each.
            update.ItemInput.Item = output.Item;
            update.ItemInput.Name = "renamed";
            PartInfo secondUpdate = Session.Part("part-2", "REQ-2");
            secondUpdate.ItemInput.Item = created.Output[1].Item;
            CreateOrUpdateResponse updated = service.CreateOrUpdate(new[] { update, secondUpdate });
            // ExportToApplication writes one line per object, with the chosen attribute values
            // separated by tabs, and the file is read back through the returned ticket.
            ExportToApplicationResponse exported = service.ExportToApplication(new[]
            {
                new ExportToApplicationInputData
                {
                    ObjectsToExport = new[] { output.Item, created.Output[1].Item }, AttributesToExport = new[] { "item_id", "object_name", "object_type" },
                },
            });

            // With default caching the update hands back the very same client object, now renamed,
            // while its revision comes back with a different uid.
            Assert.Same(output.Item, updated.Output[0].Item);
            Assert.Equal("REQ-1\trenamed\tItem\nREQ-2\tREQ-2 name\tRequirement\n", session.Read(exported.TransientFileReadTickets[0]));
            Assert.NotEqual(output.ItemRev.Uid, updated.Output[0].ItemRev.Uid);
        }

        [Fact]
        public void WithCachingOffAnObjectComesBackAsANewClientObject()
        {
            using Session session = new Session();
            // Turning OPT_CACHE_MODEL_OBJECTS off makes the response build a fresh client object
            // for the same server object, hence NotSame yet an equal Uid.
            session.Connection.SetOption(Connection.OPT_CACHE_MODEL_OBJECTS, "false");
            PartInfo part = Session.Part("part-1", "REQ-1");
            part.ItemInput.Item = session.CreateParts("REQ-1")[0].Item;

            Garsato.Soa.Client.Model.Strong.Item again = session.Service.CreateOrUpdate(new[] { part }).Output[0].Item;

            Assert.NotSame(part.ItemInput.Item, again);
            Assert.Equal(part.ItemInput.Item.Uid, again.Uid);
        }

        [Fact]
        public void AnObjectTheServerDoesNotHoldGivesAServiceException()
        {
            using Session one = new Session();
            using Session other = new Session();
            PartInfo part = Session.Part("part-1", "REQ-1");
            part.ItemInput.Item = one.CreateParts("REQ-1")[0].Item;

            // The item was created through the first session, so the second session's service does
            // not hold it and CreateOrUpdate throws ServiceException.
            Assert.Throws<ServiceException>(() => other.Service.CreateOrUpdate(new[] { part }));
        }
    }
}
