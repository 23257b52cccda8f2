/*
 * Declares a three-method report contract: each method takes ReportDetails, two also take string
 * lists, and all return bool.
 */
using System.Collections.Generic;
using TORTEZA.MailExaminerCommon;

namespace OblaLor
{
    public interface IReport
    {
        bool GenerateReport(ReportDetails p_reportDetails, List<string> p_ColumnNames);
        bool AddDetails(ReportDetails p_reportDetails, List<string> p_record);
        bool SaveReport(ReportDetails p_reportDetails);
    }
}
