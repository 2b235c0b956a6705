/*
 * Declares the service contract for the import operation and a factory that picks the
 * implementation from the connection's binding name. getService returns the REST stub when the
 * binding matches the REST constant regardless of letter case, and throws
 * ArgumentOutOfRangeException naming the binding for anything else.
 */
using System;
using Garsato.Schemas.Soa._2006_03.Exceptions;
using Garsato.Soa;
using Garsato.Soa.Client;

namespace Garsato.Services.Internal.Strong.Requirementsmanagement
{
	public abstract class RequirementsManagementService : Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement.RequirementsManagement
	{
		/// <summary>
		/// Use this method to get an instance of this service.
		/// </summary>
		/// <param name="connection">
		/// The connection to be used.
		/// </param>
		/// <returns>
		/// The instance of the service.
		/// </returns>
		public static RequirementsManagementService getService(Connection connection)
		{
			// Upper-casing both sides before Equals means bindings that differ only in letter case
			// count as the same.
			if (connection.Binding.ToUpper().Equals(SoaConstants.REST.ToUpper()))
			{
				return new RequirementsManagementRestBindingStub(connection);
			}
			else
			{
				throw new ArgumentOutOfRangeException("connection",  "The " + connection.Binding + " binding is not supported.");
			}
		}

		public abstract Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement.ImportUnmanagedDataResponse ImportUnmanagedData( Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement.RelativeStructureParentInfo[]  RelativeStructParent,  string[]  ImportOptions);
	}
}
namespace Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement
{
	/// <summary>
	/// Interface the abstract service implements; its single operation takes parent structure
	/// records and option strings.
	/// </summary>
	public interface RequirementsManagement
	{
		ImportUnmanagedDataResponse ImportUnmanagedData( RelativeStructureParentInfo[]  RelativeStructParent,  string[]  ImportOptions);

	}
}
