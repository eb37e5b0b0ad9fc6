// Stand-in for the CDesign COM component, the label designer: it opens no window, it says that
// the designer is open and raises AppTerminate as the designer closes.
using System;
using CMLABEL4;

namespace Stubs
{
    public class CDesignStandIn : ConnectionPoint<__CDesign>, _CDesign
    {
        public void Show()
        {
            Console.WriteLine("Label designer open");
            Raise(sink => sink.AppTerminate());
        }
    }
}
