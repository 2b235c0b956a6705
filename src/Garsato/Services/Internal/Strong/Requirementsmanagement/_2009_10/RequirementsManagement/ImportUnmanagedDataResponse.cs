/*
 * Local result of the import call: service data plus two string arrays, both starting empty rather
 * than null.
 */
using Garsato.Soa.Client.Model;

namespace Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement
{
	public class ImportUnmanagedDataResponse
	{
		public ServiceData		ServiceData;
		public string[]		    TransientFileReadTickets = new string[] { };
		public string[]		ModifiedObjectList = new string[] { };

	}	 
}
