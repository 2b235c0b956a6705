/*
 * Same name and value pair shape, used for DatasetInfo mapping attributes.
 */
namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class AttributeInfoCAD
	{
		public string		Name = "";
		public string		Value = "";

	}	 
}
