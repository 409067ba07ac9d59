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
			public static new TInt32SubrangeAttributeClass Instance;

			public TInt32SubrangeAttributeClass() : base()
			{
				FInstanceTypeHandle = typeof(TInt32SubrangeAttribute).TypeHandle;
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

			public virtual object Create(int AMinValue, int AMaxValue,
				System.Type ABaseType)
			{
				object result = new Borland.Delphi.TInt32SubrangeAttribute(AMinValue, AMaxValue,
					ABaseType);

				return result;
			}
		}

		private int FMinValue;
		private int FMaxValue;
		private System.Type FBaseType;
		public TInt32SubrangeAttribute(int AMinValue, int AMaxValue, System.Type ABaseType) : base()
		{
			FMinValue = AMinValue;
			FMaxValue = AMaxValue;
			FBaseType = ABaseType;
		}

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
