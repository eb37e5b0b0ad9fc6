/*
 * Handler type for AppTerminate, hidden from COM and taking no arguments.
 */
using System.Runtime.InteropServices;

namespace CMLABEL4
{
	[ComVisible(false)]
	public delegate void __CDesign_AppTerminateEventHandler();
}
