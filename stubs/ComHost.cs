// Stand-in for the two parts of the COM runtime that Mono on Linux lacks: creating a coclass
// (CoCreateInstance) and routing a COM object's .NET events through the provider that its event
// interface names ([ComEventInterface]).
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Stubs
{
    public static class ComHost
    {
        /// <summary>
        /// Makes "new X()" of every wrapped coclass create its stand-in component.
        /// IExportOwnerClass is not creatable, so it is left out.
        /// </summary>
        public static void RegisterStandIns()
        {
            Register(typeof(CMXMLXC4.XMLCheckClass), () => new XMLCheckStandIn());
            Register(typeof(CMXMLXC4.XMLExportClass), () => new WizardStandIn("XMLExport"));
            Register(typeof(CMXMLXC4.XMLImportClass), () => new WizardStandIn("XMLImport"));
            Register(typeof(CMXMLXC4.PhotoImportClass), () => new WizardStandIn("PhotoImport"));
            Register(typeof(CMLABEL4.CDesignClass), () => new CDesignStandIn());
        }

        /// <summary>
        /// Mono creates a [ComImport] class through the callback that its ExtensibleClassFactory
        /// keeps for the class type, in a private static Hashtable named "hashtable".
        /// </summary>
        private static void Register(Type comClass, Func<object> create)
        {
            FieldInfo field = typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static);
            Hashtable callbacks = (Hashtable)field.GetValue(null);
            callbacks[comClass] = new ObjectCreationDelegate(aggregator => Marshal.GetIUnknownForObject(create()));
        }

        /// <summary>
        /// Hands back the event interface TEvent of a COM object, as the CLR does: it creates the
        /// provider that TEvent's [ComEventInterface] names, with the object as its source.
        /// </summary>
        public static TEvent Events<TEvent>(object comObject)
        {
            ComEventInterfaceAttribute events = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvent), typeof(ComEventInterfaceAttribute));
            return (TEvent)Activator.CreateInstance(events.EventProvider, comObject);
        }
    }
}
