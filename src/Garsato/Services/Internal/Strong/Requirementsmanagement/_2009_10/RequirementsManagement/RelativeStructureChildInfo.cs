/*
 * Local child record of an import structure: strings start empty and the four attribute maps start
 * as empty Hashtables whose values toWireAttrMap requires to be string arrays.
 */
using System.Collections;

namespace Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement
{
	public class RelativeStructureChildInfo
	{
		public string		ChildID = "";
		public string		ObjectType = "";
		public string		RefDesignator = "";
		public Hashtable	ChildAttrList = new Hashtable();
		public Hashtable	AttrListRel = new Hashtable();
		public string		RelationType = "";
		public string		ActionRequired = "";
		public Hashtable		StructModification = new Hashtable();
		public Hashtable		ChildChangeType = new Hashtable();

	}	 
}
