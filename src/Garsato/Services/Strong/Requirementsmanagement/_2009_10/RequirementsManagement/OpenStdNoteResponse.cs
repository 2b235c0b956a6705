/*
 * Response of OpenStdNote: service data plus an array of OpenStdNoteContents, empty by default.
 */
using Garsato.Soa.Client.Model;

namespace Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement
{
	public class OpenStdNoteResponse
	{
		public ServiceData		ServiceData;
		public OpenStdNoteContents[]		OpenNoteObjectsDetails = new OpenStdNoteContents[] { };

	}	 
}
