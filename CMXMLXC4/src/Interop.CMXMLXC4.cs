/*
 * Declares the .NET view of a COM type library: dispatch interfaces, creatable classes whose
 * extern methods are bound by dispatch ID, and the code that turns the component's outgoing calls
 * into .NET events. A handler added to an XMLCheckClass event reaches __XMLCheck_EventProvider,
 * which on first use finds the connection point for __XMLCheck on the COM object and advises one
 * new __XMLCheck_SinkHelper per handler. The component then calls the sink's methods, and each
 * forwards to the one delegate stored in it. Add, Remove and Finalize share the provider's
 * connection point and helper list, and each takes a lock on the provider.
 */
namespace CMXMLXC4
{

    /// <summary>
    /// Managed sink that the component calls through __XMLCheck. With ClassInterfaceType.None no
    /// class interface is generated, so COM reaches it only through the interface it implements.
    /// Each instance is advised on its own and receives every event, but forwards only those whose
    /// delegate field is set.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __XMLCheck_SinkHelper : __XMLCheck
    {
        /// <summary>
        /// Add sets exactly one of these eight fields on each new helper and leaves the other seven
        /// null. A helper made for one event therefore ignores calls for the rest, and Remove can
        /// tell helpers apart by reading just one field.
        /// </summary>
        public __XMLCheck_UpdateProgressEventHandler m_UpdateProgressDelegate;
        public __XMLCheck_UpdateStatusEventHandler m_UpdateStatusDelegate;
        public __XMLCheck_FinishEventHandler m_FinishDelegate;
        public __XMLCheck_JumpEventHandler m_JumpDelegate;
        public __XMLCheck_ListHideEventHandler m_ListHideDelegate;
        public __XMLCheck_StartDataCheckEventHandler m_StartDataCheckDelegate;
        public __XMLCheck_SelectStandardEventHandler m_SelectStandardDelegate;
        public __XMLCheck_SelectStandardDesignEventHandler m_SelectStandardDesignDelegate;
        /// <summary>
        /// Cookie that Advise returned for this helper; Remove and Finalize pass it to Unadvise to
        /// disconnect exactly this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so helpers are made only inside this assembly, in practice by the provider's
        /// Add; they start with no delegate and a zero cookie until Add fills them in.
        /// </summary>
        internal __XMLCheck_SinkHelper()
        {
            m_dwCookie = 0;
            m_UpdateProgressDelegate = null;
            m_UpdateStatusDelegate = null;
            m_FinishDelegate = null;
            m_JumpDelegate = null;
            m_ListHideDelegate = null;
            m_StartDataCheckDelegate = null;
            m_SelectStandardDelegate = null;
            m_SelectStandardDesignDelegate = null;
        }

        /// <summary>
        /// cancel is passed by reference, so a value the handler writes flows back to the
        /// component. With no handler attached the component's value comes back unchanged.
        /// </summary>
        public void UpdateProgress(float percentage, ref bool cancel)
        {
            // A null field means this helper belongs to another event, so the call is dropped
            // instead of throwing NullReferenceException.
            if (m_UpdateProgressDelegate != null)
            {
                m_UpdateProgressDelegate(percentage, ref cancel);
            }
        }

        /// <summary>
        /// Same pattern as UpdateProgress: two status strings go in, and cancel can be written back
        /// by the handler.
        /// </summary>
        public void UpdateStatus(string status1, string status2, ref bool cancel)
        {
            if (m_UpdateStatusDelegate != null)
            {
                m_UpdateStatusDelegate(status1, status2, ref cancel);
            }
        }

        /// <summary>
        /// Carries no data; it just forwards when a Finish handler is stored.
        /// </summary>
        public void Finish()
        {
            if (m_FinishDelegate != null)
            {
                m_FinishDelegate();
            }
        }

        /// <summary>
        /// Passes the five strings through unchanged; nothing comes back to the component.
        /// </summary>
        public void Jump(string param1, string param2, string param3, string param4, string param5)
        {
            if (m_JumpDelegate != null)
            {
                m_JumpDelegate(param1, param2, param3, param4, param5);
            }
        }

        /// <summary>
        /// Forwards the parameterless ListHide call only when this helper was created for ListHide.
        /// </summary>
        public void ListHide()
        {
            if (m_ListHideDelegate != null)
            {
                m_ListHideDelegate();
            }
        }

        /// <summary>
        /// Forwards the parameterless StartDataCheck call only when this helper was created for
        /// StartDataCheck.
        /// </summary>
        public void StartDataCheck()
        {
            if (m_StartDataCheckDelegate != null)
            {
                m_StartDataCheckDelegate();
            }
        }

        /// <summary>
        /// All four integers are by reference, so the handler can return values to the component
        /// through them. With no handler they go back as they came in.
        /// </summary>
        public void SelectStandard(ref int value1, ref int value2, ref int value3, ref int value4)
        {
            if (m_SelectStandardDelegate != null)
            {
                m_SelectStandardDelegate(ref value1, ref value2, ref value3, ref value4);
            }
        }

        /// <summary>
        /// Like SelectStandard but with five by-reference integers, each of which the handler may
        /// overwrite.
        /// </summary>
        public void SelectStandardDesign(ref int value1, ref int value2, ref int value3, ref int value4, ref int value5)
        {
            if (m_SelectStandardDesignDelegate != null)
            {
                m_SelectStandardDesignDelegate(ref value1, ref value2, ref value3, ref value4, ref value5);
            }
        }
    }


