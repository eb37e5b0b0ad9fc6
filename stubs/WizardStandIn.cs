// Stand-in for the XMLExport, XMLImport and PhotoImport COM components: a wizard that steps
// through 0, 50 and 100 percent, reporting each step to an owner that is an _IExportOwner.
using System;
using CMXMLXC4;

namespace Stubs
{
    public class WizardStandIn : _XMLExport, _XMLImport, _PhotoImport
    {
        private readonly string name;

        public WizardStandIn(string name)
        {
            this.name = name;
        }

        public void StartWizard(object OwnerForm)
        {
            _IExportOwner owner = OwnerForm as _IExportOwner;
            int step = 0;
            for (; ; step += 50)
            {
                if (owner != null)
                {
                    owner.UpdateStatus(name, "step " + step + "%");
                    owner.UpdateProgress(step);
                    if (owner.QuestionCancel())
                    {
                        break;
                    }
                }
                if (step == 100)
                {
                    break;
                }
            }
            Console.WriteLine("{0} wizard ended at {1}%", name, step);
        }
    }
}
