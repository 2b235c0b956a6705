/*
 * Result pair linking a client id string to a returned model object.
 */
using Garsato.Soa.Client.Model;

namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class ExtraObjectOutput
	{
		public string		ClientId = "";
		public ModelObject		Object = null;

	}	 
}
