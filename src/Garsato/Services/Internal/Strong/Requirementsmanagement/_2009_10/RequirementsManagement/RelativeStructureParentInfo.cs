/*
 * Local parent record holding attribute maps and its child records; every field starts non-null,
 * so a new instance converts without further setup.
 */
using System.Collections;

namespace Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement
{
	public class RelativeStructureParentInfo
	{
		public string		ParentID = "";
		public string		ObjectType = "";
		public Hashtable		ParentAttrList = new Hashtable();
		public RelativeStructureChildInfo[]		ChildInfo = new RelativeStructureChildInfo[] { };
		public string		ActionRequired = "";
		public Hashtable		ParentChangeType = new Hashtable();

	}	 
}
