/*
 * Response of SetStdNote: service data plus SetStdNoteResult entries, empty by default.
 */
using Garsato.Soa.Client.Model;

namespace Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement
{
	public class SetStdNoteResponse
	{
		public ServiceData		ServiceData;
		public SetStdNoteResult[]		ResultObjects = new SetStdNoteResult[] { };

	}	 
}
