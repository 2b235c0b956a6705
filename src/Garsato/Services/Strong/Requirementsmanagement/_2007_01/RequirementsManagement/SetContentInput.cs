/*
 * Input to SetRichContent: the object to process and a transient write ticket string.
 */
using Garsato.Soa.Client.Model.Strong;

namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class SetContentInput
	{
		public WorkspaceObject	ObjectToProcess = null;
		public string		TransientFileWriteTicket = "";

	}	 
}
