/*
 * One entry of OpenStdNote's result: an InputDetails record of the StdNoteInput type, parameter
 * records, note and template text, and a client id.
 */
namespace Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement
{
	public class OpenStdNoteContents 
	{
		public StdNoteInput		InputDetails = new StdNoteInput();
		public GetStdNoteParamAndValues[]		ParametersOnRelation = new GetStdNoteParamAndValues[] { };
		public string		NoteText = "";
		public string		TemplateText = "";
		public string		ClientId = "";

	}	 
}
