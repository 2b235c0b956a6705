// Stand-in for the Garsato SOA wire types of Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement.
using System.Collections;
using Garsato.Schemas.Soa._2006_03.Base;

namespace Garsato.Schemas.Requirementsmanagement._2009_10.Requirementsmanagement
{
    public class GetStdNoteParamAndValues
    {
        private string parameter = "";
        public string getParameter() { return parameter; }
        public void setParameter(string value) { parameter = value; }

        private ArrayList values = new ArrayList();
        public ArrayList getValues() { return values; }
        public void setValues(ArrayList value) { values = value; }

        private string assignedValue = "";
        public string getAssignedValue() { return assignedValue; }
        public void setAssignedValue(string value) { assignedValue = value; }
    }

    public class SetStdNoteParameters
    {
        private string parameter = "";
        public string getParameter() { return parameter; }
        public void setParameter(string value) { parameter = value; }

        private string value = "";
        public string getValue() { return value; }
        public void setValue(string value) { this.value = value; }
    }

    public class StdNoteInput
    {
        private string clientId = "";
        public string getClientId() { return clientId; }
        public void setClientId(string value) { clientId = value; }

        private ModelObject standardNote;
        public ModelObject getStandardNote() { return standardNote; }
        public void setStandardNote(ModelObject value) { standardNote = value; }

        private ModelObject stdNoteRelation;
        public ModelObject getStdNoteRelation() { return stdNoteRelation; }
        public void setStdNoteRelation(ModelObject value) { stdNoteRelation = value; }
    }

    public class OpenStdNoteContents
    {
        private string clientId = "";
        public string getClientId() { return clientId; }
        public void setClientId(string value) { clientId = value; }

        private StdNoteInput inputDetails;
        public StdNoteInput getInputDetails() { return inputDetails; }
        public void setInputDetails(StdNoteInput value) { inputDetails = value; }

        private ArrayList parametersOnRelation = new ArrayList();
        public ArrayList getParametersOnRelation() { return parametersOnRelation; }
        public void setParametersOnRelation(ArrayList value) { parametersOnRelation = value; }

        private string noteText = "";
        public string getNoteText() { return noteText; }
        public void setNoteText(string value) { noteText = value; }

        private string templateText = "";
        public string getTemplateText() { return templateText; }
        public void setTemplateText(string value) { templateText = value; }
    }

    public class OpenStdNoteInput
    {
        private ArrayList input = new ArrayList();
        public ArrayList getInput() { return input; }
        public void setInput(ArrayList value) { input = value; }
    }

    public class OpenStdNoteResponse
    {
        private ServiceData serviceData = new ServiceData();
        public ServiceData getServiceData() { return serviceData; }

        private ArrayList openNoteObjectsDetails = new ArrayList();
        public ArrayList getOpenNoteObjectsDetails() { return openNoteObjectsDetails; }
        public void setOpenNoteObjectsDetails(ArrayList value) { openNoteObjectsDetails = value; }
    }

    public class SetStdNoteDetails
    {
        private StdNoteInput inputNoteDetails;
        public StdNoteInput getInputNoteDetails() { return inputNoteDetails; }
        public void setInputNoteDetails(StdNoteInput value) { inputNoteDetails = value; }

        private ArrayList values = new ArrayList();
        public ArrayList getValues() { return values; }
        public void setValues(ArrayList value) { values = value; }
    }

    public class SetStdNoteInput
    {
        private ArrayList input = new ArrayList();
        public ArrayList getInput() { return input; }
        public void setInput(ArrayList value) { input = value; }
    }

    public class SetStdNoteResult
    {
        private string clientId = "";
        public string getClientId() { return clientId; }
        public void setClientId(string value) { clientId = value; }

        private ModelObject standardNote;
        public ModelObject getStandardNote() { return standardNote; }
        public void setStandardNote(ModelObject value) { standardNote = value; }

        private string noteText = "";
        public string getNoteText() { return noteText; }
        public void setNoteText(string value) { noteText = value; }
    }

    public class SetStdNoteResponse
    {
        private ServiceData serviceData = new ServiceData();
        public ServiceData getServiceData() { return serviceData; }

        private ArrayList resultObjects = new ArrayList();
        public ArrayList getResultObjects() { return resultObjects; }
        public void setResultObjects(ArrayList value) { resultObjects = value; }
    }
}
