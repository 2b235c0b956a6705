/*
 * Input to the second GetRichContent overload: the first input's three fields plus an
 * ApplyTemplates flag, false by default.
 */
using Garsato.Soa.Client.Model.Strong;

namespace Garsato.Services.Strong.Requirementsmanagement._2008_06.RequirementsManagement
{
	public class GetContentInput1
	{
		public WorkspaceObject	ObjectToProcess = null;
		public string		ApplicationFormat = "";
		public string		TemplateId = "";
		public bool		ApplyTemplates = false;

	}	 
}
