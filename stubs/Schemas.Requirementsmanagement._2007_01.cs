// Stand-in for the Garsato SOA wire types of Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.
using System.Collections;
using Garsato.Schemas.Soa._2006_03.Base;

namespace Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement
{
    public class SetContentInput
    {
        private ModelObject objectToProcess;
        public ModelObject getObjectToProcess() { return objectToProcess; }
        public void setObjectToProcess(ModelObject value) { objectToProcess = value; }

        private string transientFileWriteTicket = "";
        public string getTransientFileWriteTicket() { return transientFileWriteTicket; }
        public void setTransientFileWriteTicket(string value) { transientFileWriteTicket = value; }
    }

    public class SetRichContentInput
    {
        private ArrayList inputs = new ArrayList();
        public ArrayList getInputs() { return inputs; }
        public void setInputs(ArrayList value) { inputs = value; }
    }

    public class SetRichContentResponse
    {
        private ServiceData serviceData = new ServiceData();
        public ServiceData getServiceData() { return serviceData; }

        private ArrayList resultObjects = new ArrayList();
        public ArrayList getResultObjects() { return resultObjects; }
        public void setResultObjects(ArrayList value) { resultObjects = value; }
    }

    public class GetContentInput
    {
        private ModelObject objectToProcess;
        public ModelObject getObjectToProcess() { return objectToProcess; }
        public void setObjectToProcess(ModelObject value) { objectToProcess = value; }

        private string applicationFormat = "";
        public string getApplicationFormat() { return applicationFormat; }
        public void setApplicationFormat(string value) { applicationFormat = value; }

        private string templateId = "";
        public string getTemplateId() { return templateId; }
        public void setTemplateId(string value) { templateId = value; }
    }

    public class GetRichContentInput
    {
        private ArrayList inputs = new ArrayList();
        public ArrayList getInputs() { return inputs; }
        public void setInputs(ArrayList value) { inputs = value; }
    }

    public class GetRichContentResponse
    {
        private ServiceData serviceData = new ServiceData();
        public ServiceData getServiceData() { return serviceData; }

        private ArrayList transientFileReadTickets = new ArrayList();
        public ArrayList getTransientFileReadTickets() { return transientFileReadTickets; }
        public void setTransientFileReadTickets(ArrayList value) { transientFileReadTickets = value; }
    }

    public class DatasetFileInfoCAD
    {
        private string clientId = "";
        public string getClientId() { return clientId; }
        public void setClientId(string value) { clientId = value; }

        private string fileName = "";
        public string getFileName() { return fileName; }
        public void setFileName(string value) { fileName = value; }

        private string namedReferencedName = "";
        public string getNamedReferencedName() { return namedReferencedName; }
        public void setNamedReferencedName(string value) { namedReferencedName = value; }

        public bool IsText { get; set; }
        public void setIsText(bool value) { IsText = value; }

        public bool AllowReplace { get; set; }
        public void setAllowReplace(bool value) { AllowReplace = value; }
    }

    public class DatasetFileTicketInfoCAD
    {
        private DatasetFileInfoCAD datasetFileInfo;
        public DatasetFileInfoCAD getDatasetFileInfo() { return datasetFileInfo; }
        public void setDatasetFileInfo(DatasetFileInfoCAD value) { datasetFileInfo = value; }

        private string ticket = "";
        public string getTicket() { return ticket; }
        public void setTicket(string value) { ticket = value; }
    }

    public class CommitDatasetFileInfoCAD
    {
        private ModelObject dataset;
        public ModelObject getDataset() { return dataset; }
        public void setDataset(ModelObject value) { dataset = value; }

        public bool CreateNewVersion { get; set; }
        public void setCreateNewVersion(bool value) { CreateNewVersion = value; }

        private ArrayList datasetFileTicketInfos = new ArrayList();
        public ArrayList getDatasetFileTicketInfos() { return datasetFileTicketInfos; }
        public void setDatasetFileTicketInfos(ArrayList value) { datasetFileTicketInfos = value; }
    }

    public class ExtraObjectOutput
    {
        private string clientId = "";
        public string getClientId() { return clientId; }
        public void setClientId(string value) { clientId = value; }

        private ModelObject @object;
        public ModelObject getObject() { return @object; }
        public void setObject(ModelObject value) { @object = value; }
    }

    public class ExtraObjectOutputCAD : ExtraObjectOutput
    {
    }

    public class DatasetOutput
    {
        private string clientId = "";
        public string getClientId() { return clientId; }
        public void setClientId(string value) { clientId = value; }

        private ModelObject dataset;
        public ModelObject getDataset() { return dataset; }
        public void setDataset(ModelObject value) { dataset = value; }

        private ArrayList commitInfo = new ArrayList();
        public ArrayList getCommitInfo() { return commitInfo; }
        public void setCommitInfo(ArrayList value) { commitInfo = value; }

        private ArrayList extraObjs = new ArrayList();
        public ArrayList getExtraObjs() { return extraObjs; }
        public void setExtraObjs(ArrayList value) { extraObjs = value; }

