/*
 * Declares a reduced COM interface with a fixed GUID for initializing a device descriptor from
 * managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace PlugInWrapper
{
	/// <summary>
	/// eingeschraenktes IDeviceDescriptorInit-Interface aus ConverterSrc/IDeviceDescriptorInit.idl
	/// (siehe ConverterSrc/readme_IDeviceDescriptor.txt)
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
		Guid("F2750BE3-A71C-11D3-B237-00104B091E6B")]
	public interface IDeviceDescriptorInit
	{
		/// <summary>
		/// For an IUnknown-based interface, declaration order fixes the vtable slots, so these
		/// members must not be reordered.
		/// </summary>
		void Initialize(ushort wMaskVersion);
		void SetManagementDescriptor(ushort wIndex, ushort wLength, [In] byte[] pData);
		void SetDeviceFeature(int featureid, int lData);
	}
}
