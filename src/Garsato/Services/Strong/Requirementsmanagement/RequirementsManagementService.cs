/*
 * Declares the abstract requirements-management service that combines three interfaces from
 * separate namespaces, each pairing operations with their response types. It also declares a
 * factory that picks an implementation by binding. getService returns a
 * RequirementsManagementRestBindingStub when the connection's binding equals the REST constant
 * ignoring letter case, and throws ArgumentOutOfRangeException for any other binding. The abstract
 * methods restate every interface member, so a single subclass must implement all of them.
 */
using System;
using Garsato.Soa;
using Garsato.Soa.Client;
namespace Garsato.Services.Strong.Requirementsmanagement
{
	public abstract class RequirementsManagementService : Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.RequirementsManagement, Garsato.Services.Strong.Requirementsmanagement._2008_06.RequirementsManagement.RequirementsManagement, Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement.RequirementsManagement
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
			// Upper-casing both names makes the match case-insensitive; a null Binding throws
			// NullReferenceException before any comparison.
			if (connection.Binding.ToUpper().Equals(SoaConstants.REST.ToUpper()))
			{
				return new RequirementsManagementRestBindingStub(connection);
			}
			else
			{
				// The message carries the rejected binding name so the caller can see which value
				// was refused.
				throw new ArgumentOutOfRangeException("connection",  "The " + connection.Binding + " binding is not supported.");
			}
		}

		public abstract Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.SetRichContentResponse SetRichContent( Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.SetContentInput[]  Inputs);

		public abstract Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.GetRichContentResponse GetRichContent( Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.GetContentInput[]  Inputs);

		public abstract Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.CreateOrUpdateResponse CreateOrUpdate( Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.PartInfo[]  Info);

		public abstract Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.ImportFromApplicationResponse ImportFromApplication( Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.ImportFromApplicationInputData[]  Inputs);

		public abstract Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.ExportToApplicationResponse ExportToApplication( Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.ExportToApplicationInputData[]  Inputs);

		/// <summary>
		/// Second GetRichContent overload: it takes GetContentInput1, which adds ApplyTemplates,
		/// yet returns the same response type as the first overload, so both calls share one result
		/// shape.
		/// </summary>
		public abstract Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.GetRichContentResponse GetRichContent( Garsato.Services.Strong.Requirementsmanagement._2008_06.RequirementsManagement.GetContentInput1[]  Inputs);

		public abstract Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement.OpenStdNoteResponse OpenStdNote( Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement.StdNoteInput[]  Input);

		public abstract Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement.SetStdNoteResponse SetStdNote( Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement.SetStdNoteDetails[]  Input);
	}
}
namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
	/// <summary>
	/// First interface: content get and set, part create-or-update, and application import and
	/// export operations.
	/// </summary>
	public interface RequirementsManagement
	{
		SetRichContentResponse SetRichContent( SetContentInput[]  Inputs);

		GetRichContentResponse GetRichContent( GetContentInput[]  Inputs);

		CreateOrUpdateResponse CreateOrUpdate( PartInfo[]  Info);

		ImportFromApplicationResponse ImportFromApplication( ImportFromApplicationInputData[]  Inputs);

		ExportToApplicationResponse ExportToApplication( ExportToApplicationInputData[]  Inputs);

	}
	
}
namespace Garsato.Services.Strong.Requirementsmanagement._2008_06.RequirementsManagement
{
	/// <summary>
	/// Holds only the GetRichContent overload that accepts GetContentInput1.
	/// </summary>
	public interface RequirementsManagement
	{
		Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.GetRichContentResponse GetRichContent( GetContentInput1[]  Inputs);

	}	
}
namespace Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement
{
	/// <summary>
	/// Holds the two operations built around StdNoteInput records: opening and setting them.
	/// </summary>
	public interface RequirementsManagement
	{
		OpenStdNoteResponse OpenStdNote( StdNoteInput[]  Input);

		SetStdNoteResponse SetStdNote( SetStdNoteDetails[]  Input);

	}	
}
