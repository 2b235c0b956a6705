/*
 * Input to SetStdNote: a StdNoteInput record plus parameter and value pairs to set.
 */
namespace Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement
{
	public class SetStdNoteDetails 
	{
		public StdNoteInput		InputNoteDetails = new StdNoteInput();
		public SetStdNoteParameters[]		Values = new SetStdNoteParameters[] { };

	}	 
}
