/*
 * Pairs a dataset, null by default, with a new-version flag and its file ticket entries.
 */
using Garsato.Soa.Client.Model.Strong;

namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class CommitDatasetFileInfoCAD
	{
		public Dataset		Dataset = null;
		public bool		CreateNewVersion = false;
		public DatasetFileTicketInfoCAD[]		DatasetFileTicketInfos = new DatasetFileTicketInfoCAD[] { };

	}	 
}
