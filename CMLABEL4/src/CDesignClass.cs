/*
 * Exposes a creatable COM class whose Show method and AppTerminate event run inside the underlying
 * COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CMLABEL4
{
	/// <summary>
	/// The null-separated string names __CDesign as the outgoing interface that raises
	/// AppTerminate.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("A771A17B-2509-4E0F-BD4A-4574437D2099"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("CMLABEL4.__CDesign\0\0")]
	[ComImport]
	public class CDesignClass : _CDesign, CDesign, __CDesign_Event
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
		public virtual extern void Show();

		// Events
		public virtual extern event __CDesign_AppTerminateEventHandler AppTerminate;
	}
}
