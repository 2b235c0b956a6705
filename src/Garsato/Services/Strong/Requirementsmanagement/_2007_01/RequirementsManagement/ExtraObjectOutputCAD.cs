/*
 * Same client id and object pair shape, used for revision and named-reference outputs.
 */
using Garsato.Soa.Client.Model;

namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class ExtraObjectOutputCAD
	{
		public string		ClientId = "";
		public ModelObject		Object = null;

	}	 
}
