/*
 * Runs a short in-process scenario against a temporary volume folder that backs a local server,
 * with a connection and requirements service built over it. Two parts are created in one batch
 * call, and their item, revision, dataset and file-ticket identifiers are printed. A text file
 * written into the volume is then set as the first revision's rich content and read back. The
 * volume is deleted at the end.
 */
using System;
using System.IO;
using Garsato.Server;
using Garsato.Services.Strong.Requirementsmanagement;
using Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement;
using Garsato.Soa.Client;

// Creates two parts on an in-process server, the first with a dataset holding a file.
string volume = Path.Combine(Path.GetTempPath(), "requirements-example-" + Guid.NewGuid().ToString("N"));
// The folder is created before the server is built over it, and the Guid in "N" form (32 hex
// digits) gives each run its own folder.
Directory.CreateDirectory(volume);
Connection connection = new Connection(new LocalServer(volume), "REST");
RequirementsManagementService service = RequirementsManagementService.getService(connection);

PartInfo first = new PartInfo { ClientId = "part-1" };
first.ItemInput.ItemId = "REQ-001";
first.ItemInput.Name = "Braking distance";
first.ItemRevInput.RevId = "A";
first.DatasetInput = new[]
{
    new DatasetInfo
    {
        ClientId = "spec-1", Name = "Braking distance text", Type = "Text",
        DatasetFileInfos = new[] { new DatasetFileInfoCAD { ClientId = "file-1", FileName = "braking.txt", IsText = true } },
    },
};
PartInfo second = new PartInfo { ClientId = "part-2" };
second.ItemInput.ItemId = "REQ-002";
second.ItemInput.Name = "Stopping light";
second.ItemRevInput.RevId = "A";

// Both parts are sent in one call, and Output[0] is taken below as the first part's result.
CreateOrUpdateResponse created = service.CreateOrUpdate(new[] { first, second });
foreach (CreateOrUpdateOutput output in created.Output)
{
    Console.WriteLine($"{output.ClientId}: item {output.Item.Uid}, revision {output.ItemRev.Uid}");
    // Walks the dataset, commit and file-ticket levels to print one line per file ticket.
    foreach (DatasetOutput dataset in output.DatasetOutput)
        foreach (CommitDatasetFileInfoCAD commit in dataset.CommitInfo)
            foreach (DatasetFileTicketInfoCAD ticket in commit.DatasetFileTicketInfos)
                Console.WriteLine($"  {dataset.ClientId}: dataset {dataset.Dataset.Uid}, {ticket.DatasetFileInfo.FileName} -> ticket {ticket.Ticket}");
}

// Sets the first revision's rich content from a file put in the volume, then reads it back.
File.WriteAllText(Path.Combine(volume, "content.txt"), "The car stops within 40 m from 100 km/h.");
// The write ticket is just the file name relative to the volume, naming the file written on the
// line above.
SetContentInput content = new SetContentInput { ObjectToProcess = created.Output[0].ItemRev, TransientFileWriteTicket = "content.txt" };
service.SetRichContent(new[] { content });
GetRichContentResponse read = service.GetRichContent(new[] { new GetContentInput { ObjectToProcess = created.Output[0].ItemRev } });
// The returned read ticket is likewise joined to the volume path to open the stored content.
Console.WriteLine("content read back: " + File.ReadAllText(Path.Combine(volume, read.TransientFileReadTickets[0])));
// Deletes the volume folder recursively, along with every file the run put in it.
Directory.Delete(volume, true);
