/*
 * Declares the kernel32 volume-information call. When first touched, the class starts the runtime
 * unit and then Types, before itself.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using Borland.Delphi;
namespace Borland.Vcl.Units
{
	internal sealed class Windows {
		/// <summary>
		/// CharSet.Auto picks the wide entry point on Unicode Windows. SetLastError lets
		/// Marshal.GetLastWin32Error report a failure. Each size argument must not exceed the
		/// capacity of the StringBuilder passed with it.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint= "GetVolumeInformation",CharSet=CharSet.Auto,SetLastError=true),SuppressUnmanagedCodeSecurity]
		internal static extern LongBool GetVolumeInformation(string lpRootPathName, StringBuilder lpVolumeNameBuffer, uint nVolumeNameSize, out uint lpVolumeSerialNumber, out uint lpMaximumComponentLength, out uint lpFileSystemFlags, StringBuilder lpFileSystemNameBuffer, uint nFileSystemNameSize);
		static Windows() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			Types.SystemInstaller();
			SystemInstaller();
		}
		internal static void SystemInstaller() {
		}
	}
}
