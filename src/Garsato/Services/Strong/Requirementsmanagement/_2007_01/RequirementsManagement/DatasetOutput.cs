/*
 * Result for one dataset: the dataset, its file commit entries, and two lists of client id and
 * object pairs, all arrays empty by default.
 */
using Garsato.Soa.Client.Model.Strong;

namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class DatasetOutput
	{
		public string		ClientId = "";
		public Dataset		Dataset = null;
		public CommitDatasetFileInfoCAD[]		CommitInfo = new CommitDatasetFileInfoCAD[] { };
		public ExtraObjectOutput[]		ExtraObjs = new ExtraObjectOutput[] { };
		public ExtraObjectOutputCAD[]		NamedRefObjs = new ExtraObjectOutputCAD[] { };

	}	 
}