    /// <summary>
    /// Dispatch-only source interface of XMLCheck: the component calls these on each connected
    /// sink by DispIds 1 to 8. No GUID of the component's own is known, so this one is the
    /// interop layer's.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8431742C-4427-48B2-9B7F-4197480E8045")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface __XMLCheck
    {
        /// <summary>
        /// PreserveSig keeps the plain void signature with no HRESULT-to-exception rewriting.
        /// Because cancel is by reference, the sink can answer the component.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateProgress(float percentage, ref bool cancel);

        /// <summary>
        /// Both status strings are marshalled as BSTRs, matching the automation string type a
        /// dispatch interface carries.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateStatus([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string status1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string status2, ref bool cancel);

        /// <summary>
        /// Carries no arguments, like ListHide and StartDataCheck.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Finish();

        /// <summary>
        /// Five BSTR arguments, each marshalled to a .NET string before the sink forwards them.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Jump([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string param1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string param2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string param3, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string param4, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string param5);

        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ListHide();

        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartDataCheck();

        /// <summary>
        /// The four integers are by reference, so the sink can return values to the component
        /// through them.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SelectStandard(ref int value1, ref int value2, ref int value3, ref int value4);

        /// <summary>
        /// Same shape as SelectStandard with one more by-reference integer.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SelectStandardDesign(ref int value1, ref int value2, ref int value3, ref int value4, ref int value5);
    }


    /// <summary>
    /// One delegate per source method, with the parameters that the sink helper passes on.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __XMLCheck_UpdateProgressEventHandler(float percentage, ref bool cancel);

    /// <summary>
    /// Receives the two status strings; cancel is by reference so the handler can set it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __XMLCheck_UpdateStatusEventHandler(string status1, string status2, ref bool cancel);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __XMLCheck_FinishEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __XMLCheck_JumpEventHandler(string param1, string param2, string param3, string param4, string param5);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __XMLCheck_ListHideEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __XMLCheck_StartDataCheckEventHandler();

    /// <summary>
    /// The handler may assign any of the four integers, and the sink passes them back.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __XMLCheck_SelectStandardEventHandler(ref int value1, ref int value2, ref int value3, ref int value4);

    /// <summary>
    /// The five-integer form of SelectStandard's handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __XMLCheck_SelectStandardDesignEventHandler(ref int value1, ref int value2, ref int value3, ref int value4, ref int value5);


