using System.Runtime.InteropServices;

namespace CMLABEL4
{
	/// <summary>
	/// .NET face of the __CDesign source interface; ComEventInterface names the provider that
	/// connects a handler to the designer's connection point.
	/// </summary>
	[ComEventInterface(typeof(__CDesign), typeof(__CDesign_EventProvider))]
	public interface __CDesign_Event
	{
		// Events
		event __CDesign_AppTerminateEventHandler AppTerminate;
	}
}
