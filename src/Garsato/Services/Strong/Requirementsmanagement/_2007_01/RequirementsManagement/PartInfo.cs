/*
 * Input unit of CreateOrUpdate: a client id, item and revision descriptions created by default,
 * and an empty dataset array.
 */
using Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement;

namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class PartInfo
	{
		public string		ClientId = "";
		public ItemInfo		ItemInput = new ItemInfo();
		public ItemRevInfo		ItemRevInput = new ItemRevInfo();
		public DatasetInfo[]		DatasetInput = new DatasetInfo[] { };

	}	 
}
