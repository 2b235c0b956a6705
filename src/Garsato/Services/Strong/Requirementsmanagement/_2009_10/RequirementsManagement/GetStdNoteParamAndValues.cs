/*
 * One Parameter name with a Values array and an AssignedValue string, all empty by default.
 */
namespace Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement
{
	public class GetStdNoteParamAndValues 
	{
		public string		Parameter = "";
		public string[]		Values = new string[] { };
		public string		AssignedValue = "";

	}	 
}
