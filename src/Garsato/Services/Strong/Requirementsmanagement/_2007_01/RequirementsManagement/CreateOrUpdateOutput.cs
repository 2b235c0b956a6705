/*
 * Result entry of CreateOrUpdate carrying a ClientId with the item, revision, dataset outputs and
 * two extra-object lists; object fields start null, arrays empty.
 */
using Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement;
using Garsato.Soa.Client.Model.Strong;

namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class CreateOrUpdateOutput
	{
		public string		ClientId = "";
		public Item		Item = null;
		public ItemRevision		ItemRev = null;
		public DatasetOutput[]		DatasetOutput = new DatasetOutput[] { };
		public ExtraObjectOutput[]		ExtraItemObjs = new ExtraObjectOutput[] { };
		public ExtraObjectOutputCAD[]		ExtraItemRevObjs = new ExtraObjectOutputCAD[] { };

	}	 
}
