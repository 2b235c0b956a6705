/*
 * Result entry of SetStdNote: a client id, the StandardNote object, null by default, and note
 * text.
 */
using Garsato.Soa.Client.Model.Strong;

namespace Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement
{
	public class SetStdNoteResult
	{
		public string		ClientId = "";
		public Fnd0ParamReqmentRevision		StandardNote = null;
		public string		NoteText = "";

	}	 
}
