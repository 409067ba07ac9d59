using System;

namespace Borland.Delphi
{
	/// <summary>
	/// The metaclass base: one instance stands for one class, and a class reference is a variable
	/// of this type. FInstanceTypeHandle names the class it stands for; FClassParent is set only by
	/// metaclasses that name their parent, the others find it through the runtime type.
	/// </summary>
	public class TClass
	{
		protected RuntimeTypeHandle FInstanceTypeHandle;
		protected TClass FClassParent;

		public TClass()
		{
		}

		public TClass(RuntimeTypeHandle ATypeHandle)
		{
			FInstanceTypeHandle = ATypeHandle;
		}

		/// <summary>
		/// Retargets a metaclass built from a parent's metaclass type to the descendant class.
		/// </summary>
		public void SetInstanceType(RuntimeTypeHandle ATypeHandle)
		{
			FInstanceTypeHandle = ATypeHandle;
		}

		public Type InstanceType
		{
			get
			{
				return Type.GetTypeFromHandle(FInstanceTypeHandle);
			}
		}

		public TClass ClassParent
		{
			get
			{
				TClass Result = FClassParent;
				if (Result == null && InstanceType.BaseType != null)
				{
					Result = Borland.Delphi.Units.System.GetMetaClass(InstanceType.BaseType.TypeHandle);
				}
				return Result;
			}
		}
	}
}