        private ArrayList namedRefObjs = new ArrayList();
        public ArrayList getNamedRefObjs() { return namedRefObjs; }
        public void setNamedRefObjs(ArrayList value) { namedRefObjs = value; }
    }

    public class AttributeInfo
    {
        private string name = "";
        public string getName() { return name; }
        public void setName(string value) { name = value; }

        private string value = "";
        public string getValue() { return value; }
        public void setValue(string value) { this.value = value; }
    }

    public class AttributeInfoCAD : AttributeInfo
    {
    }

    public class ExtraObjectInfo
    {
        private ModelObject @object;
        public ModelObject getObject() { return @object; }
        public void setObject(ModelObject value) { @object = value; }

        private string clientId = "";
        public string getClientId() { return clientId; }
        public void setClientId(string value) { clientId = value; }

        private string relationTypeName = "";
        public string getRelationTypeName() { return relationTypeName; }
        public void setRelationTypeName(string value) { relationTypeName = value; }

        private string typeName = "";
        public string getTypeName() { return typeName; }
        public void setTypeName(string value) { typeName = value; }

        private ArrayList attrNameValuePairs = new ArrayList();
        public ArrayList getAttrNameValuePairs() { return attrNameValuePairs; }
        public void setAttrNameValuePairs(ArrayList value) { attrNameValuePairs = value; }
    }

    public class NamedReferenceObjectInfo : ExtraObjectInfo
    {
        private string namedReferenceName = "";
        public string getNamedReferenceName() { return namedReferenceName; }
        public void setNamedReferenceName(string value) { namedReferenceName = value; }
    }

    public class DatasetInfo
    {
        private string clientId = "";
        public string getClientId() { return clientId; }
        public void setClientId(string value) { clientId = value; }

        private ModelObject dataset;
        public ModelObject getDataset() { return dataset; }
        public void setDataset(ModelObject value) { dataset = value; }

        private string name = "";
        public string getName() { return name; }
        public void setName(string value) { name = value; }

        private string description = "";
        public string getDescription() { return description; }
        public void setDescription(string value) { description = value; }

        private string type = "";
        public string getType() { return type; }
        public void setType(string value) { type = value; }

        private string id = "";
        public string getId() { return id; }
        public void setId(string value) { id = value; }

        private string datasetRev = "";
        public string getDatasetRev() { return datasetRev; }
        public void setDatasetRev(string value) { datasetRev = value; }

        private string itemRevRelationName = "";
        public string getItemRevRelationName() { return itemRevRelationName; }
        public void setItemRevRelationName(string value) { itemRevRelationName = value; }

        public bool CreateNewVersion { get; set; }
        public void setCreateNewVersion(bool value) { CreateNewVersion = value; }

        private ArrayList attrList = new ArrayList();
        public ArrayList getAttrList() { return attrList; }
        public void setAttrList(ArrayList value) { attrList = value; }

        private ArrayList mappingAttributes = new ArrayList();
        public ArrayList getMappingAttributes() { return mappingAttributes; }
        public void setMappingAttributes(ArrayList value) { mappingAttributes = value; }

        private ArrayList extraObject = new ArrayList();
        public ArrayList getExtraObject() { return extraObject; }
        public void setExtraObject(ArrayList value) { extraObject = value; }

        private ArrayList datasetFileInfos = new ArrayList();
        public ArrayList getDatasetFileInfos() { return datasetFileInfos; }
        public void setDatasetFileInfos(ArrayList value) { datasetFileInfos = value; }

        private ArrayList namedReferenceObjectInfos = new ArrayList();
        public ArrayList getNamedReferenceObjectInfos() { return namedReferenceObjectInfos; }
        public void setNamedReferenceObjectInfos(ArrayList value) { namedReferenceObjectInfos = value; }
    }

    public class ItemRevInfo
    {
        private ModelObject itemRevision;
        public ModelObject getItemRevision() { return itemRevision; }
        public void setItemRevision(ModelObject value) { itemRevision = value; }

        private string revId = "";
        public string getRevId() { return revId; }
        public void setRevId(string value) { revId = value; }

        private ArrayList attrList = new ArrayList();
        public ArrayList getAttrList() { return attrList; }
        public void setAttrList(ArrayList value) { attrList = value; }

        private ArrayList extraObject = new ArrayList();
        public ArrayList getExtraObject() { return extraObject; }
        public void setExtraObject(ArrayList value) { extraObject = value; }
    }

    public class ItemInfo
    {
        private ModelObject item;
        public ModelObject getItem() { return item; }
        public void setItem(ModelObject value) { item = value; }

        private string itemId = "";
        public string getItemId() { return itemId; }
        public void setItemId(string value) { itemId = value; }

        private string itemType = "";
        public string getItemType() { return itemType; }
        public void setItemType(string value) { itemType = value; }

        private string name = "";
        public string getName() { return name; }
        public void setName(string value) { name = value; }

        private string description = "";
        public string getDescription() { return description; }
        public void setDescription(string value) { description = value; }

        private ArrayList attrList = new ArrayList();
        public ArrayList getAttrList() { return attrList; }
        public void setAttrList(ArrayList value) { attrList = value; }

