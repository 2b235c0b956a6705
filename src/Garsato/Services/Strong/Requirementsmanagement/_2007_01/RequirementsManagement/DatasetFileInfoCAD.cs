/*
 * Describes one dataset file by client id and file name, with text and replace flags off by
 * default.
 */
namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class DatasetFileInfoCAD
	{
		public string		ClientId = "";
		public string		FileName = "";
		public bool		IsText = false;
		public bool		AllowReplace = false;
		public string		NamedReferencedName = "";

	}	 
}
