/*
 * Response of SetRichContent: service data plus the resulting workspace objects, an array empty by
 * default.
 */
using Garsato.Soa.Client.Model;
using Garsato.Soa.Client.Model.Strong;

namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class SetRichContentResponse
	{
		public ServiceData		ServiceData;
		public WorkspaceObject[]		ResultObjects = new WorkspaceObject[] { };

	}	 
}
