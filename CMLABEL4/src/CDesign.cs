using System.Runtime.InteropServices;

namespace CMLABEL4
{
	/// <summary>
	/// Coclass interface of the designer: "new CDesign()" creates CDesignClass. It has the GUID of
	/// _CDesign, its default interface.
	/// </summary>
	[Guid("3CDB41C3-471A-42FB-8856-A1A9BFCBEDE6"), CoClass(typeof(CDesignClass))]
	[ComImport]
	public interface CDesign : _CDesign, __CDesign_Event
	{
	}
}
