/*
 * Input to ImportFromApplication: three strings, all empty by default, for write ticket,
 * application format and element type.
 */
namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class ImportFromApplicationInputData
	{
		public string		TransientFileWriteTicket = "";
		public string		ApplicationFormat = "";
		public string		CreateSpecElementType = "";

	}	 
}
