/*
 * Response of ImportFromApplication: service data plus the resulting model objects, empty by
 * default.
 */
using Garsato.Soa.Client.Model;

namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class ImportFromApplicationResponse
	{
		public ServiceData		ServiceData;
		public ModelObject[]		ResultObjects = new ModelObject[] { };

	}	 
}
