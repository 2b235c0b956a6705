/*
 * Revision part of a PartInfo: an optional existing ItemRevision, a revision id string, and
 * attribute and extra-object arrays that start empty.
 */
using Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement;
using Garsato.Soa.Client.Model;
using Garsato.Soa.Client.Model.Strong;

namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class ItemRevInfo
	{
		public ItemRevision		ItemRevision = null;
		public string		RevId = "";
		public AttributeInfo[]		AttrList = new AttributeInfo[] { };
		public ExtraObjectInfo[]		ExtraObject = new ExtraObjectInfo[] { };

	}	 
}