        private ArrayList extraObject = new ArrayList();
        public ArrayList getExtraObject() { return extraObject; }
        public void setExtraObject(ArrayList value) { extraObject = value; }

        private ModelObject folder;
        public ModelObject getFolder() { return folder; }
        public void setFolder(ModelObject value) { folder = value; }
    }

    public class PartInfo
    {
        private string clientId = "";
        public string getClientId() { return clientId; }
        public void setClientId(string value) { clientId = value; }

        private ItemInfo itemInput;
        public ItemInfo getItemInput() { return itemInput; }
        public void setItemInput(ItemInfo value) { itemInput = value; }

        private ItemRevInfo itemRevInput;
        public ItemRevInfo getItemRevInput() { return itemRevInput; }
        public void setItemRevInput(ItemRevInfo value) { itemRevInput = value; }

        private ArrayList datasetInput = new ArrayList();
        public ArrayList getDatasetInput() { return datasetInput; }
        public void setDatasetInput(ArrayList value) { datasetInput = value; }
    }

    public class CreateOrUpdateInput
    {
        private ArrayList info = new ArrayList();
        public ArrayList getInfo() { return info; }
        public void setInfo(ArrayList value) { info = value; }
    }

    public class CreateOrUpdateOutput
    {
        private string clientId = "";
        public string getClientId() { return clientId; }
        public void setClientId(string value) { clientId = value; }

        private ModelObject item;
        public ModelObject getItem() { return item; }
        public void setItem(ModelObject value) { item = value; }

        private ModelObject itemRev;
        public ModelObject getItemRev() { return itemRev; }
        public void setItemRev(ModelObject value) { itemRev = value; }

        private ArrayList datasetOutput = new ArrayList();
        public ArrayList getDatasetOutput() { return datasetOutput; }
        public void setDatasetOutput(ArrayList value) { datasetOutput = value; }

        private ArrayList extraItemObjs = new ArrayList();
        public ArrayList getExtraItemObjs() { return extraItemObjs; }
        public void setExtraItemObjs(ArrayList value) { extraItemObjs = value; }

        private ArrayList extraItemRevObjs = new ArrayList();
        public ArrayList getExtraItemRevObjs() { return extraItemRevObjs; }
        public void setExtraItemRevObjs(ArrayList value) { extraItemRevObjs = value; }
    }

    public class CreateOrUpdateResponse
    {
        private ServiceData serviceData = new ServiceData();
        public ServiceData getServiceData() { return serviceData; }

        private ArrayList output = new ArrayList();
        public ArrayList getOutput() { return output; }
        public void setOutput(ArrayList value) { output = value; }
    }

    public class ImportFromApplicationInputData
    {
        private string transientFileWriteTicket = "";
        public string getTransientFileWriteTicket() { return transientFileWriteTicket; }
        public void setTransientFileWriteTicket(string value) { transientFileWriteTicket = value; }

        private string applicationFormat = "";
        public string getApplicationFormat() { return applicationFormat; }
        public void setApplicationFormat(string value) { applicationFormat = value; }

        private string createSpecElementType = "";
        public string getCreateSpecElementType() { return createSpecElementType; }
        public void setCreateSpecElementType(string value) { createSpecElementType = value; }
    }

    public class ImportFromApplicationInput
    {
        private ArrayList inputs = new ArrayList();
        public ArrayList getInputs() { return inputs; }
        public void setInputs(ArrayList value) { inputs = value; }
    }

    public class ImportFromApplicationResponse
    {
        private ServiceData serviceData = new ServiceData();
        public ServiceData getServiceData() { return serviceData; }

        private ArrayList resultObjects = new ArrayList();
        public ArrayList getResultObjects() { return resultObjects; }
        public void setResultObjects(ArrayList value) { resultObjects = value; }
    }

    public class ExportToApplicationInputData
    {
        private ArrayList objectsToExport = new ArrayList();
        public ArrayList getObjectsToExport() { return objectsToExport; }
        public void setObjectsToExport(ArrayList value) { objectsToExport = value; }

        private ArrayList attributesToExport = new ArrayList();
        public ArrayList getAttributesToExport() { return attributesToExport; }
        public void setAttributesToExport(ArrayList value) { attributesToExport = value; }

        private string applicationFormat = "";
        public string getApplicationFormat() { return applicationFormat; }
        public void setApplicationFormat(string value) { applicationFormat = value; }

        private string templateId = "";
        public string getTemplateId() { return templateId; }
        public void setTemplateId(string value) { templateId = value; }
    }

    public class ExportToApplicationInput
    {
        private ArrayList inputs = new ArrayList();
        public ArrayList getInputs() { return inputs; }
        public void setInputs(ArrayList value) { inputs = value; }
    }

    public class ExportToApplicationResponse
    {
        private ServiceData serviceData = new ServiceData();
        public ServiceData getServiceData() { return serviceData; }

        private ArrayList transientFileReadTickets = new ArrayList();
        public ArrayList getTransientFileReadTickets() { return transientFileReadTickets; }
        public void setTransientFileReadTickets(ArrayList value) { transientFileReadTickets = value; }
    }
}
