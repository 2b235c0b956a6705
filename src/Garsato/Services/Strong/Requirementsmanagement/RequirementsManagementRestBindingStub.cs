/*
 * Converts requirements-management requests between the client's strong model types and the schema
 * wire types, and sends them over REST. Each public operation pushes a request id and turns its
 * input array into an ArrayList through the static toWire overloads. It then calls the sender's
 * Invoke with a versioned port name and an operation name, rethrows a returned ServiceException
 * where one is listed, and rebuilds the reply through the toLocal overloads, which resolve object
 * references through the model manager. Model object references travel as wire ModelObject holders
 * that carry only a UID. When the cache option reads "false", the model store is emptied after
 * conversion, and the request id is popped in a finally block.
 */
using System;
using System.Collections;

using Garsato.Soa.Client.Model;
using Garsato.Soa.Client.Model.Strong;
using Garsato.Schemas.Soa._2006_03.Exceptions;
using Garsato.Soa.Internal.Client;
using Garsato.Soa.Internal.Client.Model;
using Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement;
using Garsato.Services.Strong.Requirementsmanagement._2008_06.RequirementsManagement;
using Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement;

namespace Garsato.Services.Strong.Requirementsmanagement
{
    /// <summary>
    /// The following services are provided by this RequirementsManagementService.
    /// 
    ///  SetRichContent.
    /// This operation sets the content of the input object.  
    /// 
    /// GetRichContent.
    /// This operation gets the content of the given object for given application and template. 
    /// 
    /// CreateOrUpdate.
    /// This operation creates or updates a item, item revision and dataset.  
    /// 
    /// ImportFromApplication.
    /// This operation converts the input file into TC objects Folders/ItemRevisions/Specifications and SpectificationElements. Conversion is based on the application format. 
    /// 
    /// ExportToApplication.
    /// This operation to convert SpecificationElements to application specific output.
    /// 
    /// GetRichContent.
    /// This operation returns the rich content of the input object.
    /// This operation applies the standard note templates on the note types.
    /// OpenStdNote.
    /// This operations retrieves the list of paramters and values from relation and also retrieves the standard note text and standard note template text. 
    /// 
    /// SetStdNote.
    /// This operation creates standard note revision if standard note is not available. This operation sets the values on standard note parameter relation and also sets the note text and template text.
    /// 
    ///     Methods:
    ///         Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.SetRichContentResponse SetRichContent(Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.SetContentInput[] Inputs)
    ///         Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.GetRichContentResponse GetRichContent(Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.GetContentInput[] Inputs)
    ///         Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.CreateOrUpdateResponse CreateOrUpdate(Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.PartInfo[] Info)
    /// 	    Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.ImportFromApplicationResponse ImportFromApplication(Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.ImportFromApplicationInputData[] Inputs)
    ///         Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.ExportToApplicationResponse ExportToApplication(Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.ExportToApplicationInputData[] Inputs)
    ///         Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.GetRichContentResponse GetRichContent(Garsato.Services.Strong.Requirementsmanagement._2008_06.RequirementsManagement.GetContentInput1[] Inputs)
    ///         Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement.OpenStdNoteResponse OpenStdNote(Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement.StdNoteInput[] Input)
    ///         Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement.SetStdNoteResponse SetStdNote(Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement.SetStdNoteDetails[] Input)
    /// </summary>
    public class RequirementsManagementRestBindingStub : RequirementsManagementService
    {
        /// <summary>
        /// Sender shared by every operation in this stub. It carries the request-id stack that each
        /// operation pushes and pops, and its Invoke performs the REST call and returns either the
        /// wire response or a wire exception object.
        /// </summary>
        private Garsato.Soa.Internal.Client.RestSender restSender;
        /// <summary>
        /// Model manager passed to every response toLocal call. It turns wire ModelObject holders
        /// into local model objects through LoadObjectData, and wire service data into local
        /// service data through LoadServiceData.
        /// </summary>
        private Garsato.Soa.Internal.Client.Model.PopulateModel modelManager;
        /// <summary>
        /// The connection that built this stub. After a response is converted, its cache option is
        /// read, and its ModelManager store is emptied when that option is "false".
        /// </summary>
        private Garsato.Soa.Client.Connection localConnection;

        /// <summary>
        /// Port for the 2007-01 interface. SetRichContent, GetRichContent with GetContentInput,
        /// CreateOrUpdate, ImportFromApplication and ExportToApplication all invoke through this
        /// name, so those five operations reach the server under one versioned endpoint.
        /// </summary>
        private static readonly string REQUIREMENTSMANAGEMENT_200701_PORT_NAME = "Requirementsmanagement-2007-01-RequirementsManagement";
        /// <summary>
        /// Port for the 2008-06 interface. Only the GetRichContent overload that takes
        /// GetContentInput1 uses it, even though that overload still decodes the reply with the
        /// 2007-01 response type.
        /// </summary>
        private static readonly string REQUIREMENTSMANAGEMENT_200806_PORT_NAME = "Requirementsmanagement-2008-06-RequirementsManagement";
        /// <summary>
        /// Port for the 2009-10 interface. OpenStdNote and SetStdNote invoke through this name.
        /// </summary>
        private static readonly string REQUIREMENTSMANAGEMENT_200910_PORT_NAME = "Requirementsmanagement-2009-10-RequirementsManagement";

        /// <summary>
        /// All three instance fields are taken from the one connection here and are not reassigned
        /// anywhere else in the class. A stub therefore stays bound to the sender and model manager
        /// that the connection exposed at the moment of construction.
        /// </summary>
        public RequirementsManagementRestBindingStub(Garsato.Soa.Client.Connection connection)
        {
            localConnection = connection;
            restSender = connection.Sender;
            modelManager = connection.ModelManager;

            // Runs on every construction, after the fields are set, so each new stub calls
            // StrongObjectFactory.Init once.
            StrongObjectFactory.Init();
        }

        /// <summary>
        /// Builds the wire input for SetRichContent: a UID-only reference to the object to process,
        /// plus the write ticket string, which is copied unchanged. The local object's own property
        /// values are not sent; only its Uid goes over the wire.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.SetContentInput toWire(SetContentInput local)
        {
            Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.SetContentInput wire = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.SetContentInput();
            Garsato.Schemas.Soa._2006_03.Base.ModelObject al3 = new Garsato.Schemas.Soa._2006_03.Base.ModelObject();
            // A null ObjectToProcess does not throw here. It becomes a holder whose UID is
            // NullModelObject.NULL_ID, so the wire input always carries a reference holder, either
            // real or null-marked. The same null-to-NULL_ID pattern repeats for every single model
            // reference in the toWire overloads below.
            if (local.ObjectToProcess == null)
                al3.setUid(Garsato.Soa.Client.Model.NullModelObject.NULL_ID);
            else
                al3.setUid(local.ObjectToProcess.Uid);
            wire.setObjectToProcess(al3);
            wire.setTransientFileWriteTicket(local.TransientFileWriteTicket);
            return wire;
        }

        /// <summary>
        /// Reverse of the toWire above. The reference is resolved through the model manager and
        /// cast to WorkspaceObject, so a loaded object of any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static SetContentInput toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.SetContentInput wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            SetContentInput local = new SetContentInput();
            local.ObjectToProcess = (WorkspaceObject)modelManager.LoadObjectData(wire.getObjectToProcess());
            local.TransientFileWriteTicket = wire.getTransientFileWriteTicket();
            return local;
        }

