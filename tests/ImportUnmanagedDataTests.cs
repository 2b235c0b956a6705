/*
 * Tests ImportUnmanagedData on the Internal service, which takes parent and child descriptions
 * with attribute tables and returns the uids of the objects it touched plus a ticket for a log of
 * what it did. One test imports a new parent with two children; the other imports, twice, under an
 * id that an existing item already has, and checks through ExportToApplication on the public
 * service that the parent was updated and the child linked.
 */
using System.Collections;
using System.Linq;
using Garsato.Services.Internal.Strong.Requirementsmanagement;
using Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement;
using Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement;
using Garsato.Soa.Client.Model;
using Xunit;

namespace Tests
{
    public class ImportUnmanagedDataTests
    {
        /// <summary>
        /// Builds a child to be created under the parent through the Fnd0Contains relation; each
        /// attribute maps to a string array, here a single name made of the id plus " name".
        /// </summary>
        private static RelativeStructureChildInfo Child(string id)
        {
            return new RelativeStructureChildInfo
            {
                ChildID = id, ObjectType = "Requirement", RelationType = "Fnd0Contains", ActionRequired = "Create",
                ChildAttrList = new Hashtable { { "object_name", new[] { id + " name" } } },
            };
        }

        [Fact]
        public void ImportsAParentWithTwoChildrenAndLogsEach()
        {
            using Session session = new Session();
            RelativeStructureParentInfo parent = new RelativeStructureParentInfo
            {
                ParentID = "SPEC-1", ObjectType = "RequirementSpec", ActionRequired = "Create",
                ParentAttrList = new Hashtable { { "object_name", new[] { "Brakes" } } },
                ChildInfo = new[] { Child("REQ-1"), Child("REQ-2") },
            };

            ImportUnmanagedDataResponse imported = RequirementsManagementService.getService(session.Connection).ImportUnmanagedData(new[] { parent }, new string[0]);

            // Three modified objects, all distinct: the parent and both children.
            Assert.Equal(3, imported.ModifiedObjectList.Length);
            Assert.Equal(3, imported.ModifiedObjectList.Distinct().Count());
            // The log holds one tab-separated line per object in input order: the action, the id,
            // then the object type for the parent and the relation type for each child.
            Assert.Equal("Create\tSPEC-1\tRequirementSpec\nCreate\tREQ-1\tFnd0Contains\nCreate\tREQ-2\tFnd0Contains\n",
                session.Read(Assert.Single(imported.TransientFileReadTickets)));
        }

        [Fact]
        public void ImportingAKnownIdUpdatesThatObject()
        {
            using Session session = new Session();
            // CreateParts gives an existing item the id SPEC-1, which the import below is expected
            // to find.
            ModelObject item = session.CreateParts("SPEC-1")[0].Item;
            RelativeStructureParentInfo parent = new RelativeStructureParentInfo
            {
                ParentID = "SPEC-1", ObjectType = "RequirementSpec", ActionRequired = "Update",
                ParentAttrList = new Hashtable { { "object_desc", new[] { "front", "rear" } } },
                ChildInfo = new[] { Child("REQ-1") },
            };
            RequirementsManagementService service = RequirementsManagementService.getService(session.Connection);

            // Importing the same input twice must return the same uids, so the second run reuses
            // the objects instead of creating new ones.
            ImportUnmanagedDataResponse first = service.ImportUnmanagedData(new[] { parent }, new string[0]);
            ImportUnmanagedDataResponse again = service.ImportUnmanagedData(new[] { parent }, new string[0]);
            ExportToApplicationResponse exported = session.Service.ExportToApplication(new[]
            {
                new ExportToApplicationInputData { ObjectsToExport = new[] { item }, AttributesToExport = new[] { "object_desc", "Fnd0Contains" } },
            });

            // The first modified uid is the existing item's, so the parent was matched rather than
            // created.
            Assert.Equal(item.Uid, first.ModifiedObjectList[0]);
            Assert.Equal(first.ModifiedObjectList, again.ModifiedObjectList);
            // The two object_desc values come back joined by a comma, and the Fnd0Contains
            // attribute exports as the uid of the child, the second modified object.
            Assert.Equal("front,rear\t" + first.ModifiedObjectList[1] + "\n", session.Read(exported.TransientFileReadTickets[0]));
        }
    }
}
