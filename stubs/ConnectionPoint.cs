// Stand-in for a COM component's connection point, shared by the stand-in components: the
// component derives from it and so is the container of its one connection point, for TSource.
// The caller gets the point as a COM object of its own (NativeConnectionPoint), as from a
// native component: Mono hands a managed object's own COM wrapper back as the managed object,
// which Marshal.ReleaseComObject refuses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
    public abstract class ConnectionPoint<TSource> : IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private readonly Dictionary<int, TSource> sinks = new Dictionary<int, TSource>();
        private int lastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(TSource).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = NativeConnectionPoint.Wrap(this);
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (TSource)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
            {
                throw new COMException("No sink with cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        /// <summary>Calls every connected sink through the source interface.</summary>
        protected void Raise(Action<TSource> call)
        {
            foreach (TSource sink in sinks.Values.ToList())
            {
                call(sink);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// A COM object made by hand, a vtable of IUnknown and IConnectionPoint whose Advise and
    /// Unadvise go to the managed point; the other methods answer E_NOTIMPL.
    /// </summary>
    internal static class NativeConnectionPoint
    {
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int QueryInterfaceCall(IntPtr self, ref Guid iid, out IntPtr ppv);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int Call(IntPtr self);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int PointerCall(IntPtr self, IntPtr argument);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int AdviseCall(IntPtr self, IntPtr sink, out int cookie);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int UnadviseCall(IntPtr self, int cookie);

        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private const int E_NOTIMPL = unchecked((int)0x80004001);
        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
        private static readonly Dictionary<IntPtr, IConnectionPoint> points = new Dictionary<IntPtr, IConnectionPoint>();
        private static readonly Delegate[] slots =
        {
            new QueryInterfaceCall((IntPtr self, ref Guid iid, out IntPtr ppv) =>
            {
                bool known = iid == IID_IUnknown || iid == typeof(IConnectionPoint).GUID;
                ppv = known ? self : IntPtr.Zero;
                return known ? 0 : E_NOINTERFACE;
            }),
            new Call(self => 1),
            new Call(self => 1),
            new PointerCall((self, iid) => E_NOTIMPL),
            new PointerCall((self, container) => E_NOTIMPL),
            new AdviseCall((IntPtr self, IntPtr sink, out int cookie) =>
            {
                int given = 0;
                int result = Invoke(() => Point(self).Advise(Marshal.GetObjectForIUnknown(sink), out given));
                cookie = given;
                return result;
            }),
            new UnadviseCall((self, cookie) => Invoke(() => Point(self).Unadvise(cookie))),
            new PointerCall((self, connections) => E_NOTIMPL),
        };
        private static readonly IntPtr vtable = MakeVtable();

        private static IntPtr MakeVtable()
        {
            IntPtr table = Marshal.AllocHGlobal(IntPtr.Size * slots.Length);
            for (int i = 0; i < slots.Length; i++)
            {
                Marshal.WriteIntPtr(table, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(slots[i]));
            }
            return table;
        }

        /// <summary>A new COM object for the point, wrapped by Mono as any native object.</summary>
        public static IConnectionPoint Wrap(IConnectionPoint point)
        {
            IntPtr self = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(self, vtable);
            lock (points)
            {
                points[self] = point;
            }
            return (IConnectionPoint)Marshal.GetObjectForIUnknown(self);
        }

        private static IConnectionPoint Point(IntPtr self)
        {
            lock (points)
            {
                return points[self];
            }
        }

        private static int Invoke(Action call)
        {
            try
            {
                call();
                return 0;
            }
            catch (Exception e)
            {
                return Marshal.GetHRForException(e);
            }
        }
    }
}
