/*
 * One parameter name and value string, both empty by default.
 */
namespace Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement
{
	public class SetStdNoteParameters 
	{
		public string		Parameter = "";
		public string		Value = "";

	}	 
}
