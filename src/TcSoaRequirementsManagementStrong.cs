namespace Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement
{
    using System.Xml.Serialization;
    using Garsato.Schemas.Soa._2006_03.Base;
    using Garsato.Schemas.Soa._2006_03.Exceptions;
    using Garsato.ClientX;
    using Garsato.Soa.Client;
    using Garsato.Soa.Common;
    
    
    public interface RequirementsManagement
    {
        
        ImportUnmanagedDataResponse ImportUnmanagedData(RelativeStructureParentInfo[] RelativeStructParent, string[] ImportOptions);
    }
}
namespace Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement
{
    using System.Xml.Serialization;
    using Garsato.Schemas.Soa._2006_03.Base;
    using Garsato.Schemas.Soa._2006_03.Exceptions;
    using Garsato.ClientX;
    
    
    public interface RequirementsManagement
    {
        
        SetRichContentResponse SetRichContent(SetContentInput[] Inputs);
        
        GetRichContentResponse GetRichContent(GetContentInput[] Inputs);
        
        CreateOrUpdateResponse CreateOrUpdate(PartInfo[] Info);
        
        ImportFromApplicationResponse ImportFromApplication(ImportFromApplicationInputData[] Inputs);
        
        ExportToApplicationResponse ExportToApplication(ExportToApplicationInputData[] Inputs);
    }
}
namespace Garsato.Services.Strong.Requirementsmanagement._2008_06.RequirementsManagement
{
    using System.Xml.Serialization;
    using Garsato.Schemas.Soa._2006_03.Base;
    using Garsato.Schemas.Soa._2006_03.Exceptions;
    using Garsato.ClientX;
    
    
    public interface RequirementsManagement
    {
        
        Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement.GetRichContentResponse GetRichContent(GetContentInput1[] Inputs);
    }
}
namespace Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement
{
    using System.Xml.Serialization;
    using Garsato.Schemas.Soa._2006_03.Base;
    using Garsato.Schemas.Soa._2006_03.Exceptions;
    using Garsato.ClientX;
    
    
    public interface RequirementsManagement
    {
        
        OpenStdNoteResponse OpenStdNote(StdNoteInput[] Input);
        
        SetStdNoteResponse SetStdNote(SetStdNoteDetails[] Input);
    }
}
