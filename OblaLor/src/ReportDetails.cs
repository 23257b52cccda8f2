namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// The report that IReport's calls work on; IReport reads no member of it.
    /// </summary>
    public class ReportDetails
    {
    }
}
