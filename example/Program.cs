// Starts every job of the two interop assemblies the way a caller does, against the stand-ins in
// stubs/: dotnet run --project example -- FILE.xml [CANCEL-PERCENT]
using System;
using CMLABEL4;
using CMXMLXC4;
using Stubs;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Must come before the first new XMLCheck(), because each coclass is created through
            // the callback that ComHost registers.
            ComHost.RegisterStandIns();
            // With no second argument the limit is float.MaxValue, which no percentage reaches, so
            // nothing is cancelled; with 50, the first report at 50 or more cancels.
            float cancelAt = args.Length > 1 ? float.Parse(args[1]) : float.MaxValue;

            XMLCheck check = new XMLCheck();
            __XMLCheck_Event events = ComHost.Events<__XMLCheck_Event>(check);
            __XMLCheck_UpdateProgressEventHandler progress = (float percentage, ref bool cancel) =>
            {
                cancel = percentage >= cancelAt;
                Console.WriteLine("UpdateProgress {0:0.#}%{1}", percentage, cancel ? ", cancel" : "");
            };
            __XMLCheck_UpdateStatusEventHandler status = (string status1, string status2, ref bool cancel) =>
                Console.WriteLine("UpdateStatus {0}: {1}", status1, status2);
            __XMLCheck_FinishEventHandler finish = () => Console.WriteLine("Finish");
            __XMLCheck_JumpEventHandler jump = (file, line, position, message, palam1) =>
                Console.WriteLine("Jump {0}({1},{2}) {3} [{4}]", file, line, position, message, palam1);
            __XMLCheck_ListHideEventHandler listHide = () => Console.WriteLine("ListHide");
            __XMLCheck_StartDataCheckEventHandler startDataCheck = () => Console.WriteLine("StartDataCheck");
            __XMLCheck_SelectStandardEventHandler selectStandard = (ref int value1, ref int value2, ref int value3, ref int value4) =>
            {
                Console.WriteLine("SelectStandard {0},{1},{2},{3}: sets 1,2", value1, value2, value3, value4);
                value1 = 1;
                value2 = 2;
            };
            __XMLCheck_SelectStandardDesignEventHandler selectStandardDesign = (ref int value1, ref int value2, ref int value3, ref int value4, ref int value5) =>
            {
                Console.WriteLine("SelectStandardDesign {0},{1},{2},{3},{4}: sets 5", value1, value2, value3, value4, value5);
                value5 = 5;
            };
            events.__XMLCheck_Event_UpdateProgress += progress;
            events.__XMLCheck_Event_UpdateStatus += status;
            events.Finish += finish;
            events.Jump += jump;
            events.ListHide += listHide;
            events.StartDataCheck += startDataCheck;
            events.SelectStandard += selectStandard;
            events.SelectStandardDesign += selectStandardDesign;

            // args[0] is required; with no arguments it throws IndexOutOfRangeException before any
            // event.
            check.Start(args[0]);
            Console.WriteLine("ShowCheckSetting: {0}", check.ShowCheckSetting(null));
            // Raises Jump once for each error from the last Start and returns how many errors
            // there were.
            Console.WriteLine("ShowCheckList: {0} errors", check.ShowCheckList(null, "from the example"));
            check.HideCheckList();
            check.ResetDataCheck();

            // The check is the export wizard's owner, so the wizard's steps arrive through the
            // progress and status handlers above, and cancelAt can stop it.
            new XMLExport().StartWizard(check);
            new XMLImport().StartWizard();
            new PhotoImport().StartWizard();

            CDesign designer = new CDesign();
            __CDesign_Event designerEvents = ComHost.Events<__CDesign_Event>(designer);
            __CDesign_AppTerminateEventHandler appTerminate = () => Console.WriteLine("AppTerminate");
            designerEvents.AppTerminate += appTerminate;
            designer.Show();

            events.__XMLCheck_Event_UpdateProgress -= progress;
            events.__XMLCheck_Event_UpdateStatus -= status;
            events.Finish -= finish;
            events.Jump -= jump;
            events.ListHide -= listHide;
            events.StartDataCheck -= startDataCheck;
            events.SelectStandard -= selectStandard;
            events.SelectStandardDesign -= selectStandardDesign;
            designerEvents.AppTerminate -= appTerminate;
            ((IDisposable)events).Dispose();
            ((IDisposable)designerEvents).Dispose();
        }
    }
}
