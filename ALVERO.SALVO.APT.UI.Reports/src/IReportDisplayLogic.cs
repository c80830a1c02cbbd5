/*
 * Lets a report row decide whether a named section shows, hides or greys.
 */
namespace ALVERO.SALVO.APT.UI.Reports
{
   internal interface IReportDisplayLogic
   {
        ReportShowSectionEnum ShowItem(string name);
   }
        internal enum ReportShowSectionEnum {  Show=0, Hide=1 , Disable=2 } ;
}
