/*
 * Has the same fields as ExtraObjectInfo plus a NamedReferenceName string; DatasetInfo holds an
 * array of these.
 */
using Garsato.Soa.Client.Model;

namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class NamedReferenceObjectInfo
	{
		public string		ClientId = "";
		public ModelObject		Object = null;
		public string		RelationTypeName = "";
		public string		TypeName = "";
		public AttributeInfo[]		AttrNameValuePairs = new AttributeInfo[] { };
		public string		NamedReferenceName = "";

	}	 
}
