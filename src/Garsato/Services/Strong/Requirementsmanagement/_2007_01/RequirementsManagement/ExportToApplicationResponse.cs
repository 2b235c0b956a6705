/*
 * Response of ExportToApplication: service data plus a string array, empty by default.
 */
using Garsato.Soa.Client.Model;

namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	public class ExportToApplicationResponse
	{
		public ServiceData		ServiceData;
		public string[]		TransientFileReadTickets = new string[] { };

	}	 
}
