/*
 * Declares the dispatch-only interface the COM object calls back on to raise events; DispId 1
 * identifies AppTerminate on sinks such as __CDesign_SinkHelper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CMLABEL4
{
	[Guid("E549766A-893B-4285-9ADF-677A8894BBC0"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface __CDesign
	{
		// Methods
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		void AppTerminate();
	}
}
