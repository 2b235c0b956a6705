/*
 * Input record for the note operations: a client id plus StandardNote and StdNoteRelation
 * references, both null by default.
 */
using Garsato.Soa.Client.Model.Strong;

namespace Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement
{
	public class StdNoteInput 
	{
		public string		ClientId = "";
		public Fnd0ParamReqmentRevision		StandardNote = null;
		public Fnd0ListsParamReqments		StdNoteRelation = null;

	}	 
}
