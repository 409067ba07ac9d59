/*
 * Declares a lookup of a named member on a TClass, returning success plus MemberInfo.
 */
using System.Reflection;
using System.Runtime.InteropServices;

namespace Borland.Delphi
{
	public interface IProxySystemSupport
	{
		bool GetMethodAddress([TAliasType(typeof(TClass))] TClass AClass, [In] string AName, out MemberInfo ACode);
	}
}
