/*
 * Declares the dual dispatch interface through which CDesignClass exposes Show; the matching
 * DispId 0x60030008 ties both declarations to the same COM member.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CMLABEL4
{
	[Guid("3CDB41C3-471A-42FB-8856-A1A9BFCBEDE6"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface _CDesign
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
		void Show();
	}
}
