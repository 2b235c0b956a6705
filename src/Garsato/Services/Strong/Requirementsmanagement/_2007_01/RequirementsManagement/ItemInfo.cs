/*
 * Item part of a PartInfo: an optional existing Item, id, type, name and description strings,
 * attribute and extra-object arrays, and an optional Folder; references start null, strings and
 * arrays empty.
 */
using Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement;
using Garsato.Soa.Client.Model;
using Garsato.Soa.Client.Model.Strong;

namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class ItemInfo
	{
		public Item		Item = null;
		public string		ItemId = "";
		public string		ItemType = "";
		public string		Name = "";
		public string		Description = "";
		public AttributeInfo[]		AttrList = new AttributeInfo[] { };
		public ExtraObjectInfo[]		ExtraObject = new ExtraObjectInfo[] { };
		public Folder		Folder = null;

	}	 
}
