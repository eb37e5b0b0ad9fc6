using System;
using System.Collections.Generic;
using System.IO;
using CMLABEL4;
using CMXMLXC4;
using Stubs;
using Xunit;

public class InteropTests
{
    /// <summary>
    /// It has three elements, root, a and b, so a full check reports progress three times.
    /// </summary>
    private const string WellFormed = "<root>\n  <a>1</a>\n  <b>2</b>\n</root>\n";

    public InteropTests()
    {
        // xUnit builds a new instance for each test, so this runs before every test; Register
        // overwrites its entries, so repeating it is harmless.
        ComHost.RegisterStandIns();
    }

    private static string WriteXml(string text)
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, text);
        return path;
    }

    [Fact]
    public void DataCheckRaisesItsEventsAndListsTheErrorsOfAMalformedFile()
    {
        XMLCheck check = new XMLCheck();
        __XMLCheck_Event events = ComHost.Events<__XMLCheck_Event>(check);
        List<string> log = new List<string>();
        __XMLCheck_UpdateProgressEventHandler progress = (float percentage, ref bool cancel) => log.Add("progress");
        __XMLCheck_UpdateStatusEventHandler status = (string status1, string status2, ref bool cancel) => log.Add(status2);
        __XMLCheck_FinishEventHandler finish = () => log.Add("Finish");
        __XMLCheck_JumpEventHandler jump = (file, line, position, message, palam1) =>
            log.Add(string.Join("|", file, line, position, message.Length > 0, palam1));
        __XMLCheck_ListHideEventHandler listHide = () => log.Add("ListHide");
        __XMLCheck_StartDataCheckEventHandler startDataCheck = () => log.Add("StartDataCheck");
        __XMLCheck_SelectStandardEventHandler selectStandard = (ref int value1, ref int value2, ref int value3, ref int value4) =>
        {
            value1 = 1;
            value4 = 4;
        };
        __XMLCheck_SelectStandardDesignEventHandler selectStandardDesign = (ref int value1, ref int value2, ref int value3, ref int value4, ref int value5) => value5 = 5;
        events.__XMLCheck_Event_UpdateProgress += progress;
        events.__XMLCheck_Event_UpdateStatus += status;
        events.Finish += finish;
        events.Jump += jump;
        events.ListHide += listHide;
        events.StartDataCheck += startDataCheck;
        events.SelectStandard += selectStandard;
        events.SelectStandardDesign += selectStandardDesign;

        check.Start(WriteXml(WellFormed));
        // The SelectStandard handler writes 1 and 4 into a list of zeros, and the
        // SelectStandardDesign handler writes 5, which gives 1,0,0,4 and 0,0,0,0,5 in the status.
        Assert.Equal(new[] { "StartDataCheck", "progress", "progress", "progress", "3 elements, 0 errors, standard 1,0,0,4, design 0,0,0,0,5", "Finish" }, log);

        log.Clear();
        string malformed = WriteXml("<root>\n  <a>1</b>\n</root>\n");
        check.Start(malformed);
        Assert.Equal(1, check.ShowCheckList(null, "list"));
        check.HideCheckList();
        Assert.Equal(new[] { "StartDataCheck", "progress", "progress", "2 elements, 1 errors, standard 1,0,0,4, design 0,0,0,0,5", "Finish", malformed + "|2|9|True|list", "ListHide" }, log);

        // Each removed handler is no longer called.
        events.__XMLCheck_Event_UpdateProgress -= progress;
        events.__XMLCheck_Event_UpdateStatus -= status;
        events.Finish -= finish;
        events.Jump -= jump;
        events.ListHide -= listHide;
        events.StartDataCheck -= startDataCheck;
        events.SelectStandard -= selectStandard;
        events.SelectStandardDesign -= selectStandardDesign;
        log.Clear();
        check.Start(malformed);
        check.ShowCheckList(null);
        check.HideCheckList();
        // The same calls as above now reach no handler, so nothing is logged.
        Assert.Empty(log);
    }

    [Fact]
    public void ProgressHandlerThatCancelsStopsTheCheck()
    {
        XMLCheck check = new XMLCheck();
        __XMLCheck_Event events = ComHost.Events<__XMLCheck_Event>(check);
        int calls = 0;
        bool finished = false;
        events.__XMLCheck_Event_UpdateProgress += (float percentage, ref bool cancel) => cancel = ++calls == 1;
        events.Finish += () => finished = true;

        check.Start(WriteXml(WellFormed));

        Assert.Equal(1, calls);
        Assert.True(finished);
    }

    [Fact]
    public void ExportWizardReportsToTheCheckAsOwnerAndStopsWhenItCancels()
    {
        XMLCheck check = new XMLCheck();
        __XMLCheck_Event events = ComHost.Events<__XMLCheck_Event>(check);
        List<string> log = new List<string>();
        events.__XMLCheck_Event_UpdateStatus += (string status1, string status2, ref bool cancel) => log.Add(status1 + " " + status2);
        events.__XMLCheck_Event_UpdateProgress += (float percentage, ref bool cancel) =>
        {
            log.Add(percentage.ToString());
            cancel = percentage >= 50;
        };

        new XMLExport().StartWizard(check);

        // Step 0 logs status, then progress, and does not cancel; step 50 sets cancel, so
        // QuestionCancel answers true and the wizard stops before 100.
        Assert.Equal(new[] { "XMLExport step 0%", "0", "XMLExport step 50%", "50" }, log);
    }

    [Fact]
    public void WizardsWithoutAnOwnerRunToTheirEnd()
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        // Without an owner the wizards only write to the console, so it is captured here and put
        // back in finally, even when a wizard throws.
        Console.SetOut(output);
        try
        {
            new XMLExport().StartWizard();
            new XMLImport().StartWizard();
            new PhotoImport().StartWizard();
        }
        finally
        {
            Console.SetOut(console);
        }
        // Removing \r keeps the comparison the same where console newlines are \r\n.
        Assert.Equal("XMLExport wizard ended at 100%\nXMLImport wizard ended at 100%\nPhotoImport wizard ended at 100%\n", output.ToString().Replace("\r", ""));
    }

    [Fact]
    public void DesignerShowRaisesAppTerminate()
    {
        CDesign designer = new CDesign();
        int terminated = 0;
        ComHost.Events<__CDesign_Event>(designer).AppTerminate += () => terminated++;

        designer.Show();

        // One handler is connected, and Show raises AppTerminate once before it returns.
        Assert.Equal(1, terminated);
    }

    /// <summary>
    /// Remove unadvises the first sink of that handler with its own cookie (the stand-in refuses an
    /// unknown one), the last remove lets a later add connect again, and Dispose disconnects the rest.
    /// </summary>
    private static void CheckProviderRules(object events, Func<Action, Delegate> handler, Action<Delegate> add, Action<Delegate> remove, Action raise)
    {
        int first = 0;
        int second = 0;
        Delegate one = handler(() => first++);
        Delegate two = handler(() => second++);
        add(one);
        add(two);
        add(two);
        remove(one);
        raise();
        // two was added twice and one was removed, so one raise counts 0 and 2.
        Assert.Equal(0, first);
        Assert.Equal(2, second);

        remove(two);
        raise();
        // One copy of two is left, so second goes to 3.
        Assert.Equal(3, second);

        remove(two);
        add(one);
        raise();
        // No copy of two is left, so the re-added one is the only handler called.
        Assert.Equal(1, first);
        Assert.Equal(3, second);

        ((IDisposable)events).Dispose();
        raise();
        // After Dispose even the connected one is no longer called.
        Assert.Equal(1, first);
    }

    [Fact]
    public void ProvidersConnectAndDisconnectEachSink()
    {
        XMLCheck check = new XMLCheck();
        __XMLCheck_Event checkEvents = ComHost.Events<__XMLCheck_Event>(check);
        // HideCheckList raises ListHide, and Show below raises AppTerminate, so each provider is
        // driven by its own component.
        CheckProviderRules(checkEvents, call => new __XMLCheck_ListHideEventHandler(call),
            handler => checkEvents.ListHide += (__XMLCheck_ListHideEventHandler)handler,
            handler => checkEvents.ListHide -= (__XMLCheck_ListHideEventHandler)handler,
            check.HideCheckList);

        CDesign designer = new CDesign();
        __CDesign_Event designerEvents = ComHost.Events<__CDesign_Event>(designer);
        CheckProviderRules(designerEvents, call => new __CDesign_AppTerminateEventHandler(call),
            handler => designerEvents.AppTerminate += (__CDesign_AppTerminateEventHandler)handler,
            handler => designerEvents.AppTerminate -= (__CDesign_AppTerminateEventHandler)handler,
            designer.Show);
    }
}