    /// <summary>
    /// The .NET events of XMLCheck. The progress and status events carry the interface's name as a
    /// prefix, because XMLCheckClass already has methods named UpdateProgress and UpdateStatus.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(__XMLCheck), typeof(__XMLCheck_EventProvider))]
    public interface __XMLCheck_Event
    {
        /// <summary>
        /// The runtime uses ComEventInterfaceAttribute on this interface to route add and remove of
        /// these events to __XMLCheck_EventProvider.
        /// </summary>
        event __XMLCheck_UpdateProgressEventHandler __XMLCheck_Event_UpdateProgress;
        event __XMLCheck_UpdateStatusEventHandler __XMLCheck_Event_UpdateStatus;
        event __XMLCheck_FinishEventHandler Finish;
        event __XMLCheck_JumpEventHandler Jump;
        event __XMLCheck_ListHideEventHandler ListHide;
        event __XMLCheck_StartDataCheckEventHandler StartDataCheck;
        event __XMLCheck_SelectStandardEventHandler SelectStandard;
        event __XMLCheck_SelectStandardDesignEventHandler SelectStandardDesign;
    }


    /// <summary>
    /// Connects the handlers of __XMLCheck_Event to the component's connection point for __XMLCheck:
    /// every handler added gets a sink helper of its own, advised with its own cookie.
    /// </summary>
    internal sealed class __XMLCheck_EventProvider : __XMLCheck_Event, System.IDisposable
    {
        /// <summary>
        /// The COM object passed in by the runtime, cast to IConnectionPointContainer. If the
        /// object does not implement that interface the cast throws in the constructor, before any
        /// event is connected.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Every helper advised and not yet removed. It is null until the first Add runs Init, and
        /// Remove sets it back to null when the last helper goes.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected: Add then runs Init, and Finalize skips disconnecting. Init and
        /// Remove set or clear this field and the list together, so a non-null point always comes
        /// with a list.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Only stores the container; nothing is connected until a handler is first added.
        /// </summary>
        public __XMLCheck_EventProvider(object source)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)source;
        }

        public event __XMLCheck_UpdateProgressEventHandler __XMLCheck_Event_UpdateProgress
        {
            // Add gets a lambda that writes this event's field on the new helper, and Remove gets
            // one that reads the same field. The other event accessors below pass their own fields
            // in the same way.
            add { this.Add(helper => helper.m_UpdateProgressDelegate = value); }
            remove { this.Remove(helper => helper.m_UpdateProgressDelegate, value); }
        }

        /// <summary>
        /// Named with the interface prefix, as described on __XMLCheck_Event.
        /// </summary>
        public event __XMLCheck_UpdateStatusEventHandler __XMLCheck_Event_UpdateStatus
        {
            add { this.Add(helper => helper.m_UpdateStatusDelegate = value); }
            remove { this.Remove(helper => helper.m_UpdateStatusDelegate, value); }
        }

        public event __XMLCheck_FinishEventHandler Finish
        {
            add { this.Add(helper => helper.m_FinishDelegate = value); }
            remove { this.Remove(helper => helper.m_FinishDelegate, value); }
        }

        public event __XMLCheck_JumpEventHandler Jump
        {
            add { this.Add(helper => helper.m_JumpDelegate = value); }
            remove { this.Remove(helper => helper.m_JumpDelegate, value); }
        }

        public event __XMLCheck_ListHideEventHandler ListHide
        {
            add { this.Add(helper => helper.m_ListHideDelegate = value); }
            remove { this.Remove(helper => helper.m_ListHideDelegate, value); }
        }

        public event __XMLCheck_StartDataCheckEventHandler StartDataCheck
        {
            add { this.Add(helper => helper.m_StartDataCheckDelegate = value); }
            remove { this.Remove(helper => helper.m_StartDataCheckDelegate, value); }
        }

        public event __XMLCheck_SelectStandardEventHandler SelectStandard
        {
            add { this.Add(helper => helper.m_SelectStandardDelegate = value); }
            remove { this.Remove(helper => helper.m_SelectStandardDelegate, value); }
        }

        public event __XMLCheck_SelectStandardDesignEventHandler SelectStandardDesign
        {
            add { this.Add(helper => helper.m_SelectStandardDesignDelegate = value); }
            remove { this.Remove(helper => helper.m_SelectStandardDesignDelegate, value); }
        }

        /// <summary>
        /// Disconnects through Finalize, then asks the garbage collector not to run this object's
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Takes the same lock as Add and Remove, so disconnecting cannot interleave with a handler
        /// being added or removed. If no handler was ever connected, or all were removed,
        /// m_ConnectionPoint is null and nothing happens.
        /// </summary>
        public void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Every sink still listed is disconnected with its own cookie.
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__XMLCheck_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Releases the runtime callable wrapper's reference to the connection point
                    // once every listed sink has been unadvised.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Looks up the connection point by the GUID on __XMLCheck's GuidAttribute.
        /// FindConnectionPoint in ComTypes turns a failing HRESULT into an exception, which leaves
        /// both fields null, so the next Add tries Init again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint point;
            System.Guid sourceIID = typeof(__XMLCheck).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref sourceIID, out point);
            this.m_ConnectionPoint = point;
            // The list is created only after the connection point was found, so it is never set
            // without one.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// The connection point is found on first use. Each handler gets a new sink helper, whose
        /// cookie is kept so that Remove can disconnect that exact sink.
        /// </summary>
        private void Add(System.Action<__XMLCheck_SinkHelper> setDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Connects only on the first add, or on the first add after Remove released
                // everything.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __XMLCheck_SinkHelper helper = new __XMLCheck_SinkHelper();
                int cookie = 0;
                // The helper is advised before its delegate is set. If Advise throws, the helper
                // is neither listed nor given a cookie, and the finally still releases the lock.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Sets just this event's field, which keeps the one-delegate-per-helper rule that
                // Remove relies on.
                setDelegate(helper);
                // Listing the helper lets Remove find it by delegate and Finalize unadvise it.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only the first helper whose delegate of this event equals the handler is removed, so a
        /// handler added twice needs two removes. When the list empties, the connection point is
        /// released and both fields are nulled, so the next add connects again.
        /// </summary>
        private void Remove(System.Func<__XMLCheck_SinkHelper, System.Delegate> getDelegate, System.Delegate handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing is connected, so removing any handler is a no-op.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before the loop. That is safe because the loop returns right
                    // after the one RemoveAt, so shifted indexes are never read.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __XMLCheck_SinkHelper helper = (__XMLCheck_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Helpers made for other events hold null in this event's field and are
                        // skipped by the null check.
                        System.Delegate current = getDelegate(helper);
                        // Delegate.Equals matches on target and method. Example: two handlers
                        // added as h and g give two helpers; removing g skips the first helper and
                        // removes the second.
                        if ((current != null) && current.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The helper leaves the list first, then its own cookie disconnects
                            // that one sink on the component side.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was taken before RemoveAt, so 1 means the list is now empty.
                            // Example: with two handlers, the first remove leaves one and keeps
                            // the connection; the second sees count 1 and releases it.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Clearing both fields returns the provider to its unconnected
                                // state, which Add and Finalize test through m_ConnectionPoint.
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }


    /// <summary>
    /// CoClassAttribute lets C# code write new IExportOwner(), which creates an IExportOwnerClass.
    /// The interface adds no members to _IExportOwner and shares its GUID.
    /// </summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(IExportOwnerClass))]
    [System.Runtime.InteropServices.GuidAttribute("96E17156-26D6-4669-9368-5A89F1352235")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IExportOwner : _IExportOwner { }


    /// <summary>
    /// Same pattern: new PhotoImport() creates a PhotoImportClass, and all members come from
    /// _PhotoImport.
    /// </summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(PhotoImportClass))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("3FA42A87-6544-42AD-8996-B653118CA626")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface PhotoImport : _PhotoImport { }


    /// <summary>
    /// Combines the default interface, the event interface and _IExportOwner, so a variable of this
    /// type can call methods and attach handlers. new XMLCheck() creates an XMLCheckClass.
    /// </summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(XMLCheckClass))]
    [System.Runtime.InteropServices.GuidAttribute("9CEFD4AE-C8EF-4B6F-A994-BF2D9D74FF50")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface XMLCheck : _XMLCheck, __XMLCheck_Event, _IExportOwner { }


    /// <summary>
    /// new XMLExport() creates an XMLExportClass, and all members come from _XMLExport.
    /// </summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(XMLExportClass))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("F83F7410-1D8A-4845-AEBF-3392E11925D7")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface XMLExport : _XMLExport { }


    /// <summary>
    /// new XMLImport() creates an XMLImportClass, and all members come from _XMLImport.
    /// </summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(XMLImportClass))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("19AFA5D0-091C-4FB0-BFDC-9FA5FF2E3A31")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface XMLImport : _XMLImport { }

    /// <summary>
    /// Dual interface with progress, status and cancel methods. XMLCheckClass implements it
    /// explicitly as well, because its own methods of the same names use other dispatch IDs.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("96E17156-26D6-4669-9368-5A89F1352235")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _IExportOwner
    {

        /// <summary>
        /// Percentage is input only, and the call returns nothing to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateProgress([System.Runtime.InteropServices.InAttribute()] float Percentage);

        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateStatus([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Status1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Status2);

        /// <summary>
        /// Returns a bool to the caller; the type shows no rule for when it is true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool QuestionCancel();
    }

    [System.Runtime.InteropServices.GuidAttribute("3FA42A87-6544-42AD-8996-B653118CA626")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _PhotoImport
    {

        /// <summary>
        /// OwnerForm is optional and marshalled as IDispatch, so the caller may pass a form object
        /// or leave it out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartWizard([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.CompilerServices.IDispatchConstant] object OwnerForm);
    }

    /// <summary>
    /// Default interface of XMLCheck, with the class's own dispatch IDs for the progress, status
    /// and cancel methods.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9CEFD4AE-C8EF-4B6F-A994-BF2D9D74FF50")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _XMLCheck
    {
        /// <summary>
        /// Owner is marshalled as IDispatch; the int result comes from the component unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ShowCheckSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Owner);

        [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetDataCheck();

        /// <summary>
        /// Only ModelessOwner is required. The two strings default to empty and the two flags to
        /// zero, and C# fills these defaults in at the call site.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ShowCheckList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ModelessOwner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Palam1 = "", [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Palam2 = "", [System.Runtime.InteropServices.InAttribute()] int Flags1 = 0, [System.Runtime.InteropServices.InAttribute()] int Flags2 = 0);

        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void HideCheckList();

        /// <summary>
        /// FileName is required; the other four parameters have the same defaults as in
        /// ShowCheckList.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Start([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Palam1 = "", [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Palam2 = "", [System.Runtime.InteropServices.InAttribute()] int Flags1 = 0, [System.Runtime.InteropServices.InAttribute()] int Flags2 = 0);

        /// <summary>
        /// These three members share their names with _IExportOwner's but carry this interface's
        /// own dispatch IDs, so calls bind through whichever interface type the caller uses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809375)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateProgress([System.Runtime.InteropServices.InAttribute()] float Percentage);

        [System.Runtime.InteropServices.DispIdAttribute(1610809376)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateStatus([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Status1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Status2);

        [System.Runtime.InteropServices.DispIdAttribute(1610809377)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool QuestionCancel();
    }

    [System.Runtime.InteropServices.GuidAttribute("F83F7410-1D8A-4845-AEBF-3392E11925D7")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _XMLExport
    {
        /// <summary>
        /// Same optional IDispatch owner parameter as the other wizards, under this interface's own
        /// dispatch ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartWizard([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.CompilerServices.IDispatchConstant] object OwnerForm);
    }

    [System.Runtime.InteropServices.GuidAttribute("19AFA5D0-091C-4FB0-BFDC-9FA5FF2E3A31")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _XMLImport
    {
        /// <summary>
        /// Same optional IDispatch owner parameter as the other wizards, under this interface's own
        /// dispatch ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartWizard([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.CompilerServices.IDispatchConstant] object OwnerForm);
    }

    /// <summary>
    /// With ComImportAttribute, constructing this class creates the COM object whose CLSID is this
    /// GUID, and its extern members call through to that object.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("44EB056B-2B57-4E63-AF8A-60AA6FF6C8C7")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class IExportOwnerClass : _IExportOwner, IExportOwner
    {
        /// <summary>
        /// virtual extern with InternalCall: there is no managed body, and the runtime dispatches
        /// the call to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateProgress([System.Runtime.InteropServices.InAttribute()] float Percentage);

        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateStatus([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Status1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Status2);

        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool QuestionCancel();
    }

    /// <summary>
    /// Creating this class starts the COM object registered under this GUID; it exposes only
    /// StartWizard.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("43776520-6572-439F-A385-3DF043BC04A0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class PhotoImportClass : _PhotoImport, PhotoImport
    {
        /// <summary>
        /// OwnerForm can be omitted; when given, it is passed as an IDispatch to the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartWizard([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.CompilerServices.IDispatchConstant] object OwnerForm);
    }

    /// <summary>
    /// ComSourceInterfacesAttribute names __XMLCheck as the source interface whose calls become
    /// this class's events, through the provider that the event interface names.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9CEFD4AE-C8EF-4B6F-A994-BF2D9D74FF50")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("CMXMLXC4.__XMLCheck\0\0")]
    public class XMLCheckClass : _XMLCheck, XMLCheck, __XMLCheck_Event, _IExportOwner
    {
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ShowCheckSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Owner);

        [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResetDataCheck();

        /// <summary>
        /// Optional parameters repeat the defaults declared on _XMLCheck, so calls on the class and
        /// on the interface behave the same.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ShowCheckList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ModelessOwner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Palam1 = "", [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Palam2 = "", [System.Runtime.InteropServices.InAttribute()] int Flags1 = 0, [System.Runtime.InteropServices.InAttribute()] int Flags2 = 0);

        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HideCheckList();

        /// <summary>
        /// FileName is required; the other parameters default to empty strings and zero.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Start([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Palam1 = "", [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Palam2 = "", [System.Runtime.InteropServices.InAttribute()] int Flags1 = 0, [System.Runtime.InteropServices.InAttribute()] int Flags2 = 0);

        /// <summary>
        /// These public members carry _XMLCheck's dispatch IDs, so a call on an XMLCheckClass
        /// variable binds to _XMLCheck's methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809375)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateProgress([System.Runtime.InteropServices.InAttribute()] float Percentage);

        [System.Runtime.InteropServices.DispIdAttribute(1610809376)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateStatus([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Status1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Status2);

        [System.Runtime.InteropServices.DispIdAttribute(1610809377)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool QuestionCancel();

        /// <summary>
        /// Explicit implementations serve calls made through an _IExportOwner reference, with that
        /// interface's dispatch IDs instead of the public methods' IDs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void _IExportOwner.UpdateProgress([System.Runtime.InteropServices.InAttribute()] float Percentage);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void _IExportOwner.UpdateStatus([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Status1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Status2);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool _IExportOwner.QuestionCancel();

        /// <summary>
        /// Adding or removing a handler on these extern events goes through
        /// __XMLCheck_EventProvider, which gives each handler its own sink and cookie.
        /// </summary>
        public virtual extern event __XMLCheck_UpdateProgressEventHandler __XMLCheck_Event_UpdateProgress;
        public virtual extern event __XMLCheck_UpdateStatusEventHandler __XMLCheck_Event_UpdateStatus;
        public virtual extern event __XMLCheck_FinishEventHandler Finish;
        public virtual extern event __XMLCheck_JumpEventHandler Jump;
        public virtual extern event __XMLCheck_ListHideEventHandler ListHide;
        public virtual extern event __XMLCheck_StartDataCheckEventHandler StartDataCheck;
        public virtual extern event __XMLCheck_SelectStandardEventHandler SelectStandard;
        public virtual extern event __XMLCheck_SelectStandardDesignEventHandler SelectStandardDesign;
    }

    /// <summary>
    /// Constructing this class creates the COM object for this GUID; its only member is
    /// StartWizard.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F83F7410-1D8A-4845-AEBF-3392E11925D7")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class XMLExportClass : _XMLExport, XMLExport
    {
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartWizard([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.CompilerServices.IDispatchConstant] object OwnerForm);
    }

    /// <summary>
    /// Constructing this class creates the COM object for this GUID; its only member is
    /// StartWizard.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("19AFA5D0-091C-4FB0-BFDC-9FA5FF2E3A31")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class XMLImportClass : _XMLImport, XMLImport
    {
        /// <summary>
        /// The owner form is optional and passed as IDispatch, as with the export and photo
        /// wizards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartWizard([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.CompilerServices.IDispatchConstant] object OwnerForm);
    }
}
