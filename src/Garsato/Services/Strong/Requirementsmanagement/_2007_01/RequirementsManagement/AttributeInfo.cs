/*
 * Name and value string pair, both empty by default, used in attribute lists.
 */
namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class AttributeInfo
	{
		public string		Name = "";
		public string		Value = "";

	}	 
}
