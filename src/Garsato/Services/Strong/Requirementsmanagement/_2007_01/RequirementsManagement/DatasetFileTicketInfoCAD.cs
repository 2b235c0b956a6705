/*
 * Pairs a dataset file description, created by default, with its Ticket string.
 */
namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class DatasetFileTicketInfoCAD
	{
		public DatasetFileInfoCAD		DatasetFileInfo = new DatasetFileInfoCAD();
		public string		Ticket = "";

	}	 
}
