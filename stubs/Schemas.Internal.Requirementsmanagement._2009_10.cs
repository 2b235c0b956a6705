// Stand-in for the Garsato SOA wire types of Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement.
using System.Collections;
using Garsato.Schemas.Soa._2006_03.Base;

namespace Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement
{
    public class AttrMap
    {
        private string key = "";
        public string getKey() { return key; }
        public void setKey(string value) { key = value; }

        private ArrayList value = new ArrayList();
        public ArrayList getValue() { return value; }
        public void setValue(ArrayList value) { this.value = value; }
    }

    public class RelativeStructureChildInfo
    {
        private string childID = "";
        public string getChildID() { return childID; }
        public void setChildID(string value) { childID = value; }

        private string objectType = "";
        public string getObjectType() { return objectType; }
        public void setObjectType(string value) { objectType = value; }

        private string refDesignator = "";
        public string getRefDesignator() { return refDesignator; }
        public void setRefDesignator(string value) { refDesignator = value; }

        private ArrayList childAttrList = new ArrayList();
        public ArrayList getChildAttrList() { return childAttrList; }
        public void setChildAttrList(ArrayList value) { childAttrList = value; }

        private ArrayList attrListRel = new ArrayList();
        public ArrayList getAttrListRel() { return attrListRel; }
        public void setAttrListRel(ArrayList value) { attrListRel = value; }

        private string relationType = "";
        public string getRelationType() { return relationType; }
        public void setRelationType(string value) { relationType = value; }

        private string actionRequired = "";
        public string getActionRequired() { return actionRequired; }
        public void setActionRequired(string value) { actionRequired = value; }

        private ArrayList structModification = new ArrayList();
        public ArrayList getStructModification() { return structModification; }
        public void setStructModification(ArrayList value) { structModification = value; }

        private ArrayList childChangeType = new ArrayList();
        public ArrayList getChildChangeType() { return childChangeType; }
        public void setChildChangeType(ArrayList value) { childChangeType = value; }
    }

    public class RelativeStructureParentInfo
    {
        private string parentID = "";
        public string getParentID() { return parentID; }
        public void setParentID(string value) { parentID = value; }

        private string objectType = "";
        public string getObjectType() { return objectType; }
        public void setObjectType(string value) { objectType = value; }

        private ArrayList parentAttrList = new ArrayList();
        public ArrayList getParentAttrList() { return parentAttrList; }
        public void setParentAttrList(ArrayList value) { parentAttrList = value; }

        private ArrayList childInfo = new ArrayList();
        public ArrayList getChildInfo() { return childInfo; }
        public void setChildInfo(ArrayList value) { childInfo = value; }

        private string actionRequired = "";
        public string getActionRequired() { return actionRequired; }
        public void setActionRequired(string value) { actionRequired = value; }

        private ArrayList parentChangeType = new ArrayList();
        public ArrayList getParentChangeType() { return parentChangeType; }
        public void setParentChangeType(ArrayList value) { parentChangeType = value; }
    }

    public class ImportUnmanagedDataInput
    {
        private ArrayList relativeStructParent = new ArrayList();
        public ArrayList getRelativeStructParent() { return relativeStructParent; }
        public void setRelativeStructParent(ArrayList value) { relativeStructParent = value; }

        private ArrayList importOptions = new ArrayList();
        public ArrayList getImportOptions() { return importOptions; }
        public void setImportOptions(ArrayList value) { importOptions = value; }
    }

    public class ImportUnmanagedDataResponse
    {
        private ServiceData serviceData = new ServiceData();
        public ServiceData getServiceData() { return serviceData; }

        private ArrayList transientFileReadTickets = new ArrayList();
        public ArrayList getTransientFileReadTickets() { return transientFileReadTickets; }
        public void setTransientFileReadTickets(ArrayList value) { transientFileReadTickets = value; }

        private ArrayList modifiedObjectList = new ArrayList();
        public ArrayList getModifiedObjectList() { return modifiedObjectList; }
        public void setModifiedObjectList(ArrayList value) { modifiedObjectList = value; }
    }
}
