/*
 * Input to the first GetRichContent overload: object to process, application format and template
 * id.
 */
using Garsato.Soa.Client.Model.Strong;

namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class GetContentInput
	{
		public WorkspaceObject	ObjectToProcess = null;
		public string		ApplicationFormat = "";
		public string		TemplateId = "";

	}	 
}
