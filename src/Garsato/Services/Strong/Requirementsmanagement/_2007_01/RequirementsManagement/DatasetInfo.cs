/*
 * Describes one dataset inside a PartInfo's DatasetInput. It holds an optional existing Dataset
 * (null by default), naming, type and revision strings, and the relation name to its item
 * revision. Its arrays of attributes, mapping attributes, extra objects, file descriptions and
 * named-reference objects all start empty.
 */
using Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement;
using Garsato.Soa.Client.Model;
using Garsato.Soa.Client.Model.Strong;

namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class DatasetInfo
	{
		public string		ClientId = "";
		public bool		CreateNewVersion = false;
		public Dataset		Dataset = null;
		public string		Name = "";
		public string		Description = "";
		public string		Type = "";
		public string		Id = "";
		public string		DatasetRev = "";
		public string		ItemRevRelationName = "";
		public AttributeInfo[]		AttrList = new AttributeInfo[] { };
		public AttributeInfoCAD[]		MappingAttributes = new AttributeInfoCAD[] { };
		public ExtraObjectInfo[]		ExtraObject = new ExtraObjectInfo[] { };
		public DatasetFileInfoCAD[]		DatasetFileInfos = new DatasetFileInfoCAD[] { };
		public NamedReferenceObjectInfo[]		NamedReferenceObjectInfos = new NamedReferenceObjectInfo[] { };

	}	 
}