        /// <summary>
        /// Decodes the SetRichContent reply. Service data is loaded first, then each entry of the
        /// wire result list is resolved into a WorkspaceObject, keeping the same index order.
        /// </summary>
        public static SetRichContentResponse toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.SetRichContentResponse wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            SetRichContentResponse local = new SetRichContentResponse();
            local.ServiceData = modelManager.LoadServiceData(wire.getServiceData());
            IList wireTcDataArrayList4 = wire.getResultObjects();
            // The local array is sized from the wire list count, so an empty wire list gives a
            // zero-length array rather than null. For example, a wire list of 3 references gives
            // ResultObjects of length 3, and element ii comes from wire entry ii.
            local.ResultObjects = new WorkspaceObject[wireTcDataArrayList4.Count];
            for (int ii = 0; ii < wireTcDataArrayList4.Count; ++ii)
            {
                // Each list entry is cast to the base-schema ModelObject before loading, and the
                // loaded object is then cast to WorkspaceObject. Either cast throws if the entry
                // has a different type.
                local.ResultObjects[ii] = (WorkspaceObject)modelManager.LoadObjectData((Garsato.Schemas.Soa._2006_03.Base.ModelObject)wireTcDataArrayList4[ii]);
            }
            return local;
        }

        /// <summary>
        /// Builds the 2007-01 GetRichContent input: a UID-only reference plus the application
        /// format and template id, both copied unchanged as given.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.GetContentInput toWire(GetContentInput local)
        {
            Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.GetContentInput wire = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.GetContentInput();
            Garsato.Schemas.Soa._2006_03.Base.ModelObject al3 = new Garsato.Schemas.Soa._2006_03.Base.ModelObject();
            if (local.ObjectToProcess == null)
                al3.setUid(Garsato.Soa.Client.Model.NullModelObject.NULL_ID);
            else
                al3.setUid(local.ObjectToProcess.Uid);
            wire.setObjectToProcess(al3);
            wire.setApplicationFormat(local.ApplicationFormat);
            wire.setTemplateId(local.TemplateId);
            return wire;
        }

        /// <summary>
        /// Reverse of the GetContentInput toWire. It resolves the reference through the model
        /// manager as a WorkspaceObject and copies the two strings back.
        /// </summary>
        public static GetContentInput toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.GetContentInput wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            GetContentInput local = new GetContentInput();
            local.ObjectToProcess = (WorkspaceObject)modelManager.LoadObjectData(wire.getObjectToProcess());
            local.ApplicationFormat = wire.getApplicationFormat();
            local.TemplateId = wire.getTemplateId();
            return local;
        }

        /// <summary>
        /// Decodes a GetRichContent reply into service data plus read-ticket strings. Both
        /// GetRichContent overloads in this class use this conversion, because both name the
        /// 2007-01 wire response type.
        /// </summary>
        public static GetRichContentResponse toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.GetRichContentResponse wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            GetRichContentResponse local = new GetRichContentResponse();
            local.ServiceData = modelManager.LoadServiceData(wire.getServiceData());
            IList wireTcDataArrayList4 = wire.getTransientFileReadTickets();
            local.TransientFileReadTickets = new string[wireTcDataArrayList4.Count];
            for (int ii = 0; ii < wireTcDataArrayList4.Count; ++ii)
            {
                // Each list entry is turned into a string with Convert.ToString, so a non-string
                // entry is formatted through its own ToString rather than cast. For example, two
                // wire tickets give a two-element string array in the same order.
                local.TransientFileReadTickets[ii] = Convert.ToString(wireTcDataArrayList4[ii]);
            }
            return local;
        }

        /// <summary>
        /// Flat copy of the file description: client id, file name, named-reference name and the
        /// two flags. There is no model reference here, so no null-to-NULL_ID mapping is needed.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.DatasetFileInfoCAD toWire(DatasetFileInfoCAD local)
        {
            Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.DatasetFileInfoCAD wire = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.DatasetFileInfoCAD();
            wire.setClientId(local.ClientId);
            wire.setFileName(local.FileName);
            wire.setNamedReferencedName(local.NamedReferencedName);
            wire.setIsText(local.IsText);
            wire.setAllowReplace(local.AllowReplace);
            return wire;
        }

        /// <summary>
        /// The strings are read through get methods, while the IsText and AllowReplace flags are
        /// read through wire properties. Both paths copy the values one for one into the new local
        /// object.
        /// </summary>
        public static DatasetFileInfoCAD toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.DatasetFileInfoCAD wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            DatasetFileInfoCAD local = new DatasetFileInfoCAD();
            local.ClientId = wire.getClientId();
            local.FileName = wire.getFileName();
            local.NamedReferencedName = wire.getNamedReferencedName();
            local.IsText = wire.IsText;
            local.AllowReplace = wire.AllowReplace;
            return local;
        }

        /// <summary>
        /// Nests the file description inside the ticket wrapper by calling the DatasetFileInfoCAD
        /// toWire overload.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.DatasetFileTicketInfoCAD toWire(DatasetFileTicketInfoCAD local)
        {
            Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.DatasetFileTicketInfoCAD wire = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.DatasetFileTicketInfoCAD();
            // The nested toWire reads local.DatasetFileInfo's members directly, so a null
            // DatasetFileInfo throws NullReferenceException. The caller must supply it even when
            // only the ticket matters.
            wire.setDatasetFileInfo(toWire(local.DatasetFileInfo));
            wire.setTicket(local.Ticket);
            return wire;
        }

        /// <summary>
        /// Rebuilds the ticket wrapper. The nested file description is converted through the
        /// DatasetFileInfoCAD toLocal overload, and the ticket string is copied as is.
        /// </summary>
        public static DatasetFileTicketInfoCAD toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.DatasetFileTicketInfoCAD wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            DatasetFileTicketInfoCAD local = new DatasetFileTicketInfoCAD();
            local.DatasetFileInfo = toLocal(wire.getDatasetFileInfo(), modelManager);
            local.Ticket = wire.getTicket();
            return local;
        }

        /// <summary>
        /// Builds a commit record: a UID-only dataset reference, the new-version flag, and one wire
        /// ticket-info per local entry, kept in the same order.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.CommitDatasetFileInfoCAD toWire(CommitDatasetFileInfoCAD local)
        {
            Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.CommitDatasetFileInfoCAD wire = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.CommitDatasetFileInfoCAD();
            Garsato.Schemas.Soa._2006_03.Base.ModelObject al1 = new Garsato.Schemas.Soa._2006_03.Base.ModelObject();
            if (local.Dataset == null)
                al1.setUid(Garsato.Soa.Client.Model.NullModelObject.NULL_ID);
            else
                al1.setUid(local.Dataset.Uid);
            wire.setDataset(al1);
            wire.setCreateNewVersion(local.CreateNewVersion);

            System.Collections.ArrayList datasetFileTicketInfosArrayList3 = new ArrayList();
            // DatasetFileTicketInfos must be a non-null array; a null array throws on Length. An
            // empty array is allowed and yields an empty wire list. For example, two ticket infos
            // produce two wire entries, each holding its own nested file description.
            for (int ii = 0; ii < local.DatasetFileTicketInfos.Length; ++ii)
            {
                datasetFileTicketInfosArrayList3.Add(toWire(local.DatasetFileTicketInfos[ii]));
            }
            wire.setDatasetFileTicketInfos(datasetFileTicketInfosArrayList3);
            return wire;
        }

        /// <summary>
        /// Reverse of the commit toWire. The dataset reference is resolved and cast to Dataset, and
        /// the ticket list is rebuilt into an array that keeps wire order.
        /// </summary>
        public static CommitDatasetFileInfoCAD toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.CommitDatasetFileInfoCAD wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            CommitDatasetFileInfoCAD local = new CommitDatasetFileInfoCAD();
            local.Dataset = (Dataset)modelManager.LoadObjectData(wire.getDataset());
            local.CreateNewVersion = wire.CreateNewVersion;
            IList wireTcDataArrayList4 = wire.getDatasetFileTicketInfos();
            local.DatasetFileTicketInfos = new DatasetFileTicketInfoCAD[wireTcDataArrayList4.Count];
            for (int ii = 0; ii < wireTcDataArrayList4.Count; ++ii)
            {
                // Each list entry is cast to the schema DatasetFileTicketInfoCAD, which selects
                // the matching toLocal overload. An entry of any other type throws at the cast.
                local.DatasetFileTicketInfos[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.DatasetFileTicketInfoCAD)wireTcDataArrayList4[ii], modelManager);
            }
            return local;
        }

        /// <summary>
        /// Wraps a client id and one object reference. The reference is sent as a UID-only holder,
        /// with null mapped to NULL_ID.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExtraObjectOutput toWire(ExtraObjectOutput local)
        {
            Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExtraObjectOutput wire = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExtraObjectOutput();
            wire.setClientId(local.ClientId);
            Garsato.Schemas.Soa._2006_03.Base.ModelObject al2 = new Garsato.Schemas.Soa._2006_03.Base.ModelObject();
            if (local.Object == null)
                al2.setUid(Garsato.Soa.Client.Model.NullModelObject.NULL_ID);
            else
                al2.setUid(local.Object.Uid);
            wire.setObject(al2);
            return wire;
        }

        /// <summary>
        /// The resolved object is stored as a plain model object without a narrowing cast, so any
        /// loaded type is accepted here.
        /// </summary>
        public static ExtraObjectOutput toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExtraObjectOutput wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            ExtraObjectOutput local = new ExtraObjectOutput();
            local.ClientId = wire.getClientId();
            local.Object = modelManager.LoadObjectData(wire.getObject());
            return local;
        }

        /// <summary>
        /// Same shape as ExtraObjectOutput but built on the CAD wire type. The two are separate
        /// types, so the overload is chosen from the declared type of the argument, not from the
        /// data it holds.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExtraObjectOutputCAD toWire(ExtraObjectOutputCAD local)
        {
            Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExtraObjectOutputCAD wire = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExtraObjectOutputCAD();
            wire.setClientId(local.ClientId);
            Garsato.Schemas.Soa._2006_03.Base.ModelObject al2 = new Garsato.Schemas.Soa._2006_03.Base.ModelObject();
            if (local.Object == null)
                al2.setUid(Garsato.Soa.Client.Model.NullModelObject.NULL_ID);
            else
                al2.setUid(local.Object.Uid);
            wire.setObject(al2);
            return wire;
        }

        public static ExtraObjectOutputCAD toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExtraObjectOutputCAD wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            ExtraObjectOutputCAD local = new ExtraObjectOutputCAD();
            local.ClientId = wire.getClientId();
            local.Object = modelManager.LoadObjectData(wire.getObject());
            return local;
        }

        /// <summary>
        /// Builds a dataset result: client id, a UID-only dataset reference, and three lists
        /// converted element by element. Commit records go through the CommitDatasetFileInfoCAD
        /// overload, extra objects through ExtraObjectOutput, and named-reference objects through
        /// ExtraObjectOutputCAD.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.DatasetOutput toWire(DatasetOutput local)
        {
            Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.DatasetOutput wire = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.DatasetOutput();
            wire.setClientId(local.ClientId);
            Garsato.Schemas.Soa._2006_03.Base.ModelObject al2 = new Garsato.Schemas.Soa._2006_03.Base.ModelObject();
            if (local.Dataset == null)
                al2.setUid(Garsato.Soa.Client.Model.NullModelObject.NULL_ID);
            else
                al2.setUid(local.Dataset.Uid);
            wire.setDataset(al2);

            // CommitInfo, ExtraObjs and NamedRefObjs must all be non-null arrays; any null one
            // throws at its Length read. For example, one commit record holding two tickets nests
            // two ticket wire objects inside a single commit entry.
            System.Collections.ArrayList commitInfoArrayList3 = new ArrayList();
            for (int ii = 0; ii < local.CommitInfo.Length; ++ii)
            {
                commitInfoArrayList3.Add(toWire(local.CommitInfo[ii]));
            }
            wire.setCommitInfo(commitInfoArrayList3);

            System.Collections.ArrayList extraObjsArrayList4 = new ArrayList();
            for (int ii = 0; ii < local.ExtraObjs.Length; ++ii)
            {
                extraObjsArrayList4.Add(toWire(local.ExtraObjs[ii]));
            }
            wire.setExtraObjs(extraObjsArrayList4);

            // NamedRefObjs holds ExtraObjectOutputCAD values, so this loop uses the CAD overload,
            // whereas ExtraObjs above uses the plain ExtraObjectOutput overload.
            System.Collections.ArrayList namedRefObjsArrayList5 = new ArrayList();
            for (int ii = 0; ii < local.NamedRefObjs.Length; ++ii)
            {
                namedRefObjsArrayList5.Add(toWire(local.NamedRefObjs[ii]));
            }
            wire.setNamedRefObjs(namedRefObjsArrayList5);
            return wire;
        }

        /// <summary>
        /// Reverse of DatasetOutput toWire. The dataset is resolved as a Dataset, and each of the
        /// three wire lists becomes a local array of matching length and order. Each entry is cast
        /// to its schema type to pick the right toLocal overload.
        /// </summary>
        public static DatasetOutput toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.DatasetOutput wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            DatasetOutput local = new DatasetOutput();
            local.ClientId = wire.getClientId();
            local.Dataset = (Dataset)modelManager.LoadObjectData(wire.getDataset());
            IList wireTcDataArrayList5 = wire.getCommitInfo();
            local.CommitInfo = new CommitDatasetFileInfoCAD[wireTcDataArrayList5.Count];
            for (int ii = 0; ii < wireTcDataArrayList5.Count; ++ii)
            {
                local.CommitInfo[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.CommitDatasetFileInfoCAD)wireTcDataArrayList5[ii], modelManager);
            }
            IList wireTcDataArrayList6 = wire.getExtraObjs();
            local.ExtraObjs = new ExtraObjectOutput[wireTcDataArrayList6.Count];
            for (int ii = 0; ii < wireTcDataArrayList6.Count; ++ii)
            {
                local.ExtraObjs[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExtraObjectOutput)wireTcDataArrayList6[ii], modelManager);
            }
            IList wireTcDataArrayList7 = wire.getNamedRefObjs();
            local.NamedRefObjs = new ExtraObjectOutputCAD[wireTcDataArrayList7.Count];
            for (int ii = 0; ii < wireTcDataArrayList7.Count; ++ii)
            {
                local.NamedRefObjs[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExtraObjectOutputCAD)wireTcDataArrayList7[ii], modelManager);
            }
            return local;
        }

        /// <summary>
        /// Copies one name/value pair across unchanged, with no model references involved.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.AttributeInfo toWire(AttributeInfo local)
        {
            Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.AttributeInfo wire = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.AttributeInfo();
            wire.setName(local.Name);
            wire.setValue(local.Value);
            return wire;
        }

        /// <summary>
        /// Reverse of the AttributeInfo toWire: the name and value are copied straight back into a
        /// new local pair.
        /// </summary>
        public static AttributeInfo toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.AttributeInfo wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            AttributeInfo local = new AttributeInfo();
            local.Name = wire.getName();
            local.Value = wire.getValue();
            return local;
        }

        /// <summary>
        /// CAD twin of AttributeInfo, kept as its own type. DatasetInfo uses it for
        /// MappingAttributes while its AttrList uses the plain AttributeInfo.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.AttributeInfoCAD toWire(AttributeInfoCAD local)
        {
            Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.AttributeInfoCAD wire = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.AttributeInfoCAD();
            wire.setName(local.Name);
            wire.setValue(local.Value);
            return wire;
        }

        public static AttributeInfoCAD toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.AttributeInfoCAD wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            AttributeInfoCAD local = new AttributeInfoCAD();
            local.Name = wire.getName();
            local.Value = wire.getValue();
            return local;
        }

        /// <summary>
        /// Describes an extra object to attach: a UID-only object reference, client id, relation
        /// type name, type name, and attribute pairs converted through the AttributeInfo overload.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExtraObjectInfo toWire(ExtraObjectInfo local)
        {
            Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExtraObjectInfo wire = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExtraObjectInfo();
            Garsato.Schemas.Soa._2006_03.Base.ModelObject al2 = new Garsato.Schemas.Soa._2006_03.Base.ModelObject();
            if (local.Object == null)
                al2.setUid(Garsato.Soa.Client.Model.NullModelObject.NULL_ID);
            else
                al2.setUid(local.Object.Uid);
            wire.setObject(al2);
            wire.setClientId(local.ClientId);
            wire.setRelationTypeName(local.RelationTypeName);
            wire.setTypeName(local.TypeName);

            // AttrNameValuePairs must not be null; an empty array sends an empty list. For
            // example, pairs ("a","1") and ("b","2") arrive as two wire AttributeInfo entries in
            // that order.
            System.Collections.ArrayList attrNameValuePairsArrayList5 = new ArrayList();
            for (int ii = 0; ii < local.AttrNameValuePairs.Length; ++ii)
            {
                attrNameValuePairsArrayList5.Add(toWire(local.AttrNameValuePairs[ii]));
            }
            wire.setAttrNameValuePairs(attrNameValuePairsArrayList5);
            return wire;
        }

        /// <summary>
        /// Reverse of ExtraObjectInfo toWire. The object is resolved without a narrowing cast, and
        /// each wire entry is cast to AttributeInfo before conversion.
        /// </summary>
        public static ExtraObjectInfo toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExtraObjectInfo wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            ExtraObjectInfo local = new ExtraObjectInfo();
            local.Object = modelManager.LoadObjectData(wire.getObject());
            local.ClientId = wire.getClientId();
            local.RelationTypeName = wire.getRelationTypeName();
            local.TypeName = wire.getTypeName();
            IList wireTcDataArrayList6 = wire.getAttrNameValuePairs();
            local.AttrNameValuePairs = new AttributeInfo[wireTcDataArrayList6.Count];
            for (int ii = 0; ii < wireTcDataArrayList6.Count; ++ii)
            {
                local.AttrNameValuePairs[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.AttributeInfo)wireTcDataArrayList6[ii], modelManager);
            }
            return local;
        }

        /// <summary>
        /// Like ExtraObjectInfo but with one more string, the named-reference name, set after the
        /// attribute list. Its attribute pairs use the plain AttributeInfo type, not the CAD one.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.NamedReferenceObjectInfo toWire(NamedReferenceObjectInfo local)
        {
            Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.NamedReferenceObjectInfo wire = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.NamedReferenceObjectInfo();
            wire.setClientId(local.ClientId);
            Garsato.Schemas.Soa._2006_03.Base.ModelObject al2 = new Garsato.Schemas.Soa._2006_03.Base.ModelObject();
            if (local.Object == null)
                al2.setUid(Garsato.Soa.Client.Model.NullModelObject.NULL_ID);
            else
                al2.setUid(local.Object.Uid);
            wire.setObject(al2);
            wire.setRelationTypeName(local.RelationTypeName);
            wire.setTypeName(local.TypeName);

            System.Collections.ArrayList attrNameValuePairsArrayList6 = new ArrayList();
            for (int ii = 0; ii < local.AttrNameValuePairs.Length; ++ii)
            {
                attrNameValuePairsArrayList6.Add(toWire(local.AttrNameValuePairs[ii]));
            }
            wire.setAttrNameValuePairs(attrNameValuePairsArrayList6);
            wire.setNamedReferenceName(local.NamedReferenceName);
            return wire;
        }

        /// <summary>
        /// Reverse of NamedReferenceObjectInfo toWire. It mirrors the ExtraObjectInfo conversion
        /// and also copies NamedReferenceName back.
        /// </summary>
        public static NamedReferenceObjectInfo toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.NamedReferenceObjectInfo wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            NamedReferenceObjectInfo local = new NamedReferenceObjectInfo();
            local.ClientId = wire.getClientId();
            local.Object = modelManager.LoadObjectData(wire.getObject());
            local.RelationTypeName = wire.getRelationTypeName();
            local.TypeName = wire.getTypeName();
            IList wireTcDataArrayList6 = wire.getAttrNameValuePairs();
            local.AttrNameValuePairs = new AttributeInfo[wireTcDataArrayList6.Count];
            for (int ii = 0; ii < wireTcDataArrayList6.Count; ++ii)
            {
                local.AttrNameValuePairs[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.AttributeInfo)wireTcDataArrayList6[ii], modelManager);
            }
            local.NamedReferenceName = wire.getNamedReferenceName();
            return local;
        }

        /// <summary>
        /// Builds the dataset part of a create-or-update request. It copies the dataset reference,
        /// the descriptive strings and the new-version flag, then five lists through their own
        /// overloads: AttrList as AttributeInfo, MappingAttributes as AttributeInfoCAD, ExtraObject
        /// as ExtraObjectInfo, DatasetFileInfos as DatasetFileInfoCAD, and
        /// NamedReferenceObjectInfos as NamedReferenceObjectInfo.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.DatasetInfo toWire(DatasetInfo local)
        {
            Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.DatasetInfo wire = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.DatasetInfo();
            wire.setClientId(local.ClientId);
            Garsato.Schemas.Soa._2006_03.Base.ModelObject al4 = new Garsato.Schemas.Soa._2006_03.Base.ModelObject();
            // A null Dataset is sent as a NULL_ID reference, so an input can describe a dataset by
            // name, type and id alone without pointing at an existing object.
            if (local.Dataset == null)
                al4.setUid(Garsato.Soa.Client.Model.NullModelObject.NULL_ID);
            else
                al4.setUid(local.Dataset.Uid);
            wire.setDataset(al4);
            wire.setName(local.Name);
            wire.setDescription(local.Description);
            wire.setType(local.Type);
            wire.setId(local.Id);
            wire.setDatasetRev(local.DatasetRev);
            wire.setItemRevRelationName(local.ItemRevRelationName);
            wire.setCreateNewVersion(local.CreateNewVersion);

            // Each of the five arrays below must be non-null, even when it is not needed; pass an
            // empty array instead. A null one throws NullReferenceException at its Length read
            // before any request is sent.
            System.Collections.ArrayList attrListArrayList11 = new ArrayList();
            for (int ii = 0; ii < local.AttrList.Length; ++ii)
            {
                attrListArrayList11.Add(toWire(local.AttrList[ii]));
            }
            wire.setAttrList(attrListArrayList11);

            // Mapping attributes use the CAD pair type. Swapping in AttributeInfo values would not
            // compile, because the array element type fixes which overload is picked.
            System.Collections.ArrayList mappingAttributesArrayList12 = new ArrayList();
            for (int ii = 0; ii < local.MappingAttributes.Length; ++ii)
            {
                mappingAttributesArrayList12.Add(toWire(local.MappingAttributes[ii]));
            }
            wire.setMappingAttributes(mappingAttributesArrayList12);

            System.Collections.ArrayList extraObjectArrayList13 = new ArrayList();
            for (int ii = 0; ii < local.ExtraObject.Length; ++ii)
            {
                extraObjectArrayList13.Add(toWire(local.ExtraObject[ii]));
            }
            wire.setExtraObject(extraObjectArrayList13);

            // File infos are sent without tickets here. Tickets appear only in the commit records
            // of DatasetOutput, through DatasetFileTicketInfoCAD.
            System.Collections.ArrayList datasetFileInfosArrayList14 = new ArrayList();
            for (int ii = 0; ii < local.DatasetFileInfos.Length; ++ii)
            {
                datasetFileInfosArrayList14.Add(toWire(local.DatasetFileInfos[ii]));
            }
            wire.setDatasetFileInfos(datasetFileInfosArrayList14);

            System.Collections.ArrayList namedReferenceObjectInfosArrayList15 = new ArrayList();
            for (int ii = 0; ii < local.NamedReferenceObjectInfos.Length; ++ii)
            {
                namedReferenceObjectInfosArrayList15.Add(toWire(local.NamedReferenceObjectInfos[ii]));
            }
            wire.setNamedReferenceObjectInfos(namedReferenceObjectInfosArrayList15);
            return wire;
        }

        /// <summary>
        /// Reverse of DatasetInfo toWire. The dataset reference is resolved as a Dataset, the
        /// scalars are copied, and the five wire lists become arrays of matching length and order,
        /// each entry cast to its schema type first.
        /// </summary>
        public static DatasetInfo toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.DatasetInfo wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            DatasetInfo local = new DatasetInfo();
            local.ClientId = wire.getClientId();
            local.Dataset = (Dataset)modelManager.LoadObjectData(wire.getDataset());
            local.Name = wire.getName();
            local.Description = wire.getDescription();
            local.Type = wire.getType();
            local.Id = wire.getId();
            local.DatasetRev = wire.getDatasetRev();
            local.ItemRevRelationName = wire.getItemRevRelationName();
            local.CreateNewVersion = wire.CreateNewVersion;
            IList wireTcDataArrayList11 = wire.getAttrList();
            local.AttrList = new AttributeInfo[wireTcDataArrayList11.Count];
            for (int ii = 0; ii < wireTcDataArrayList11.Count; ++ii)
            {
                local.AttrList[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.AttributeInfo)wireTcDataArrayList11[ii], modelManager);
            }
            IList wireTcDataArrayList12 = wire.getMappingAttributes();
            // MappingAttributes is rebuilt with the AttributeInfoCAD overload. A wire entry of the
            // plain AttributeInfo type here would fail the cast below.
            local.MappingAttributes = new AttributeInfoCAD[wireTcDataArrayList12.Count];
            for (int ii = 0; ii < wireTcDataArrayList12.Count; ++ii)
            {
                local.MappingAttributes[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.AttributeInfoCAD)wireTcDataArrayList12[ii], modelManager);
            }
            IList wireTcDataArrayList13 = wire.getExtraObject();
            local.ExtraObject = new ExtraObjectInfo[wireTcDataArrayList13.Count];
            for (int ii = 0; ii < wireTcDataArrayList13.Count; ++ii)
            {
                local.ExtraObject[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExtraObjectInfo)wireTcDataArrayList13[ii], modelManager);
            }
            IList wireTcDataArrayList14 = wire.getDatasetFileInfos();
            local.DatasetFileInfos = new DatasetFileInfoCAD[wireTcDataArrayList14.Count];
            for (int ii = 0; ii < wireTcDataArrayList14.Count; ++ii)
            {
                local.DatasetFileInfos[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.DatasetFileInfoCAD)wireTcDataArrayList14[ii], modelManager);
            }
            IList wireTcDataArrayList15 = wire.getNamedReferenceObjectInfos();
            local.NamedReferenceObjectInfos = new NamedReferenceObjectInfo[wireTcDataArrayList15.Count];
            for (int ii = 0; ii < wireTcDataArrayList15.Count; ++ii)
            {
                local.NamedReferenceObjectInfos[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.NamedReferenceObjectInfo)wireTcDataArrayList15[ii], modelManager);
            }
            return local;
        }

        /// <summary>
        /// Builds the revision part of a request: a UID-only revision reference, the revision id
        /// string, attribute pairs, and extra objects to attach.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ItemRevInfo toWire(ItemRevInfo local)
        {
            Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ItemRevInfo wire = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ItemRevInfo();
            Garsato.Schemas.Soa._2006_03.Base.ModelObject al2 = new Garsato.Schemas.Soa._2006_03.Base.ModelObject();
            // A null ItemRevision becomes a NULL_ID reference; RevId is still sent, so a revision
            // can be given by id alone.
            if (local.ItemRevision == null)
                al2.setUid(Garsato.Soa.Client.Model.NullModelObject.NULL_ID);
            else
                al2.setUid(local.ItemRevision.Uid);
            wire.setItemRevision(al2);
            wire.setRevId(local.RevId);

            System.Collections.ArrayList attrListArrayList3 = new ArrayList();
            for (int ii = 0; ii < local.AttrList.Length; ++ii)
            {
                attrListArrayList3.Add(toWire(local.AttrList[ii]));
            }
            wire.setAttrList(attrListArrayList3);

            System.Collections.ArrayList extraObjectArrayList4 = new ArrayList();
            for (int ii = 0; ii < local.ExtraObject.Length; ++ii)
            {
                extraObjectArrayList4.Add(toWire(local.ExtraObject[ii]));
            }
            wire.setExtraObject(extraObjectArrayList4);
            return wire;
        }

        /// <summary>
        /// Reverse of ItemRevInfo toWire. The reference is resolved and cast to ItemRevision, and
        /// both lists are rebuilt in wire order.
        /// </summary>
        public static ItemRevInfo toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ItemRevInfo wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            ItemRevInfo local = new ItemRevInfo();
            local.ItemRevision = (ItemRevision)modelManager.LoadObjectData(wire.getItemRevision());
            local.RevId = wire.getRevId();
            IList wireTcDataArrayList3 = wire.getAttrList();
            local.AttrList = new AttributeInfo[wireTcDataArrayList3.Count];
            for (int ii = 0; ii < wireTcDataArrayList3.Count; ++ii)
            {
                local.AttrList[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.AttributeInfo)wireTcDataArrayList3[ii], modelManager);
            }
            IList wireTcDataArrayList4 = wire.getExtraObject();
            local.ExtraObject = new ExtraObjectInfo[wireTcDataArrayList4.Count];
            for (int ii = 0; ii < wireTcDataArrayList4.Count; ++ii)
            {
                local.ExtraObject[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExtraObjectInfo)wireTcDataArrayList4[ii], modelManager);
            }
            return local;
        }

        /// <summary>
        /// Builds the item part of a request. It holds two independent references, the item and the
        /// target folder, each mapped separately with its own null check, plus the id, type, name,
        /// description, attribute pairs and extra objects.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ItemInfo toWire(ItemInfo local)
        {
            Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ItemInfo wire = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ItemInfo();
            Garsato.Schemas.Soa._2006_03.Base.ModelObject al3 = new Garsato.Schemas.Soa._2006_03.Base.ModelObject();
            if (local.Item == null)
                al3.setUid(Garsato.Soa.Client.Model.NullModelObject.NULL_ID);
            else
                al3.setUid(local.Item.Uid);
            wire.setItem(al3);
            wire.setItemId(local.ItemId);
            wire.setItemType(local.ItemType);
            wire.setName(local.Name);
            wire.setDescription(local.Description);

            System.Collections.ArrayList attrListArrayList7 = new ArrayList();
            for (int ii = 0; ii < local.AttrList.Length; ++ii)
            {
                attrListArrayList7.Add(toWire(local.AttrList[ii]));
            }
            wire.setAttrList(attrListArrayList7);

            System.Collections.ArrayList extraObjectArrayList8 = new ArrayList();
            for (int ii = 0; ii < local.ExtraObject.Length; ++ii)
            {
                extraObjectArrayList8.Add(toWire(local.ExtraObject[ii]));
            }
            wire.setExtraObject(extraObjectArrayList8);
            // The folder reference is built after the lists; a null Folder becomes NULL_ID just
            // like a null Item.
            Garsato.Schemas.Soa._2006_03.Base.ModelObject al9 = new Garsato.Schemas.Soa._2006_03.Base.ModelObject();
            if (local.Folder == null)
                al9.setUid(Garsato.Soa.Client.Model.NullModelObject.NULL_ID);
            else
                al9.setUid(local.Folder.Uid);
            wire.setFolder(al9);
            return wire;
        }

        /// <summary>
        /// Reverse of ItemInfo toWire. The item resolves as Item and the folder as Folder, and the
        /// folder is loaded last, after both lists.
        /// </summary>
        public static ItemInfo toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ItemInfo wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            ItemInfo local = new ItemInfo();
            local.Item = (Item)modelManager.LoadObjectData(wire.getItem());
            local.ItemId = wire.getItemId();
            local.ItemType = wire.getItemType();
            local.Name = wire.getName();
            local.Description = wire.getDescription();
            IList wireTcDataArrayList7 = wire.getAttrList();
            local.AttrList = new AttributeInfo[wireTcDataArrayList7.Count];
            for (int ii = 0; ii < wireTcDataArrayList7.Count; ++ii)
            {
                local.AttrList[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.AttributeInfo)wireTcDataArrayList7[ii], modelManager);
            }
            IList wireTcDataArrayList8 = wire.getExtraObject();
            local.ExtraObject = new ExtraObjectInfo[wireTcDataArrayList8.Count];
            for (int ii = 0; ii < wireTcDataArrayList8.Count; ++ii)
            {
                local.ExtraObject[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExtraObjectInfo)wireTcDataArrayList8[ii], modelManager);
            }
            local.Folder = (Folder)modelManager.LoadObjectData(wire.getFolder());
            return local;
        }

        /// <summary>
        /// Combines one item, one revision and any number of datasets under a client id, delegating
        /// each part to its own overload. This is the per-element conversion used by
        /// CreateOrUpdate.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.PartInfo toWire(PartInfo local)
        {
            Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.PartInfo wire = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.PartInfo();
            wire.setClientId(local.ClientId);
            // ItemInput and ItemRevInput must be non-null, because their toWire overloads read
            // their members directly. Their inner arrays (AttrList, ExtraObject) must also be
            // non-null.
            wire.setItemInput(toWire(local.ItemInput));
            wire.setItemRevInput(toWire(local.ItemRevInput));

            System.Collections.ArrayList datasetInputArrayList4 = new ArrayList();
            for (int ii = 0; ii < local.DatasetInput.Length; ++ii)
            {
                datasetInputArrayList4.Add(toWire(local.DatasetInput[ii]));
            }
            wire.setDatasetInput(datasetInputArrayList4);
            return wire;
        }

        /// <summary>
        /// Reverse of PartInfo toWire. The item and revision are converted through their overloads,
        /// and the dataset list becomes a DatasetInfo array in wire order.
        /// </summary>
        public static PartInfo toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.PartInfo wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            PartInfo local = new PartInfo();
            local.ClientId = wire.getClientId();
            local.ItemInput = toLocal(wire.getItemInput(), modelManager);
            local.ItemRevInput = toLocal(wire.getItemRevInput(), modelManager);
            IList wireTcDataArrayList4 = wire.getDatasetInput();
            local.DatasetInput = new DatasetInfo[wireTcDataArrayList4.Count];
            for (int ii = 0; ii < wireTcDataArrayList4.Count; ++ii)
            {
                local.DatasetInput[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.DatasetInfo)wireTcDataArrayList4[ii], modelManager);
            }
            return local;
        }

        /// <summary>
        /// Builds one create-or-update result: client id, UID-only item and revision references,
        /// dataset outputs, and two extra-object lists. Extra item objects use ExtraObjectOutput,
        /// while extra revision objects use ExtraObjectOutputCAD.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.CreateOrUpdateOutput toWire(CreateOrUpdateOutput local)
        {
            Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.CreateOrUpdateOutput wire = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.CreateOrUpdateOutput();
            wire.setClientId(local.ClientId);
            Garsato.Schemas.Soa._2006_03.Base.ModelObject al2 = new Garsato.Schemas.Soa._2006_03.Base.ModelObject();
            if (local.Item == null)
                al2.setUid(Garsato.Soa.Client.Model.NullModelObject.NULL_ID);
            else
                al2.setUid(local.Item.Uid);
            wire.setItem(al2);
            Garsato.Schemas.Soa._2006_03.Base.ModelObject al3 = new Garsato.Schemas.Soa._2006_03.Base.ModelObject();
            if (local.ItemRev == null)
                al3.setUid(Garsato.Soa.Client.Model.NullModelObject.NULL_ID);
            else
                al3.setUid(local.ItemRev.Uid);
            wire.setItemRev(al3);

            System.Collections.ArrayList datasetOutputArrayList4 = new ArrayList();
            for (int ii = 0; ii < local.DatasetOutput.Length; ++ii)
            {
                datasetOutputArrayList4.Add(toWire(local.DatasetOutput[ii]));
            }
            wire.setDatasetOutput(datasetOutputArrayList4);

            System.Collections.ArrayList extraItemObjsArrayList5 = new ArrayList();
            for (int ii = 0; ii < local.ExtraItemObjs.Length; ++ii)
            {
                extraItemObjsArrayList5.Add(toWire(local.ExtraItemObjs[ii]));
            }
            wire.setExtraItemObjs(extraItemObjsArrayList5);

            System.Collections.ArrayList extraItemRevObjsArrayList6 = new ArrayList();
            for (int ii = 0; ii < local.ExtraItemRevObjs.Length; ++ii)
            {
                extraItemRevObjsArrayList6.Add(toWire(local.ExtraItemRevObjs[ii]));
            }
            wire.setExtraItemRevObjs(extraItemRevObjsArrayList6);
            return wire;
        }

        /// <summary>
        /// Reverse of CreateOrUpdateOutput toWire. The item and revision resolve as Item and
        /// ItemRevision, and the three lists are rebuilt through their overloads. A part with two
        /// datasets, for example, yields DatasetOutput of length 2.
        /// </summary>
        public static CreateOrUpdateOutput toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.CreateOrUpdateOutput wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            CreateOrUpdateOutput local = new CreateOrUpdateOutput();
            local.ClientId = wire.getClientId();
            local.Item = (Item)modelManager.LoadObjectData(wire.getItem());
            local.ItemRev = (ItemRevision)modelManager.LoadObjectData(wire.getItemRev());
            IList wireTcDataArrayList6 = wire.getDatasetOutput();
            local.DatasetOutput = new DatasetOutput[wireTcDataArrayList6.Count];
            for (int ii = 0; ii < wireTcDataArrayList6.Count; ++ii)
            {
                local.DatasetOutput[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.DatasetOutput)wireTcDataArrayList6[ii], modelManager);
            }
            IList wireTcDataArrayList7 = wire.getExtraItemObjs();
            local.ExtraItemObjs = new ExtraObjectOutput[wireTcDataArrayList7.Count];
            for (int ii = 0; ii < wireTcDataArrayList7.Count; ++ii)
            {
                local.ExtraItemObjs[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExtraObjectOutput)wireTcDataArrayList7[ii], modelManager);
            }
            IList wireTcDataArrayList8 = wire.getExtraItemRevObjs();
            local.ExtraItemRevObjs = new ExtraObjectOutputCAD[wireTcDataArrayList8.Count];
            for (int ii = 0; ii < wireTcDataArrayList8.Count; ++ii)
            {
                local.ExtraItemRevObjs[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExtraObjectOutputCAD)wireTcDataArrayList8[ii], modelManager);
            }
            return local;
        }

        /// <summary>
        /// Decodes the CreateOrUpdate reply: service data first, then one CreateOrUpdateOutput per
        /// wire entry. The outputs carry the client ids given in the PartInfo inputs, which is how
        /// a caller can match results to requests.
        /// </summary>
        public static CreateOrUpdateResponse toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.CreateOrUpdateResponse wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            CreateOrUpdateResponse local = new CreateOrUpdateResponse();
            local.ServiceData = modelManager.LoadServiceData(wire.getServiceData());
            IList wireTcDataArrayList4 = wire.getOutput();
            local.Output = new CreateOrUpdateOutput[wireTcDataArrayList4.Count];
            for (int ii = 0; ii < wireTcDataArrayList4.Count; ++ii)
            {
                local.Output[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.CreateOrUpdateOutput)wireTcDataArrayList4[ii], modelManager);
            }
            return local;
        }

        /// <summary>
        /// Copies the import request's three strings unchanged: the write ticket for the uploaded
        /// file, the application format, and the element type to create. No model references are
        /// involved.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ImportFromApplicationInputData toWire(ImportFromApplicationInputData local)
        {
            Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ImportFromApplicationInputData wire = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ImportFromApplicationInputData();
            wire.setTransientFileWriteTicket(local.TransientFileWriteTicket);
            wire.setApplicationFormat(local.ApplicationFormat);
            wire.setCreateSpecElementType(local.CreateSpecElementType);
            return wire;
        }

        /// <summary>
        /// Reverse of the import input toWire: the three strings are copied straight back.
        /// </summary>
        public static ImportFromApplicationInputData toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ImportFromApplicationInputData wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            ImportFromApplicationInputData local = new ImportFromApplicationInputData();
            local.TransientFileWriteTicket = wire.getTransientFileWriteTicket();
            local.ApplicationFormat = wire.getApplicationFormat();
            local.CreateSpecElementType = wire.getCreateSpecElementType();
            return local;
        }

        /// <summary>
        /// Decodes the import reply. Unlike SetRichContent, result objects are kept as base
        /// ModelObject without a narrowing cast, so objects of mixed types can come back.
        /// </summary>
        public static ImportFromApplicationResponse toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ImportFromApplicationResponse wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            ImportFromApplicationResponse local = new ImportFromApplicationResponse();
            local.ServiceData = modelManager.LoadServiceData(wire.getServiceData());
            IList wireTcDataArrayList4 = wire.getResultObjects();
            local.ResultObjects = new ModelObject[wireTcDataArrayList4.Count];
            for (int ii = 0; ii < wireTcDataArrayList4.Count; ++ii)
            {
                local.ResultObjects[ii] = modelManager.LoadObjectData((Garsato.Schemas.Soa._2006_03.Base.ModelObject)wireTcDataArrayList4[ii]);
            }
            return local;
        }

        /// <summary>
        /// Builds the export request: a list of UID-only references, the attribute names as plain
        /// strings, the application format, and the template id.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExportToApplicationInputData toWire(ExportToApplicationInputData local)
        {
            Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExportToApplicationInputData wire = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExportToApplicationInputData();
            System.Collections.ArrayList objectsToExportArrayList1 = new ArrayList();
            for (int ii = 0; ii < local.ObjectsToExport.Length; ++ii)
            {
                // Each array element gets its own holder, so a null entry inside ObjectsToExport
                // becomes NULL_ID in place and keeps its position. The ObjectsToExport array
                // itself must still be non-null.
                Garsato.Schemas.Soa._2006_03.Base.ModelObject al1 = new Garsato.Schemas.Soa._2006_03.Base.ModelObject();
                if (local.ObjectsToExport[ii] == null)
                    al1.setUid(Garsato.Soa.Client.Model.NullModelObject.NULL_ID);
                else
                    al1.setUid(local.ObjectsToExport[ii].Uid);
                objectsToExportArrayList1.Add(al1);
            }
            wire.setObjectsToExport(objectsToExportArrayList1);

            System.Collections.ArrayList attributesToExportArrayList2 = new ArrayList();
            for (int ii = 0; ii < local.AttributesToExport.Length; ++ii)
            {
                // Attribute names are added unchanged; there is no per-element conversion because
                // the wire list holds the strings themselves.
                attributesToExportArrayList2.Add(local.AttributesToExport[ii]);
            }
            wire.setAttributesToExport(attributesToExportArrayList2);
            wire.setApplicationFormat(local.ApplicationFormat);
            wire.setTemplateId(local.TemplateId);
            return wire;
        }

        /// <summary>
        /// Reverse of the export input toWire. Each reference is resolved as a base ModelObject,
        /// and each attribute entry becomes a string through Convert.ToString.
        /// </summary>
        public static ExportToApplicationInputData toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExportToApplicationInputData wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            ExportToApplicationInputData local = new ExportToApplicationInputData();
            IList wireTcDataArrayList1 = wire.getObjectsToExport();
            local.ObjectsToExport = new ModelObject[wireTcDataArrayList1.Count];
            for (int ii = 0; ii < wireTcDataArrayList1.Count; ++ii)
            {
                local.ObjectsToExport[ii] = modelManager.LoadObjectData((Garsato.Schemas.Soa._2006_03.Base.ModelObject)wireTcDataArrayList1[ii]);
            }
            IList wireTcDataArrayList2 = wire.getAttributesToExport();
            local.AttributesToExport = new string[wireTcDataArrayList2.Count];
            for (int ii = 0; ii < wireTcDataArrayList2.Count; ++ii)
            {
                local.AttributesToExport[ii] = Convert.ToString(wireTcDataArrayList2[ii]);
            }
            local.ApplicationFormat = wire.getApplicationFormat();
            local.TemplateId = wire.getTemplateId();
            return local;
        }

        /// <summary>
        /// Decodes the export reply into service data plus read tickets, in the same shape as the
        /// GetRichContentResponse conversion but for the export response type.
        /// </summary>
        public static ExportToApplicationResponse toLocal(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExportToApplicationResponse wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            ExportToApplicationResponse local = new ExportToApplicationResponse();
            local.ServiceData = modelManager.LoadServiceData(wire.getServiceData());
            IList wireTcDataArrayList4 = wire.getTransientFileReadTickets();
            local.TransientFileReadTickets = new string[wireTcDataArrayList4.Count];
            for (int ii = 0; ii < wireTcDataArrayList4.Count; ++ii)
            {
                local.TransientFileReadTickets[ii] = Convert.ToString(wireTcDataArrayList4[ii]);
            }
            return local;
        }

        /// <summary>
        /// This operation sets the content of the input object.
        /// <param name="Inputs">List of input objects, of SetContentInput, which will be processed.</param>
        /// <returns>
        /// Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.SetRichContentResponse
        /// </returns>
        /// <remarks>
        /// Use the Service Data to determine if there are any errors.  It is possible that there were
        ///	partial errors generated, so the client should check.  An error here would be related
        ///	to a failure with the dispatcher client, or with the transient file writing.
        ///	
        /// Possible Errors:
        /// 
        /// SCOPEDATASETDATASMMLDATASETFILEWRITEFAILED  The service operation could not write the file to the Transient Volume.
        /// SCOPEDATASETDATASMMLDATASETFILEREPLACEFAILED Unable to replace an existing dataset file with an input file.
        ///		An error should not occur.  If it does, it is a serious error.
        /// </remarks>
        public override SetRichContentResponse SetRichContent(SetContentInput[] Inputs)
        {
            // Everything after the push sits inside this try, so the finally pops the request id
            // whether the conversion, the call, the rethrow or the cache clear throws.
            try
            {
                // Pushes a request id on the shared sender before the request is built. It is
                // matched by the PopRequestId in the finally, which keeps the sender's id stack
                // balanced across calls.
                restSender.PushRequestId();
                Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.SetRichContentInput wirerst = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.SetRichContentInput();

                System.Collections.ArrayList inputsArrayList1 = new ArrayList();
                // Inputs must be non-null; an empty array sends an empty list. For example, three
                // SetContentInput values become three wire inputs in the same order, each with its
                // own UID holder.
                for (int ii = 0; ii < Inputs.Length; ++ii)
                {
                    inputsArrayList1.Add(toWire(Inputs[ii]));
                }
                wirerst.setInputs(inputsArrayList1);

                // Tells Invoke which wire type to decode a normal reply into. It must match the
                // cast to the response type further down, or that cast throws.
                Type parmRespTypeSetWire = typeof(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.SetRichContentResponse);
                Type[] parmRespTypeSetExcept = null;

                // Lists ServiceException as the one wire exception type Invoke may decode. When
                // the server reports it, Invoke returns it as an object rather than throwing it.
                parmRespTypeSetExcept = new Type[1];
                parmRespTypeSetExcept[0] = typeof(Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException);

                // Sends the wire input to the 2007-01 port under the operation name
                // "SetRichContent". The returned object is either the decoded response or a
                // decoded ServiceException.
                Object ret = restSender.Invoke(REQUIREMENTSMANAGEMENT_200701_PORT_NAME, "SetRichContent", wirerst, parmRespTypeSetWire, parmRespTypeSetExcept);

                // A decoded ServiceException is rethrown here, before any cast or conversion. The
                // caller therefore gets the service's exception, and the finally still pops the
                // request id.
                if (ret is Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException)
                    throw (Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException)ret;

                Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.SetRichContentResponse wireRet = (Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.SetRichContentResponse) ret;
                // Resolves the result objects through the stored model manager before any cache
                // clear. The returned response holds its own references to the loaded objects.
                SetRichContentResponse localRet = toLocal(wireRet, modelManager);
                // With object caching switched off on the connection, the whole model store is
                // emptied after every successful call. This runs after toLocal, so the objects in
                // the returned response were already resolved before the store was cleared.
                if (localConnection.GetOption(Garsato.Soa.Client.Connection.OPT_CACHE_MODEL_OBJECTS) == "false")
                {
                    localConnection.ModelManager.RemoveAllObjectsFromStore();
                }

                return localRet;

            }
            finally
            {
                // Runs on every exit from the try, including thrown exceptions, so each push made
                // above is undone.
                restSender.PopRequestId();
            }
        }

        /// <summary>
        /// This operation gets the content of the given object for given application and template.
        /// <param name="Inputs">List of input objects, of GetContentInput, which will be processed.</param>
        /// <returns>
        /// Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.GetRichContentResponse
        /// </returns>
        /// <remarks>
        /// Use the Service Data to determine if there are any errors.  It is possible that there were
        ///	partial errors generated, so the client should check.  An error here would be related
        ///	to a failure with the dispatcher client, or with the transient file reading.
        ///	
        /// Possible Errors:
        /// 
        /// SCOPEDATASETDATASMMLDATASETFILEREADFAILED   Unable to read the file on the server.  The client
        /// should not receive this error.  If it does, it is a serious error.
        /// </remarks>
        public override GetRichContentResponse GetRichContent(GetContentInput[] Inputs)
        {
            try
            {
                restSender.PushRequestId();
                // Same flow as SetRichContent, but on the 2007-01 GetRichContent request wrapper,
                // with each input turned into a format-and-template request.
                Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.GetRichContentInput wirerst = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.GetRichContentInput();

                System.Collections.ArrayList inputsArrayList1 = new ArrayList();
                for (int ii = 0; ii < Inputs.Length; ++ii)
                {
                    inputsArrayList1.Add(toWire(Inputs[ii]));
                }
                wirerst.setInputs(inputsArrayList1);

                Type parmRespTypeGetWire = typeof(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.GetRichContentResponse);
                Type[] parmRespTypeGetExcept = null;

                parmRespTypeGetExcept = new Type[1];
                parmRespTypeGetExcept[0] = typeof(Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException);

                // The reply is decoded as the 2007-01 GetRichContentResponse, giving one read
                // ticket per returned content. Tickets are kept in reply order.
                Object ret = restSender.Invoke(REQUIREMENTSMANAGEMENT_200701_PORT_NAME, "GetRichContent", wirerst, parmRespTypeGetWire, parmRespTypeGetExcept);

                // A ServiceException decoded by Invoke is rethrown before the cast below, so that
                // cast only sees a normal reply.
                if (ret is Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException)
                    throw (Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException)ret;

                Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.GetRichContentResponse wireRet = (Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.GetRichContentResponse) ret;
                GetRichContentResponse localRet = toLocal(wireRet, modelManager);
                // Same cache rule as the other operations: the store is cleared only after the
                // local response has been built.
                if (localConnection.GetOption(Garsato.Soa.Client.Connection.OPT_CACHE_MODEL_OBJECTS) == "false")
                {
                    localConnection.ModelManager.RemoveAllObjectsFromStore();
                }

                return localRet;

            }
            finally
            {
                restSender.PopRequestId();
            }
        }

        /// <summary>
        /// This operation creates or updates a item, item revision and dataset.
        /// <param name="Info">List of input objects, of PartInfo, which will be processed.</param>
        /// <returns>
        /// Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.CreateOrUpdateResponse
        /// </returns>
        /// <remarks>
        /// Use the Service Data to determine if there are any errors.  It is possible that there were
        ///	partial errors generated, so the client should check.  An error here would be related
        ///	to a failure with the dispatcher client, or with the data writing client.
        ///	
        /// Possible Errors:
        /// 
        /// SOAITEMITEMITEMREVCREATEFAILED              The demo service failed to create a ItemRevision object.
        /// When N items are returned, there will be N errors pushed onto the stack.  If
        /// there is an error with individual objects - some can still be returned properly.
        /// SOAITEMITEMITEMCREATEFAILED                 The demo service failed to create a Item object.
        /// When N items are returned, there will be N errors pushed onto the stack.  If
        /// SOAITEMITEMDSETITEMREVRCREATEFAILED         The demo service failed to create a Dataset object.
        /// 
        /// An error could indicate
        /// 1. User lacks privilege to create objects in any requested folder.
        /// 2.  User does not have the privilege to create a requested object.
        /// 3.  The operator is not configured to create objects of the requested type.
        /// 4.  Some detail about object type and attribute mapping.
        /// 
        /// SOAITEMITEMNOUSERDATA                       The demo service failed to identify what mapping
        /// attributes exist
        /// SCOPEDATASETDATASMMLWSINVALIDDATASETFILETICKET Verify the Ticket exists.  Generated File tickets
        /// are single use tickets, only 1 of the CommitDatasetFileInfo objects will succeed.
        /// SCOPEDATASETDATASMMLDATASETNOCACHEDFILE     No cached file associated to dataset and namedreference provided.It is not expected the client receives
        /// this error.
        /// SCOPEDATASETDATASMMLDATASETNAMEDREFOLDERR   Not able to pull object off the named reference on the dataset.  Depending on named reference file type
        /// configuration, the dataset might have more than 1 object with the same named reference.  In that
        /// case, this error will be returned.
        /// SCOPEDATASETDATASMMLDATASETNAMEDREFERR      Not able to find a named reference on the dataset.
        /// SCOPEDATASETDATASMMLDATASETRENAMEFILEFAIL   Unable to rename an existing file in the transient volume as part of removing the ticket.
        /// SCOPEDATASETDATASMMLDATASETFILEWRITEFAILED  The service operation could not write the file to the Transient Volume.
        /// SCOPEDATASETDATASMMLDATASETFILEREPLACEFAILED Unable to replace an existing dataset file with an input file.
        /// </remarks>
        public override CreateOrUpdateResponse CreateOrUpdate(PartInfo[] Info)
        {
            try
            {
                restSender.PushRequestId();
                // Create-or-update request wrapper. Its inputs are set through setInfo, not
                // setInputs as in the other 2007-01 operations.
                Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.CreateOrUpdateInput wirerst = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.CreateOrUpdateInput();

                System.Collections.ArrayList infoArrayList1 = new ArrayList();
                for (int ii = 0; ii < Info.Length; ++ii)
                {
                    // Each PartInfo converts its item, revision and datasets in one nested pass.
                    // For example, two parts with one dataset each send two wire PartInfo objects,
                    // each holding a one-entry dataset list. Any null nested array throws here,
                    // before the request id is popped in the finally.
                    infoArrayList1.Add(toWire(Info[ii]));
                }
                wirerst.setInfo(infoArrayList1);

                Type parmRespTypeCreateWire = typeof(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.CreateOrUpdateResponse);
                Type[] parmRespTypeCreateExcept = null;

                parmRespTypeCreateExcept = new Type[1];
                parmRespTypeCreateExcept[0] = typeof(Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException);

                // Sent to the 2007-01 port as "CreateOrUpdate". The reply decodes into
                // CreateOrUpdateResponse, whose outputs are rebuilt through the
                // CreateOrUpdateOutput conversion.
                Object ret = restSender.Invoke(REQUIREMENTSMANAGEMENT_200701_PORT_NAME, "CreateOrUpdate", wirerst, parmRespTypeCreateWire, parmRespTypeCreateExcept);

                if (ret is Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException)
                    throw (Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException)ret;

                Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.CreateOrUpdateResponse wireRet = (Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.CreateOrUpdateResponse) ret;
                // Conversion resolves the item, revision, dataset and extra-object references
                // through the model manager, so all of them are loaded before the cache check
                // below.
                CreateOrUpdateResponse localRet = toLocal(wireRet, modelManager);
                if (localConnection.GetOption(Garsato.Soa.Client.Connection.OPT_CACHE_MODEL_OBJECTS) == "false")
                {
                    localConnection.ModelManager.RemoveAllObjectsFromStore();
                }

                return localRet;

            }
            finally
            {
                restSender.PopRequestId();
            }
        }

        /// <summary>
        /// This operation converts the input file into TC objects Folders/ItemRevisions/Specifications and SpectificationElements. Conversion is based on the application format.
        /// <param name="Inputs">List of input objects, of ImportFromApplicationInputData, which will be processed.</param>
        /// <returns>
        /// Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.ImportFromApplicationResponse
        /// </returns>
        /// <remarks>
        /// Use the Service Data to determine if there are any errors.  It is possible that partial errors
        /// were generated, so the client should check.  An error here would be related
        /// to a failure with the dispatcher client.
        /// 
        /// An error returned here could indicate
        /// 1. User lacks privilege to upload file onto a transient volume.
        /// 2.  User does not have the privilege to create Folder/ItemRevisions/Specifications/SpectificationElements.
        /// 
        /// UserlacksPrivilege	Unable to add a note as the user lacks the privilege to create a note on the item/itemrevision.
        /// CannotProcessother		Unable to process the file because of some other known or unknown error.
        /// Cannotreadfile		Unable to read the file content.
        /// Fieldnotexist		All the required fields are not available in the content provided.
        /// CannotCreateNote		New note (release status) cannot be created on the item/itemrevision.
        /// GeneralWarning		Other warnings, where content processing is not done, but does not cause as an error.
        /// IncompatibilityCheck		The application or it's version is not compatible.
        /// NotNamedReferenceType	Imported type is not of type named reference.
        /// NonPartialProxy		Unable to find a proxy for the attached named reference
        /// NoContainedNamedReference:	Unable to find any contained named reference within the proxy.
        /// CreateDatasetFailed		Unable to create a dataset for the importing proxy
        /// SetProxyFailed		Unable to make proxy to the dataset
        /// AddElementsFailed		Unable to add proxy as specification element
        /// SetProxyVersionFailed		Unable to add revision number of the revising proxy
        /// AddContainedElementFailed		Unable to add contained proxies as child to the spec element
        /// ProcessedData		Proxy successfully processed and dataset with prxies are created and proxies are added as sub spec element
        /// Unknownimportstatus		Unknown status.
        /// </remarks>
        public override ImportFromApplicationResponse ImportFromApplication(ImportFromApplicationInputData[] Inputs)
        {
            try
            {
                restSender.PushRequestId();
                // Import request wrapper. Each input only carries strings, so building it cannot
                // fail on a null model reference.
                Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ImportFromApplicationInput wirerst = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ImportFromApplicationInput();

                System.Collections.ArrayList inputsArrayList1 = new ArrayList();
                for (int ii = 0; ii < Inputs.Length; ++ii)
                {
                    inputsArrayList1.Add(toWire(Inputs[ii]));
                }
                wirerst.setInputs(inputsArrayList1);

                Type parmRespTypeImpWire = typeof(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ImportFromApplicationResponse);
                Type[] parmRespTypeImpExcept = null;

                parmRespTypeImpExcept = new Type[1];
                parmRespTypeImpExcept[0] = typeof(Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException);

                // Sent to the 2007-01 port as "ImportFromApplication". The created objects come
                // back as base model objects in ResultObjects.
                Object ret = restSender.Invoke(REQUIREMENTSMANAGEMENT_200701_PORT_NAME, "ImportFromApplication", wirerst, parmRespTypeImpWire, parmRespTypeImpExcept);

                if (ret is Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException)
                    throw (Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException)ret;

                Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ImportFromApplicationResponse wireRet = (Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ImportFromApplicationResponse) ret;
                // Result objects are resolved before the cache check, so the returned array is
                // filled even when the store is cleared right after.
                ImportFromApplicationResponse localRet = toLocal(wireRet, modelManager);
                if (localConnection.GetOption(Garsato.Soa.Client.Connection.OPT_CACHE_MODEL_OBJECTS) == "false")
                {
                    localConnection.ModelManager.RemoveAllObjectsFromStore();
                }

                return localRet;

            }
            finally
            {
                restSender.PopRequestId();
            }
        }

        /// <summary>
        /// This operation to convert SpecificationElements to application specific output.
        /// <param name="Inputs">List of input objects, of ExportToApplicationInputData, which will be processed.</param>
        /// <returns>
        /// Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.ExportToApplicationResponse
        /// </returns>
        /// <remarks>
        /// Use the Service Data to determine if there are any errors.  It is possible that partial errors
        /// were generated, so the client should check. 
        /// 
        /// An error returned here could indicate
        /// 1. Unable to clone the dataset instance.
        /// 2. Unable to replace dataset file.
        /// 3. Unable to generate file ticket for the named reference file
        /// 4. Unable to set transient file reference for the dataset file
        /// 5. Unable to commit after updating the dataset file.
        /// 6. Unable to retrieve readtickets for the named referenced files of the datasets genearted.
        /// 7. Unable to retrieve all the objects for the input object.
        /// 8. Unable to retrieve all attribute values for the object.
        /// 9. Specific application export throws error.
        /// 
        ///  An error should not occur.  If it does, it is a serious error.
        /// </remarks>
        public override ExportToApplicationResponse ExportToApplication(ExportToApplicationInputData[] Inputs)
        {
            try
            {
                restSender.PushRequestId();
                // Export request wrapper. Each input carries its own list of objects and attribute
                // names.
                Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExportToApplicationInput wirerst = new Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExportToApplicationInput();

                System.Collections.ArrayList inputsArrayList1 = new ArrayList();
                for (int ii = 0; ii < Inputs.Length; ++ii)
                {
                    // Each input's ObjectsToExport and AttributesToExport arrays must be non-null.
                    // Null entries inside ObjectsToExport are allowed and are sent as NULL_ID.
                    inputsArrayList1.Add(toWire(Inputs[ii]));
                }
                wirerst.setInputs(inputsArrayList1);

                Type parmRespTypeExpWire = typeof(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExportToApplicationResponse);
                Type[] parmRespTypeExpExcept = null;

                parmRespTypeExpExcept = new Type[1];
                parmRespTypeExpExcept[0] = typeof(Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException);

                // Sent to the 2007-01 port as "ExportToApplication". The reply decodes into read
                // tickets for the generated output, in reply order.
                Object ret = restSender.Invoke(REQUIREMENTSMANAGEMENT_200701_PORT_NAME, "ExportToApplication", wirerst, parmRespTypeExpWire, parmRespTypeExpExcept);

                if (ret is Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException)
                    throw (Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException)ret;

                Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExportToApplicationResponse wireRet = (Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.ExportToApplicationResponse) ret;
                ExportToApplicationResponse localRet = toLocal(wireRet, modelManager);
                if (localConnection.GetOption(Garsato.Soa.Client.Connection.OPT_CACHE_MODEL_OBJECTS) == "false")
                {
                    localConnection.ModelManager.RemoveAllObjectsFromStore();
                }

                return localRet;

            }
            finally
            {
                restSender.PopRequestId();
            }
        }

        /// <summary>
        /// Builds the 2008-06 content request. It carries the same fields as the 2007-01
        /// GetContentInput plus the ApplyTemplates flag.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2008_06.Requirementsmanagement.GetContentInput1 toWire(GetContentInput1 local)
        {
            Garsato.Schemas.Requirementsmanagement._2008_06.Requirementsmanagement.GetContentInput1 wire = new Garsato.Schemas.Requirementsmanagement._2008_06.Requirementsmanagement.GetContentInput1();
            Garsato.Schemas.Soa._2006_03.Base.ModelObject al3 = new Garsato.Schemas.Soa._2006_03.Base.ModelObject();
            if (local.ObjectToProcess == null)
                al3.setUid(Garsato.Soa.Client.Model.NullModelObject.NULL_ID);
            else
                al3.setUid(local.ObjectToProcess.Uid);
            wire.setObjectToProcess(al3);
            wire.setApplicationFormat(local.ApplicationFormat);
            wire.setTemplateId(local.TemplateId);
            // The ApplyTemplates flag is the only field that sets this input apart from the
            // 2007-01 GetContentInput.
            wire.setApplyTemplates(local.ApplyTemplates);
            return wire;
        }

        /// <summary>
        /// Reverse of the GetContentInput1 toWire. It reads ApplyTemplates through a wire property,
        /// while the strings come through get methods.
        /// </summary>
        public static GetContentInput1 toLocal(Garsato.Schemas.Requirementsmanagement._2008_06.Requirementsmanagement.GetContentInput1 wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            GetContentInput1 local = new GetContentInput1();
            local.ObjectToProcess = (WorkspaceObject)modelManager.LoadObjectData(wire.getObjectToProcess());
            local.ApplicationFormat = wire.getApplicationFormat();
            local.TemplateId = wire.getTemplateId();
            local.ApplyTemplates = wire.ApplyTemplates;
            return local;
        }

        /// <summary>
        /// This operation returns the rich content of the input object.
        /// This operation applies the standard note templates on the note types.
        /// <param name="Inputs">List of input objects, of GetContentInput1, which will be processed.</param>
        /// <returns>
        /// Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.GetRichContentResponse
        /// </returns>
        /// <remarks>
        /// 
        /// Possible Errors:
        /// 
        /// 210094	When retrieving content of type Standard Note, if template is not set on the note.
        /// ApplyTemplates flag is set to true and the template exists for this note type
        /// 210018	When retrieving the content, if no file or named reference was attached.
        /// 210019	When retrieving the content, if there is error opening the file or reading the file content.
        /// 210036	When retrieving content, dataset is not of type with this co-dependency action is 'Get Template'.
        /// There is some exception when retrieving the template type.
        /// 210042	Return empty, when the named reference file is not defined for input object.
        /// 210046	When retrieving content with template, if the template id does
        /// not match with the existing templates of the input object.
        /// </remarks>
        public override GetRichContentResponse GetRichContent(GetContentInput1[] Inputs)
        {
            try
            {
                restSender.PushRequestId();
                // The request wrapper is the 2008-06 GetRichContentInput, built from
                // GetContentInput1 values.
                Garsato.Schemas.Requirementsmanagement._2008_06.Requirementsmanagement.GetRichContentInput wirerst = new Garsato.Schemas.Requirementsmanagement._2008_06.Requirementsmanagement.GetRichContentInput();

                System.Collections.ArrayList inputsArrayList1 = new ArrayList();
                for (int ii = 0; ii < Inputs.Length; ++ii)
                {
                    inputsArrayList1.Add(toWire(Inputs[ii]));
                }
                wirerst.setInputs(inputsArrayList1);

                // The reply type is the 2007-01 GetRichContentResponse even though the request is
                // 2008-06. That lets the same toLocal overload that the 2007-01 GetRichContent
                // uses decode this reply too.
                Type parmRespTypeGetWire = typeof(Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.GetRichContentResponse);
                Type[] parmRespTypeGetExcept = null;

                parmRespTypeGetExcept = new Type[1];
                parmRespTypeGetExcept[0] = typeof(Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException);

                // The 2008-06 port is used here, so this overload reaches a different endpoint
                // from the 2007-01 GetRichContent while reusing the same operation name.
                Object ret = restSender.Invoke(REQUIREMENTSMANAGEMENT_200806_PORT_NAME, "GetRichContent", wirerst, parmRespTypeGetWire, parmRespTypeGetExcept);

                if (ret is Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException)
                    throw (Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException)ret;

                Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.GetRichContentResponse wireRet = (Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.GetRichContentResponse) ret;
                GetRichContentResponse localRet = toLocal(wireRet, modelManager);
                if (localConnection.GetOption(Garsato.Soa.Client.Connection.OPT_CACHE_MODEL_OBJECTS) == "false")
                {
                    localConnection.ModelManager.RemoveAllObjectsFromStore();
                }

                return localRet;

            }
            finally
            {
                restSender.PopRequestId();
            }
        }

        /// <summary>
        /// Converts one standard-note parameter: its name, its list of values, and its assigned
        /// value. The values are copied as plain strings.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.GetStdNoteParamAndValues toWire(GetStdNoteParamAndValues local)
        {
            Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.GetStdNoteParamAndValues wire = new Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.GetStdNoteParamAndValues();
            wire.setParameter(local.Parameter);

            System.Collections.ArrayList valuesArrayList1 = new ArrayList();
            // Values must be non-null; each string is added unchanged and in order.
            for (int ii = 0; ii < local.Values.Length; ++ii)
            {
                valuesArrayList1.Add(local.Values[ii]);
            }
            wire.setValues(valuesArrayList1);
            wire.setAssignedValue(local.AssignedValue);
            return wire;
        }

        /// <summary>
        /// Reverse of GetStdNoteParamAndValues toWire. The values are rebuilt through
        /// Convert.ToString into an array of the same length, and the assigned value is copied
        /// after them.
        /// </summary>
        public static GetStdNoteParamAndValues toLocal(Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.GetStdNoteParamAndValues wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            GetStdNoteParamAndValues local = new GetStdNoteParamAndValues();
            local.Parameter = wire.getParameter();
            IList wireTcDataArrayList1 = wire.getValues();
            local.Values = new string[wireTcDataArrayList1.Count];
            for (int ii = 0; ii < wireTcDataArrayList1.Count; ++ii)
            {
                local.Values[ii] = Convert.ToString(wireTcDataArrayList1[ii]);
            }
            local.AssignedValue = wire.getAssignedValue();
            return local;
        }

        /// <summary>
        /// Copies one parameter name and the value to set for it, with no model references.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.SetStdNoteParameters toWire(SetStdNoteParameters local)
        {
            Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.SetStdNoteParameters wire = new Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.SetStdNoteParameters();
            wire.setParameter(local.Parameter);
            wire.setValue(local.Value);
            return wire;
        }

        public static SetStdNoteParameters toLocal(Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.SetStdNoteParameters wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            SetStdNoteParameters local = new SetStdNoteParameters();
            local.Parameter = wire.getParameter();
            local.Value = wire.getValue();
            return local;
        }

        /// <summary>
        /// Identifies a standard note by two independent references, the note revision and the
        /// relation holding its parameters, plus a client id. Each reference is mapped separately,
        /// so either one can be null and sent as NULL_ID.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.StdNoteInput toWire(StdNoteInput local)
        {
            Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.StdNoteInput wire = new Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.StdNoteInput();
            wire.setClientId(local.ClientId);
            Garsato.Schemas.Soa._2006_03.Base.ModelObject al3 = new Garsato.Schemas.Soa._2006_03.Base.ModelObject();
            if (local.StandardNote == null)
                al3.setUid(Garsato.Soa.Client.Model.NullModelObject.NULL_ID);
            else
                al3.setUid(local.StandardNote.Uid);
            wire.setStandardNote(al3);
            Garsato.Schemas.Soa._2006_03.Base.ModelObject al4 = new Garsato.Schemas.Soa._2006_03.Base.ModelObject();
            if (local.StdNoteRelation == null)
                al4.setUid(Garsato.Soa.Client.Model.NullModelObject.NULL_ID);
            else
                al4.setUid(local.StdNoteRelation.Uid);
            wire.setStdNoteRelation(al4);
            return wire;
        }

        /// <summary>
        /// The note resolves as Fnd0ParamReqmentRevision and the relation as
        /// Fnd0ListsParamReqments. A loaded object of another type makes its cast throw.
        /// </summary>
        public static StdNoteInput toLocal(Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.StdNoteInput wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            StdNoteInput local = new StdNoteInput();
            local.ClientId = wire.getClientId();
            local.StandardNote = (Fnd0ParamReqmentRevision)modelManager.LoadObjectData(wire.getStandardNote());
            local.StdNoteRelation = (Fnd0ListsParamReqments)modelManager.LoadObjectData(wire.getStdNoteRelation());
            return local;
        }

        /// <summary>
        /// Builds the opened-note contents: client id, the nested StdNoteInput, the parameters
        /// found on the relation, and the note and template texts. InputDetails must be non-null
        /// for the nested toWire.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.OpenStdNoteContents toWire(OpenStdNoteContents local)
        {
            Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.OpenStdNoteContents wire = new Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.OpenStdNoteContents();
            wire.setClientId(local.ClientId);
            wire.setInputDetails(toWire(local.InputDetails));

            System.Collections.ArrayList parametersOnRelationArrayList3 = new ArrayList();
            for (int ii = 0; ii < local.ParametersOnRelation.Length; ++ii)
            {
                parametersOnRelationArrayList3.Add(toWire(local.ParametersOnRelation[ii]));
            }
            wire.setParametersOnRelation(parametersOnRelationArrayList3);
            wire.setNoteText(local.NoteText);
            wire.setTemplateText(local.TemplateText);
            return wire;
        }

        /// <summary>
        /// Reverse of OpenStdNoteContents toWire. The nested input is converted through the
        /// StdNoteInput overload, so both of its references are resolved through the model manager.
        /// </summary>
        public static OpenStdNoteContents toLocal(Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.OpenStdNoteContents wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            OpenStdNoteContents local = new OpenStdNoteContents();
            local.ClientId = wire.getClientId();
            local.InputDetails = toLocal(wire.getInputDetails(), modelManager);
            IList wireTcDataArrayList3 = wire.getParametersOnRelation();
            local.ParametersOnRelation = new GetStdNoteParamAndValues[wireTcDataArrayList3.Count];
            for (int ii = 0; ii < wireTcDataArrayList3.Count; ++ii)
            {
                local.ParametersOnRelation[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.GetStdNoteParamAndValues)wireTcDataArrayList3[ii], modelManager);
            }
            local.NoteText = wire.getNoteText();
            local.TemplateText = wire.getTemplateText();
            return local;
        }

        /// <summary>
        /// Decodes the OpenStdNote reply into service data plus one OpenStdNoteContents per opened
        /// note, in reply order.
        /// </summary>
        public static OpenStdNoteResponse toLocal(Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.OpenStdNoteResponse wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            OpenStdNoteResponse local = new OpenStdNoteResponse();
            local.ServiceData = modelManager.LoadServiceData(wire.getServiceData());
            IList wireTcDataArrayList4 = wire.getOpenNoteObjectsDetails();
            local.OpenNoteObjectsDetails = new OpenStdNoteContents[wireTcDataArrayList4.Count];
            for (int ii = 0; ii < wireTcDataArrayList4.Count; ++ii)
            {
                local.OpenNoteObjectsDetails[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.OpenStdNoteContents)wireTcDataArrayList4[ii], modelManager);
            }
            return local;
        }

        /// <summary>
        /// Pairs a note identity with the parameter values to write. The identity goes through the
        /// StdNoteInput overload and each value through SetStdNoteParameters.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.SetStdNoteDetails toWire(SetStdNoteDetails local)
        {
            Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.SetStdNoteDetails wire = new Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.SetStdNoteDetails();
            // InputNoteDetails must be non-null, because the StdNoteInput toWire reads its members
            // directly.
            wire.setInputNoteDetails(toWire(local.InputNoteDetails));

            System.Collections.ArrayList valuesArrayList2 = new ArrayList();
            for (int ii = 0; ii < local.Values.Length; ++ii)
            {
                valuesArrayList2.Add(toWire(local.Values[ii]));
            }
            wire.setValues(valuesArrayList2);
            return wire;
        }

        public static SetStdNoteDetails toLocal(Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.SetStdNoteDetails wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            SetStdNoteDetails local = new SetStdNoteDetails();
            local.InputNoteDetails = toLocal(wire.getInputNoteDetails(), modelManager);
            IList wireTcDataArrayList2 = wire.getValues();
            local.Values = new SetStdNoteParameters[wireTcDataArrayList2.Count];
            for (int ii = 0; ii < wireTcDataArrayList2.Count; ++ii)
            {
                local.Values[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.SetStdNoteParameters)wireTcDataArrayList2[ii], modelManager);
            }
            return local;
        }

        /// <summary>
        /// Decodes the SetStdNote reply. It relies on the SetStdNoteResult toLocal defined below,
        /// which overload resolution finds regardless of where it is placed in the class.
        /// </summary>
        public static SetStdNoteResponse toLocal(Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.SetStdNoteResponse wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            SetStdNoteResponse local = new SetStdNoteResponse();
            local.ServiceData = modelManager.LoadServiceData(wire.getServiceData());
            IList wireTcDataArrayList2 = wire.getResultObjects();
            local.ResultObjects = new SetStdNoteResult[wireTcDataArrayList2.Count];
            for (int ii = 0; ii < wireTcDataArrayList2.Count; ++ii)
            {
                local.ResultObjects[ii] = toLocal((Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.SetStdNoteResult)wireTcDataArrayList2[ii], modelManager);
            }
            return local;
        }

        /// <summary>
        /// Copies a set-note result: client id, a UID-only note reference, and the resulting note
        /// text.
        /// </summary>
        public static Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.SetStdNoteResult toWire(SetStdNoteResult local)
        {
            Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.SetStdNoteResult wire = new Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.SetStdNoteResult();
            wire.setClientId(local.ClientId);
            Garsato.Schemas.Soa._2006_03.Base.ModelObject al2 = new Garsato.Schemas.Soa._2006_03.Base.ModelObject();
            if (local.StandardNote == null)
                al2.setUid(Garsato.Soa.Client.Model.NullModelObject.NULL_ID);
            else
                al2.setUid(local.StandardNote.Uid);
            wire.setStandardNote(al2);
            wire.setNoteText(local.NoteText);
            return wire;
        }

        /// <summary>
        /// Reverse of SetStdNoteResult toWire. The note resolves as Fnd0ParamReqmentRevision, and
        /// its text is copied as is.
        /// </summary>
        public static SetStdNoteResult toLocal(Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.SetStdNoteResult wire, Garsato.Soa.Internal.Client.Model.PopulateModel modelManager)
        {
            SetStdNoteResult local = new SetStdNoteResult();
            local.ClientId = wire.getClientId();
            local.StandardNote = (Fnd0ParamReqmentRevision)modelManager.LoadObjectData(wire.getStandardNote());
            local.NoteText = wire.getNoteText();
            return local;
        }

        /// <summary>
        /// This operations retrieves the list of paramters and values from relation and also retrieves the standard note text and standard note template text.
        /// <param name="Input">List of input objects, of StdNoteInput, which will be processed.</param>
        /// <returns>
        /// Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement.OpenStdNoteResponse
        /// </returns>
        /// <remarks>
        /// 
        /// Possible Errors:
        /// 
        /// 210072	When Invalid Standard Note input object is passed
        /// </remarks>
        public override OpenStdNoteResponse OpenStdNote(StdNoteInput[] Input)
        {
            try
            {
                restSender.PushRequestId();
                // Open request wrapper. Its inputs are set through setInput, in the singular, as
                // SetStdNote also does.
                Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.OpenStdNoteInput wirerst = new Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.OpenStdNoteInput();

                System.Collections.ArrayList inputArrayList1 = new ArrayList();
                for (int ii = 0; ii < Input.Length; ++ii)
                {
                    // Each StdNoteInput is sent with both references as UID holders. For example,
                    // two inputs send two wire entries, each with its own note and relation
                    // holder.
                    inputArrayList1.Add(toWire(Input[ii]));
                }
                wirerst.setInput(inputArrayList1);

                Type parmRespTypeOpenWire = typeof(Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.OpenStdNoteResponse);
                // No exception types are listed for this call; the array stays null when it is
                // passed to Invoke, and there is no ServiceException check before the cast.
                Type[] parmRespTypeOpenExcept = null;

                Object ret = restSender.Invoke(REQUIREMENTSMANAGEMENT_200910_PORT_NAME, "OpenStdNote", wirerst, parmRespTypeOpenWire, parmRespTypeOpenExcept);



                // The Invoke result goes straight to the OpenStdNoteResponse cast.
                Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.OpenStdNoteResponse wireRet = (Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.OpenStdNoteResponse) ret;
                // Each returned note's parameters and texts are rebuilt, and its references
                // resolved, before the cache check.
                OpenStdNoteResponse localRet = toLocal(wireRet, modelManager);
                if (localConnection.GetOption(Garsato.Soa.Client.Connection.OPT_CACHE_MODEL_OBJECTS) == "false")
                {
                    localConnection.ModelManager.RemoveAllObjectsFromStore();
                }

                return localRet;

            }
            finally
            {
                restSender.PopRequestId();
            }
        }

        /// <summary>
        /// This operation creates standard note revision if standard note is not available. This operation sets the values on standard note parameter relation and also sets the note text and template text.
        /// <param name="Input">List of input objects, of SetStdNoteDetails, which will be processed.</param>
        /// <returns>
        /// Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement.SetStdNoteResponse
        /// </returns>
        /// <remarks>
        /// 
        /// Possible Errors:
        /// 
        /// 210070	Invalid Standard Note input object is passed
        /// </remarks>
        public override SetStdNoteResponse SetStdNote(SetStdNoteDetails[] Input)
        {
            try
            {
                restSender.PushRequestId();
                // Set-note request wrapper. As with OpenStdNote, its inputs are set through
                // setInput.
                Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.SetStdNoteInput wirerst = new Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.SetStdNoteInput();

                System.Collections.ArrayList inputArrayList1 = new ArrayList();
                for (int ii = 0; ii < Input.Length; ++ii)
                {
                    // Each SetStdNoteDetails needs a non-null InputNoteDetails and Values array. A
                    // note given with a null reference is sent as NULL_ID.
                    inputArrayList1.Add(toWire(Input[ii]));
                }
                wirerst.setInput(inputArrayList1);

                Type parmRespTypeSetWire = typeof(Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.SetStdNoteResponse);
                Type[] parmRespTypeSetExcept = null;

                parmRespTypeSetExcept = new Type[1];
                parmRespTypeSetExcept[0] = typeof(Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException);

                // Sent to the 2009-10 port as "SetStdNote". Unlike OpenStdNote, ServiceException
                // is listed, so a decoded one is rethrown just below.
                Object ret = restSender.Invoke(REQUIREMENTSMANAGEMENT_200910_PORT_NAME, "SetStdNote", wirerst, parmRespTypeSetWire, parmRespTypeSetExcept);

                if (ret is Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException)
                    throw (Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException)ret;

                Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.SetStdNoteResponse wireRet = (Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.SetStdNoteResponse) ret;
                SetStdNoteResponse localRet = toLocal(wireRet, modelManager);
                if (localConnection.GetOption(Garsato.Soa.Client.Connection.OPT_CACHE_MODEL_OBJECTS) == "false")
                {
                    localConnection.ModelManager.RemoveAllObjectsFromStore();
                }

                return localRet;

            }
            finally
            {
                // Pops the id pushed at the start of SetStdNote, on both the normal and the
                // exception path.
                restSender.PopRequestId();
            }
        }

    } //end of REST-BindingStub
} //end of namespace
