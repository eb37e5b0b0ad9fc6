/*
 * Exposes the AppTerminate event of a COM source object to .NET subscribers through a connection
 * point. Each subscription creates a sink helper, advises it on the connection point, and keeps
 * the helper and its cookie in a list. Removing a handler unadvises the first matching helper and
 * releases the connection point once no helpers remain. The connection point is looked up only
 * when a handler is added and none is held. Every method locks on the instance.
 */
namespace CMLABEL4
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed class __CDesign_EventProvider : __CDesign_Event, IDisposable
    {
        /// <summary>
        /// The constructor casts the source to this interface, so a source that does not implement
        /// it throws InvalidCastException there.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// This is null until the first add and null again after the last remove, which is why add
        /// calls Init when it is null.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        public __CDesign_EventProvider(object source)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) source;
        }

        public void add_AppTerminate(__CDesign_AppTerminateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __CDesign_SinkHelper helper = new __CDesign_SinkHelper();
                int cookie = 0;
                // Advise returns the cookie that later identifies this sink to Unadvise.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AppTerminateDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        event __CDesign_AppTerminateEventHandler __CDesign_Event.AppTerminate
        {
            add { this.add_AppTerminate(value); }
            remove { this.remove_AppTerminate(value); }
        }

        public void Dispose()
        {
            // Dispose runs the same unadvise-and-release work as Finalize, then suppresses
            // finalization.
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                // Every sink still listed is disconnected with its own cookie.
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__CDesign_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        private void Init()
        {
            IConnectionPoint point;
            // FindConnectionPoint looks up the connection point for the source interface with this
            // GUID.
            Guid sourceIID = new Guid(new byte[] { 
                0x6a, 0x76, 0x49, 0xe5, 0x3b, 0x89, 0x85, 0x42, 0x9a, 0xdf, 0x67, 0x7a, 0x88, 0x94, 0xbb, 
                0xc0
             });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref sourceIID, out point);
            this.m_ConnectionPoint = point;
            // A fresh sink list is created each time the connection point is acquired.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void remove_AppTerminate(__CDesign_AppTerminateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __CDesign_SinkHelper helper = (__CDesign_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method, so only the first equal
                        // registration is removed; duplicates need one remove each.
                        if ((helper.m_AppTerminateDelegate != null) && helper.m_AppTerminateDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count was taken before RemoveAt, so a count of 1 means the list
                            // is now empty; with two sinks the count is 2 and the connection point
                            // is kept.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
