// Stand-in for the Garsato SOA wire types of Garsato.Schemas.Requirementsmanagement._2008_06.Requirementsmanagement.

namespace Garsato.Schemas.Requirementsmanagement._2008_06.Requirementsmanagement
{
    public class GetContentInput1 : Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.GetContentInput
    {
        public bool ApplyTemplates { get; set; }
        public void setApplyTemplates(bool value) { ApplyTemplates = value; }
    }

    public class GetRichContentInput : Garsato.Schemas.Requirementsmanagement._2007_01.Requirementsmanagement.GetRichContentInput
    {
    }
}
