/*
 * Lets asynchronous work set a progress maximum, report progress and major or minor status text,
 * run a delegate through UIExecute, and check IsAsynchCancelled.
 */
using ALVERO.SALVO.Utils;
using System;

namespace ALVERO.SALVO.Common
{
    public interface IAsynchReportProgress
    {
        void SetMaxProgressNumber(int maxProgressNumber);

        void ReportTaskCalcProgress(int progressNumber);

        void ReportMajorStatusMessage(string majorStatusMessage);

        void ReportMinorStatusMessage(string minorStatusMessage);

        void UIExecute(Delegate method);

        bool IsAsynchCancelled { get; }
    }
}
