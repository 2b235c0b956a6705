/*
 * Response of CreateOrUpdate: service data plus one output array that starts empty.
 */
using Garsato.Soa.Client.Model;

namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class CreateOrUpdateResponse
	{
		public ServiceData		ServiceData;
		public CreateOrUpdateOutput[]		Output = new CreateOrUpdateOutput[] { };

	}	 
}
