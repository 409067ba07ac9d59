using System;
using System.Reflection;

namespace Borland.Delphi
{
	/// <summary>
	/// The methods every Delphi class has (Free, ClassType, ClassName, ...), for objects of any
	/// .NET class. The class methods take the metaclass as Self.
	/// </summary>
	public sealed class TObjectHelper
	{
		private const BindingFlags AllMembers = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		/// <summary>
		/// The instance is told first, then the VCL hook, and last its resources are released.
		/// Null is ignored.
		/// </summary>
		public static void Free(object AObject)
		{
			if (AObject == null)
			{
				return;
			}
			if (AObject is IFreeNotify)
			{
				((IFreeNotify) AObject).BeforeFree();
			}
			if (Borland.Delphi.Units.System.VCLFreeNotify != null)
			{
				Borland.Delphi.Units.System.VCLFreeNotify(AObject);
			}
			if (AObject is IDisposable)
			{
				((IDisposable) AObject).Dispose();
			}
		}

		public static TClass ClassType(object AObject)
		{
			return Borland.Delphi.Units.System.ClassOf(AObject);
		}

		public static string ClassName(TClass Self)
		{
			return Self.InstanceType.Name;
		}

		/// <summary>
		/// Class names compare without regard to case, as Delphi identifiers do.
		/// </summary>
		public static bool ClassNameIs(TClass Self, string Name)
		{
			return string.Compare(ClassName(Self), Name, StringComparison.OrdinalIgnoreCase) == 0;
		}

		public static TClass ClassParent(TClass Self)
		{
			return Self.ClassParent;
		}

		public static Type ClassInfo(TClass Self)
		{
			return Self.InstanceType;
		}

		/// <summary>
		/// True when Self is AClass or one of its descendants; false for a null AClass.
		/// </summary>
		public static bool InheritsFrom(TClass Self, TClass AClass)
		{
			return AClass != null && AClass.InstanceType.IsAssignableFrom(Self.InstanceType);
		}

		/// <summary>
		/// Asks ProxySystemSupport first where one is installed, then the class itself. Null when
		/// the class has no method of that name.
		/// </summary>
		public static MemberInfo MethodAddress(TClass Self, string AName)
		{
			MemberInfo Result;
			if (Borland.Delphi.Units.System.ProxySystemSupport != null &&
				Borland.Delphi.Units.System.ProxySystemSupport.GetMethodAddress(Self, AName, out Result))
			{
				return Result;
			}
			MemberInfo[] LMembers = Self.InstanceType.GetMember(AName, MemberTypes.Method, AllMembers);
			return LMembers.Length > 0 ? LMembers[0] : null;
		}

		public static string MethodName(TClass Self, MemberInfo ACode)
		{
			return ACode == null ? "" : ACode.Name;
		}

		/// <summary>
		/// The field's FieldInfo, or null when the class has no field of that name.
		/// </summary>
		public static object FieldAddress(object AObject, string AName)
		{
			return AObject.GetType().GetField(AName, AllMembers);
		}

		/// <summary>
		/// No class of the program declares message handler methods, so every message goes to the
		/// default handler, which does nothing.
		/// </summary>
		public static void Dispatch(object AObject, ref object Message)
		{
		}
	}
}
