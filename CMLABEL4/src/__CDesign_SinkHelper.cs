/*
 * Receives AppTerminate calls from the COM object through __CDesign and forwards each one to the
 * stored delegate, doing nothing when no handler is set.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace CMLABEL4
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class __CDesign_SinkHelper : __CDesign
	{
		public int m_dwCookie;
		public __CDesign_AppTerminateEventHandler m_AppTerminateDelegate;
		public void AppTerminate()
		{
			if (this.m_AppTerminateDelegate != null)
			{
				this.m_AppTerminateDelegate();
			}
		}
		internal __CDesign_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_AppTerminateDelegate = null;
		}
	}
}
