// Stand-in for the Garsato SOA server that the REST binding talks to: an in-process server that
// holds its objects in memory and uses a folder as its transient volume. Not the real server.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement;
using Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement;
using Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement;
using Garsato.Schemas.Soa._2006_03.Base;
using Garsato.Schemas.Soa._2006_03.Exceptions;
using GetContentInput1 = Garsato.Schemas.Requirementsmanagement._2008_06.Requirementsmanagement.GetContentInput1;

namespace Garsato.Server
{
    public class LocalServer
    {
        private const string NULL_ID = Garsato.Soa.Client.Model.NullModelObject.NULL_ID;
        private const string STANDARD_NOTE = "Fnd0ParamReqmentRevision";

        /// <summary>An object the server holds.</summary>
        private class Held
        {
            public string ClassName;
            public Dictionary<string, string> Attributes = new Dictionary<string, string>();
            public string Content = "";
            public OrderedDictionary<string, List<string>> Parameters = new OrderedDictionary<string, List<string>>();
        }

        private readonly string volumeFolder;
        private readonly Dictionary<string, Held> objects = new Dictionary<string, Held>();
        private int lastUid;

        public LocalServer(string volumeFolder)
        {
            this.volumeFolder = volumeFolder;
        }

        /// <summary>Runs one operation of one port on its wire input and gives its wire response.</summary>
        public object Invoke(string port, string operation, object input)
        {
            lock (objects)
            {
                switch (port + "." + operation)
                {
                    case "Requirementsmanagement-2007-01-RequirementsManagement.CreateOrUpdate":
                        return CreateOrUpdate((CreateOrUpdateInput)input);
                    case "Requirementsmanagement-2007-01-RequirementsManagement.SetRichContent":
                        return SetRichContent((SetRichContentInput)input);
                    case "Requirementsmanagement-2007-01-RequirementsManagement.GetRichContent":
                    case "Requirementsmanagement-2008-06-RequirementsManagement.GetRichContent":
                        return GetRichContent((GetRichContentInput)input);
                    case "Requirementsmanagement-2007-01-RequirementsManagement.ImportFromApplication":
                        return ImportFromApplication((ImportFromApplicationInput)input);
                    case "Requirementsmanagement-2007-01-RequirementsManagement.ExportToApplication":
                        return ExportToApplication((ExportToApplicationInput)input);
                    case "Requirementsmanagement-2009-10-RequirementsManagement.SetStdNote":
                        return SetStdNote((SetStdNoteInput)input);
                    case "Requirementsmanagement-2009-10-RequirementsManagement.OpenStdNote":
                        return OpenStdNote((OpenStdNoteInput)input);
                    case "Internal-Requirementsmanagement-2009-10-RequirementsManagement.ImportUnmanagedData":
                        return ImportUnmanagedData((ImportUnmanagedDataInput)input);
                    default:
                        throw new ServiceException("Unknown operation " + operation + " of port " + port + ".");
                }
            }
        }

