/*
 * Provides the attribute and support types that the translated Delphi units rely on: subrange
 * markers for enums, unit names, method and alias markers, a range error, and small Win32-shaped
 * value types. Each subrange attribute class has a nested metaclass. The metaclass's static
 * constructor builds its single Instance and then forces the outer type's static constructor,
 * which in turn runs the class constructor of Borland.Delphi.Units.System. So touching any of
 * these types initialises that runtime unit first. TInt32SubrangeAttributeClass links to its
 * parent's Instance through FClassParent, giving a metaclass chain that mirrors the attribute
 * inheritance.
 */
namespace Borland.Delphi
{
	using System;
	using System.Runtime.InteropServices;

	using Borland.Delphi;
	using Borland.Vcl;

	[System.AttributeUsageAttribute(System.AttributeTargets.Enum)]
	[Borland.Delphi.TUnitName("Borland.Delphi.System")]
	public class TSubrangeAttribute : System.Attribute
	{
		/// <summary>
		/// Metaclass for TSubrangeAttribute: FInstanceTypeHandle records which type it builds, and
		/// Create is its parameterless factory.
		/// </summary>
		[System.CLSCompliantAttribute(false), ComVisible(false)]
		public class TSubrangeAttributeClass : Borland.Delphi.TClass
		{
			public static TSubrangeAttributeClass Instance;

			public TSubrangeAttributeClass() : base()
			{
				FInstanceTypeHandle = typeof(TSubrangeAttribute).TypeHandle;
			}

			#pragma warning disable 414
			static TSubrangeAttributeClass()
			{
				// Instance is assigned before the outer type's class constructor runs, so code
				// started from there can already see the singleton.
				Instance = new TSubrangeAttributeClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
					typeof(TSubrangeAttribute).TypeHandle);
			}
			#pragma warning restore 414

			public virtual object Create()
			{
				object result = new Borland.Delphi.TSubrangeAttribute();

				return result;
			}
		}

		#pragma warning disable 414
		static TSubrangeAttribute()
		{
			// Because this runs the unit's class constructor, reading any attribute of this type
			// first initialises Borland.Delphi.Units.System.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}
		#pragma warning restore 414
	}

	[System.AttributeUsageAttribute(System.AttributeTargets.Enum)]
	[Borland.Delphi.TUnitName("Borland.Delphi.System")]
	public class TInt32SubrangeAttribute : Borland.Delphi.TSubrangeAttribute
	{
		[System.CLSCompliantAttribute(false), ComVisible(false)]
		public class TInt32SubrangeAttributeClass : Borland.Delphi.TSubrangeAttribute.TSubrangeAttributeClass
		{
			/// <summary>
			/// new hides the parent's Instance, so each metaclass level keeps its own singleton
			/// rather than sharing one field.
			/// </summary>
			public static new TInt32SubrangeAttributeClass Instance;

			public TInt32SubrangeAttributeClass() : base()
			{
				FInstanceTypeHandle = typeof(TInt32SubrangeAttribute).TypeHandle;
				// Reading the parent's Instance here first runs the parent metaclass's static
				// constructor if it has not yet run, and that constructor sets Instance before it
				// is read.
				FClassParent = TSubrangeAttribute.TSubrangeAttributeClass.Instance;
			}

			#pragma warning disable 414
			static TInt32SubrangeAttributeClass()
			{
				Instance = new TInt32SubrangeAttributeClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
					typeof(TInt32SubrangeAttribute).TypeHandle);
			}
			#pragma warning restore 414

			/// <summary>
			/// Factory that takes the same arguments as the constructor; callers get back an object
			/// and must cast it.
			/// </summary>
			public virtual object Create(int AMinValue, int AMaxValue,
				System.Type ABaseType)
			{
				object result = new Borland.Delphi.TInt32SubrangeAttribute(AMinValue, AMaxValue,
					ABaseType);

				return result;
			}
		}

		/// <summary>
		/// The bounds are stored exactly as given, with no check that AMinValue is at most
		/// AMaxValue, so readers see whatever pair the attribute was declared with.
		/// </summary>
		private int FMinValue;
		private int FMaxValue;
		private System.Type FBaseType;
		public TInt32SubrangeAttribute(int AMinValue, int AMaxValue, System.Type ABaseType) : base()
		{
			FMinValue = AMinValue;
			FMaxValue = AMaxValue;
			FBaseType = ABaseType;
		}

		/// <summary>
		/// Browsable(false) keeps these read-only bounds out of property grids.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public int MinValue
		{
			get
			{
				int Result = FMinValue;
				return Result;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public int MaxValue
		{
			get
			{
				int Result = FMaxValue;
				return Result;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public System.Type BaseType
		{
			get
			{
				System.Type Result = FBaseType;
				return Result;
			}
		}

		#pragma warning disable 414
		static TInt32SubrangeAttribute()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
				typeof(Borland.Delphi.Units.System).TypeHandle);
		}
		#pragma warning restore 414
	}
}

namespace Borland.Delphi
{
	/// <summary>
	/// Names the Delphi unit a class was declared in.
	/// </summary>
	public class TUnitNameAttribute : System.Attribute
	{
		public readonly string UnitName;

		public TUnitNameAttribute(string AUnitName)
		{
			UnitName = AUnitName;
		}
	}

	/// <summary>
	/// A flags enum, so values combine bitwise: 5 means both IsDynamicBase and IsInstance.
	/// </summary>
	[System.Flags]
	public enum TMethodImplementationFlags : uint
	{
		IsDynamicBase = 1,
		IsInstance = 4
	}

	/// <summary>
	/// Marks a static method that stands for a Delphi class method; its first parameter is Self.
	/// </summary>
	public class TMethodAttribute : System.Attribute
	{
		public readonly TMethodImplementationFlags Flags;

		/// <summary>
		/// The raw number is cast without validation, so bits outside the named flags stay in Flags
		/// unchanged.
		/// </summary>
		public TMethodAttribute(uint AFlags)
		{
			Flags = (TMethodImplementationFlags) AFlags;
		}

		public TMethodAttribute(TMethodImplementationFlags AFlags)
		{
			Flags = AFlags;
		}
	}

	/// <summary>
	/// Gives the Delphi type that a parameter or result of a more general .NET type stands for.
	/// </summary>
	public class TAliasTypeAttribute : System.Attribute
	{
		public readonly System.Type AliasType;

		public TAliasTypeAttribute(System.Type AAliasType)
		{
			AliasType = AAliasType;
		}
	}

	/// <summary>
	/// Marks a constant that is the key of a resource string.
	/// </summary>
	public class TResourceKeyStringAttribute : System.Attribute
	{
	}

	/// <summary>
	/// Carries only a message; no range values are stored with it.
	/// </summary>
	public class ERangeError : System.Exception
	{
		public ERangeError(string AMessage) : base(AMessage)
		{
		}
	}

	/// <summary>
	/// The application object that the runtime unit creates and keeps in ApplicationObject.
	/// </summary>
	public class TApplication
	{
	}

	/// <summary>
	/// A Win32 BOOL: four bytes, zero for false.
	/// </summary>
	public struct LongBool
	{
		private int FValue;
	}
}

namespace Borland.Vcl
{
	/// <summary>
	/// Has the same four edge fields as a Win32 RECT, in the order Left, Top, Right, Bottom.
	/// </summary>
	public struct TRect
	{
		public int Left;
		public int Top;
		public int Right;
		public int Bottom;
	}
}
