/*
 * Input to ExportToApplication: the objects and attribute names to export, plus application format
 * and template id strings.
 */
using Garsato.Soa.Client.Model;

namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class ExportToApplicationInputData
	{
		public ModelObject[]		ObjectsToExport = new ModelObject[] { };
		public string[]		AttributesToExport = new string[] { };
		public string		ApplicationFormat = "";
		public string		TemplateId = "";

	}	 
}