        private CreateOrUpdateResponse CreateOrUpdate(CreateOrUpdateInput input)
        {
            CreateOrUpdateResponse response = new CreateOrUpdateResponse();
            foreach (PartInfo part in input.getInfo())
            {
                CreateOrUpdateOutput output = new CreateOrUpdateOutput();
                output.setClientId(part.getClientId());

                ItemInfo itemInfo = part.getItemInput();
                string item = CreateOrFind(itemInfo.getItem(), "Item", response.getServiceData());
                objects[item].Attributes.TryAdd("object_type", itemInfo.getItemType() == "" ? "Item" : itemInfo.getItemType());
                SetAttribute(item, "item_id", itemInfo.getItemId());
                SetAttribute(item, "object_name", itemInfo.getName());
                SetAttribute(item, "object_desc", itemInfo.getDescription());
                SetAttributes(item, itemInfo.getAttrList());
                output.setItem(ToWire(item));
                AddExtraObjects(itemInfo.getExtraObject(), output.getExtraItemObjs(), false, response.getServiceData());

                ItemRevInfo revInfo = part.getItemRevInput();
                string revision = CreateOrFind(revInfo.getItemRevision(), "ItemRevision", response.getServiceData());
                SetAttribute(revision, "item_revision_id", revInfo.getRevId());
                SetAttributes(revision, revInfo.getAttrList());
                output.setItemRev(ToWire(revision));
                AddExtraObjects(revInfo.getExtraObject(), output.getExtraItemRevObjs(), true, response.getServiceData());

                foreach (DatasetInfo datasetInfo in part.getDatasetInput())
                {
                    DatasetOutput datasetOutput = new DatasetOutput();
                    datasetOutput.setClientId(datasetInfo.getClientId());
                    string dataset = CreateOrFind(datasetInfo.getDataset(), "Dataset", response.getServiceData());
                    SetAttribute(dataset, "object_name", datasetInfo.getName());
                    SetAttribute(dataset, "object_desc", datasetInfo.getDescription());
                    SetAttribute(dataset, "object_type", datasetInfo.getType());
                    SetAttributes(dataset, datasetInfo.getAttrList());
                    datasetOutput.setDataset(ToWire(dataset));

                    CommitDatasetFileInfoCAD commitInfo = new CommitDatasetFileInfoCAD();
                    commitInfo.setDataset(ToWire(dataset));
                    commitInfo.setCreateNewVersion(datasetInfo.CreateNewVersion);
                    foreach (DatasetFileInfoCAD fileInfo in datasetInfo.getDatasetFileInfos())
                    {
                        DatasetFileTicketInfoCAD ticketInfo = new DatasetFileTicketInfoCAD();
                        ticketInfo.setDatasetFileInfo(fileInfo);
                        ticketInfo.setTicket(Guid.NewGuid().ToString("N") + "_" + Path.GetFileName(fileInfo.getFileName()));
                        commitInfo.getDatasetFileTicketInfos().Add(ticketInfo);
                    }
                    datasetOutput.getCommitInfo().Add(commitInfo);
                    AddExtraObjects(datasetInfo.getExtraObject(), datasetOutput.getExtraObjs(), false, response.getServiceData());
                    AddExtraObjects(datasetInfo.getNamedReferenceObjectInfos(), datasetOutput.getNamedRefObjs(), true, response.getServiceData());
                    output.getDatasetOutput().Add(datasetOutput);
                }
                response.getOutput().Add(output);
            }
            return response;
        }

        private SetRichContentResponse SetRichContent(SetRichContentInput input)
        {
            SetRichContentResponse response = new SetRichContentResponse();
            foreach (SetContentInput content in input.getInputs())
            {
                string uid = Find(content.getObjectToProcess());
                objects[uid].Content = ReadWriteTicket(content.getTransientFileWriteTicket());
                response.getResultObjects().Add(ToWire(uid));
                response.getServiceData().getObjects().Add(ToWire(uid));
            }
            return response;
        }

        private GetRichContentResponse GetRichContent(GetRichContentInput input)
        {
            GetRichContentResponse response = new GetRichContentResponse();
            foreach (GetContentInput content in input.getInputs())
            {
                Held held = objects[Find(content.getObjectToProcess())];
                bool applyTemplates = content is GetContentInput1 withTemplates && withTemplates.ApplyTemplates && held.ClassName == STANDARD_NOTE;
                response.getTransientFileReadTickets().Add(NewReadTicket(applyTemplates ? NoteText(held) : held.Content));
            }
            return response;
        }

        private ImportFromApplicationResponse ImportFromApplication(ImportFromApplicationInput input)
        {
            ImportFromApplicationResponse response = new ImportFromApplicationResponse();
            foreach (ImportFromApplicationInputData data in input.getInputs())
            {
                string text = ReadWriteTicket(data.getTransientFileWriteTicket());
                foreach (string line in text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string uid = CreateOrFind(null, data.getCreateSpecElementType(), response.getServiceData());
                    SetAttribute(uid, "object_name", line);
                    objects[uid].Content = line;
                    response.getResultObjects().Add(ToWire(uid));
                }
            }
            return response;
        }

