/*
 * Supplies runtime helpers: resource-string lookup, seeded random numbers, truncation and fraction
 * math, metaclass lookup for types, and ordinal string and char-array conversion. The static
 * constructor fills MonthDays and then runs InitializeUnit, and each unit class here forces this
 * constructor before its own work. ResourceManagers and MetaTypeMap are caches built on first use.
 * Adding an entry never edits a table in place: a clone gets the new key and then replaces the
 * field.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Reflection;
using System.Resources;
using System.Threading;
namespace Borland.Delphi.Units
{
	public sealed class System {
		public static Encoding AnsiEncoding;
		/// <summary>
		/// Index 0 is a common year and index 1 a leap year with 29 days in February; each inner
		/// array runs from January to December.
		/// </summary>
		public static readonly ushort[][] MonthDays;
		[TResourceKeyString]
		public const string SRangeError = "Borland.Delphi.System:SRangeError";
		/// <summary>
		/// 0 means unseeded, so InitRandom builds Random with no seed.
		/// </summary>
		public static int RandSeed = 0;
		public static object ApplicationObject;
		[ThreadStatic]public static object ExceptionObject;
		public static TVCLFreeNotify VCLFreeNotify;
		public static TVCLGetClassName VCLGetClassName;
		public static TVCLInitLocaleOverride VCLInitLocaleOverride;
		public static bool TraditionalClassNames = false;
		public static IProxySystemSupport ProxySystemSupport = null;
		internal static Hashtable ResourceManagers;
		internal static Thread LMainThread;
		/// <summary>
		/// Starts at -1, which differs from the initial RandSeed of 0, so the first Random call
		/// builds the engine.
		/// </summary>
		internal static int LastRandSeed = -1;
		internal static Random RandomEngine;
		internal static Hashtable MetaTypeMap;
		internal static Hashtable MethodMaps;
		internal static _FinalizeHandler OnProcessExit;
		static System() {
			MonthDays = new ushort[][]{new ushort[]{31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31}, new ushort[]{31, 29, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31}};
			InitializeUnit();
		}
		public static string LoadResString(Type AType,string ID) {
			Assembly LAssembly;
			ResourceManager LResourceManager;
			Hashtable LNewTable;
			// The table is built on first use, and the locale override runs only then; a
			// SecurityException from it is dropped.
			if (ResourceManagers == null) {
				if (VCLInitLocaleOverride != null) {
					try {
						VCLInitLocaleOverride();
					}
					catch (SecurityException E) {
						ExceptionObject=E;
						ExceptionObject=null;
					}
				}
				ResourceManagers = new Hashtable();
			}
			LAssembly=AType.Assembly;
			LResourceManager = ResourceManagers[LAssembly] as ResourceManager;
			// Copy-on-write: the new manager goes into a clone, which then takes the field's
			// place, so a table already read elsewhere never changes; the Contains check keeps Add
			// from throwing on a key the clone already holds.
			if (LResourceManager == null) {
				LResourceManager = new ResourceManager("_ResourceStrings", LAssembly);
				LNewTable = (Hashtable) ResourceManagers.Clone();
				if (LNewTable.Contains(LAssembly) == false) {
					LNewTable.Add(LAssembly, LResourceManager);
				}
				ResourceManagers = LNewTable;
			}
			String Result = LResourceManager.GetString(ID);
			return Result;
		}
		internal static void InitRandom() {
			// The engine is rebuilt only when RandSeed has changed since the last build: RandSeed
			// = 42 gives new Random(42), and later calls keep drawing from it until RandSeed
			// changes again.
			if (LastRandSeed != RandSeed) {
				if (RandSeed == 0) {
					RandomEngine = new Random();
				}
				else {
					RandomEngine = new Random(RandSeed);
				}
				LastRandSeed = RandSeed;
			}
		}
		public static void Randomize() {
			// Makes the next Random call build a fresh unseeded engine.
			LastRandSeed = -1;
			RandSeed = 0;
		}
		public static int Random([In] int ARange) {
			InitRandom();
			// The result lies in 0 to ARange - 1, and ARange 0 gives 0.
			int Result = RandomEngine.Next(ARange);
			return Result;
		}
		public static double Int([In] double AValue) {
			double Result;
			// Truncates toward zero: 2.7 gives 2 and -2.7 gives -2.
			if (AValue > 0){
				Result = Math.Floor(AValue);
			}
			else {
				Result = Math.Ceiling(AValue);
			}
			return Result;
		}
		public static double Frac([In] double AValue) {
			double Result;
			Result = AValue - Int(AValue);
			// An infinite input gives Infinity - Infinity = NaN, and a NaN input stays NaN, so
			// both throw; -2.7 gives about -0.7.
			if (double.IsNaN(Result) || double.IsInfinity(Result)) {
				throw new OverflowException();
			}
			return Result;
		}
		public static double Exp([In] double AValue) {
			double Result = Math.Exp(AValue);
			return Result;
		}
		public static double Ln([In] double AValue) {
			double Result = Math.Log(AValue);
			return Result;
		}
		internal static void InitMetaTypeMap() {
			if (MetaTypeMap == null) {
				MetaTypeMap = new Hashtable();
			}
		}
		/// <summary>
		/// MetaTypeMap must already exist through InitMetaTypeMap. The first class stored for a
		/// handle is kept, and the swap is copy-on-write as in LoadResString.
		/// </summary>
		internal static void AddtoMetaTypeMap(RuntimeTypeHandle ATypeHandle, Object AClass) {
			Hashtable LNewTable=(Hashtable) MetaTypeMap.Clone();
			if (LNewTable.Contains(ATypeHandle) == false) {
				LNewTable.Add(ATypeHandle, AClass);
			}
			MetaTypeMap = LNewTable;
		}
		public static TClass GetMetaClass(RuntimeTypeHandle ATypeHandle) {
			InitMetaTypeMap();
			TClass Result;
			Type LClass;
			Type LMetaClass;
			ConstructorInfo LCInfo;
			Result = MetaTypeMap[ATypeHandle] as TClass;
			if (Result == null) {
				LClass = Type.GetTypeFromHandle(ATypeHandle);
				LMetaClass=LClass;
				// A type that itself derives from TClass serves as its own metaclass; any other
				// type looks for a nested type named @Meta plus its own name.
				if (LMetaClass.IsSubclassOf(typeof(TClass)) == false) {
					LMetaClass = LMetaClass.GetNestedType("@Meta" + LMetaClass.Name, BindingFlags.Public | BindingFlags.NonPublic);
				}
				if ((LMetaClass!=null)) {
					// The metaclass object is the value of that type's static @Instance field.
					Result = LMetaClass.GetField("@Instance").GetValue(null) as TClass;
				}
				else {
					// Without a metaclass of its own, the method recurses to the base type and
					// builds a new instance of the parent metaclass's type, bound to this handle.
					// The recursion ends at System.Object, whose BaseType is null.
					LMetaClass = LClass.BaseType;
					if (LMetaClass!=null) {
						TClass LParent = GetMetaClass(LMetaClass.TypeHandle);
						LMetaClass = LParent.GetType();

						if (LMetaClass.IsSubclassOf(typeof(TClass))) {
							LCInfo = LMetaClass.GetConstructor(Type.EmptyTypes);
							if (LCInfo!=null) {
								Result = LCInfo.Invoke(null) as TClass;
								Result.SetInstanceType(ATypeHandle);
							}
						}
					}
					// A plain TClass is the fallback when the parent's metaclass is TClass itself
					// or has no parameterless constructor.
					if (Result == null) {
						Result = new TClass(ATypeHandle);
					}
				}
				AddtoMetaTypeMap(ATypeHandle, Result);
			}
			return Result;
		}
		public static TClass ClassOf(Object Obj) {
			TClass Result;
			// A TClass passed in is returned as it is; any other object maps to the metaclass of
			// its runtime type.
			if (Obj == null){
				Result = null;
			} else {
				if (Obj is TClass){
					Result = Obj as TClass;
				} else {
					Result = GetMetaClass(Type.GetTypeHandle(Obj));
				}
			}
			return Result;
		}
		internal static int GetMessageID(Object Obj){
			FieldInfo LInfo;
			int Result;
			// Reads the first public field of the object's type, which must exist and hold a boxed
			// int, or the cast throws.
			LInfo=Obj.GetType().GetFields()[0];
			Result = (int) LInfo.GetValue(Obj);
			return Result;
		}
		public static Object CreateRangeError() {
			// The message comes from this assembly's _ResourceStrings resources, under the
			// SRangeError key.
			Object Result = new ERangeError(LoadResString(typeof(Borland.Delphi.Units.System), Borland.Delphi.Units.System.SRangeError));
			return Result;
		}
		public static int StrLength([In] string Dest) {
			int Result = 0;
			// Null counts as length 0.
			if (Dest != null) {
				Result = Dest == null ?  0 : Dest.Length;
			}
			return Result;
		}
		internal static void ClearStr(ref string Dest) {
			Dest = null;
		}
		public static int CompareStr([In] string L, [In] string R) {
			int LeftLength;
			int RightLength;
			int I;
			char CTmp;
			char CTmp1;
			LeftLength = StrLength(L);
			RightLength = StrLength(R);
			// Ordinal comparison by UTF-16 code unit, with null treated as empty, returning only
			// -1, 0 or 1. For "abc" against "abd", the third characters differ and 'c' < 'd' gives
			// -1.
			for (I = 1; I <= LeftLength && I <= RightLength; I++) {
				CTmp = L[I - 1];
				CTmp1 = R[I - 1];
				if (CTmp != CTmp1) {
					if ((uint) CTmp < (uint) CTmp1) {
						return -1;
					}
					return 1;
				}
			}
			if (I <= LeftLength) {
				return 1;
			}
			if (I <= RightLength) {
				return -1;
			}
			return 0;
		}
		public static string CharToStr(char Val) {
			string Result = new string(Val, 1);
			return Result;
		}
		public static string CharArrayToStr(char[] A, int S, int N) {
			int BoundCount;
			string Result = default;
			// The result stays null, not empty, for a null or empty array or for S at or past the
			// array's end.
			ClearStr(ref Result);
			BoundCount = A==null? 0:checked(A.Length);
			if (BoundCount > 0) {
				// N is clamped to the array's end: with length 5, S = 3 and N = 4, N becomes 2.
				if ((((long) S + N)) > BoundCount) {
					N =checked( BoundCount - S);
				}
				if (S < BoundCount) {
					Result = new string(A, S, N);
				}
			}
			return Result;
		}
		/// <summary>
		/// A null or empty array gives 0, and so does an S past the end. Without a terminator in
		/// the N characters from S, the length is N.
		/// </summary>
		internal static int NullTerminatedLength(char[] A, int S, int N)
		{
			int BoundCount=0;
			if (A != null){
				BoundCount = A.Length;
			}
			if (BoundCount > 0) {
				if ((((long) S + N)) > BoundCount) {
					N =checked( BoundCount - S);
				}
				if (S > BoundCount) {
					BoundCount = 0;
				}
				else {
					BoundCount = N;
					// For "ab", NUL, "cd" with S = 0 and N = 5, the loop stops at index 2 and
					// returns 2.
					for (int I = S; I <= S + N - 1; I++) {
						if (A[I] == 0) {
							BoundCount = I - S;
							break;
						}
					}
				}
			}
			return BoundCount;
		}
		public static string NullTerminatedToStr(char[] A, int S, int N) {
			// A NUL right at S gives an empty string, but a null array gives null.
			string Result = CharArrayToStr(A, S, NullTerminatedLength(A, S, N));
			return Result;
		}
		public static void InitializeUnit() {
			// Runs from the static constructor, so LMainThread is the thread that first touched
			// this class.
			ApplicationObject = new TApplication();
			AnsiEncoding = Encoding.Default;
			LMainThread = Thread.CurrentThread;
		}
	}
}
