// Stand-in for the two parts of the COM runtime that Mono on Linux lacks: creating a coclass
// (CoCreateInstance) and routing a COM object's .NET events through the provider that its event
// interface names ([ComEventInterface]).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Stubs
{
    public static class ComHost
    {
        private static readonly Dictionary<Guid, Func<object>> components = new Dictionary<Guid, Func<object>>();

        /// <summary>
        /// Makes "new X()" of every wrapped coclass create its stand-in component.
        /// IExportOwnerClass is not creatable, so it is left out.
        /// </summary>
        public static void RegisterStandIns()
        {
            Register(typeof(CMXMLXC4.XMLCheckClass), "9CEFD4AE-C8EF-4B6F-A994-BF2D9D74FF50", () => new XMLCheckStandIn());
            Register(typeof(CMXMLXC4.XMLExportClass), "F83F7410-1D8A-4845-AEBF-3392E11925D7", () => new WizardStandIn("XMLExport"));
            Register(typeof(CMXMLXC4.XMLImportClass), "19AFA5D0-091C-4FB0-BFDC-9FA5FF2E3A31", () => new WizardStandIn("XMLImport"));
            Register(typeof(CMXMLXC4.PhotoImportClass), "43776520-6572-439F-A385-3DF043BC04A0", () => new WizardStandIn("PhotoImport"));
            Register(typeof(CMLABEL4.CDesignClass), "A771A17B-2509-4E0F-BD4A-4574437D2099", () => new CDesignStandIn());
        }

        /// <summary>
        /// Registers the component under its class ID, as the COM registry does. Mono creates a
        /// [ComImport] class through the callback that its ExtensibleClassFactory keeps for the class
        /// type, in a private static Hashtable named "hashtable"; that callback creates the component
        /// registered under the class's GUID, as CoCreateInstance does.
        /// </summary>
        private static void Register(Type comClass, string classID, Func<object> create)
        {
            components[new Guid(classID)] = create;
            FieldInfo field = typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static);
            Hashtable callbacks = (Hashtable)field.GetValue(null);
            callbacks[comClass] = new ObjectCreationDelegate(aggregator => Marshal.GetIUnknownForObject(components[comClass.GUID]()));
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