        private ExportToApplicationResponse ExportToApplication(ExportToApplicationInput input)
        {
            ExportToApplicationResponse response = new ExportToApplicationResponse();
            foreach (ExportToApplicationInputData data in input.getInputs())
            {
                StringBuilder text = new StringBuilder();
                foreach (ModelObject exported in data.getObjectsToExport())
                {
                    Dictionary<string, string> attributes = objects[Find(exported)].Attributes;
                    text.Append(string.Join("\t", data.getAttributesToExport().Cast<string>().Select(name => attributes.GetValueOrDefault(name, "")))).Append('\n');
                }
                response.getTransientFileReadTickets().Add(NewReadTicket(text.ToString()));
            }
            return response;
        }

        private SetStdNoteResponse SetStdNote(SetStdNoteInput input)
        {
            SetStdNoteResponse response = new SetStdNoteResponse();
            foreach (SetStdNoteDetails details in input.getInput())
            {
                StdNoteInput note = details.getInputNoteDetails();
                if (note.getStandardNote().getUid() != NULL_ID)
                    StandardNote(note.getStandardNote(), "210070");
                string uid = CreateOrFind(note.getStandardNote(), STANDARD_NOTE, response.getServiceData());
                foreach (SetStdNoteParameters parameter in details.getValues())
                {
                    if (!objects[uid].Parameters.TryGetValue(parameter.getParameter(), out List<string> values))
                        objects[uid].Parameters[parameter.getParameter()] = values = new List<string>();
                    values.Add(parameter.getValue());
                }
                SetStdNoteResult result = new SetStdNoteResult();
                result.setClientId(note.getClientId());
                result.setStandardNote(ToWire(uid));
                result.setNoteText(NoteText(objects[uid]));
                response.getResultObjects().Add(result);
            }
            return response;
        }

        private OpenStdNoteResponse OpenStdNote(OpenStdNoteInput input)
        {
            OpenStdNoteResponse response = new OpenStdNoteResponse();
            foreach (StdNoteInput note in input.getInput())
            {
                string uid = StandardNote(note.getStandardNote(), "210072");
                note.setStandardNote(ToWire(uid));
                if (note.getStdNoteRelation().getUid() != NULL_ID)
                    note.setStdNoteRelation(ToWire(Find(note.getStdNoteRelation())));
                OpenStdNoteContents contents = new OpenStdNoteContents();
                contents.setClientId(note.getClientId());
                contents.setInputDetails(note);
                foreach (KeyValuePair<string, List<string>> parameter in objects[uid].Parameters)
                {
                    GetStdNoteParamAndValues values = new GetStdNoteParamAndValues();
                    values.setParameter(parameter.Key);
                    values.setValues(new ArrayList(parameter.Value));
                    values.setAssignedValue(parameter.Value[parameter.Value.Count - 1]);
                    contents.getParametersOnRelation().Add(values);
                }
                contents.setNoteText(NoteText(objects[uid]));
                contents.setTemplateText(objects[uid].Content);
                response.getOpenNoteObjectsDetails().Add(contents);
            }
            return response;
        }

        private ImportUnmanagedDataResponse ImportUnmanagedData(ImportUnmanagedDataInput input)
        {
            ImportUnmanagedDataResponse response = new ImportUnmanagedDataResponse();
            StringBuilder log = new StringBuilder();
            foreach (RelativeStructureParentInfo parent in input.getRelativeStructParent())
            {
                string parentUid = Import(parent.getParentID(), parent.getObjectType(), parent.getParentAttrList(), response);
                log.Append(parent.getActionRequired() + "\t" + parent.getParentID() + "\t" + parent.getObjectType() + "\n");
                foreach (RelativeStructureChildInfo child in parent.getChildInfo())
                {
                    string childUid = Import(child.getChildID(), child.getObjectType(), child.getChildAttrList(), response);
                    string related = objects[parentUid].Attributes.GetValueOrDefault(child.getRelationType(), "");
                    if (!related.Split(',').Contains(childUid))
                        SetAttribute(parentUid, child.getRelationType(), related == "" ? childUid : related + "," + childUid);
                    log.Append(child.getActionRequired() + "\t" + child.getChildID() + "\t" + child.getRelationType() + "\n");
                }
            }
            response.getTransientFileReadTickets().Add(NewReadTicket(log.ToString()));
            return response;
        }

