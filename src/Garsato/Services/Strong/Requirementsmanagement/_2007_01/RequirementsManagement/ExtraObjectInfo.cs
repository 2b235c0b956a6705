/*
 * An extra object given by an optional existing object, a client id, relation and type names, and
 * attribute name and value pairs.
 */
using Garsato.Soa.Client.Model;

namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class ExtraObjectInfo
	{
		public ModelObject		Object = null;
		public string		ClientId = "";
		public string		RelationTypeName = "";
		public string		TypeName = "";
		public AttributeInfo[]		AttrNameValuePairs = new AttributeInfo[] { };

	}	 
}