        /// <summary>
        /// The object whose item_id is that id, or a new object of that class, given those attributes
        /// (a key's values joined by ",") and listed as modified.
        /// </summary>
        private string Import(string id, string objectType, IList attributes, ImportUnmanagedDataResponse response)
        {
            string uid = objects.FirstOrDefault(o => o.Value.Attributes.GetValueOrDefault("item_id") == id).Key;
            uid = CreateOrFind(uid == null ? null : ToWire(uid), objectType, response.getServiceData());
            SetAttribute(uid, "item_id", id);
            foreach (AttrMap attribute in attributes)
                SetAttribute(uid, attribute.getKey(), string.Join(",", attribute.getValue().ToArray()));
            response.getModifiedObjectList().Add(uid);
            return uid;
        }

        /// <summary>
        /// Each ExtraObjectInfo or NamedReferenceObjectInfo: a new object of its TypeName, or the given
        /// Object, with its attributes set, added to outputs with its ClientId.
        /// </summary>
        private void AddExtraObjects(IList infos, IList outputs, bool cad, ServiceData serviceData)
        {
            foreach (ExtraObjectInfo info in infos)
            {
                string uid = CreateOrFind(info.getObject(), info.getTypeName(), serviceData);
                SetAttributes(uid, info.getAttrNameValuePairs());
                ExtraObjectOutput output = cad ? new ExtraObjectOutputCAD() : new ExtraObjectOutput();
                output.setClientId(info.getClientId());
                output.setObject(ToWire(uid));
                outputs.Add(output);
            }
        }

        /// <summary>The uid of the given object, or of a new object of that class when none is given.</summary>
        private string CreateOrFind(ModelObject given, string className, ServiceData serviceData)
        {
            string uid = given == null || given.getUid() == NULL_ID ? null : Find(given);
            if (uid == null)
            {
                uid = "uid" + (++lastUid);
                objects[uid] = new Held { ClassName = className };
            }
            serviceData.getObjects().Add(ToWire(uid));
            return uid;
        }

        /// <summary>The uid of an object the server holds.</summary>
        private string Find(ModelObject wire)
        {
            if (!objects.ContainsKey(wire.getUid()))
                throw new ServiceException("No object with uid " + wire.getUid() + ".");
            return wire.getUid();
        }

        /// <summary>The uid of a standard note the server holds; else a ServiceException with that error code.</summary>
        private string StandardNote(ModelObject wire, string errorCode)
        {
            if (!objects.TryGetValue(wire.getUid(), out Held held) || held.ClassName != STANDARD_NOTE)
                throw new ServiceException(errorCode + ": " + wire.getUid() + " is not a standard note.");
            return wire.getUid();
        }

        /// <summary>A standard note's text: its template with each {Name} given that parameter's last value.</summary>
        private static string NoteText(Held note)
        {
            string text = note.Content;
            foreach (KeyValuePair<string, List<string>> parameter in note.Parameters)
                text = text.Replace("{" + parameter.Key + "}", parameter.Value[parameter.Value.Count - 1]);
            return text;
        }

        /// <summary>The text of the file in the volume that a write ticket names.</summary>
        private string ReadWriteTicket(string ticket)
        {
            string path = Path.Combine(volumeFolder, ticket);
            if (Path.GetFileName(ticket) != ticket || !File.Exists(path))
                throw new ServiceException("No file for write ticket " + ticket + ".");
            return File.ReadAllText(path);
        }

        /// <summary>A read ticket to a new file holding that text.</summary>
        private string NewReadTicket(string text)
        {
            string ticket = Guid.NewGuid().ToString("N") + ".txt";
            File.WriteAllText(Path.Combine(volumeFolder, ticket), text);
            return ticket;
        }

        private ModelObject ToWire(string uid)
        {
            ModelObject wire = new ModelObject();
            wire.setUid(uid);
            wire.setClassName(objects[uid].ClassName);
            return wire;
        }

        private void SetAttribute(string uid, string name, string value)
        {
            objects[uid].Attributes[name] = value;
        }

        private void SetAttributes(string uid, IList attributeInfos)
        {
            foreach (AttributeInfo attribute in attributeInfos)
                SetAttribute(uid, attribute.getName(), attribute.getValue());
        }
    }
}
